/*
 * Base class for image plugins. Every save, load and probe method returns false, and
 * GetCapabilities returns a newly constructed capabilities object. A subclass overrides only the
 * operations it implements. A false result from the base means the operation was not carried out
 * here.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.IO;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	public class CBaseImagePlugin
	{
		/// <summary>
		/// The stream and file-path overloads are separate virtual methods. Overriding one of them
		/// leaves the others returning false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SaveImage(CImage argImage, Stream argStream, FileFormat fFFileFormat, CImageOptions argImageOptions)
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SaveImage(CImage argImage, Stream argStream, FileFormat fFFileFormat)
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SaveImage(CImage argImage, string strFilePath, FileFormat fFFileFormat, CImageOptions argImageOptions)
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SaveImage(CImage argImage, string strFilePath, FileFormat fFFileFormat)
		{
			return false;
		}

		/// <summary>
		/// The base returns false for any path and any page number.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool LoadImageW(CImage argImage, string strFilePath, uint uiPageNumber)
		{
			return false;
		}

		/// <summary>
		/// Returns false for every path, so the base plugin accepts no file.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool CanLoadFile(string strFilePath)
		{
			return false;
		}

		/// <summary>
		/// A new object is built on each call, so two calls never return the same instance.
		/// </summary>
		public virtual CImagePluginCapabilities GetCapabilities()
		{
			return new CImagePluginCapabilities();
		}

		public CBaseImagePlugin()
		{
		}
	}
}
