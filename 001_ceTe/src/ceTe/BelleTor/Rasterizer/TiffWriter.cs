using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Writes drawn pages as the pages of one TIFF image (System.Drawing under Mono writes neither
	/// multipage TIFF nor its compression). The TIFF is built in memory and written to the stream
	/// from its position on Close, which leaves the position at the end; the stream stays open.
	/// </summary>
	internal class TiffWriter
	{
		private Tiff tiff;
		private TiffColorFormat colorFormat;
		private Stream stream;
		private MemoryStream buffer = new MemoryStream();

		internal TiffWriter(Stream stream, TiffColorFormat colorFormat)
		{
			this.stream = stream;
			this.tiff = Tiff.ClientOpen("image.tif", "w", buffer, new OpenTiffStream());
			this.colorFormat = colorFormat;
		}

		/// <summary>
		/// Adds the bitmap as the next page: 1bpp as bilevel, 8bpp as gray (or palette for the
		/// indexed format), 24bpp as RGB and 32bpp as RGB with alpha.
		/// </summary>
		internal unsafe void WritePage(Bitmap bitmap, int pageNumber, int pageCount)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			PixelFormat pixelFormat = bitmap.PixelFormat;
			int bitsPerPixel = Image.GetPixelFormatSize(pixelFormat);
			int samples = bitsPerPixel == 32 ? 4 : (bitsPerPixel == 24 ? 3 : 1);

			tiff.SetField(TiffTag.IMAGEWIDTH, width);
			tiff.SetField(TiffTag.IMAGELENGTH, height);
			tiff.SetField(TiffTag.BITSPERSAMPLE, bitsPerPixel == 1 ? 1 : 8);
			tiff.SetField(TiffTag.SAMPLESPERPIXEL, samples);
			tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
			tiff.SetField(TiffTag.COMPRESSION, ToCompression(colorFormat.EncoderSetting));
			tiff.SetField(TiffTag.XRESOLUTION, bitmap.HorizontalResolution);
			tiff.SetField(TiffTag.YRESOLUTION, bitmap.VerticalResolution);
			tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
			if (samples == 1 && colorFormat.Kind == TiffColorKind.IndexedWin256)
			{
				tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.PALETTE);
				Color[] entries = bitmap.Palette.Entries;
				short[] red = new short[256];
				short[] green = new short[256];
				short[] blue = new short[256];
				for (int index = 0; index < entries.Length && index < 256; index++)
				{
					red[index] = (short)(entries[index].R * 257);
					green[index] = (short)(entries[index].G * 257);
					blue[index] = (short)(entries[index].B * 257);
				}
				tiff.SetField(TiffTag.COLORMAP, red, green, blue);
			}
			else
			{
				// 1bpp bitmaps hold white as 1, like the gray ramp of 8bpp ones
				tiff.SetField(TiffTag.PHOTOMETRIC, samples == 1 ? Photometric.MINISBLACK : Photometric.RGB);
			}
			if (samples == 4)
			{
				tiff.SetField(TiffTag.EXTRASAMPLES, 1, new short[] { (short)ExtraSample.UNASSALPHA });
			}
			tiff.SetField(TiffTag.ROWSPERSTRIP, bitsPerPixel == 1 ? height : tiff.DefaultStripSize(0));
			if (pageCount > 1)
			{
				tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
				tiff.SetField(TiffTag.PAGENUMBER, pageNumber, pageCount);
			}

			BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, pixelFormat);
			try
			{
				byte[] row = new byte[(width * bitsPerPixel + 7) / 8];
				for (int y = 0; y < height; y++)
				{
					byte* pixels = (byte*)bitmapData.Scan0.ToPointer() + y * bitmapData.Stride;
					for (int index = 0; index < row.Length; index++)
					{
						row[index] = pixels[index];
					}
					// the bitmap holds blue, green, red (and alpha); TIFF wants red first
					for (int index = 0; samples > 1 && index < row.Length; index += samples)
					{
						byte blue = row[index];
						row[index] = row[index + 2];
						row[index + 2] = blue;
					}
					tiff.WriteScanline(row, y);
				}
			}
			finally
			{
				bitmap.UnlockBits(bitmapData);
			}
			tiff.WriteDirectory();
		}

		internal void Close()
		{
			tiff.Close();
			buffer.WriteTo(stream);
		}

		private static Compression ToCompression(EncoderValue encoderValue)
		{
			switch (encoderValue)
			{
				case EncoderValue.CompressionCCITT3:
					return Compression.CCITTFAX3;
				case EncoderValue.CompressionCCITT4:
					return Compression.CCITTFAX4;
				case EncoderValue.CompressionRle:
					return Compression.CCITTRLE;
				case EncoderValue.CompressionNone:
					return Compression.NONE;
				default:
					return Compression.LZW;
			}
		}

		// Flushes instead of closing, so the finished TIFF can still be copied from the buffer.
		private class OpenTiffStream : TiffStream
		{
			public override void Close(object clientData)
			{
				((Stream)clientData).Flush();
			}
		}
	}
}
