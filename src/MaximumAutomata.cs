using System;
using System.Collections.Generic;
using System.Drawing;

namespace cell
{
	/// <summary>
	/// Класс, который содержит в себе клеточный автомат с функцией максимума
	/// </summary>
	internal class MaximumAutomata
	{
		/// <summary>
		/// Уведомляет о состояний ячеек
		/// </summary>
		public event ProgressDelegate PixelEvent;

		/// <summary>
		/// Уведмляет о состояний автомата
		/// </summary>
		public event ProgressDelegate GenerationEvent;

		/// <summary>
		/// Делегат Уведомляет о состояний ячеек
		/// </summary>
		/// <param name="p">Состояние поколения</param>
		public delegate void ProgressDelegate(ProgressInfo p);
		
		/// <summary>
		/// вероятность применения правила
		/// </summary>
		private double p;

		/// <summary>
		/// Вероятность применения правила
		/// </summary>
		public double probability
		{
			get
			{return p;}
			set {p = value;}
		}

		/// <summary>
		/// Текущее состояние КА
		/// </summary>
		private Bitmap front;

		/// <summary>
		/// Предыдущее поколеие
		/// </summary>
		private Bitmap back;

		/// <summary>
		/// размер изображения
		/// </summary>
		int fullsize;

		Random rnd = new Random();

		/// <summary>
		/// Создаёт автомат по исходному изображению
		/// </summary>
		/// <param name="source">Изображение, сгенерированное на предыдущей итерации</param>
		public MaximumAutomata(Bitmap source)
		{
			//инициализация состояний
			front = source.Clone() as Bitmap;
			back = source.Clone() as Bitmap;
			// Largest index sent with PixelEvent: x * Height + y runs from 0 to W*H-1, so a 4x3
			// image gives 11.
			fullsize = (int)(front.PhysicalDimension.Width * front.PhysicalDimension.Height - 1);
		}
		
		protected double lenght(Color pix)
		{
			// Covers all four channels, alpha included, so the length ranges from 0 to 510.
			return Math.Sqrt(Math.Pow(pix.R, 2) + Math.Pow(pix.G, 2) + Math.Pow(pix.B, 2) + Math.Pow(pix.A, 2));
		}
		
		/// <summary>
		/// Получает мах окраску области элементов массива
		/// </summary>
		/// <param name="pixels">Массив переодических точек</param>
		/// <returns>Новая окраска</returns>
		protected virtual Color newColor(Color[] pixels)
		{
			//новый пиксель
			List<Color> c = new List<Color>();
			c.Add(System.Drawing.Color.Black);
			// Black stays a candidate only while no pixel is longer than 0, so an empty array
			// yields Black.
			double max = 0;
			foreach (Color i in pixels)
			{
				double l = lenght(i);
				// A strictly longer pixel drops earlier candidates; equal ones are collected and
				// one is picked at random.
				if (max < l)
				{
					c = new List<Color>();
					max = l;
				}
				if (max == l)
				{
					c.Add(i);
				}
			}
			Color[] tmp = c.ToArray();
			Random rnd = new Random();
			return tmp[rnd.Next(tmp.Length)];
		}

		/// <summary>
		/// Возвращает окрестность
		/// </summary>
		/// <param name="bm">Исходная картинка</param>
		/// <param name="x">Координата X точки</param>
		/// <param name="y">Координата Y точки</param>
		/// <returns>Набор пикселей точек</returns>
		protected virtual Color[] hood(Bitmap bm, int x, int y)
		{
			List<Color> t = new List<Color>();
			// A 3x3 window clipped at the borders, centre included: 4 pixels in a corner, 6 on an
			// edge, 9 inside.
			for (int i = (x > 0)? x - 1 : 0; i <= x + 1 && i < bm.PhysicalDimension.Width; i++)
				for (int j = (y > 0) ? y - 1: 0; j <= y + 1 && j < bm.PhysicalDimension.Height; j++)
					t.Add(bm.GetPixel(i, j));
			return t.ToArray();
		}

		/// <summary>
		/// Меняет местами текущее и предыдущее поколения
		/// </summary>
		private void swapImages()
		{
			Bitmap t = front;
			front = back;
			back = t;
		}

		/// <summary>
		/// Делает полное геренирование из t - текущего поколения в t + 1
		/// </summary>
		private void evaluate()
		{
			//перебираем все точки
			for (int x = 0; x < front.PhysicalDimension.Width; x++)
				for (int y = 0; y < front.PhysicalDimension.Height; y++)
				{
					//if probability of evaluation
					if (rnd.NextDouble() >= 1-p)
					{
						// NextDouble is below 1, so p = 1 rewrites every pixel and p = 0 copies
						// every one. Reading only back keeps pixels written this generation out of
						// the rule.
						front.SetPixel(x, y, newColor(hood(back, x, y)));
					}
					else
					{
						//if probabiliy of passing
						front.SetPixel(x, y, back.GetPixel(x, y));
					}

					//OnPixel
					if (PixelEvent != null)
						PixelEvent(new ProgressInfo((int)(x * front.PhysicalDimension.Height + y), fullsize));
				}
		}

		/// <summary>
		/// Генерирует новое поколение несколько раз
		/// </summary>
		/// <param name="iterations">Число нового поколения</param>
		public void evaluate(object iterations)
		{
			// iterations must hold a boxed int, or the cast throws.
			int j = (int)iterations;
			for (int i = 0; i < j; i++)
			{
				// Swapping first makes the last result the source before front is overwritten.
				swapImages();
				//make a new image
				evaluate();
				//Event
				if (GenerationEvent != null)
					GenerationEvent(new ProgressInfo(i + 1, j));
			}
			// Sent after the last (j of j) report, with 0 as the current value.
			if (GenerationEvent != null)
				GenerationEvent(new ProgressInfo(0, j));
		}

		/// <summary>
		///Геренирование изображения
		/// </summary>
		public Bitmap img
		{
			get
			{return front;}
		}
	}
}
