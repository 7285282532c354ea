/*
 * A tool window that shows an image scaled down to fit 240 by 240 pixels and sizes itself to that
 * picture. setPreviewImage builds the scaled copy, swaps it into the picture box, and can register
 * it in image along with the source's original size. A close by the user only hides the form, so
 * it can be shown again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ColorEffects.Properties;

namespace ColorEffects
{
	public class PreviewWindow : Form
	{
		public Image image;
		public int originalWidth;
		public int originalHeight;

		private IContainer components;
		private PictureBox pictureBox1;

		#region InitializeComponent

		public PreviewWindow()
		{
			InitializeComponent();
		}
		
		void PreviewWindow_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// プレビュー画像を設定
		/// </summary>
		/// <param name="img">設定する画像</param>
		/// <param name="register">true：元画像を保存</param>
		public void setPreviewImage(Image img, bool register = true)
		{
			if (img == null)
				return;

			//元画像のサイズ
			int widthOriginal = img.Width;
			int heightOriginal = img.Height;
			
			//縮小後のサイズ　（縮小表示は、画質が低下するため、プレビューウィンドウのクライアント表示領域を縮小画像で置き換える。）
			int width = 240;
			int height = 240;
			
			Image resizedImg;
			
			// Only images wider or taller than 240 are scaled, by the ratio of the longer side,
			// which keeps the aspect: 480 by 360 gives a ratio of 0.5 and a 240 by 180 result. In
			// that case img must be a Bitmap, and resizeBitmap disposes it. Smaller images are
			// copied and left to the caller.
			if (img.Width > width || img.Height > height)
			{
				double ratio;
				if (img.Width > img.Height)
					ratio = (double)width / img.Width;
				else
					ratio = (double)height / img.Height;
				
				//縮小後のサイズ
				var width2 = (int)Math.Round(img.Width*ratio);
				var height2 = (int)Math.Round(img.Height*ratio);

				resizedImg = ImageProcessor.resizeBitmap((Bitmap)img, width2, height2, InterpolationMode.HighQualityBicubic);
			}else{
				resizedImg = new Bitmap(img);
			}
			// The previous preview is disposed, except the registered copy in image, which each
			// update copies again. That copy is disposed when another one is registered.
			Image previous = pictureBox1.Image;
			pictureBox1.Image = resizedImg;
			if (previous != null && previous != image)
				previous.Dispose();
			
			if (register)
			{
				originalWidth = widthOriginal;
				originalHeight = heightOriginal;
				if (image != null)
					image.Dispose();
				image = resizedImg;
			}

			// Setting the size raises SizeChanged, whose handler makes the client area match the
			// picture.
			pictureBox1.Size = resizedImg.Size;
			pictureBox1.Location = new Point(0,0);
		}

		void PreviewWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Other close reasons, such as the owner or the application closing, are let through.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
			{
				this.Hide();
				e.Cancel = true;
			}
		}

		void pictureBox1_SizeChanged(object sender, EventArgs e)
		{
			ClientSize = pictureBox1.Size;
		}
		#endregion
		
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			//
			// pictureBox1
			//
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = Resources.transparent;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(288, 264);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.SizeChanged += new System.EventHandler(this.pictureBox1_SizeChanged);
			//
			// PreviewWindow
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(120, 38);
			this.Name = "PreviewWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Preview";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreviewWindow_FormClosing);
			this.Load += new System.EventHandler(this.PreviewWindow_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
