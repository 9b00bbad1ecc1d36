using System;
using System.Drawing;

namespace cell
{
	/// <summary>
	/// Класс, который содержит в себе клеточный автомат с функцией максмальной близости к константе
	/// </summary>
	internal class MinOffAutomata : MaximumAutomata
	{
		/// <summary>
		/// Константа, с которой сравнивается цвет
		/// </summary>
		double offset;

		/// <summary>
		/// Создаёт автомат по исходному изображению
		/// </summary>
		/// <param name="source">Изображение, сгенерированное на предыдущей итерации</param>
		public MinOffAutomata(Bitmap source) : base(source)
		{
			// The rule is applied to every pixel.
			probability = 1;
		}

		/// <summary>
		/// Набросок алгоритма:    Пусть у нас есть пиксели А,Б,С,Д и сгенерированный пиксель К
		///	отнимаем либо А, либо Б, либо С, либо Д от К и определяем, каких очень мало,
		///	наименьший и является окончательным.
		/// </summary>
		/// <param name="pixels">Массив переодических точек</param>
		/// <returns>Новая окраска</returns>
		protected override Color newColor(Color[] pixels)
		{
			//borders
			double min = 444;
			// Stays the default Color when no distance is below 444, for example when offset lies
			// far outside 0..442.
			Color c = new Color();
			foreach (Color i in pixels)
			{
				// RGB length without alpha, at most about 441.7; the strict comparison keeps the
				// first of tied pixels.
				double o = Math.Abs(offset - Math.Sqrt(Math.Pow(i.R, 2) + Math.Pow(i.G, 2) + Math.Pow(i.B, 2)));
				if (min > o)
				{
					min = o;
					c = i;
				}
			}
			return c;
		}

		/// <summary>
		/// Константа, с которой сравнивается цвет
		/// </summary>
		public double off
		{
			get
			{return offset;}
			set {offset = value;}
		}
	}
}
