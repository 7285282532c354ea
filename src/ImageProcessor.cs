/*
 * Static GDI+ helpers that keep no shared state. resizeBitmap and RotateBitmap each draw a source
 * bitmap into a new one through a Graphics object. contrastTable and gammaTable build 256-entry
 * lookup tables that map an 8-bit channel value to a new one, and ohtsuThreshold picks a
 * binarization threshold from an array of luminance values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ColorEffects
{
	public class ImageProcessor
	{
		/// <summary>
		/// 画像のリサイズ
		/// </summary>
		/// <param name="bmp">リサイズ元の画像</param>
		/// <param name="width">新しい画像の幅</param>
		/// <param name="height">新しい画像の高さ</param>
		/// <param name="interpolation">補完補完方法を表すInterpolationMode列挙型の値</param>
		/// <param name="disposeOriginal">true：元画像を破棄する</param>
		/// <returns></returns>
		public static Bitmap resizeBitmap(Bitmap bmp, int width, int height, InterpolationMode interpolation, bool disposeOriginal = true)
		{
			// The source is stretched to exactly width by height, so aspect is kept only if the
			// caller passes matching sizes. With the default disposeOriginal, bmp must not be used
			// after this call.
			var retImage = new Bitmap(width, height);
			var g = Graphics.FromImage(retImage);
				
			g.InterpolationMode = interpolation;
			g.DrawImage(bmp, 0, 0, width, height);
			g.Dispose();
				
			if (disposeOriginal)
			{
				bmp.Dispose();
				return retImage;
			}
			else
				return retImage;
		}

		/// <summary>
		/// 画像を回転する。WinFormの座標系（Y軸下向きが正）で定義。つまり、時計回りに回転する。
		/// </summary>
		/// <param name="bmp">回転する画像。回転後の画像サイズは同じになる</param>
		/// <param name="angle">回転する角度（度）</param>
		/// <param name="x">回転の中心のX座標</param>
		/// <param name="y">回転の中心のY座標</param>
		/// <returns></returns>
		public static Bitmap RotateBitmap(Bitmap bmp, float angle, int x, int y)
		{
			// The three transforms compose into a rotation about (x, y): move that point to the
			// origin, rotate, then move it back, with Append keeping that order. The output keeps
			// the source size, so rotated corners are clipped, and bmp is not disposed.
			var retBmp = new Bitmap(bmp.Width, bmp.Height);
			var g = Graphics.FromImage(retBmp);
			g.TranslateTransform(-x, -y);
			g.RotateTransform(angle, MatrixOrder.Append);
			g.TranslateTransform(x, y, MatrixOrder.Append);
			g.InterpolationMode = InterpolationMode.HighQualityBilinear;
			g.DrawImageUnscaled(bmp, 0, 0);
			g.Dispose();
			return retBmp;
		}

		/// <summary>
		/// コントラスト調整テーブルを作る
		/// </summary>
		/// <param name="d">コントラスト</param>
		/// <returns>輝度変換テーブル</returns>
		public static byte[] contrastTable(int d)
		{
			// Values below d become 0 and values above 255 - d become 255. The rest are stretched
			// by 256 / (256 - 2d) and truncated: for d = 32 the factor is 1.333, so 128 stays 128
			// and 223 maps to 254, while d = 0 leaves every value unchanged.
			byte[] table = new byte[256];
			for (int i = 0; i < 256; i++)
			{
				if (i < d)
				{
					table[i] = 0;
				}
				else if (i > 255 - d)
				{
					table[i] = 255;
				}
				else
				{
					table[i] = (byte)((i - d) * (256.0 / (256.0 - d * 2.0)));
				}
			}
			return table;
		}
		
		/// <summary>
		/// ガンマ補正テーブルを作る
		/// </summary>
		/// <param name="gamma">ガンマ値</param>
		/// <returns>輝度変換テーブル</returns>
		public static byte[] gammaTable(double gamma)
		{
			byte[] table = new byte[256];
			for (int i = 0; i < 256; i++)
			{
				// The result is truncated to a byte, so 0 and 255 stay fixed, and gamma = 2 maps
				// 64 to 127, which brightens the midtones.
				table[i] = (byte)(255 * Math.Pow(i / 255.0, 1.0 / gamma));
			}
			return table;
		}

		/// <summary>
		/// 大津の閾値を計算する
		/// </summary>
		/// <param name="lum">ウィンドウ内の輝度値配列</param>
		/// <returns>閾値</returns>
		public static int ohtsuThreshold(int[] lum)
		{
			// The histogram is indexed by each luminance value, so every value must lie in 0 to
			// 255.
			int[] n = new int[256];

			int arrayLength = lum.Length, i, t = 0, s1, s2, sum = 0;
			long s11;
			double m1, m2;
			double m = 0;
			double sb2 = 0, sw, sw1, sw2, sigma = 0;
			for (i = 0; i < arrayLength; i++)
			{
				n[lum[i]]++;
				sum += lum[i];
			}
			m = (double)sum / arrayLength;

			// Class one is the values below i and class two is the values from i up. Each i is
			// scored by the count-weighted spread of the class means around the overall mean,
			// divided by the count-weighted within-class variance.
			for (i = 0; i < 256; i++)
			{
				s1 = s2 = 0;
				s11 = 0;
				m1 = m2 = 0;
				sw1 = sw2 = 0;
				for (int j = 0; j < i; j++)
				{
					s1 += n[j];
					s11 += n[j] * j;
				}
				if (s1 != 0)
				{
					m1 = (double)s11 / s1;
					for (int j = 0; j < i; j++)
					{
						sw1 += Math.Pow(j - m1, 2) * n[j];
					}
					sw1 /= s1;
				}
				s11 = 0;
				for (int j = i; j < 256; j++)
				{
					s2 += n[j];
					s11 += n[j] * j;
				}
				if (s2 != 0)
				{
					m2 = (double)s11 / s2;
					for (int j = i; j < 256; j++)
					{
						sw2 += Math.Pow(j - m2, 2) * n[j];
					}
					sw2 /= s2;
				}

				sw = s1 * sw1 + s2 * sw2;
				sb2 = ((s1 * Math.Pow(m1 - m, 2) + s2 * Math.Pow(m2 - m, 2)) / sw);
				// The strict comparison keeps the first i with the highest score. If every value
				// is equal, no score compares above the starting 0, so 0 is returned.
				if (sigma < sb2)
				{
					sigma = sb2;
					t = i;
				}
			}
			return t;
		}
	}
}
