/*
 * Holds monochrome TIFF settings: the dithering algorithm, a dithering percentage from 0 to 100,
 * and a CCITT compression type that CompressionValue turns into a GDI+ encoder value.
 */
using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	public class TiffMonochromeColorFormat : TiffColorFormat
	{
		private DitheringAlgorithm ditheringAlgorithm;

		private int ditheringPercent;

		private TiffMonochromeCompressionType compressionType;

		public DitheringAlgorithm DitheringAlgorithm
		{
			get
			{
				return this.ditheringAlgorithm;
			}
			set
			{
				this.ditheringAlgorithm = value;
			}
		}

		public int DitheringPercent
		{
			get
			{
				return this.ditheringPercent;
			}
			set
			{
				// The unsigned cast makes negatives fail the same check as values above 100.
				if ((uint)value <= 100u)
				{
					this.ditheringPercent = value;
				}
				else
				{
					throw new PdfRasterizerException("Invalid dithering percentage.");
				}
			}
		}

		public TiffMonochromeCompressionType CompressionType
		{
			get
			{
				return this.compressionType;
			}
			set
			{
				this.compressionType = value;
			}
		}

		internal override TiffColorType ColorType
		{
			get
			{
				return TiffColorType.Monochrome;
			}
		}

		internal override EncoderValue CompressionValue
		{
			get
			{
				EncoderValue result;
				// Group 4 maps to CCITT4; Group 3 and any other value map to CCITT3.
				if (this.compressionType == TiffMonochromeCompressionType.CcitGroup4)
				{
					result = EncoderValue.CompressionCCITT4;
				}
				else if (this.compressionType == TiffMonochromeCompressionType.CcitGroup3)
				{
					result = EncoderValue.CompressionCCITT3;
				}
				else
				{
					result = EncoderValue.CompressionCCITT3;
				}
				return result;
			}
		}
	}
}
