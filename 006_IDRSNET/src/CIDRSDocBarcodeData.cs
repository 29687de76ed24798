/*
 * Holds one barcode result: its rectangle, text, confidence, type, custom type code, orientation
 * and engine identifier. Values can be set in three ways: through the full constructor, through
 * op_Assign from another instance, or as defaults from Init. After that, the read-only properties
 * expose them. Equals compares all seven fields and requires the exact same runtime type. Both the
 * constructor and op_Assign build a fresh CIDRSRect from the source's four edges instead of
 * storing the source rectangle reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	public class CIDRSDocBarcodeData
	{
		private CIDRSRect m_objCoordinates;
		private string m_strText;
		private int m_iConfidence;
		private eBarcodeType m_evBarcodeType;
		private uint m_uiCustomBarcodeType;
		private int m_iOrientation;
		private uint m_uiBarcodeEngineIdentifier;
		/// <summary>
		/// The parameter order puts orientation before the custom type, while the fields are
		/// assigned in a different order. Callers must match the order in the signature.
		/// </summary>
		public CIDRSDocBarcodeData(CIDRSRect argCoordinates,
			string strText, int iConfidence, eBarcodeType btBarcodeType, int iOrientation,
			uint uiCustomBarcodeType, uint uiBarcodeEngine)
		{
			// A new CIDRSRect is built from Top, Left, Bottom and Right, so this object never
			// holds the caller's rectangle reference.
			this.m_objCoordinates =
				new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
			this.m_strText = strText;
			this.m_iConfidence = iConfidence;
			this.m_evBarcodeType = btBarcodeType;
			this.m_uiBarcodeEngineIdentifier = uiBarcodeEngine;
			this.m_uiCustomBarcodeType = uiCustomBarcodeType;
			this.m_iOrientation = iOrientation;
		}
		public CIDRSDocBarcodeData()
		{
			Init();
		}
		[SpecialName]
		public CIDRSDocBarcodeData op_Assign(CIDRSDocBarcodeData argDataToAssign)
		{
			// This is a reference comparison. Assigning an instance to itself skips all copying,
			// and the method returns this either way so calls can be chained.
			if (this != argDataToAssign)
			{
				CIDRSRect coordinates = argDataToAssign.m_objCoordinates;
				this.m_objCoordinates =
					new CIDRSRect(coordinates.Top, coordinates.Left, coordinates.Bottom, coordinates.Right);
				this.m_strText = argDataToAssign.m_strText;
				this.m_iConfidence = argDataToAssign.m_iConfidence;
				this.m_evBarcodeType = argDataToAssign.m_evBarcodeType;
				this.m_uiCustomBarcodeType = argDataToAssign.m_uiCustomBarcodeType;
				this.m_iOrientation = argDataToAssign.m_iOrientation;
				this.m_uiBarcodeEngineIdentifier =
					argDataToAssign.m_uiBarcodeEngineIdentifier;
			}
			return this;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object argOther)
		{
			// Only an object of exactly this runtime type can match. An instance of a subclass
			// never equals a base instance, even when all the fields agree.
			if (argOther != null && !(base.GetType() != argOther.GetType()))
			{
				CIDRSDocBarcodeData other =
					(CIDRSDocBarcodeData)argOther;
				// Text is compared by string value with ==, and the rectangles are compared
				// through CIDRSRect.Equals.
				return (this.m_objCoordinates.Equals(other.
					m_objCoordinates) && this.m_strText == other.m_strText) && this.
					m_iConfidence == other.m_iConfidence && this.m_evBarcodeType ==
					other.m_evBarcodeType && this.m_iOrientation ==
					other.m_iOrientation && this.
					m_uiBarcodeEngineIdentifier == other.
					m_uiBarcodeEngineIdentifier && this.m_uiCustomBarcodeType ==
					other.m_uiCustomBarcodeType;
			}
			return false;
		}
		/// <summary>
		/// Returns the stored rectangle reference itself, not a new one.
		/// </summary>
		public CIDRSRect Coordinates
		{
			get
			{
				return this.m_objCoordinates;
			}
		}
		public string Text
		{
			get
			{
				return this.m_strText;
			}
		}
		public int Confidence
		{
			get
			{
				return this.m_iConfidence;
			}
		}
		public eBarcodeType BarcodeType
		{
			get
			{
				return this.m_evBarcodeType;
			}
		}
		public uint CustomBarcodeType
		{
			get
			{
				return this.m_uiCustomBarcodeType;
			}
		}
		public int Orientation
		{
			get
			{
				return this.m_iOrientation;
			}
		}
		public uint EngineIdentifier
		{
			get
			{
				return this.m_uiBarcodeEngineIdentifier;
			}
		}
		/// <summary>
		/// Defaults: an empty rectangle, empty text, eBarcodeType.None, and zero for every numeric
		/// field.
		/// </summary>
		private void Init()
		{
			this.m_objCoordinates = new CIDRSRect();
			this.m_strText = "";
			this.m_iConfidence = 0;
			this.m_evBarcodeType = eBarcodeType.None;
			this.m_iOrientation = 0;
			this.m_uiBarcodeEngineIdentifier = 0;
			this.m_uiCustomBarcodeType = 0;
		}
	}
}
