using IDRS;
using System;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	/// <summary>
	///BMP image options, for use with
	/// <see cref="IDRSNET.CPageImage.WriteToFile(string,CImageOptions)"/>.
	/// </summary>
	public partial class CImageOptionsBmp : CImageOptions
	{
		/// <summary>
		/// The BMP compression types.
		/// </summary>
		public enum BmpCompression
		{
			None,
			RLE8,
			RLE4,
			BITFIELDS,
		}


		/// <summary>
		/// The compression to use.
		/// </summary>
		///<seealso cref="BmpCompression"/>
		public unsafe BmpCompression Compression
		{

			get
			{
				BmpCompression retValue;
				retValue = (BmpCompression)Module1.GetBmpCompression((IDRS.CImageOptionsBmp*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetBmpCompression((IDRS.CImageOptionsBmp*)this.m_objImageOptions, (IDRS.CImageOptionsBmp.IDRS_IMAGE_FILE_FORMAT_BMP_COMPRESSION)value);
				GC.KeepAlive(this);
			}
		}
	}
	
	
	/// <summary>
	/// Jpeg image options, for use with
	/// <see cref="IDRSNET.CPageImage.WriteToFile(string,CImageOptions)"/>.
	/// </summary>
	public partial class CImageOptionsJpeg : CImageOptions
	{
		/// <summary>
		/// The image quality factor.
		/// </summary>
		public unsafe byte QualityFactor
		{

			get
			{
				byte retValue;
				retValue = Module1.GetJpegQualityFactor((IDRS.CImageOptionsJpeg*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetJpegQualityFactor((IDRS.CImageOptionsJpeg*)this.m_objImageOptions, value);
				GC.KeepAlive(this);
			}
		}
		
	}



	/// <summary>
	/// Jpeg2000 image options, for use
	/// with <see cref="IDRSNET.CPageImage.WriteToFile(string,CImageOptions)"/>
	/// </summary>
	public partial class CImageOptionsJpeg2000 : CImageOptions
	{
		/// <summary>
		/// Target size of the image.
		/// </summary>
		public unsafe uint TargetSize
		{

			get
			{
				uint retValue;
				retValue = Module1.GetJpeg2000TargetSize((IDRS.CImageOptionsJpeg2000*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetJpeg2000TargetSize((IDRS.CImageOptionsJpeg2000*)this.m_objImageOptions, value);
				GC.KeepAlive(this);
			}
		}
		
	}





	/// <summary>
	/// PNG image options, for use with
	/// <see cref="IDRSNET.CPageImage.WriteToFile(string,CImageOptions)"/>.
	/// </summary>
	public partial class CImageOptionsPng : CImageOptions
	{
		/// <summary>
		/// The PNG options mode.
		/// </summary>
		public enum PngMode
		{
			Standard,
			BlackIsTransparent,
		};


		/// <summary>
		/// Specifies whether standard PNG or black-is-transparent PNG mode is
		/// active. See the IDRSLib documentation for details.
		/// </summary>
		///<seealso cref="PngMode"/>
		public unsafe PngMode Mode
		{

			get
			{
				PngMode retValue;
				retValue = (PngMode)Module1.GetPngMode((IDRS.CImageOptionsPng*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetPngMode((IDRS.CImageOptionsPng*)this.m_objImageOptions, (IDRS.CImageOptionsPng.IDRS_IMAGE_FILE_FORMAT_PNG)value);
				GC.KeepAlive(this);
			}
		}
	}
	



	/// <summary>
	/// TIFF image options, for use with
	/// <see cref="IDRSNET.CPageImage.WriteToFile(string,CImageOptions)"/>.
	/// </summary>
	public partial class CImageOptionsTiff : CImageOptions
	{
		/// <summary>
		/// The TIFF compression types.
		/// </summary>		
		public enum TiffCompression
		{
			CCITT4,
			PACKBITS,
			TIFF_JPEG,
			FAX_G4,
		}


		/// <summary>
		/// The compression to use.
		/// </summary>
		///<seealso cref="TiffCompression"/>
		public unsafe TiffCompression Compression
		{

			get
			{
				TiffCompression retValue;
				retValue = (TiffCompression)Module1.GetTiffCompression((IDRS.CImageOptionsTiff*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetTiffCompression((IDRS.CImageOptionsTiff*)this.m_objImageOptions, (IDRS.CImageOptionsTiff.IDRS_IMAGE_FILE_FORMAT_TIFF)value);
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// Appends the output to an existing file if it exists.
		/// </summary>
		public unsafe bool AppendToExistingFile
		{

			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool retValue;
				retValue = Module1.GetTiffAppendToExistingFile((IDRS.CImageOptionsTiff*)this.m_objImageOptions) == 1;
				GC.KeepAlive(this);
				return retValue;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.SetTiffAppendToExistingFile((IDRS.CImageOptionsTiff*)this.m_objImageOptions, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}

		
		/// <summary>
		/// Specifies the number of pixel rows for each strip constituting
		/// a TIFF page.
		/// </summary>
		public unsafe uint RowPerStrip
		{

			get
			{
				uint retValue;
				retValue = Module1.GetTiffRowPerStrip((IDRS.CImageOptionsTiff*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetTiffRowPerStrip((IDRS.CImageOptionsTiff*)this.m_objImageOptions, value);
				GC.KeepAlive(this);
			}
		}
	}
	



	/// <summary>
	/// PDF options, for use with
	/// <see cref="IDRSNET.CPageImage.WriteToFile(string,CImageOptions)"/>.
	/// </summary>
	public partial class CImageOptionsPdf : CImageOptions
	{
		/// <summary>
		/// Appends the PDF to an existing file if it exists.
		/// </summary>
		public unsafe bool AppendToExistingFile
		{

			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool retValue;
				retValue = Module1.GetPdfAppendToExistingFile((IDRS.CImageOptionsPdf*)this.m_objImageOptions) == 1;
				GC.KeepAlive(this);
				return retValue;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.SetPdfAppendToExistingFile((IDRS.CImageOptionsPdf*)this.m_objImageOptions, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// For PDF files with JPEG compression, this property specifies the
		/// quality factor.
		/// </summary>
		public unsafe byte JpegCompressionQualityFactor
		{

			get
			{
				byte retValue;
				retValue = Module1.GetPdfJpegCompressionQualityFactor((IDRS.CImageOptionsPdf*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}

			set
			{
				Module1.SetPdfJpegCompressionQualityFactor((IDRS.CImageOptionsPdf*)this.m_objImageOptions, value);
				GC.KeepAlive(this);
			}
		}
	}
	



	/// <summary>
	/// Custom image options.
	/// </summary>

	public partial class CImageOptionsCustom : CImageOptions
	{
		/// <summary>
		/// Custom data value.
		/// </summary>

		public unsafe uint CustomData
		{
			get
			{
				uint retValue;
				retValue = Module1.GetCustomData((IDRS.CImageOptionsCustom*)this.m_objImageOptions);
				GC.KeepAlive(this);
				return retValue;
			}


			set
			{
				Module1.SetCustomData((IDRS.CImageOptionsCustom*)this.m_objImageOptions, value);
				GC.KeepAlive(this);
			}

		}
	}
}
