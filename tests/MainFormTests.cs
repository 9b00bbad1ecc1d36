using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace cell.Tests
{
	public class MainFormTests
	{
		[Fact]
		public void SavedImageReadsBackWithSamePixels()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			Bitmap bm = new Bitmap(6, 4);
			for (int x = 0; x < 6; x++)
				for (int y = 0; y < 4; y++)
					bm.SetPixel(x, y, Color.FromArgb(x * 40, y * 60, 90));
			string png = Path.Combine(dir, "in.png"), bmp = Path.Combine(dir, "out.bmp");
			bm.Save(png, ImageFormat.Png);
			using (MainForm form = new MainForm())
			{
				form.open(png);
				form.save(bmp);
			}
			using (Bitmap saved = new Bitmap(bmp))
			{
				Assert.Equal(ImageFormat.Bmp.Guid, saved.RawFormat.Guid);
				for (int x = 0; x < 6; x++)
					for (int y = 0; y < 4; y++)
						Assert.Equal(bm.GetPixel(x, y).ToArgb(), saved.GetPixel(x, y).ToArgb());
			}
			Directory.Delete(dir, true);
		}
	}
}
