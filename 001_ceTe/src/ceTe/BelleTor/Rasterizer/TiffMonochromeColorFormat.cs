using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Provides settings related to the resulting images
	/// (when using the monochrome color format).
	/// </summary>
	/// <seealso cref="TiffImageFormat">ImageFormat.TiffImageFormat</seealso>
	/// <seealso cref="TiffRgbColorFormat">TiffRgbColorFormat</seealso>
	public class TiffMonochromeColorFormat : TiffColorFormat
	{
		/// <summary>
		/// Dithering stays at 0 percent until set.
		/// </summary>
		private DitheringAlgorithm algorithm;
		private int ditheringPercent;
		private TiffMonochromeCompressionType compressionType;

		/// <summary>
		///	Initializes a new instance of the TiffMonochromeColorFormat class.
		/// </summary>
		/// <param name="compressionType">The compression of the TIFF image.</param>
		public TiffMonochromeColorFormat(TiffMonochromeCompressionType compressionType)
		{
			this.compressionType = compressionType;
		}

		///<summary>
		///	Gets or sets the dithering algorithm.
		///</summary>		
		///<value>One of the DitheringAlgorithm values.</value>
		public DitheringAlgorithm DitheringAlgorithm 
		{
			get
			{
				return algorithm;
			}
			set
			{
				algorithm = value;
			}
		}

		///<summary>
		///	Gets or sets the dithering percent.
		///</summary>	
		///<value>An integer between 0 and 100.</value>
		public int DitheringPercent 
		{
			get
			{
				return ditheringPercent;
			}
			set
			{
                // Accepts 0 to 100 inclusive; an out-of-range value throws and keeps the old
                // percentage.
                if ((value >= 0) && (value <= 100))
                {
                    ditheringPercent = value;
                }
                else
                {
                    throw new PdfRasterizerException("Invalid dithering percentage.");
                }
			}
		}

		///<summary>
		///	Gets or sets the TIFF image compression.
		///</summary>	
		///<value>One of the TiffMonochromeCompressionType values.</value>
		public TiffMonochromeCompressionType CompressionType
		{
			get
			{
				return compressionType;
			}
			set
			{
				compressionType = value;
			}
		}

		internal override TiffColorKind Kind
		{
			get
			{
				return TiffColorKind.Monochrome;
			}
		}

		/// <summary>
		/// Default and any unrecognised value both give CCITT Group 3; Group 4 is used only when
		/// CcitGroup4 is chosen. Both schemes encode bilevel images, which is why this setting sits
		/// on the monochrome format.
		/// </summary>
		internal override EncoderValue EncoderSetting
		{
			get
			{
				switch (CompressionType)
				{
					case TiffMonochromeCompressionType.Default:
						return EncoderValue.CompressionCCITT3;
					case TiffMonochromeCompressionType.CcitGroup3:
						return EncoderValue.CompressionCCITT3;					
					case TiffMonochromeCompressionType.CcitGroup4:
						return EncoderValue.CompressionCCITT4;					 
					default: 
						return EncoderValue.CompressionCCITT3;
				}		
			}
		}						
	}
}
