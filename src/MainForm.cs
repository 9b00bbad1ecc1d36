using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace cell
{
	/// <summary>
	/// Главное окно: открывает, показывает и сохраняет изображение, запускает на нём автоматы
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Текущее изображение
		/// </summary>
		internal Bitmap image;

		/// <summary>
		/// Изображения, с которых начинались запуски, для отмены
		/// </summary>
		Stack<Bitmap> history = new Stack<Bitmap>();

		/// <summary>
		/// Работающий автомат, null когда ничего не запущено
		/// </summary>
		MaximumAutomata running;

		/// <summary>
		/// Проценты, которые последними отправлены на полосы
		/// </summary>
		int pixelPercent, generationPercent;

		public MainForm()
		{
			InitializeComponent();
			// With DropDownList there is no selection until one is set. create() also treats -1 as
			// the maximum automaton through its default case.
			automataBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Открывает файл и делает его текущим изображением
		/// </summary>
		internal void open(string fileName)
		{
			//копия в 32bppArgb: файл не остаётся занятым, и SetPixel работает и для индексированных форматов
			using (Bitmap file = new Bitmap(fileName))
			{
				// Undo steps belong to the previous file. Open is only enabled when idle, so no
				// run can push onto the cleared stack.
				history.Clear();
				show(new Bitmap(file));
			}
		}

		/// <summary>
		/// Сохраняет текущее изображение в формате, который называет расширение
		/// </summary>
		internal void save(string fileName)
		{
			// Any other extension, or none, is saved as PNG.
			ImageFormat format = ImageFormat.Png;
			switch (Path.GetExtension(fileName).ToLowerInvariant())
			{
				case ".bmp": format = ImageFormat.Bmp; break;
				case ".jpg": case ".jpeg": format = ImageFormat.Jpeg; break;
			}
			// The save button is enabled only once an image exists, so image is not null here.
			image.Save(fileName, format);
		}

		/// <summary>
		/// Делает изображение текущим и показывает его
		/// </summary>
		void show(Bitmap bm)
		{
			image = bm;
			pictureBox.Image = bm;
			enable();
		}

		/// <summary>
		/// Разрешает кнопки по состоянию: во время запуска нельзя открыть, отменить и запустить ещё
		/// </summary>
		void enable()
		{
			bool idle = running == null;
			openButton.Enabled = idle;
			saveButton.Enabled = image != null;
			undoButton.Enabled = idle && history.Count > 0;
			runButton.Enabled = idle && image != null;
		}

		/// <summary>
		/// Создаёт выбранный автомат по текущему изображению
		/// </summary>
		MaximumAutomata create()
		{
			switch (automataBox.SelectedIndex)
			{
				case 1: return new MinimumAutomata(image);
				case 2: return new MinOffAutomata(image) { off = (double)offBox.Value };
				case 3: return new NoiseAutomata(image) { epsilon = (double)epsilonBox.Value, delta = (double)deltaBox.Value };
				case 4: return new BorderAutomata(image) { epsilon = (double)epsilonBox.Value };
				default: return new MaximumAutomata(image);
			}
		}

		/// <summary>
		/// Запускает выбранный автомат в рабочем потоке
		/// </summary>
		internal void run()
		{
			// running must be set before enable() so that open, undo and run are disabled for the
			// whole run.
			running = create();
			running.probability = (double)probabilityBox.Value;
			running.PixelEvent += p => progress(pixelBar, ref pixelPercent, p);
			running.GenerationEvent += p => progress(generationBar, ref generationPercent, p);
			enable();
			// The thread is marked background so that an unfinished run does not keep the process
			// alive after the form closes.
			Thread worker = new Thread(iterations =>
			{
				running.evaluate(iterations);
				// finish touches controls and running, so it is posted to the UI thread after
				// evaluate returns.
				BeginInvoke(new MethodInvoker(finish));
			});
			worker.IsBackground = true;
			worker.Start((int)generationsBox.Value);
		}

		/// <summary>
		/// Из рабочего потока: ставит полосу на новый процент, только если он изменился
		/// </summary>
		void progress(ProgressBar bar, ref int percent, ProgressInfo p)
		{
			// This skips repeated percents, so at most one post per percent step reaches the UI
			// thread.
			if (p.progress == percent)
				return;
			percent = p.progress;
			// A ref parameter cannot be captured by an anonymous method, so p.progress is used
			// instead of percent.
			BeginInvoke(new MethodInvoker(delegate { bar.Value = p.progress; }));
		}

		/// <summary>
		/// Конец запуска: исходное изображение идёт в историю, результат становится текущим
		/// </summary>
		void finish()
		{
			// The start image is pushed before image is replaced; undo pops it back.
			history.Push(image);
			Bitmap result = running.img;
			// running is cleared before show, so enable() re-enables the idle buttons.
			running = null;
			pixelPercent = generationPercent = 0;
			pixelBar.Value = generationBar.Value = 0;
			show(result);
		}

		/// <summary>
		/// Возвращает изображение, с которого начался последний запуск
		/// </summary>
		internal void undo()
		{
			// Pop throws on an empty stack; enable() keeps the undo button disabled unless history
			// has an entry and nothing is running.
			show(history.Pop());
		}

		private void openButton_Click(object sender, EventArgs e)
		{
			// An unreadable or non-image file comes from the Bitmap constructor as
			// ArgumentException. Other exceptions are not caught.
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				try { open(openFileDialog.FileName); }
				catch (ArgumentException ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				save(saveFileDialog.FileName);
		}

		private void undoButton_Click(object sender, EventArgs e)
		{
			undo();
		}

		private void runButton_Click(object sender, EventArgs e)
		{
			run();
		}
	}
}
