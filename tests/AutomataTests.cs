/*
 * Each automaton is checked by building a small bitmap, running one or more generations through
 * evaluate, and comparing the pixels it then holds in img. The helpers build the input field, run
 * the automaton, and compare whole bitmaps or the 3×3 spread around a centre pixel. assertPixels
 * is internal because MainFormTests uses it too. Every test sets probability to 1 before running,
 * except the one checking that probability 0 leaves the image unchanged.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace cell.Tests
{
	public class AutomataTests
	{
		/// <summary>
		/// Fills a width×height bitmap with background and sets one pixel at (x, y) to odd, so x
		/// and y must lie inside the bitmap.
		/// </summary>
		static Bitmap field(int width, int height, Color background, int x, int y, Color odd)
		{
			Bitmap bm = new Bitmap(width, height);
			for (int i = 0; i < width; i++)
				for (int j = 0; j < height; j++)
					bm.SetPixel(i, j, background);
			bm.SetPixel(x, y, odd);
			return bm;
		}

		/// <summary>
		/// Runs the given number of generations and returns img, the bitmap the automaton holds
		/// afterwards.
		/// </summary>
		static Bitmap run(MaximumAutomata automata, int iterations)
		{
			automata.evaluate(iterations);
			return automata.img;
		}

		/// <summary>
		/// Checks the sizes first, then every pixel as an ARGB integer, so colours built
		/// differently but with the same channels count as equal.
		/// </summary>
		internal static void assertPixels(Bitmap expected, Bitmap actual)
		{
			Assert.Equal(expected.Size, actual.Size);
			for (int x = 0; x < expected.Width; x++)
				for (int y = 0; y < expected.Height; y++)
					Assert.Equal(expected.GetPixel(x, y).ToArgb(), actual.GetPixel(x, y).ToArgb());
		}

		/// <summary>
		/// In a 5×5 field with the odd pixel at (2, 2), the block from (1, 1) to (3, 3) is that
		/// pixel plus its eight neighbours; only this block must show spread, and every other pixel
		/// must show rest.
		/// </summary>
		static void assertSpread(Bitmap bm, Color spread, Color rest)
		{
			for (int x = 0; x < bm.Width; x++)
				for (int y = 0; y < bm.Height; y++)
				{
					bool inside = x >= 1 && x <= 3 && y >= 1 && y <= 3;
					Assert.Equal((inside ? spread : rest).ToArgb(), bm.GetPixel(x, y).ToArgb());
				}
		}

		[Fact]
		public void MaximumSpreadsBrightPixelOverItsNeighbourhood()
		{
			MaximumAutomata automata = new MaximumAutomata(field(5, 5, Color.Black, 2, 2, Color.White));
			automata.probability = 1;
			assertSpread(run(automata, 1), Color.White, Color.Black);
		}

		[Fact]
		public void MinimumSpreadsDarkPixelOverItsNeighbourhood()
		{
			MinimumAutomata automata = new MinimumAutomata(field(5, 5, Color.White, 2, 2, Color.Black));
			automata.probability = 1;
			assertSpread(run(automata, 1), Color.Black, Color.White);
		}

		[Fact]
		public void MinOffTakesNeighbourNearestToOff()
		{
			// With off = 170, the centre (1, 1) is expected to take the grey 100, which is nearer
			// to 170 in every channel than white 255 (85 away) or black 0 (170 away).
			Bitmap bm = field(3, 3, Color.Black, 0, 0, Color.FromArgb(100, 100, 100));
			bm.SetPixel(2, 2, Color.White);
			MinOffAutomata automata = new MinOffAutomata(bm);
			automata.probability = 1;
			automata.off = 170;
			Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), run(automata, 1).GetPixel(1, 1).ToArgb());
		}

		[Fact]
		public void NoiseRemovesIsolatedPixel()
		{
			Color flat = Color.FromArgb(50, 50, 50);
			// A single 250 pixel in a flat 50 field, with epsilon and delta of 10, is expected to
			// vanish and leave the field flat.
			NoiseAutomata automata = new NoiseAutomata(field(5, 5, flat, 2, 2, Color.FromArgb(250, 250, 250)));
			automata.probability = 1;
			automata.epsilon = 10;
			automata.delta = 10;
			assertPixels(field(5, 5, flat, 2, 2, flat), run(automata, 1));

			//все соседи в пределах epsilon: точка остаётся как есть
			Color near = Color.FromArgb(104, 104, 104);
			Color centre = Color.FromArgb(100, 100, 100);
			automata = new NoiseAutomata(field(5, 5, near, 2, 2, centre)) { probability = 1, epsilon = 10, delta = 10 };
			Assert.Equal(centre.ToArgb(), run(automata, 1).GetPixel(2, 2).ToArgb());

			//последний сосед тоже сравнивается: 250 снизу отбрасывается, остальные усредняются
			Bitmap bm = field(5, 5, near, 2, 2, centre);
			// The outlier sits at (2, 3), directly below the centre.
			bm.SetPixel(2, 3, Color.FromArgb(250, 250, 250));
			automata = new NoiseAutomata(bm) { probability = 1, epsilon = 10, delta = 10 };
			Assert.Equal(Color.FromArgb(103, 103, 103).ToArgb(), run(automata, 1).GetPixel(2, 2).ToArgb());
		}

		[Fact]
		public void BorderMarksPixelsWhereNeighbourDiffersByEpsilon()
		{
			// The left half is Gray and the right half is Silver; columns 1 and 2 touch the
			// boundary and are expected white, while the outer columns stay black.
			Bitmap bm = new Bitmap(4, 2);
			for (int x = 0; x < 4; x++)
				for (int y = 0; y < 2; y++)
					bm.SetPixel(x, y, x < 2 ? Color.Gray : Color.Silver);
			BorderAutomata automata = new BorderAutomata(bm);
			automata.probability = 1;
			automata.epsilon = 5;
			Bitmap result = run(automata, 1);
			for (int y = 0; y < 2; y++)
			{
				Assert.Equal(Color.Black.ToArgb(), result.GetPixel(0, y).ToArgb());
				Assert.Equal(Color.White.ToArgb(), result.GetPixel(1, y).ToArgb());
				Assert.Equal(Color.White.ToArgb(), result.GetPixel(2, y).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), result.GetPixel(3, y).ToArgb());
			}
		}

		[Fact]
		public void ProbabilityZeroLeavesImageAsItWas()
		{
			// Two generations at probability 0 must return the source pixel for pixel.
			Bitmap source = field(5, 5, Color.Black, 2, 2, Color.White);
			MaximumAutomata automata = new MaximumAutomata(source);
			automata.probability = 0;
			assertPixels(source, run(automata, 2));
		}

		[Fact]
		public void EventsReportPixelsAndGenerations()
		{
			// 4×3 gives 12 pixels, so PixelEvent is expected 12 times per generation, running from
			// 0 to 100, and GenerationEvent is expected at 25, 50, 75 and 100, followed by a final
			// 0.
			MaximumAutomata automata = new MaximumAutomata(field(4, 3, Color.Black, 1, 1, Color.White));
			automata.probability = 1;
			List<int> pixels = new List<int>();
			List<int> generations = new List<int>();
			automata.PixelEvent += p => pixels.Add(p.progress);
			automata.GenerationEvent += p => generations.Add(p.progress);
			automata.evaluate(4);
			Assert.Equal(4 * 12, pixels.Count);
			for (int g = 0; g < 4; g++)
			{
				Assert.Equal(0, pixels[g * 12]);
				Assert.Equal(100, pixels[g * 12 + 11]);
			}
			Assert.Equal(new[] { 25, 50, 75, 100, 0 }, generations);
			// A ProgressInfo built from 5 and 0 is expected to report 0.
			Assert.Equal(0, new ProgressInfo(5, 0).progress);
		}
	}
}
