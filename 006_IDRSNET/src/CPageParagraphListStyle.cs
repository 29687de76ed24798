using System;
using IDRS;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Parent class for #IDRSNET::CPageParagraphListStyle and all subclasses.
	/// </summary>
	public partial class PageListStyleBase: IDisposable
	{
		internal unsafe IDRS.CPageParagraphListStyle* m_pUnmanagedObject;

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
		internal unsafe IDRS.CPageParagraphListStyle *GetUnmanagedObject()
		{

			return m_pUnmanagedObject;
		}


	}

	/// <summary>
	///<para><code>CPageParagraphListStyle class.</code></para>
	///</summary>
	///
	///<remarks>
	///@ingroup csharp_user_reference
	///</remarks>
	///
	public class CPageParagraphListStyle: PageListStyleBase
	{
		/// <summary>
		/// Constructor, mainly for wrapping unmanaged objects.
		/// </summary>
		/// <param name="objUnmanaged"></param>
		internal unsafe CPageParagraphListStyle(IDRS.CPageParagraphListStyle *objUnmanaged): base(objUnmanaged)
		{
		}

		/// <summary>
		/// Internal repurposing of the Dispose(Boolean) method. 
		/// Call parent and child base Dispose() in a callstack style manner. In our case, the parent object PageListStyleBase (base class)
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
