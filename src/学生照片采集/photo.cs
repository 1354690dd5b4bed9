/*
 * Shows the photo at path xs_photo with name and sex labels in a window pinned at 200 by 330. The
 * caller must set all four public strings before Load, and the image is released on button click
 * or on closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 学生照片采集
{
	public class photo : Form
	{
		public string xs_name;

		public string xs_sex;

		public string xs_photo;

		public string form_text;

		private Image immg;

		private IContainer components;

		private PictureBox pictureBox1;

		private Label label1;

		private Label label2;

		private Button button1;

		public photo()
		{
			InitializeComponent();
		}

		private void photo_Load(object sender, EventArgs e)
		{
			Text = form_text.ToString();
			// A missing or unreadable file is ignored, leaving the picture empty and immg null.
			try
			{
				immg = Image.FromFile(xs_photo.ToString());
				pictureBox1.Image = immg;
			}
			catch
			{
			}
			label1.Text = StringResources.GetString(5224) + xs_name.ToString();
			label2.Text = StringResources.GetString(5234) + xs_sex.ToString();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Detach the image first so the box never paints it after disposal.
			pictureBox1.Image = null;
			if (immg != null)
			{
				immg.Dispose();
			}
			Close();
			DialogResult = DialogResult.OK;
		}

		private void photo_FormClosing(object sender, FormClosingEventArgs e)
		{
			pictureBox1.Image = null;
			if (immg != null)
			{
				immg.Dispose();
			}
			// Closing by any route reports OK to a ShowDialog caller.
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			pictureBox1 = new PictureBox();
			label1 = new Label();
			label2 = new Label();
			button1 = new Button();
			((ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			pictureBox1.BorderStyle = BorderStyle.Fixed3D;
			pictureBox1.Location = new Point(18, 12);
			pictureBox1.Name = StringResources.GetString(5244);
			pictureBox1.Size = new Size(154, 189);
			pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			label1.AutoSize = true;
			label1.Font = new Font(StringResources.GetString(3886), 11f, FontStyle.Bold);
			label1.Location = new Point(39, 210);
			label1.Name = StringResources.GetString(5270);
			label1.Size = new Size(61, 15);
			label1.TabIndex = 1;
			label1.Text = StringResources.GetString(5270);
			label2.AutoSize = true;
			label2.Font = new Font(StringResources.GetString(3886), 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			label2.Location = new Point(39, 235);
			label2.Name = StringResources.GetString(5286);
			label2.Size = new Size(61, 15);
			label2.TabIndex = 2;
			label2.Text = StringResources.GetString(5286);
			button1.Font = new Font(StringResources.GetString(3886), 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			button1.Location = new Point(60, 261);
			button1.Name = StringResources.GetString(3822);
			button1.Size = new Size(61, 29);
			button1.TabIndex = 3;
			button1.Text = StringResources.GetString(5302);
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(184, 291);
			Controls.Add(button1);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(pictureBox1);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			MaximumSize = new Size(200, 330);
			MinimumSize = new Size(200, 330);
			Name = StringResources.GetString(5312);
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringResources.GetString(5326);
			FormClosing += new FormClosingEventHandler(photo_FormClosing);
			Load += new EventHandler(photo_Load);
			((ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
