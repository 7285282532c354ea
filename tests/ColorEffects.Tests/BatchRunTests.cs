/*
 * Checks the per-image pipeline and the batch run of the main window. The pixel tests build small
 * bitmaps, pass them with a TaskSettings to form.processTask, and read sizes or pixels back. The
 * run tests take a different route. They drop files on listViewFiles and preset the answer to the
 * dialog the click will open with Ui.answer. They then click buttonProcess and wait until that
 * dialog has appeared. Each test opens its own form through Ui.open, which also gives back a
 * folder for its files, and disposes the form at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ColorEffects.Tests
{
	/// <summary>
	/// The rules of a batch run: what processTask does with each setting, the checks before a run,
	/// how the outputs are named, and cancelling.
	/// </summary>
	public class BatchRunTests
	{
		/// <summary>A white image with a black 4x4 square at its top-left corner.</summary>
		static Bitmap square(int width, int height)
		{
			// At 50x20 the square covers x and y 0 to 3, so (1,1) is black and any pixel from x 4
			// or y 4 on is white; the rotation and flip tests trace where this corner goes.
			var bmp = new Bitmap(width, height);
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				g.FillRectangle(Brushes.Black, 0, 0, 4, 4);
			}
			return bmp;
		}

		/// <summary>
		/// The default 2x2 is enough for pixel(), which reads only (0,0).
		/// </summary>
		static Bitmap filled(Color color, int width = 2, int height = 2)
		{
			var bmp = new Bitmap(width, height);
			using (var g = Graphics.FromImage(bmp))
				g.Clear(color);
			return bmp;
		}

		/// <summary>The top-left pixel of a processed one-colour image.</summary>
		static Color pixel(Form1 form, TaskSettings task, Color color)
		{
			// Only (0,0) is read, since every pixel of a one-colour image gets the same treatment.
			return ((Bitmap)form.processTask(filled(color), task)).GetPixel(0, 0);
		}

		static void near(Color expected, Color actual)
		{
			// Alpha is compared too, so a change in transparency is a mismatch; one level of slack
			// per channel absorbs rounding, such as the 124.2 luminance of the orange coming out
			// as 124.
			var channels = new[] { expected.A - actual.A, expected.R - actual.R, expected.G - actual.G, expected.B - actual.B };
			Assert.True(channels.All(d => Math.Abs(d) <= 1), string.Format("expected {0}, got {1}", expected, actual));
		}

		[Fact]
		public void resizeFollowsUnitModeAndShrinkOnly()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// Only the size is read, so these settings leave flipV as it is; a flip keeps the
				// size.
				Func<TaskSettings, Size> size = task => form.processTask(new Bitmap(40, 30), task).Size;
				var pixels = new TaskSettings { resizeEnabled = true, scalingUnit = ScalingUnit.PIXEL, scalingSize = new Size(20, 20) };
				// PIXEL with the default mode stretches 40x30 to exactly 20x20.
				Assert.Equal(new Size(20, 20), size(pixels));
				pixels.resizeMode = ResizeMode.ZOOM;
				// ZOOM keeps the 4:3 shape inside 20x20: the smaller factor, 20/40 = 0.5, gives
				// 20x15.
				Assert.Equal(new Size(20, 15), size(pixels));
				pixels.scalingSize = new Size(50, 50);
				pixels.shrinkOnly = true;
				// A 50x50 target would enlarge, so shrinkOnly keeps the 40x30 source.
				Assert.Equal(new Size(40, 30), size(pixels));

				var percent = new TaskSettings { resizeEnabled = true, scalingUnit = ScalingUnit.PERCENTAGE, scalingRatioW = 0.5, scalingRatioH = 2 };
				// PERCENTAGE applies each ratio to its own side: 40 × 0.5 = 20 and 30 × 2 = 60.
				Assert.Equal(new Size(20, 60), size(percent));
			}
		}

		[Fact]
		public void rotationTurnsClockwise()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var task = new TaskSettings { rotate = 90, flipV = false };
				var result = (Bitmap)form.processTask(square(50, 20), task);
				// Turning 50x20 by 90 degrees clockwise gives 20x50 and sends (x, y) to (19 − y,
				// x), so the square lands at x 16 to 19, y 0 to 3: (18,1) is black and (1,1)
				// white.
				Assert.Equal(new Size(20, 50), result.Size);
				Assert.Equal(Color.Black.ToArgb(), result.GetPixel(18, 1).ToArgb());
				Assert.Equal(Color.White.ToArgb(), result.GetPixel(1, 1).ToArgb());
			}
		}

		[Fact]
		public void rotationWithFlipsTurnsFirstThenFlips()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// Rotating 270 sends (x, y) to (y, 49 − x), putting the square at y 46 to 49, and
				// the vertical flip brings it back to y 0 to 3. Flipping first would instead leave
				// it at x 16 to 19, y 46 to 49, with (1,1) white.
				var turned = (Bitmap)form.processTask(square(50, 20), new TaskSettings { rotate = 270, flipV = true });
				Assert.Equal(new Size(20, 50), turned.Size);
				Assert.Equal(Color.Black.ToArgb(), turned.GetPixel(1, 1).ToArgb());
				Assert.Equal(Color.White.ToArgb(), turned.GetPixel(18, 48).ToArgb());

				// A half turn plus both flips maps every pixel back onto itself, so size and
				// corner stay.
				var unchanged = (Bitmap)form.processTask(square(50, 20), new TaskSettings { rotate = 180, flipH = true, flipV = true });
				Assert.Equal(new Size(50, 20), unchanged.Size);
				Assert.Equal(Color.Black.ToArgb(), unchanged.GetPixel(1, 1).ToArgb());
			}
		}

		[Fact]
		public void flipAloneMirrorsTheImage()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// The same mirrored result is asserted whether or not the underlay step runs.
				foreach (bool underlay in new[] { false, true })
				{
					var mirrored = (Bitmap)form.processTask(square(50, 20), new TaskSettings { flipH = true, flipV = false, underlayEnabled = underlay });
					// A horizontal flip sends x to 49 − x, moving the square to x 46 to 49.
					Assert.Equal(Color.Black.ToArgb(), mirrored.GetPixel(48, 1).ToArgb());
					Assert.Equal(Color.White.ToArgb(), mirrored.GetPixel(1, 1).ToArgb());
				}
			}
		}

		[Fact]
		public void colourAdjustmentsChangeEachPixel()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var orange = Color.FromArgb(200, 100, 50);

				// With no effect chosen the orange comes back as it went in, the baseline for the
				// lines below.
				near(orange, pixel(form, new TaskSettings { flipV = false }, orange));
				// Inversion takes each channel from 255: 255 − 200 = 55, 255 − 100 = 155, 255 − 50
				// = 205.
				near(Color.FromArgb(55, 155, 205), pixel(form, new TaskSettings { flipV = false, invertColor = true }, orange));
				// Grey is the luminance 0.299 × 200 + 0.587 × 100 + 0.114 × 50 = 124.2 on every
				// channel.
				near(Color.FromArgb(124, 124, 124), pixel(form, new TaskSettings { flipV = false, grayScale = true }, orange));
				// The shifts add and are clamped: 200 + 100 = 300 becomes 255 and 50 − 60 = −10
				// becomes 0.
				near(Color.FromArgb(255, 100, 0), pixel(form, new TaskSettings { flipV = false, colorR = 100, colorB = -60 }, orange));
				// The orange has hue 20, saturation 0.75 and value 200. Adding 120 gives hue 140,
				// which is max 200 on green, min 50 on red, and a rising blue of 50 + 150 ×
				// (140/60 − 2) = 100.
				near(Color.FromArgb(50, 200, 100), pixel(form, new TaskSettings { flipV = false, colorH = 120 }, orange));
				// Saturation 0.75 − 1 ends at 0, leaving a grey at the value 200.
				near(Color.FromArgb(200, 200, 200), pixel(form, new TaskSettings { flipV = false, colorS = -1 }, orange));
				// Gamma 2.2 lifts mid grey: 255 × (128/255)^(1/2.2) ≈ 186.
				near(Color.FromArgb(186, 186, 186), pixel(form, new TaskSettings { flipV = false, gamma = 2.2 }, Color.FromArgb(128, 128, 128)));
				// With contrast 64 the level 191 maps to 254, the same entry RuleTests asserts for
				// contrastTable(64).
				near(Color.FromArgb(254, 254, 254), pixel(form, new TaskSettings { flipV = false, contrast = 64 }, Color.FromArgb(191, 191, 191)));
			}
		}

		[Fact]
		public void transparencyEffectsAndBinarizeSetAlphaAndColour()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var orange = Color.FromArgb(200, 100, 50);

				// Alpha 131 is 255 − 124.2, the orange's luminance, rounded; the colour channels
				// stay.
				near(Color.FromArgb(131, 200, 100, 50), pixel(form, new TaskSettings { flipV = false, luminanceAlpha = true }, orange));
				// Inverting alpha on an opaque pixel leaves alpha 0.
				Assert.Equal(0, pixel(form, new TaskSettings { flipV = false, invertAlpha = true }, orange).A);
				// The overlay colour replaces the orange completely, alpha included.
				near(Color.Lime, pixel(form, new TaskSettings { flipV = false, overlayEnabled = true, overlayColor = Color.Lime }, orange));

				// Two dark and two light greys: any threshold between 60 and 180 sends the first
				// pair to black and the second to white.
				var twoTones = new Bitmap(4, 1);
				twoTones.SetPixel(0, 0, Color.FromArgb(40, 40, 40));
				twoTones.SetPixel(1, 0, Color.FromArgb(60, 60, 60));
				twoTones.SetPixel(2, 0, Color.FromArgb(180, 180, 180));
				twoTones.SetPixel(3, 0, Color.FromArgb(200, 200, 200));
				var binary = (Bitmap)form.processTask(twoTones, new TaskSettings { flipV = false, binalize = true });
				var row = Enumerable.Range(0, 4).Select(x => binary.GetPixel(x, 0).ToArgb());
				Assert.Equal(new[] { Color.Black, Color.Black, Color.White, Color.White }.Select(c => c.ToArgb()), row);
			}
		}

		[Fact]
		public void underlayFillsTransparentPixels()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var task = new TaskSettings { flipV = false, underlayEnabled = true, underlayColor = Color.Lime };
				// A fully transparent pixel comes out as the opaque underlay colour; ToArgb
				// compares all four channels.
				Assert.Equal(Color.Lime.ToArgb(), pixel(form, task, Color.Transparent).ToArgb());
			}
		}

		[Fact]
		public void watermarkIsPlacedAtItsAnchorWithOffsetScaleAndOpacity()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// Each call gets a fresh 4x4 red mark on a 20x20 white image, with flipV off so
				// the mark is not moved.
				Func<TaskSettings, Bitmap> mark = task =>
				{
					task.flipV = false;
					task.watermarkImage = filled(Color.Red, 4, 4);
					return (Bitmap)form.processTask(filled(Color.White, 20, 20), task);
				};

				var corner = mark(new TaskSettings { watermarkPosition = WatermarkPosition.RIGHT_BOTTOM, watermarkOffsetX = -2 });
				// RIGHT_BOTTOM puts the mark at x 20 − 4 = 16, moved by −2 to 14..17, and at y
				// 16..19: (15,17) is red and (18,17) white.
				Assert.Equal(Color.Red.ToArgb(), corner.GetPixel(15, 17).ToArgb());
				Assert.Equal(Color.White.ToArgb(), corner.GetPixel(18, 17).ToArgb());

				var centre = mark(new TaskSettings { watermarkPosition = WatermarkPosition.CENTER, watermarkScalingRatio = 2 });
				// Scaled by 2 the mark is 8x8 and centred at (20 − 8) / 2 = 6, covering 6..13 on
				// each axis.
				Assert.Equal(Color.Red.ToArgb(), centre.GetPixel(7, 12).ToArgb());
				Assert.Equal(Color.White.ToArgb(), centre.GetPixel(4, 4).ToArgb());

				var faint = mark(new TaskSettings { watermarkPosition = WatermarkPosition.LEFT_TOP, watermarkOpacity = 0.5f });
				// Half-opaque red over white keeps red at 255 and leaves about 127.5 in green and
				// blue.
				near(Color.FromArgb(255, 127, 127), faint.GetPixel(1, 1));
			}
		}

		[Fact]
		public void wrongSettingsAreRefusedWithTheirMessage()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// Each refusal is an Exception from validateTask whose Message is the text the
				// user is shown, as the next test confirms.
				Func<TaskSettings, string> refusal = task => Assert.Throws<Exception>(() => Ui.call(form, "validateTask", task)).Message;
				var dest = Ui.get<TextBox>(form, "textBoxDest");

				// The destination box is checked too: an empty one and a missing folder each have
				// their own message, and the real folder is put back so the later cases reach the
				// size checks.
				dest.Text = "";
				Assert.Equal("保存先を指定して下さい。", refusal(new TaskSettings()));
				dest.Text = Path.Combine(dir, "missing");
				Assert.Equal("保存先のフォルダーが存在しません。", refusal(new TaskSettings()));
				dest.Text = dir;

				// 0.001 does not count as a ratio above zero, and a ratio of 100 is already past
				// the 9999 limit the message names.
				var percent = new TaskSettings { resizeEnabled = true, scalingUnit = ScalingUnit.PERCENTAGE, scalingRatioW = 0.001 };
				Assert.Equal("倍率は 0 より大きくして下さい。", refusal(percent));
				percent.scalingRatioW = 1;
				percent.scalingRatioH = 100;
				Assert.Equal("倍率は 9999 以内にして下さい。", refusal(percent));
				// Width and height are checked apart, each needing at least 1 pixel.
				var pixels = new TaskSettings { resizeEnabled = true, scalingUnit = ScalingUnit.PIXEL, scalingSize = new Size(0, 5) };
				Assert.Equal("横幅は 1px 以上を指定して下さい。", refusal(pixels));
				pixels.scalingSize = new Size(5, 0);
				Assert.Equal("高さは 1px 以上を指定して下さい。", refusal(pixels));

				// The suffix may not hold characters a file name cannot take, and '/' is one.
				Ui.get<TextBox>(form, "textBoxSuffix").Text = "a/b";
				Assert.Equal("ファイル名として使用できない文字が含まれています。", refusal(new TaskSettings()));
			}
		}

		[Fact]
		public void windowIsReadyForAnotherTryAfterAWrongSetting()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// One listed image gives the run something to write once the destination is valid.
				Ui.drop(Ui.get<ListView>(form, "listViewFiles"), Ui.image(Path.Combine(dir, "a.png"), 4, 4, Color.Red));
				var dest = Ui.get<TextBox>(form, "textBoxDest");
				var process = Ui.get<Button>(form, "buttonProcess");
				dest.Text = Path.Combine(dir, "missing");

				// Ui.answer is set before the click because the message box opens from inside it;
				// its result keeps the box's text.
				var refused = Ui.answer("OK");
				Ui.click(process);
				Assert.Equal("保存先のフォルダーが存在しません。", refused.text);
				// After the refusal the button reads 実行 again rather than キャンセル, and the add and
				// clear buttons are usable.
				Assert.Equal("実行", process.Text);
				Assert.True(new[] { "buttonAddFile", "buttonAddFolder", "buttonClear" }.All(b => Ui.get<Button>(form, b).Enabled));

				// Creating the folder makes the same destination valid, so the second click runs
				// to completion.
				dest.Text = Directory.CreateDirectory(Path.Combine(dir, "missing")).FullName;
				var done = Ui.answer("OK");
				Ui.click(process);
				// The run goes on after the click returns, so the test waits for the completion
				// box.
				Ui.waitUntil(() => done.form != null);
				Assert.Equal("完了しました。", done.text);
				// With the default output options the file keeps its name a.png.
				Assert.True(File.Exists(Path.Combine(dest.Text, "a.png")));
			}
		}

		[Fact]
		public void keptFormatIsSavedBesideEachSourceUnderItsOwnExtension()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// Two source formats; with checkBoxSameFolder the results go next to their
				// sources.
				var bmp = Ui.image(Path.Combine(dir, "a.bmp"), 6, 6, Color.Red);
				var tif = Ui.image(Path.Combine(dir, "b.tif"), 6, 6, Color.Red);
				Ui.drop(Ui.get<ListView>(form, "listViewFiles"), bmp, tif);
				Ui.get<CheckBox>(form, "checkBoxSameFolder").Checked = true;
				Ui.get<TextBox>(form, "textBoxSuffix").Text = "_x";

				var done = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonProcess"));
				Ui.waitUntil(() => done.form != null);

				// The suffix goes before the extension, and RawFormat shows each file was written
				// in its source's format, not just named after it.
				using (var result = new Bitmap(Path.Combine(dir, "a_x.bmp")))
					Assert.Equal(ImageFormat.Bmp, result.RawFormat);
				using (var result = new Bitmap(Path.Combine(dir, "b_x.tif")))
					Assert.Equal(ImageFormat.Tiff, result.RawFormat);
			}
		}

		[Fact]
		public void statusIsShownInTheStatusColumn()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var list = Ui.get<ListView>(form, "listViewFiles");
				var file = Ui.image(Path.Combine(dir, "a.png"), 4, 4, Color.Red);
				Ui.drop(list, file);
				Ui.get<TextBox>(form, "textBoxDest").Text = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;

				var done = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonProcess"));
				Ui.waitUntil(() => done.form != null);

				// Column 1 holds the full path and column 2 the status.
				Assert.Equal(file, list.Items[0].SubItems[1].Text);
				Assert.Equal("成功", list.Items[0].SubItems[2].Text);

				// A listed file that is gone when its worker loads it ends the run with the error.
				File.Delete(file);
				var failed = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonProcess"));
				Ui.waitUntil(() => failed.form != null);
				// The error message names the file that failed.
				Assert.Contains("a.png", failed.text);
			}
		}

		[Fact]
		public void gifSourceIsConvertedToPng()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var list = Ui.get<ListView>(form, "listViewFiles");
				Ui.drop(list, Ui.image(Path.Combine(dir, "d.gif"), 4, 4, Color.Black));
				Ui.get<TextBox>(form, "textBoxDest").Text = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
				// File type index 1 gives .png output here, so the GIF is converted to PNG.
				Ui.get<ComboBox>(form, "comboBoxFileType").SelectedIndex = 1;

				var done = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonProcess"));
				Ui.waitUntil(() => done.form != null);

				Assert.Equal("成功", list.Items[0].SubItems[2].Text);
				// The black of the GIF survives the conversion.
				using (var result = new Bitmap(Path.Combine(dir, "out", "d.png")))
					Assert.Equal(Color.Black.ToArgb(), result.GetPixel(2, 2).ToArgb());
			}
		}

		[Fact]
		public void cancelStopsEachWorkerAfterTheFileItHasBegun()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var dest = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
				// Eight sources, of which at most four outputs are allowed after cancelling.
				var files = Enumerable.Range(0, 8).Select(i => Ui.image(Path.Combine(dir, i + ".png"), 4, 4, Color.Red));
				Ui.drop(Ui.get<ListView>(form, "listViewFiles"), files.ToArray());
				Ui.get<TextBox>(form, "textBoxDest").Text = dest;
				var process = Ui.get<Button>(form, "buttonProcess");

				var done = Ui.answer("OK");
				Ui.click(process);
				// While running, the process button becomes the cancel button, and the next click
				// on it cancels.
				Assert.Equal("キャンセル", process.Text);
				Ui.click(process);
				Ui.waitUntil(() => done.form != null);

				Assert.Equal("キャンセルしました。", done.text);
				// Files already begun when the cancel lands are still written, hence a range up to
				// four rather than zero.
				Assert.InRange(Directory.GetFiles(dest).Length, 0, 4);
				// The button reads 実行 again after the cancel.
				Assert.Equal("実行", process.Text);
			}
		}
	}
}
