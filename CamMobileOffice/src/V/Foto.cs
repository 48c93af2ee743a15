/*
 * Scales photos of the findings to a given pixel size with caller-chosen drawing quality and
 * writes bitmaps as JPEG files at a given quality.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace CamMobileOffice.V
{
	/// <summary>
	/// Fotos der Feststellungen: skalieren und als JPEG speichern.
	/// </summary>
	public class Foto
	{
		public static Bitmap ScaleBitmap(Bitmap Quelle, int Breite, int Höhe, InterpolationMode Interpolation, PixelOffsetMode PixelOffset, SmoothingMode Smoothing)
		{
			// DrawImage stretches the whole source onto exactly Breite by Höhe pixels, so the
			// aspect ratio is kept only when the caller passes matching sizes.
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
		/// Quality is the JPEG quality 0..100.
		/// </summary>
		public static void SaveAsJpeg(Bitmap Bild, string Pfad, int Qualität)
		{
			foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
			{
				if (codec.FormatID == ImageFormat.Jpeg.Guid)
				{
					EncoderParameters parameter = new EncoderParameters(1);
					parameter.Param[0] = new EncoderParameter(Encoder.Quality, (long)Qualität);
					// Backslashes become the platform's separator, so on Linux "Fotos\a.jpg" is
					// saved as "Fotos/a.jpg".
					Bild.Save(Pfad.Replace('\\', System.IO.Path.DirectorySeparatorChar), codec, parameter);
					return;
				}
			}
		}
	}
}
