/*
 * Checks the building blocks directly: the HSV and luminance formulas of ColorSystem, and the
 * tables and threshold of ImageProcessor. It also covers resizing and rotating bitmaps, saving and
 * reading TaskSettings, cloning, file-name checks and the picture box's interpolation property.
 * Only restoringSettingsSelectsTheKeptFormat opens the main window.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ColorEffects.Tests
{
	/// <summary>
	/// The rules that the jobs rest on: colour conversion, lookup tables and thresholds, image
	/// helpers, the settings file and file names.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// Compares to 6 decimal places, since the conversions return doubles.
		/// </summary>
		static void equal(double[] expected, System.Collections.Generic.List<double> actual)
		{
			Assert.Equal(expected.Length, actual.Count);
			for (int i = 0; i < expected.Length; i++)
				Assert.Equal(expected[i], actual[i], 6);
		}

		[Fact]
		public void colourSurvivesRoundTripThroughHsv()
		{
			// Max 200, min 50: hue = 60 × (100 − 50) / 150 = 20, saturation 150/200 = 0.75, value
			// 200/255.
			equal(new[] { 20, 0.75, 200 / 255.0 }, ColorSystem.rgb2hsv(200, 100, 50));
			// A grey has no spread, so hue and saturation are 0.
			equal(new[] { 0, 0, 128 / 255.0 }, ColorSystem.rgb2hsv(128, 128, 128));
			foreach (var c in new[] { Color.FromArgb(200, 100, 50), Color.FromArgb(10, 220, 90), Color.FromArgb(30, 60, 240), Color.FromArgb(240, 20, 200) })
			{
				var hsv = ColorSystem.rgb2hsv(c.R, c.G, c.B);
				// Converting back gives the channels within 6 decimals.
				equal(new double[] { c.R, c.G, c.B }, ColorSystem.hsv2rgb(hsv[0], hsv[1], hsv[2]));
			}
			Assert.Equal(255, ColorSystem.rgb2Luminance(255, 255, 255), 9);
			Assert.Equal(124.2, ColorSystem.rgb2Luminance(200, 100, 50), 9);
		}

		[Fact]
		public void hueWrapsAroundAndSaturationAndValueAreHeldToRange()
		{
			// Hues outside 0..360 wrap: 370 acts as 10 and −90 as 270.
			equal(ColorSystem.hsv2rgb(10, 1, 1).ToArray(), ColorSystem.hsv2rgb(370, 1, 1));
			equal(ColorSystem.hsv2rgb(270, 1, 1).ToArray(), ColorSystem.hsv2rgb(-90, 1, 1));
			equal(new double[] { 255, 0, 0 }, ColorSystem.hsv2rgb(360, 1, 1));
			// Both 360 and a tiny negative hue give pure red.
			equal(new double[] { 255, 0, 0 }, ColorSystem.hsv2rgb(-1e-14, 1, 1));

			equal(new double[] { 255, 0, 0 }, ColorSystem.hsv2rgb(0, 1.5, 1.5));
			// Saturation −0.5 is held at 0, giving grey at value 0.5, that is 127.5.
			equal(new double[] { 127.5, 127.5, 127.5 }, ColorSystem.hsv2rgb(120, -0.5, 0.5));
			// A negative value is held at 0, giving black.
			equal(new double[] { 0, 0, 0 }, ColorSystem.hsv2rgb(60, 1, -0.5));
		}

		[Fact]
		public void contrastAndGammaTablesMapLevels()
		{
			var contrast = ImageProcessor.contrastTable(64);
			// contrastTable(64) sends 64 and below to 0, keeps 128, and reaches 255 at 192.
			Assert.Equal(new byte[] { 0, 0, 128, 254, 255 }, new[] { 63, 64, 128, 191, 192 }.Select(i => contrast[i]));
			// Contrast 0 gives the identity table.
			Assert.Equal(Enumerable.Range(0, 256).Select(i => (byte)i), ImageProcessor.contrastTable(0));

			var gamma = ImageProcessor.gammaTable(2.2);
			// 255 × (128/255)^(1/2.2) ≈ 186, while 0 and 255 stay put.
			Assert.Equal(new byte[] { 0, 186, 255 }, new[] { 0, 128, 255 }.Select(i => gamma[i]));
			// A gamma below 1 darkens mid grey.
			Assert.True(ImageProcessor.gammaTable(0.5)[128] < 128);
		}

		[Fact]
		public void otsuThresholdSplitsTwoGroups()
		{
			// Ten pixels at 20, five at 30 and ten at 200: the threshold 31 puts the 20s and 30s
			// in one group and the 200s in the other.
			var levels = Enumerable.Repeat(20, 10).Concat(Enumerable.Repeat(30, 5)).Concat(Enumerable.Repeat(200, 10)).ToArray();
			Assert.Equal(31, ImageProcessor.ohtsuThreshold(levels));
			// A single level has nothing to split, and 0 comes back.
			Assert.Equal(0, ImageProcessor.ohtsuThreshold(Enumerable.Repeat(90, 4).ToArray()));
		}

		[Fact]
		public void resizeAndRotateBitmapKeepOrFreeTheirInput()
		{
			var source = new Bitmap(8, 4);
			// Passing false keeps the source; the default frees it, and a disposed Bitmap throws
			// ArgumentException on Width.
			var kept = ImageProcessor.resizeBitmap(source, 4, 2, InterpolationMode.NearestNeighbor, false);
			Assert.Equal(new Size(4, 2), kept.Size);
			Assert.Equal(8, source.Width);
			ImageProcessor.resizeBitmap(source, 2, 1, InterpolationMode.NearestNeighbor);
			Assert.Throws<ArgumentException>(() => source.Width);

			var half = new Bitmap(10, 10);
			using (var g = Graphics.FromImage(half))
			{
				g.Clear(Color.White);
				g.FillRectangle(Brushes.Black, 0, 0, 5, 10);
			}
			// Turning 90 degrees about the centre (5, 5) keeps 10x10 and moves the black left half
			// to the top: (5,1) black, (5,8) white.
			var turned = ImageProcessor.RotateBitmap(half, 90, 5, 5);
			Assert.Equal(new Size(10, 10), turned.Size);
			Assert.Equal(Color.Black.ToArgb(), turned.GetPixel(5, 1).ToArgb());
			Assert.Equal(Color.White.ToArgb(), turned.GetPixel(5, 8).ToArgb());
		}

		[Fact]
		public void settingsSurviveExportAndCreateFromFile()
		{
			var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "colorEffects-" + Guid.NewGuid().ToString("N"))).FullName;
			var mark = Ui.image(Path.Combine(dir, "mark.png"), 3, 3, Color.Red);
			var task = new TaskSettings
			{
				destination = dir, formatConvert = FormatConvert.JPEG, jpegQuality = 30, fileNamePrefix = "p", fileNameSuffix = "s",
				sameFolder = true, colorH = -45, colorS = 0.25, colorV = -0.5, colorR = 10, colorG = -20, colorB = 30, invertColor = true,
				luminanceAlpha = true, invertAlpha = true, overlayEnabled = true, overlayColor = Color.FromArgb(1, 2, 3),
				underlayEnabled = true, underlayColor = Color.FromArgb(4, 5, 6), resizeEnabled = true, resizeMode = ResizeMode.ZOOM,
				shrinkOnly = true, interpolation = "bicubic", scalingUnit = ScalingUnit.PERCENTAGE, scalingRatioW = 0.5, scalingRatioH = 1.5,
				binalize = true, grayScale = true, gamma = 2.5, contrast = 20, rotate = 270, flipH = true, flipV = false,
				watermarkPath = mark, watermarkPosition = WatermarkPosition.LEFT, watermarkOpacity = 0.5f,
				watermarkOffsetX = 7, watermarkOffsetY = -8, watermarkScalingRatio = 2
			};
			var file = Path.Combine(dir, "setting.xml");
			task.export(file);
			var read = TaskSettings.createFromFile(file);

			// Every public field but the image and the file list must read back Equal; the field
			// name is the failure message.
			foreach (var field in typeof(TaskSettings).GetFields().Where(f => f.Name != "watermarkImage" && f.Name != "fileList"))
				Assert.True(Equals(field.GetValue(task), field.GetValue(read)), field.Name);
			// The watermark image is loaded again from watermarkPath, the 3x3 mark.
			Assert.Equal(new Size(3, 3), read.watermarkImage.Size);

			task.scalingUnit = ScalingUnit.PIXEL;
			task.scalingSize = new Size(640, 480);
			task.formatConvert = FormatConvert.PNG;
			task.export(file);
			read = TaskSettings.createFromFile(file);
			Assert.Equal(new Size(640, 480), read.scalingSize);
			// With PNG chosen the quality reads back as 80, not the 30 set earlier.
			Assert.Equal(80, read.jpegQuality);

			// A file without a flip element leaves the image unflipped.
			File.WriteAllText(file, "<settings/>");
			Assert.False(TaskSettings.createFromFile(file).flipV);
		}

		[Fact]
		public void restoringSettingsSelectsTheKeptFormat()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var fileType = Ui.get<ComboBox>(form, "comboBoxFileType");
				fileType.SelectedIndex = 4;
				// Restoring NONE selects 変換しない even though index 4 was chosen before.
				Ui.call(form, "restoreSettingsFromTask", new TaskSettings { formatConvert = FormatConvert.NONE });
				Assert.Equal("変換しない", fileType.Text);
			}
		}

		[Fact]
		public void cloneCopiesSettingsIntoItsOwnFileListAndWatermark()
		{
			var task = new TaskSettings { colorH = 30, watermarkImage = new Bitmap(2, 2) };
			task.fileList.Add("a.png");
			var copy = task.Clone();
			// Clearing the copy's list leaves the original's, and the watermark is a separate
			// Bitmap.
			copy.fileList.Clear();

			Assert.Equal(30, copy.colorH);
			Assert.Equal(new[] { "a.png" }, task.fileList);
			Assert.NotSame(task.watermarkImage, copy.watermarkImage);
		}

		[Fact]
		public void fileNamesWithInvalidCharactersAreRefused()
		{
			Assert.True(MyFunctions.validateFileName("name_1"));
			// An empty name is accepted.
			Assert.True(MyFunctions.validateFileName(""));
			Assert.False(MyFunctions.validateFileName("a" + Path.GetInvalidFileNameChars()[0] + "b"));
			// '/' is refused as well.
			Assert.False(MyFunctions.validateFileName("dir/name"));
		}

		[Fact]
		public void pictureBoxRefusesInvalidInterpolation()
		{
			// Activator with nonPublic true can create the type even without a public constructor.
			var box = (PictureBox)Activator.CreateInstance(typeof(Form1).Assembly.GetType("ColorEffects.MyPictureBox"), true);
			var interpolation = box.GetType().GetProperty("Interpolation");
			interpolation.SetValue(box, InterpolationMode.HighQualityBicubic);
			Assert.Equal(InterpolationMode.HighQualityBicubic, interpolation.GetValue(box));
			// Reflection wraps the setter's ArgumentException for InterpolationMode.Invalid in a
			// TargetInvocationException.
			var refused = Assert.Throws<TargetInvocationException>(() => interpolation.SetValue(box, InterpolationMode.Invalid));
			Assert.IsType<ArgumentException>(refused.InnerException);
		}
	}
}
