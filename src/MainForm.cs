using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace cell
{
	/// <summary>
	/// Главное окно: открывает, показывает и сохраняет изображение
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Текущее изображение
		/// </summary>
		Bitmap image;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Открывает файл и делает его текущим изображением
		/// </summary>
		internal void open(string fileName)
		{
			//копия в 32bppArgb: файл не остаётся занятым, и SetPixel работает и для индексированных форматов
			using (Bitmap file = new Bitmap(fileName))
				show(new Bitmap(file));
		}

		/// <summary>
		/// Сохраняет текущее изображение в формате, который называет расширение
		/// </summary>
		internal void save(string fileName)
		{
			ImageFormat format = ImageFormat.Png;
			switch (Path.GetExtension(fileName).ToLowerInvariant())
			{
				case ".bmp": format = ImageFormat.Bmp; break;
				case ".jpg": case ".jpeg": format = ImageFormat.Jpeg; break;
			}
			image.Save(fileName, format);
		}

		/// <summary>
		/// Делает изображение текущим и показывает его
		/// </summary>
		void show(Bitmap bm)
		{
			image = bm;
			pictureBox.Image = bm;
			saveButton.Enabled = true;
		}

		private void openButton_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				open(openFileDialog.FileName);
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				save(saveFileDialog.FileName);
		}
	}
}
