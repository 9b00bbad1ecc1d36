/*
 * Drives a MainForm through open, save, run and undo on temporary files, the way the toolbar and
 * Run button would.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cell.Tests
{
	public class MainFormTests
	{
		[Fact]
		public void SavedImageReadsBackWithSamePixels()
		{
			// A unique directory keeps both files apart from other runs and is deleted at the end.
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
				// save picks BMP from the .bmp extension, and the pixels must survive the
				// PNG-to-BMP round trip unchanged.
				Assert.Equal(ImageFormat.Bmp.Guid, saved.RawFormat.Guid);
				AutomataTests.assertPixels(bm, saved);
			}
			Directory.Delete(dir, true);
		}

		[Fact]
		public void RunShowsResultAndUndoBringsOpenedImageBack()
		{
			string png = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
			Bitmap bm = new Bitmap(5, 5);
			using (Graphics g = Graphics.FromImage(bm))
				g.Clear(Color.Black);
			bm.SetPixel(2, 2, Color.White);
			bm.Save(png, ImageFormat.Png);
			using (MainForm form = new MainForm())
			{
				// Showing the form creates its window handle, which the BeginInvoke calls made
				// from the worker thread need.
				form.Show();
				form.open(png);
				Bitmap opened = form.image;
				form.run();
				Stopwatch watch = Stopwatch.StartNew();
				// run returns at once, so messages are pumped until finish replaces image, giving
				// up after ten seconds.
				while (form.image == opened && watch.ElapsedMilliseconds < 10000)
					Application.DoEvents();
				// The defaults of one generation, probability 1 and the maximum automaton spread
				// white over (1, 3) but not (0, 0).
				Assert.Equal(Color.White.ToArgb(), form.image.GetPixel(1, 3).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), form.image.GetPixel(0, 0).ToArgb());
				form.undo();
				Assert.Same(opened, form.image);
			}
			File.Delete(png);
		}
	}
}
