using System;
using IDRS;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Parent class for #IDRSNET::CPageContent2 and all subclasses.
	///
	/// Holds the reference to the unmanaged version for invocation of
	/// unmanaged code.
	/// </summary>
	public partial class PageContentBase: IDisposable
	{
		internal unsafe IDRS.CPageContent2* m_pUnmanagedObject;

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
		internal unsafe IDRS.CPageContent2 *GetUnmanagedObject()
		{
			return m_pUnmanagedObject;
		}
	}

	/// <summary>
	///<para><code>CPageContent2 class.</code></para>
	///</summary>
	///
	///<remarks>
	///@ingroup csharp_user_reference
	///</remarks>
	///
	public class CPageContent2: PageContentBase
	{
		/// <summary>
		/// Internal list storage variable
		/// </summary>
		internal IPageElementList<CPageSection2> m_xSectionsManaged;
		/// <summary>
		/// Internal list storage variable
		/// </summary>
		internal IPageElementList<CPageGraphicShape> m_xGraphiShapesManaged;

		/// <summary>
		/// A surrogate constructor for use with the factory, which generates
		/// specialised subclasses.
		/// </summary>
		internal unsafe CPageContent2(IDRS.CPageContent2* objUnmanagedImage): base(objUnmanagedImage)
		{
			m_pUnmanagedObject = objUnmanagedImage;
		}

		/// <summary>
		/// Internal repurposing of the Dispose(Boolean) method. 
		/// Call parent and child base Dispose() in a callstack style manner. In our case, the parent object PageContentBase (base class)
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

		
		/// <summary>
		/// Height of the page.
		/// </summary>
		public unsafe int PageHeight
		{
			get
			{
				int retValue;
				retValue = Module1.GetPageContentHeight(m_pUnmanagedObject);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetPageContentHeight(m_pUnmanagedObject, value);
				GC.KeepAlive(this);
			}
		}

		
			
			/// <summary>
			/// Width of the page.
			/// </summary>
			public unsafe int PageWidth
			{
				get
				{
					int retValue;
					retValue = Module1.GetPageContentWidth(m_pUnmanagedObject);
					GC.KeepAlive(this);
					return retValue;
				}

				set
				{
					Module1.SetPageContentWidth(m_pUnmanagedObject, value);
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Resolution of the page.
			/// </summary>
			public unsafe int PageResolution
			{
				get
				{
					int retValue;
					retValue = Module1.GetPageContentResolution(m_pUnmanagedObject);
					GC.KeepAlive(this);
					return retValue;
				}

				set
				{
					Module1.SetPageContentResolution(m_pUnmanagedObject, value);
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Language of the page. Typically, main language.
			/// </summary>
			public unsafe Language PageMainLanguage
			{
				get
				{
					Language retValue;
					retValue = (Language)Module1.GetPageContentMainLanguage(m_pUnmanagedObject);
					GC.KeepAlive(this);
					return retValue;
				}

				set
				{
					Module1.SetPageContentMainLanguage(m_pUnmanagedObject, (IDRS.IDRS_LANGUAGE)value);
					GC.KeepAlive(this);
				}
			}

			

	}






}
