using System;
using System.Collections.Generic;
using System.Drawing;

namespace cell
{
	/// <summary>
	/// Класс, который содержит в себе клеточный автомат убирающий шумы
	/// </summary>
	class NoiseAutomata: MaximumAutomata
	{
		/// <summary>
		/// дельта для ф-ии оперделяющей новый цвет
		/// </summary>
		double d;

		/// <summary>
		/// Эпсилон для ф-ии определения новго цвета
		/// </summary>
		double e;
		
		/// <summary>
		/// То де что и для базового класса
		/// </summary>
		/// <param name="source"></param>
		public NoiseAutomata(Bitmap source) : base(source)
		{
			
		}

		/// <summary>
		/// эпсилон
		/// </summary>
		public double epsilon
		{
			get { return e; }
			set { e = value; }
		}

		/// <summary>
		/// дельта
		/// </summary>
		public double delta
		{
			get { return d; }
			set { d = value; }
		}

		private static int compareColor(KeyValuePair<Color, double> x, KeyValuePair<Color, double> y)
		{
			return x.Value.CompareTo(y.Value);
		}

		private double distance(Color x, Color y)
		{
			// Alpha is set to 0, so this is the RGB distance: (10,20,30) and (13,24,30) give 5.
			return lenght(Color.FromArgb(0, Math.Abs(x.R - y.R), Math.Abs(x.G - y.G), Math.Abs(x.B - y.B)));
		}

		protected override Color newColor(Color[] pixels)
		{
			if (pixels == null || pixels.Length <= 0)
				return Color.Black;

			double MAX = 0;
			//Определение разности МАХ{Сi - С0}
			for (int i = 0; i < pixels.Length - 1; i++)
			{

				// Largest distance from a neighbour to the centre, which is the last element;
				// within epsilon the centre is kept as is.
				double tmp = distance(pixels[i], pixels[pixels.Length - 1]);
				if (MAX <= tmp)
					MAX = tmp;
			}
			//Если МАХ{Сj} - С0 <= е
			if (MAX <= epsilon)
				return pixels[pixels.Length - 1];

			//Создаем список и добавляем туда значения
			KeyValuePair<Color, double>[] OrderedPixels = new KeyValuePair<Color, double>[pixels.Length];
			for(int i = 0; i < pixels.Length; i++)
				OrderedPixels[i] = new KeyValuePair<Color, double>(pixels[i], lenght(pixels[i]));
			//упорядочиваем 1, .., n
			Array.Sort(OrderedPixels, compareColor);
			//1 ещё вариант устранения шумов
			int p1 = 0;
			// Sorted ascending by lenght, alpha included, the window drops whichever end leaves
			// the smaller spread until the spread is below delta. Lengths 10, 12, 13, 50 with
			// delta 5: 50 goes, then spread 3 stops.
			int p2 = OrderedPixels.Length - 1;
			Random rnd = new Random();
			// p1 < p2 keeps p1 + 1 and p2 - 1 inside the array.
			while (p1 < p2 )
			{
				//Если Cp2 - Cp1 < дельта, то выход
				if (OrderedPixels[p2].Value  - OrderedPixels[p1].Value < delta)
						break;
				//если (Cp2-1 - Cp1 ) < ( Cp2 - Cp1 +1 )
				if (OrderedPixels[p2 - 1].Value - OrderedPixels[p1].Value < OrderedPixels[p2].Value - OrderedPixels[p1 + 1].Value)
				{
						//p2 = p2 - 1
					p2--;
				}
				else
				{
					if (OrderedPixels[p2 - 1].Value - OrderedPixels[p1].Value > OrderedPixels[p2].Value - OrderedPixels[p1 + 1].Value)
						//p1 = p1+1
						p1++;
					else
					{
						//если ( C2-1 - C1 ) = ( C2 - C1 +1 )
						if (rnd.NextDouble() > 0.5)
						{
							//если Rand(0,1)>=0.5,
							//p2 = p2 - 1
							p2--;
						}
						else
						{
							//если Rand(0,1)<0.5,
							//p1 = p1 +1
							p1++;
						}
					}
				}
			}
			//если осталось больше (p2 - p1 > 1), то вычислить среднее
			int r = 0;
			int g = 0;
			int b = 0;
			for (int i = p1; i <= p2; i++)
			{
				r += OrderedPixels[i].Key.R;
				g += OrderedPixels[i].Key.G;
				b += OrderedPixels[i].Key.B;
			}
			// At least one pixel always remains, and averages stay within 0..255; FromArgb makes
			// the result opaque.
			r = (int)Math.Round((double)r / (p2 - p1 + 1));
			g = (int)Math.Round((double)g / (p2 - p1 + 1));
			b = (int)Math.Round((double)b / (p2 - p1 + 1));
			return Color.FromArgb(r, g, b);
		}

		/// <summary>
		/// Возвращает окрестность точек
		/// </summary>
		/// <param name="bm">Исходная картинка</param>
		/// <param name="x">Координата X точки</param>
		/// <param name="y">Координата Y точки</param>
		/// <returns>Набор пикселей точек</returns>
		protected override Color[] hood(Bitmap bm, int x, int y)
		{
			List<Color> t = new List<Color>();
			if(x > 0)
				t.Add(bm.GetPixel(x - 1, y));
			if (y > 0)
				t.Add(bm.GetPixel(x, y - 1));
			if(x < bm.Width - 1)
				t.Add(bm.GetPixel(x + 1, y));
			if (y < bm.Height - 1)
				t.Add(bm.GetPixel(x, y + 1));
			// The centre must go last, since newColor treats the last element as the pixel itself.
			t.Add(bm.GetPixel(x, y));
			return t.ToArray();
		}

	}
}
