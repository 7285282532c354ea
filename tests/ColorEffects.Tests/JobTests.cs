/*
 * Drives the main window the way a user would. Files are dropped on or added to listViewFiles,
 * controls are found by name with Ui.get and changed, and buttons are clicked. Dialogs are
 * answered in advance with Ui.answer, whose result records the dialog's form and text. Runs that
 * go on after the click are followed by waiting until their completion box has appeared. Each test
 * disposes its form at the end. The settings test opens a second window to read back what the
 * first one wrote.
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
	/// One test for each job of the program, run from the main window as a user runs it.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// Row texts in list order, which are the file names without their folder.
		/// </summary>
		static string[] names(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
		}

		[Fact]
		public void startOpensMainWindowWithIconTitleAndTabs()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// The title uses the same name and version as the About label, on one line.
				Assert.Equal("ColorEffects ver.1.0.0", form.Text);
				// The placeholder icon is blank, unlike the default one.
				Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A);
				var tabs = Ui.get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text);
				Assert.Equal(new[] { "基本", "色調・透過", "バランス", "サイズ", "回転・反転", "ウォーターマーク" }, tabs);
			}
		}

		[Fact]
		public void addFilesFromMenuAndDropTakesEachImageOnce()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var list = Ui.get<ListView>(form, "listViewFiles");
				// Three images and a text file; b.jpg is added only through the dialog.
				var a = Ui.image(Path.Combine(dir, "a.png"), 30, 20, Color.Red);
				Ui.image(Path.Combine(dir, "b.jpg"), 10, 10, Color.Red);
				var c = Ui.image(Path.Combine(dir, "c.gif"), 10, 10, Color.Red);
				var text = Path.Combine(dir, "notes.txt");
				File.WriteAllText(text, "");

				// The Open dialog gets two quoted names in one answer, a multiple selection.
				Ui.answer("Open", "\"a.png\" \"b.jpg\"");
				Ui.get<ToolStripMenuItem>(form, "AddToolStripMenuItem").PerformClick();
				// The drop repeats a.png and brings a text file; the list ends with each image
				// once and no text file.
				Ui.drop(list, c, text, a);

				Assert.Equal(new[] { "a.png", "b.jpg", "c.gif" }, names(list));
				var row = list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text);
				// Columns: name, full path, an empty status before any run, and the size as width
				// x height.
				Assert.Equal(new[] { "a.png", a, "", "30x20" }, row);
			}
		}

		[Fact]
		public void addFolderTakesEveryImageInIt()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				Ui.image(Path.Combine(dir, "x.png"), 4, 4, Color.Red);
				Ui.image(Path.Combine(dir, "y.bmp"), 4, 4, Color.Red);
				File.WriteAllText(Path.Combine(dir, "z.txt"), "");

				// The folder dialog opens on the desktop.
				Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonAddFolder"));

				// Folder order is not set, so names are sorted; z.txt is not taken.
				Assert.Equal(new[] { "x.png", "y.bmp" }, names(Ui.get<ListView>(form, "listViewFiles")).OrderBy(n => n));
			}
		}

		[Fact]
		public void manageListRemovesSelectsClearsAndKeepsMenuClosedDuringRun()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var list = Ui.get<ListView>(form, "listViewFiles");
				var menu = Ui.get<ContextMenuStrip>(form, "contextMenuStripFileList");
				var clear = Ui.get<Button>(form, "buttonClear");
				var files = new[] { "a.png", "b.png", "c.png" }.Select(n => Ui.image(Path.Combine(dir, n), 4, 4, Color.Red)).ToArray();
				Ui.drop(list, files);

				list.Items[1].Selected = true;
				// Delete removes only the selected middle row.
				Ui.get<ToolStripMenuItem>(form, "deleteToolStripMenuItem").PerformClick();
				Assert.Equal(new[] { "a.png", "c.png" }, names(list));
				Ui.get<ToolStripMenuItem>(form, "selectAllToolStripMenuItem").PerformClick();
				// Select all covers the two remaining rows.
				Assert.Equal(2, list.SelectedItems.Count);

				// Cancel on the confirmation keeps the list as it is.
				Ui.answer("Cancel");
				Ui.click(clear);
				Assert.Equal(2, list.Items.Count);
				var asked = Ui.answer("OK");
				Ui.click(clear);
				// The confirmation asks before every item is cleared.
				Assert.Equal("リストからすべての項目を消去します。よろしいですか？", asked.text);
				Assert.Empty(list.Items);

				Ui.drop(list, files[0]);
				var done = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonProcess"));
				// During a run the context menu does not open.
				menu.Show(list, Point.Empty);
				Assert.False(menu.Visible);
				Ui.waitUntil(() => done.form != null);
				// Once the completion box has appeared the menu opens again.
				menu.Show(list, Point.Empty);
				Assert.True(menu.Visible);
				menu.Close();
			}
		}

		[Fact]
		public void batchRunConvertsEveryFileWithTheTabSettings()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var dest = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
				var files = new[] { "a.png", "b.bmp", "c.png", "d.png" }.Select(n => Ui.image(Path.Combine(dir, n), 8, 6, Color.Blue));
				Ui.drop(Ui.get<ListView>(form, "listViewFiles"), files.ToArray());
				// A file already carries the first output's name, so the run must write a.png as
				// p_a_s_1.jpg instead of overwriting it.
				File.WriteAllText(Path.Combine(dest, "p_a_s.jpg"), "");
				Ui.get<TextBox>(form, "textBoxDest").Text = dest;
				Ui.get<TextBox>(form, "textBoxPrefix").Text = "p_";
				Ui.get<TextBox>(form, "textBoxSuffix").Text = "_s";
				// Index 4 writes JPEG, as the .jpg names and RawFormat below show.
				Ui.get<ComboBox>(form, "comboBoxFileType").SelectedIndex = 4;
				Ui.get<CheckBox>(form, "checkBoxInvertColor").Checked = true;

				var done = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonProcess"));
				Ui.waitUntil(() => done.form != null);

				Assert.Equal("完了しました。", done.text);
				var outputs = Directory.GetFiles(dest).Select(Path.GetFileName).OrderBy(n => n);
				// Prefix and suffix wrap the base name; the empty p_a_s.jpg made beforehand stays
				// alongside.
				Assert.Equal(new[] { "p_a_s.jpg", "p_a_s_1.jpg", "p_b_s.jpg", "p_c_s.jpg", "p_d_s.jpg" }, outputs);
				using (var result = new Bitmap(Path.Combine(dest, "p_b_s.jpg")))
				{
					Assert.Equal(ImageFormat.Jpeg, result.RawFormat);
					var pixel = result.GetPixel(4, 3);
					// Inverted blue is yellow (255, 255, 0); JPEG does not keep exact values, so
					// only ranges are checked.
					Assert.True(pixel.R > 200 && pixel.G > 200 && pixel.B < 60, pixel.ToString());
				}
				// The button reads 実行 again after the run.
				Assert.Equal("実行", Ui.get<Button>(form, "buttonProcess").Text);
			}
		}

		[Fact]
		public void previewShowsProcessedImageFittedAndFollowsSettings()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var list = Ui.get<ListView>(form, "listViewFiles");
				Ui.drop(list, Ui.image(Path.Combine(dir, "big.png"), 480, 240, Color.Red));
				var preview = Ui.get<PreviewWindow>(form, "previewWindow");
				var box = Ui.get<PictureBox>(preview, "pictureBox1");

				Ui.click(Ui.get<Button>(form, "buttonPreview"));
				Assert.True(preview.Visible);
				// The 480x240 source is shown at 240x120, half size with its 2:1 shape.
				Assert.Equal(new Size(240, 120), box.Image.Size);

				// リアルタイムプレビュー is on from the start.
				Ui.get<CheckBox>(form, "checkBoxInvertColor").Checked = true;
				// The preview follows a setting at once: inverted red is cyan.
				Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), ((Bitmap)box.Image).GetPixel(10, 10).ToArgb());

				// Closing the preview hides it but keeps the form, so it can be shown again.
				preview.Close();
				Assert.False(preview.Visible);
				Assert.False(preview.IsDisposed);
				list.Items[0].Selected = true;
				// Double-clicking a selected row brings the preview back.
				Ui.call(list, "OnDoubleClick", EventArgs.Empty);
				Assert.True(preview.Visible);
			}
		}

		[Fact]
		public void colourStripsFollowTheSlidersAndReset()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var sample = (Bitmap)Ui.get<PictureBox>(form, "pictureBoxColorSample").BackgroundImage;
				Assert.Equal(Color.FromArgb(127, 63, 63), sample.GetPixel(0, 0));

				var hue = Ui.get<NumericUpDown>(form, "numericUpDownH");
				hue.Value = 120;
				// The number box and the track bar are kept in step.
				Assert.Equal(120, Ui.get<TrackBar>(form, "trackBarH").Value);
				var strip = (Bitmap)Ui.get<PictureBox>(form, "pictureBoxColorPreview").BackgroundImage;
				var green = strip.GetPixel(0, 0);
				// A hue shift of 120 turns the strip's first pixel green, with red and blue equal.
				Assert.True(green.G > green.R + 50 && green.R == green.B, green.ToString());

				var saturation = Ui.get<TrackBar>(form, "trackBarS");
				saturation.Value = 40;
				// Setting a TrackBar's Value does not raise Scroll, so OnScroll is called to act
				// as a user drag; the number box then follows.
				Ui.call(saturation, "OnScroll", EventArgs.Empty);
				Assert.Equal(40, Ui.get<NumericUpDown>(form, "numericUpDownS").Value);

				Ui.get<CheckBox>(form, "checkBoxGrayScale").Checked = true;
				var grey = ((Bitmap)Ui.get<PictureBox>(form, "pictureBoxColorPreview").BackgroundImage).GetPixel(0, 0);
				// Grey scale makes the strip's channels equal.
				Assert.True(grey.R == grey.G && grey.G == grey.B, grey.ToString());

				Ui.get<NumericUpDown>(form, "numericUpDownGamma").Value = 2;
				Ui.get<NumericUpDown>(form, "numericUpDownR").Value = 10;
				// Both reset buttons are pressed; between them they bring back hue, gamma, grey
				// scale and the RGB shifts.
				Ui.click(Ui.get<Button>(form, "buttonResetColor"));
				Ui.click(Ui.get<Button>(form, "buttonResetRgb"));
				Assert.Equal(0, hue.Value);
				Assert.Equal(1, Ui.get<NumericUpDown>(form, "numericUpDownGamma").Value);
				// Gamma 1 sits at 32 on its track bar.
				Assert.Equal(32, Ui.get<TrackBar>(form, "trackBarGamma").Value);
				Assert.False(Ui.get<CheckBox>(form, "checkBoxGrayScale").Checked);
				Assert.Equal(0, Ui.get<TrackBar>(form, "trackBarR").Value);
			}
		}

		[Fact]
		public void resizeControlsFollowUnitAndKeepAspectRatio()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var unit = Ui.get<ComboBox>(form, "comboBoxUnit");
				var width = Ui.get<NumericUpDown>(form, "numericUpDownResizeWidth");
				var height = Ui.get<NumericUpDown>(form, "numericUpDownResizeHeight");
				var shrinkOnly = Ui.get<CheckBox>(form, "checkBoxShrinkOnly");
				var within = Ui.get<CheckBox>(form, "checkBoxWithinSize");
				Ui.get<CheckBox>(form, "checkBoxResizeEnabled").Checked = true;

				// Index 1 is the percentage unit, shown as % in the settings test: two decimals,
				// and shrinkOnly and within-size are turned off until index 0 brings them back.
				unit.SelectedIndex = 1;
				Assert.Equal(2, width.DecimalPlaces);
				Assert.False(shrinkOnly.Enabled || within.Enabled);
				unit.SelectedIndex = 0;
				Assert.Equal(0, height.DecimalPlaces);
				Assert.True(shrinkOnly.Enabled && within.Enabled);

				// Locking at 100x50 keeps 2:1: width 200 gives height 100, then height 25 gives
				// width 50.
				width.Value = 100;
				height.Value = 50;
				Ui.get<CheckBox>(form, "checkBoxLockAspectRatio").Checked = true;
				width.Value = 200;
				Assert.Equal(100, height.Value);
				height.Value = 25;
				Assert.Equal(50, width.Value);
			}
		}

		[Fact]
		public void watermarkLoadsFromButtonOrPictureAndDeletes()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var mark = Ui.image(Path.Combine(dir, "mark.png"), 5, 5, Color.Blue);
				var picture = Ui.get<PictureBox>(form, "pictureBoxWatermark");
				var path = Ui.get<TextBox>(form, "textBoxWatermarkPath");

				// The Open answer is the mark's full path; the 5x5 image and the path land in the
				// controls.
				Ui.answer("Open", mark);
				Ui.click(Ui.get<Button>(form, "buttonLoadWatermark"));
				Assert.Equal(new Size(5, 5), picture.Image.Size);
				Assert.Equal(mark, path.Text);

				// Delete empties both the picture and the path.
				Ui.click(Ui.get<Button>(form, "buttonDeleteWatermark"));
				Assert.Null(picture.Image);
				Assert.Equal("", path.Text);

				Ui.answer("Open", mark);
				// Clicking the picture opens the same Open dialog.
				Ui.click(picture);
				Assert.NotNull(picture.Image);
			}
		}

		[Fact]
		public void destinationIsPickedOrGreyedOutForSameFolder()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				var dest = Ui.get<TextBox>(form, "textBoxDest");
				dest.Text = "";
				// The folder dialog opens on the desktop.
				Ui.answer("OK");
				// OK on the folder dialog fills the empty box with dir.
				Ui.click(Ui.get<Button>(form, "buttonDestination"));
				Assert.Equal(dir, dest.Text);

				var sameFolder = Ui.get<CheckBox>(form, "checkBoxSameFolder");
				sameFolder.Checked = true;
				// Same folder greys out the destination, and unchecking enables it again.
				Assert.False(dest.Enabled);
				sameFolder.Checked = false;
				Assert.True(dest.Enabled);
			}
		}

		[Fact]
		public void colourBoxesOpenDialogAndTurnTheirOptionOn()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				Ui.answer("OK");
				// Picking a colour with OK also checks the matching enable box.
				Ui.click(Ui.get<PictureBox>(form, "pictureBoxOverlayColor"));
				Assert.True(Ui.get<CheckBox>(form, "checkBoxOverlayEnabled").Checked);

				Ui.answer("OK");
				Ui.click(Ui.get<PictureBox>(form, "pictureBoxUnderlayColor"));
				Assert.True(Ui.get<CheckBox>(form, "checkBoxUnderlayEnabled").Checked);
			}
		}

		[Fact]
		public void settingsFileIsWrittenAndRestoresTheControls()
		{
			string dir, otherDir;
			using (var form = Ui.open(out dir))
			{
				// A spread of settings across the tabs: numbers, a format, a text, checks, a radio
				// button and the unit.
				Ui.get<NumericUpDown>(form, "numericUpDownH").Value = 30;
				Ui.get<NumericUpDown>(form, "numericUpDownS").Value = -20;
				Ui.get<ComboBox>(form, "comboBoxFileType").SelectedIndex = 3;
				Ui.get<TextBox>(form, "textBoxPrefix").Text = "p_";
				Ui.get<CheckBox>(form, "checkBoxGrayScale").Checked = true;
				Ui.get<RadioButton>(form, "radioButtonRotate90").Checked = true;
				Ui.get<CheckBox>(form, "checkBoxFlipX").Checked = true;
				Ui.get<CheckBox>(form, "checkBoxResizeEnabled").Checked = true;
				Ui.get<ComboBox>(form, "comboBoxUnit").SelectedIndex = 1;
				Ui.get<NumericUpDown>(form, "numericUpDownResizeWidth").Value = 50;

				// The Save dialog answered without a name writes setting.xml into dir.
				Ui.answer("Save");
				Ui.click(Ui.get<Button>(form, "buttonExportSetting"));
			}
			var file = Path.Combine(dir, "setting.xml");
			Assert.True(File.Exists(file));

			// A second window with another folder reads the file back.
			using (var form = Ui.open(out otherDir))
			{
				Ui.answer("Open", file);
				Ui.click(Ui.get<Button>(form, "buttonImportSetting"));

				Assert.Equal(30, Ui.get<NumericUpDown>(form, "numericUpDownH").Value);
				Assert.Equal(-20, Ui.get<NumericUpDown>(form, "numericUpDownS").Value);
				Assert.Equal(3, Ui.get<ComboBox>(form, "comboBoxFileType").SelectedIndex);
				Assert.Equal("p_", Ui.get<TextBox>(form, "textBoxPrefix").Text);
				Assert.True(Ui.get<CheckBox>(form, "checkBoxGrayScale").Checked);
				Assert.True(Ui.get<RadioButton>(form, "radioButtonRotate90").Checked);
				Assert.True(Ui.get<CheckBox>(form, "checkBoxFlipX").Checked);
				// The unit is read back by its text; index 1 shows %.
				Assert.Equal("%", Ui.get<ComboBox>(form, "comboBoxUnit").Text);
				Assert.Equal(50, Ui.get<NumericUpDown>(form, "numericUpDownResizeWidth").Value);

				var broken = Path.Combine(otherDir, "broken.xml");
				// An unknown save format is refused: the message names BOGUS, and the hue from the
				// earlier import stays 30.
				File.WriteAllText(broken, "<settings><general><save format=\"BOGUS\" /></general></settings>");
				Ui.answer("Open", broken);
				var error = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonImportSetting"));
				Assert.Contains("BOGUS", error.text);
				Assert.Equal(30, Ui.get<NumericUpDown>(form, "numericUpDownH").Value);
			}
		}

		[Fact]
		public void aboutOpensTheAboutDialog()
		{
			string dir;
			using (var form = Ui.open(out dir))
			{
				// OK closes the About dialog, which is disposed afterwards.
				var about = Ui.answer("OK");
				Ui.click(Ui.get<Button>(form, "buttonAbout"));
				Assert.IsType<About>(about.form);
				Assert.True(about.form.IsDisposed);
			}
		}
	}
}
