namespace cell
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.openButton = new System.Windows.Forms.ToolStripButton();
			this.saveButton = new System.Windows.Forms.ToolStripButton();
			this.undoButton = new System.Windows.Forms.ToolStripButton();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.settingsPanel = new System.Windows.Forms.Panel();
			this.automataLabel = new System.Windows.Forms.Label();
			this.automataBox = new System.Windows.Forms.ComboBox();
			this.generationsLabel = new System.Windows.Forms.Label();
			this.generationsBox = new System.Windows.Forms.NumericUpDown();
			this.probabilityLabel = new System.Windows.Forms.Label();
			this.probabilityBox = new System.Windows.Forms.NumericUpDown();
			this.offLabel = new System.Windows.Forms.Label();
			this.offBox = new System.Windows.Forms.NumericUpDown();
			this.epsilonLabel = new System.Windows.Forms.Label();
			this.epsilonBox = new System.Windows.Forms.NumericUpDown();
			this.deltaLabel = new System.Windows.Forms.Label();
			this.deltaBox = new System.Windows.Forms.NumericUpDown();
			this.runButton = new System.Windows.Forms.Button();
			this.pixelLabel = new System.Windows.Forms.Label();
			this.pixelBar = new System.Windows.Forms.ProgressBar();
			this.generationLabel = new System.Windows.Forms.Label();
			this.generationBar = new System.Windows.Forms.ProgressBar();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.toolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.settingsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.generationsBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.probabilityBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.offBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epsilonBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deltaBox)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openButton,
			this.saveButton,
			this.undoButton});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(784, 25);
			this.toolStrip.TabIndex = 0;
			// 
			// openButton
			// 
			this.openButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.openButton.Image = global::cell.Properties.Resources.folder_open_16;
			this.openButton.Name = "openButton";
			this.openButton.Text = "Open";
			this.openButton.Click += new System.EventHandler(this.openButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.saveButton.Enabled = false;
			this.saveButton.Image = global::cell.Properties.Resources.save_16;
			this.saveButton.Name = "saveButton";
			this.saveButton.Text = "Save";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// undoButton
			// 
			this.undoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.undoButton.Enabled = false;
			this.undoButton.Image = global::cell.Properties.Resources.undo_161;
			this.undoButton.Name = "undoButton";
			this.undoButton.Text = "Undo";
			this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
			// 
			// pictureBox
			// 
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.Location = new System.Drawing.Point(170, 25);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(614, 536);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox.TabIndex = 1;
			this.pictureBox.TabStop = false;
			// 
			// settingsPanel
			// 
			this.settingsPanel.Controls.Add(this.automataLabel);
			this.settingsPanel.Controls.Add(this.automataBox);
			this.settingsPanel.Controls.Add(this.generationsLabel);
			this.settingsPanel.Controls.Add(this.generationsBox);
			this.settingsPanel.Controls.Add(this.probabilityLabel);
			this.settingsPanel.Controls.Add(this.probabilityBox);
			this.settingsPanel.Controls.Add(this.offLabel);
			this.settingsPanel.Controls.Add(this.offBox);
			this.settingsPanel.Controls.Add(this.epsilonLabel);
			this.settingsPanel.Controls.Add(this.epsilonBox);
			this.settingsPanel.Controls.Add(this.deltaLabel);
			this.settingsPanel.Controls.Add(this.deltaBox);
			this.settingsPanel.Controls.Add(this.runButton);
			this.settingsPanel.Controls.Add(this.pixelLabel);
			this.settingsPanel.Controls.Add(this.pixelBar);
			this.settingsPanel.Controls.Add(this.generationLabel);
			this.settingsPanel.Controls.Add(this.generationBar);
			this.settingsPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.settingsPanel.Location = new System.Drawing.Point(0, 25);
			this.settingsPanel.Name = "settingsPanel";
			this.settingsPanel.Size = new System.Drawing.Size(170, 536);
			// 
			// automataLabel
			// 
			this.automataLabel.AutoSize = true;
			this.automataLabel.Location = new System.Drawing.Point(8, 8);
			this.automataLabel.Name = "automataLabel";
			this.automataLabel.Text = "Automaton";
			// 
			// automataBox
			// 
			this.automataBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.automataBox.Items.AddRange(new object[] {
			"maximum",
			"minimum",
			"nearest to a constant",
			"noise removal",
			"borders"});
			this.automataBox.Location = new System.Drawing.Point(8, 24);
			this.automataBox.Name = "automataBox";
			this.automataBox.Size = new System.Drawing.Size(150, 21);
			// 
			// generationsLabel
			// 
			this.generationsLabel.AutoSize = true;
			this.generationsLabel.Location = new System.Drawing.Point(8, 56);
			this.generationsLabel.Name = "generationsLabel";
			this.generationsLabel.Text = "Generations";
			// 
			// generationsBox
			// 
			this.generationsBox.Location = new System.Drawing.Point(8, 72);
			this.generationsBox.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.generationsBox.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.generationsBox.Name = "generationsBox";
			this.generationsBox.Size = new System.Drawing.Size(150, 20);
			this.generationsBox.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// probabilityLabel
			// 
			this.probabilityLabel.AutoSize = true;
			this.probabilityLabel.Location = new System.Drawing.Point(8, 104);
			this.probabilityLabel.Name = "probabilityLabel";
			this.probabilityLabel.Text = "Probability";
			// 
			// probabilityBox
			// 
			this.probabilityBox.DecimalPlaces = 2;
			this.probabilityBox.Increment = new decimal(new int[] {
			5,
			0,
			0,
			131072});
			this.probabilityBox.Location = new System.Drawing.Point(8, 120);
			this.probabilityBox.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.probabilityBox.Name = "probabilityBox";
			this.probabilityBox.Size = new System.Drawing.Size(150, 20);
			this.probabilityBox.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// offLabel
			// 
			this.offLabel.AutoSize = true;
			this.offLabel.Location = new System.Drawing.Point(8, 152);
			this.offLabel.Name = "offLabel";
			this.offLabel.Text = "Off";
			// 
			// offBox
			// 
			this.offBox.DecimalPlaces = 1;
			this.offBox.Location = new System.Drawing.Point(8, 168);
			this.offBox.Maximum = new decimal(new int[] {
			442,
			0,
			0,
			0});
			this.offBox.Name = "offBox";
			this.offBox.Size = new System.Drawing.Size(150, 20);
			this.offBox.Value = new decimal(new int[] {
			220,
			0,
			0,
			0});
			// 
			// epsilonLabel
			// 
			this.epsilonLabel.AutoSize = true;
			this.epsilonLabel.Location = new System.Drawing.Point(8, 200);
			this.epsilonLabel.Name = "epsilonLabel";
			this.epsilonLabel.Text = "Epsilon";
			// 
			// epsilonBox
			// 
			this.epsilonBox.DecimalPlaces = 1;
			this.epsilonBox.Location = new System.Drawing.Point(8, 216);
			this.epsilonBox.Maximum = new decimal(new int[] {
			510,
			0,
			0,
			0});
			this.epsilonBox.Name = "epsilonBox";
			this.epsilonBox.Size = new System.Drawing.Size(150, 20);
			this.epsilonBox.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// deltaLabel
			// 
			this.deltaLabel.AutoSize = true;
			this.deltaLabel.Location = new System.Drawing.Point(8, 248);
			this.deltaLabel.Name = "deltaLabel";
			this.deltaLabel.Text = "Delta";
			// 
			// deltaBox
			// 
			this.deltaBox.DecimalPlaces = 1;
			this.deltaBox.Location = new System.Drawing.Point(8, 264);
			this.deltaBox.Maximum = new decimal(new int[] {
			510,
			0,
			0,
			0});
			this.deltaBox.Name = "deltaBox";
			this.deltaBox.Size = new System.Drawing.Size(150, 20);
			this.deltaBox.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// runButton
			// 
			this.runButton.Enabled = false;
			this.runButton.Location = new System.Drawing.Point(8, 300);
			this.runButton.Name = "runButton";
			this.runButton.Size = new System.Drawing.Size(150, 23);
			this.runButton.Text = "Run";
			this.runButton.Click += new System.EventHandler(this.runButton_Click);
			// 
			// pixelLabel
			// 
			this.pixelLabel.AutoSize = true;
			this.pixelLabel.Location = new System.Drawing.Point(8, 336);
			this.pixelLabel.Name = "pixelLabel";
			this.pixelLabel.Text = "Generation";
			// 
			// pixelBar
			// 
			this.pixelBar.Location = new System.Drawing.Point(8, 352);
			this.pixelBar.Name = "pixelBar";
			this.pixelBar.Size = new System.Drawing.Size(150, 16);
			// 
			// generationLabel
			// 
			this.generationLabel.AutoSize = true;
			this.generationLabel.Location = new System.Drawing.Point(8, 376);
			this.generationLabel.Name = "generationLabel";
			this.generationLabel.Text = "All generations";
			// 
			// generationBar
			// 
			this.generationBar.Location = new System.Drawing.Point(8, 392);
			this.generationBar.Name = "generationBar";
			this.generationBar.Size = new System.Drawing.Size(150, 16);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Images|*.png;*.bmp;*.jpg;*.jpeg;*.gif|All files|*.*";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "PNG|*.png|BMP|*.bmp|JPEG|*.jpg";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.pictureBox);
			this.Controls.Add(this.settingsPanel);
			this.Controls.Add(this.toolStrip);
			this.Name = "MainForm";
			this.Text = "cell";
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.settingsPanel.ResumeLayout(false);
			this.settingsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.generationsBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.probabilityBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.offBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epsilonBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deltaBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton openButton;
		private System.Windows.Forms.ToolStripButton saveButton;
		private System.Windows.Forms.ToolStripButton undoButton;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Panel settingsPanel;
		private System.Windows.Forms.Label automataLabel;
		private System.Windows.Forms.ComboBox automataBox;
		private System.Windows.Forms.Label generationsLabel;
		private System.Windows.Forms.NumericUpDown generationsBox;
		private System.Windows.Forms.Label probabilityLabel;
		private System.Windows.Forms.NumericUpDown probabilityBox;
		private System.Windows.Forms.Label offLabel;
		private System.Windows.Forms.NumericUpDown offBox;
		private System.Windows.Forms.Label epsilonLabel;
		private System.Windows.Forms.NumericUpDown epsilonBox;
		private System.Windows.Forms.Label deltaLabel;
		private System.Windows.Forms.NumericUpDown deltaBox;
		private System.Windows.Forms.Button runButton;
		private System.Windows.Forms.Label pixelLabel;
		private System.Windows.Forms.ProgressBar pixelBar;
		private System.Windows.Forms.Label generationLabel;
		private System.Windows.Forms.ProgressBar generationBar;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
	}
}
