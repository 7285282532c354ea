/*
 * Shows a non-resizable dialog with the program icon, a label giving the product name and version
 * on two lines, and one OK button that Enter and Escape both press.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ColorEffects.Properties;

namespace ColorEffects
{
	/// <summary>
	/// バージョン情報ダイアログ
	/// </summary>
	public class About : Form
	{
		private PictureBox pictureBoxIcon;
		private Label labelProduct;
		private Button buttonOK;

		public About()
		{
			InitializeComponent();
			// The same name and version as Form1's title.
			labelProduct.Text = string.Format("{0}\nver.{1}", Application.ProductName, Application.ProductVersion);
		}

		#region Windows Forms Designer generated code

		void InitializeComponent()
		{
			this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.labelProduct = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			//
			// pictureBoxIcon
			//
			this.pictureBoxIcon.Image = Resources.iconImage;
			this.pictureBoxIcon.Location = new System.Drawing.Point(12, 12);
			this.pictureBoxIcon.Name = "pictureBoxIcon";
			this.pictureBoxIcon.Size = new System.Drawing.Size(64, 64);
			this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxIcon.TabStop = false;
			//
			// labelProduct
			//
			this.labelProduct.Location = new System.Drawing.Point(88, 12);
			this.labelProduct.Name = "labelProduct";
			this.labelProduct.Size = new System.Drawing.Size(180, 64);
			this.labelProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// buttonOK
			//
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(193, 88);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			//
			// About
			//
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(280, 123);
			this.Controls.Add(this.pictureBoxIcon);
			this.Controls.Add(this.labelProduct);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
