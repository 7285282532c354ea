/*
 * A PictureBox that paints with a chosen interpolation mode, nearest neighbor by default, so
 * enlarged images can show crisp pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace ColorEffects
{
	class MyPictureBox : PictureBox
	{
		InterpolationMode interpolation = InterpolationMode.NearestNeighbor;

		[DefaultValue(typeof(InterpolationMode), "NearestNeighbor")]
		[Description("The interpolation used to render the image.")]
		public InterpolationMode Interpolation
		{
			get
			{
				return interpolation;
			}
			set
			{
				if (value == InterpolationMode.Invalid)
				{
					throw new ArgumentException("\"Invalid\" is not a valid value.");
				}
				interpolation = value;
				Invalidate();
			}
		}
		
		protected override void OnPaint(PaintEventArgs pe)
		{
			// PixelOffsetMode.Half aligns pixel centers so that scaled pixels are not shifted by
			// half a pixel. Both settings must come before base.OnPaint, which draws the image.
			pe.Graphics.InterpolationMode = interpolation;
			pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
			
			base.OnPaint(pe);
		}
	}
}
