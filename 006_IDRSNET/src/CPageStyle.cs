using System;
using IDRS;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Parent class for #IDRSNET::CPageStyle and its subclasses.
	/// </summary>
	public partial class PageStyleBase: IDisposable
	{
		internal unsafe IDRS.CPageStyle* m_pUnmanagedObject;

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
	}
	
	/// <summary>
	///<para><code>CPageStyle class.</code></para> 
	///</summary>
	///
	///<remarks>
	///@ingroup csharp_user_reference
	///</remarks>
	///
	public class CPageStyle: PageStyleBase
	{
		private IPageElementList<CPageParagraphListStyle> m_xParagraphListStylesManaged;

		/// <summary>
		/// Internal constructor
		/// </summary>
		/// <param name="objUnmanaged"></param>
		internal unsafe CPageStyle(IDRS.CPageStyle * objUnmanaged): base(objUnmanaged)
		{
			m_pUnmanagedObject = objUnmanaged;
		}

		private void _clearParagraphListStylesManaged()
		{
		}

		private void _onFinalize()
		{
		}

		/// <summary>
		/// Internal repurposing of the Dispose(Boolean) method. 
		/// Call parent and child base Dispose() in a callstack style manner. In our case, the parent object PageStyleBase (base class)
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
					_clearParagraphListStylesManaged();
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
					_onFinalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}




	}
}
