using System;
using IDRS.DOCUMENT_OUTPUT;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    /// <summary>
    /// Class containing the properties which control the encryption options used
    /// in single image PDF, multi-image PDF or IHQ-PDF formats. This allows you to
    /// set and/or retrieve the properties you need for your PDF output file,
    /// using the <code>set</code> and <code>get</code> parameters of the
    /// <code>CEncryptionParameters</code> attribute.
    /// 
    /// See also the section "PDF parameters" in the IDRSLib documentation shipped with IDRSLib.
    /// </summary>
    public partial class CEncryptionParameters : CDocumentOutputParameters
    {
		public enum eEncryptionLevel
		{
			NONE,
			DEFAULT,
			RC4_128,
			AES_128
		};


		///<seealso cref="eEncryptionLevel"/>
		public enum eChangesAllowed
		{
			NO_CHANGES,
			INSERTING_DELETING_ROTATING,
			FILLING_FORMS_SIGNING,
			COMMENTING_FILLING_FORMS_SIGNING,
			ANY_EXCEPT_EXTRACTING
		};


		///<seealso cref="eEncryptionLevel"/>
		///<seealso cref="eChangesAllowed"/>
		public enum ePrintingAllowed
		{
			NO_PRINTING,
			LOW_RESOLUTION,
			HIGH_RESOLUTION
		};

		


		/// <summary>
		/// This binds us to the unmanaged counterpart, allowing us to invoke
		/// unmanaged code. It is set within the framework and should never be
		/// set explicitly.
		/// </summary>
		internal unsafe IDRS.DOCUMENT_OUTPUT.CEncryptionParameters* m_pUnmanagedObject;


        /// <summary>
		/// Internal repurposing of the Dispose(Boolean) method. We need to tear
		/// down the unmanaged objects belonging to this object
		/// </summary>
		/// <param name="disposing">true when called from Dispose()</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					clearUnmanaged();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					clearUnmanaged();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
