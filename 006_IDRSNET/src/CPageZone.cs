using System;
using IDRS;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	///<para><code>Margins representation class.</code></para>
	///</summary>
	///
	///<remarks>
	///@ingroup csharp_user_reference
	///</remarks>
	///
	public class Margins
	{

		/// <summary>
		///<para>The left margin of an element's block area. </para>
		///<para>Default ‘IDRS_SET_MARGIN_LEFT’ attribute value is ‘0’.</para>
		///</summary>
		public int MarginLeft;

		/// <summary>
		///<para>The top margin of an element's block area. </para>
		///<para>Default ‘IDRS_SET_MARGIN_TOP’ attribute value is ‘0’.</para>
		///</summary>
		public int MarginTop;

		/// <summary>
		///<para>The right margin of an element's block area. </para>
		///<para>Default ‘IDRS_SET_MARGIN_RIGHT’ attribute value is ‘0’.</para>
		///</summary>
		public int MarginRight;

		/// <summary>
		///<para>The bottom margin of an element's block area. </para>
		///<para>Default ‘IDRS_SET_MARGIN_BOTTOM’ attribute value is ‘0’.</para>
		///</summary>
		public int MarginBottom;
		
	}



	/// <summary>
	///<para><code>TextDistances representation class.</code></para>
	///</summary>
	///
	///<remarks>
	///@ingroup csharp_user_reference
	///</remarks>
	///
	public class TextDistances
	{
		/// <summary>
		///<para>The distance between the bottom of the highest line-box (as determined using the ‘top’)
		///and the top of the highest element on the line.</para>
		///</summary>
		public int DistanceTop;

		/// <summary>
		///<para>The distance between the left border edge of the inline-level element and the left
		///content edge of the nested block element.</para>
		///</summary>
		public int DistanceLeft;

		/// <summary>
		///<para>The distance between the bottom of the inline-level element and the top of the lowest
		///element on the line.</para>
		///</summary>
		public int DistanceBottom;

		/// <summary>
		///<para>The distance between the right border edge of the inline-element and the right content
		///edge of the nested block element.</para>
		///</summary>
		public int DistanceRight;
	}



	/// <summary>
	/// Parent class for #IDRSNET::CPageZone and all subclasses.
	/// </summary>
	/// 
	public partial class PageZoneBase: IDisposable
	{
		internal unsafe IDRS.CPageZone* m_pUnmanagedObject;

		/// <summary>
		/// Internal repurposing of the Dispose(Boolean) method. We need to tear
		/// down the unmanaged objects belonging to this object
		/// </summary>
		/// <param name="disposing">true when called from Dispose()</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
				_onClearUnmanaged();

		}

		/// <summary>
		/// Dispose method from IDisposable interface
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Internal function returning a pointer to the unmanaged counterpart,
		/// to support invocation of unmanaged code. It should never be called
		/// explicitly.
		/// </summary>
		/// <returns>pointer to the unmanaged counterpart.</returns>
		internal unsafe IDRS.CPageZone* GetUnmanagedObject()
		{

			return m_pUnmanagedObject;
		}
	}

	/// <summary>
	///<para><code>CPageZone class.</code></para>
	///</summary>
	///
	///<remarks>
	///@ingroup csharp_user_reference
	///</remarks>
	///
	public class CPageZone: PageZoneBase
	{
		
		/// <summary>
		/// Constructor. Mainly internal use for wrapping unmanaged objects.
		/// </summary>
		/// <param name="objUnmanaged"> unmanaged object pointer.</param>
		internal unsafe CPageZone(IDRS.CPageZone* objUnmanaged): base(objUnmanaged)
		{
		}

		/// <summary>
		/// Protected Constructor. 
		/// </summary>
		internal CPageZone(): base(IDRS.IDRS_ZONE_TYPE.IDRS_ZONE_TYPE_BASE)
		{
		}

		/// <summary>
		/// Internal repurposing of the Dispose(Boolean) method. 
		/// Call parent and child base Dispose() in a callstack style manner. In our case, the parent object PageZoneBase (base class)
		/// has to be disposed after we have disposed child objects.
		/// </summary>
		/// <param name="disposing">true when called from Dispose()</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		override protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Chain up to the parent class
			if (disposing)
			{
				try
				{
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
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}




	}






























}
