/*
 * Managed view of one native plugin capability: a file format, can-save and can-load flags, and
 * image options. Each property forwards to a Module1 getter or setter on the held pointer.
 * Booleans cross as integers, sent as 1 or 0 and read back as true only when exactly 1. Each
 * accessor calls GC.KeepAlive(this) after the native call so the wrapper is not collected before
 * that call returns.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	public partial class CImagePluginCapability : IDisposable
	{
		internal unsafe IDRS.CImagePluginCapability* m_pImagePluginCapability;

		public unsafe FileFormat Format
		{
			get
			{
				FileFormat result;
				try
				{
					// The cast maps by numeric value, so a format round-trips only while the
					// managed and native enums share numbers.
					result = (FileFormat)Module1.GetPluginCapabilityFormat(m_pImagePluginCapability);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetPluginCapabilityFormat(m_pImagePluginCapability, (IDRS.CImageFileFormat.FileFormat)value);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool CanSave
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					// Only a native value of 1 reads as true. Any other value, such as 2, reads as
					// false.
					result = Module1.GetPluginCapabilityCanSave(m_pImagePluginCapability) == 1;
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Sends true as 1 and false as 0, which matches the getter's test for exactly 1.
				Module1.SetPluginCapabilityCanSave(m_pImagePluginCapability, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool CanLoad
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = Module1.GetPluginCapabilityCanLoad(m_pImagePluginCapability) == 1;
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.SetPluginCapabilityCanLoad(m_pImagePluginCapability, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Write-only property. Only the value's m_objImageOptions member is passed to native code.
		/// </summary>
		public unsafe CImageOptions ImageOptions
		{
			set
			{
				try
				{
					// A null value throws here on the member access, and the finally block still
					// runs KeepAlive.
					Module1.SetPluginCapabilityImageOptions(m_pImagePluginCapability, value.m_objImageOptions);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		private void Destroy()
		{
			CloseAndReleaseMemory();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([param: MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			CloseAndReleaseMemory();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
