using System;
using System.Collections.Generic;

namespace ColorEffects
{
	/// <summary>
	/// 表色系の変換
	/// </summary>
	public class ColorSystem
	{
		/// <summary>
		/// RGBから輝度を求める
		/// </summary>
		/// <returns>輝度（0～255）</returns>
		public static double rgb2Luminance(int r, int g, int b)
		{
			// The weights add up to 1, so white gives 255.
			return 0.299 * r + 0.587 * g + 0.114 * b;
		}

		/// <summary>
		/// RGBをHSVへ変換する
		/// </summary>
		/// <returns>{色相（0～360度）, 彩度（0～1）, 明度（0～1）}</returns>
		public static List<double> rgb2hsv(int r, int g, int b)
		{
			double max = Math.Max(r, Math.Max(g, b));
			double min = Math.Min(r, Math.Min(g, b));
			double d = max - min;
			double h = 0;

			// A grey has no hue and keeps 0.
			if (d > 0)
			{
				if (max == r)
					h = 60 * (g - b) / d;
				else if (max == g)
					h = 60 * (b - r) / d + 120;
				else
					h = 60 * (r - g) / d + 240;
				if (h < 0)
					h += 360;
			}
			double s = max > 0 ? d / max : 0;

			return new List<double> { h, s, max / 255 };
		}

		/// <summary>
		/// HSVをRGBへ変換する
		/// </summary>
		/// <param name="h">色相（度）。0～360の外は一周して戻す</param>
		/// <param name="s">彩度。0～1に収める</param>
		/// <param name="v">明度。0～1に収める</param>
		/// <returns>{R, G, B}（各0～255）</returns>
		public static List<double> hsv2rgb(double h, double s, double v)
		{
			// The second % also turns a tiny negative h, which gives 360 after + 360, into 0.
			h = (h % 360 + 360) % 360;
			s = Math.Min(1, Math.Max(0, s));
			v = Math.Min(1, Math.Max(0, v));

			double max = v * 255;
			double min = max * (1 - s);
			// The hue is split into six 60-degree sectors. In each, one channel is max, one is
			// min, and the third moves linearly between them.
			double f = h / 60 - Math.Floor(h / 60);
			double rise = min + (max - min) * f;
			double fall = max - (max - min) * f;

			switch ((int)(h / 60))
			{
				case 0:
					return new List<double> { max, rise, min };
				case 1:
					return new List<double> { fall, max, min };
				case 2:
					return new List<double> { min, max, rise };
				case 3:
					return new List<double> { min, fall, max };
				case 4:
					return new List<double> { rise, min, max };
				default:
					return new List<double> { max, min, fall };
			}
		}
	}
}
