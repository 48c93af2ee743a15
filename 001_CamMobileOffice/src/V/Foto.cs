using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace CamMobileOffice.V
{
	/// <summary>
	/// Picture helpers for the photos of findings (U&lt;n&gt;F&lt;m&gt;.jpg).
	/// </summary>
	public class Foto
	{
		/// <summary>
		/// Returns a new bitmap of the given size with the whole source drawn into it.
		/// </summary>
		public static Bitmap ScaleBitmap(Bitmap Quelle, int Breite, int Höhe, InterpolationMode Interpolation, PixelOffsetMode PixelOffset, SmoothingMode Smoothing)
		{
			Bitmap Ziel = new Bitmap(Breite, Höhe);
			using (Graphics g = Graphics.FromImage(Ziel))
			{
				g.InterpolationMode = Interpolation;
				g.PixelOffsetMode = PixelOffset;
				g.SmoothingMode = Smoothing;
				g.DrawImage(Quelle, 0, 0, Breite, Höhe);
			}
			return Ziel;
		}

		/// <summary>
		/// Saves the picture as JPEG with the given quality (0 to 100); an existing file is
		/// overwritten.
		/// </summary>
		public static void SaveAsJpeg(Image Bild, string Dateiname, int Qualität)
		{
			ImageCodecInfo jpeg = null;
			foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
				if (codec.FormatID == ImageFormat.Jpeg.Guid)
					jpeg = codec;
			EncoderParameters parameter = new EncoderParameters(1);
			parameter.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Qualität);
			Bild.Save(Dateiname, jpeg, parameter);
		}
	}
}
