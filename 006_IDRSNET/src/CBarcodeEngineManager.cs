/*
 * Keeps one static dictionary that maps uint keys to native barcode engine pointers, each wrapped
 * in HelperStructure. The internal constructor means only code in this assembly can create an
 * instance.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	public class CBarcodeEngineManager
	{
		internal struct HelperStructure
		{
			public unsafe IDRS.CBarcodeEngine* pEngine;
		}

		/// <summary>
		/// Because the field is static, every instance and every caller shares this map.
		/// </summary>
		private static Dictionary<uint, CBarcodeEngineManager.HelperStructure> m_mapCustomEnginesDictionary = new Dictionary<uint, CBarcodeEngineManager.HelperStructure>();

		internal CBarcodeEngineManager()
		{
		}
	}
}
