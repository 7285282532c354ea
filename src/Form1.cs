/*
 * Runs a batch image editor window: files collected in the list view are colour-adjusted, resized,
 * rotated or flipped, given a watermark and saved, and a small preview goes through the same
 * pipeline. createTaskSettings reads the controls into a TaskSettings, which validateTask checks.
 * buttonProcess_Click then clones it for four BackgroundWorkers and gives each one every fourth
 * list row. worker_DoWork runs processTask on each of its files and writes status text back to the
 * rows through Invoke. processTask resizes first, then calls replaceColor for per-pixel colour and
 * alpha work, then lays an underlay colour, rotates or flips, and draws the watermark.
 * previewImage sends a copy of the preview window's image through the same processTask, with the
 * resize rewritten to fit 240 pixels. Most value handlers call realtimePreview after a change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace ColorEffects
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// One preview window is created with the form and reused for every preview. Its TopMost
        /// flag is cleared around dialogs so they are not covered by it, then set again.
        /// </summary>
        PreviewWindow previewWindow = new PreviewWindow();

        /// <summary>
        /// True from a validated start until the last worker finishes. While it is set, the process
        /// button cancels instead of starting, and the file list's context menu does not open.
        /// </summary>
        private bool isBusy = false;

        /// <summary>
        /// The number of workers buttonProcess_Click creates. worker_DoWork also uses it as the row
        /// stride when it maps a worker's file index back to its list view row, so the two uses
        /// must stay equal.
        /// </summary>
        private int threadCount = 4;

        /// <summary>
        /// Shared by all workers: totalCount is the list size at start and completeCount the files
        /// finished so far. They give the overall percentage, and totalCount is never zero because
        /// a run needs at least one row.
        /// </summary>
        private int totalCount = 0;
        private int completeCount = 0;
        /// <summary>
        /// Holds the last exception any worker threw. worker_RunWorkerCompleted shows it in place
        /// of the completion message once all workers are idle.
        /// </summary>
        private Exception workerError = null;

        /// <summary>
        /// The workers of the current or most recent run. They are disposed and replaced at each
        /// new start, and they are polled for IsBusy to detect the end of a run.
        /// </summary>
        private List<BackgroundWorker> workers = new List<BackgroundWorker>();

        public Form1()
        {
            InitializeComponent();
            this.Icon = ColorEffects.Properties.Resources.icon;

            // The title becomes the product name followed by " ver." and the product version.
            this.Text = string.Format("{0} ver.{1}",Application.ProductName,Application.ProductVersion);
        }

        

        /// <summary>
        /// 画像の色を変換します
        /// </summary>
        public Image replaceColor(Image img, Color color, TaskSettings task)
        {


            // replaceColor copies the pixels into a B,G,R,A byte buffer and changes them in place,
            // one pixel per 4 bytes. It returns a new 32bpp ARGB bitmap and leaves img untouched.
            // processTask passes task.overlayColor as color, so the per-pixel loop and the
            // binarize pass colour with the same value.
            int width = img.Width;
            int height = img.Height;

            // The cast requires img to be a Bitmap. bitmapToBytes gives a buffer with no row
            // padding, so buf.Length / 4 is the pixel count and i / 4 is a pixel index.
            byte[] buf = bitmapToBytes((Bitmap)img);

            int blue, green, red, alpha;

            // Both tables are built once per image from ImageProcessor and then looked up per
            // channel. Each channel value is used as an index into them, so it has to lie in
            // 0..255.
            byte[] contrastTable = ImageProcessor.contrastTable(task.contrast);
            byte[] gammaTable = ImageProcessor.gammaTable(task.gamma);

            // Holds one truncated luminance per pixel, taken after gamma and contrast. The
            // binarize pass needs them all to compute a threshold before any pixel can be classed.
            int[] luminances = new int[buf.Length/4];


            for (int i = 0; i < buf.Length; i += 4)
            {
                // The colour-balance offsets (-255..255 from the balance tab) are added first and
                // then clamped. For example, blue 250 with colorB 20 gives 270, which clamps to
                // 255, and green 10 with colorG -30 clamps to 0.
                blue = buf[i + 0] + task.colorB;
                green = buf[i + 1] + task.colorG;
                red = buf[i + 2] + task.colorR;
                
                blue = Math.Min(255, Math.Max(0, blue));
                green = Math.Min(255, Math.Max(0, green));
                red = Math.Min(255, Math.Max(0, red));
                
                alpha = buf[i + 3];

                // HSV調整を行う
                List<double> hsvList = ColorSystem.rgb2hsv(red, green, blue);
                // The hue shift is in degrees (numericUpDownH, -180..180). Saturation and value
                // shifts are fractions, because createTaskSettings divides the -100..100 boxes by
                // 100, so 30 adds 0.3.
                double h = hsvList[0] + task.colorH;
                double s = hsvList[1] + task.colorS;
                double v = hsvList[2] + task.colorV;

                // HSVで色変換
                List<double> rgbList = ColorSystem.hsv2rgb(h, s, v);
                // The converted doubles are truncated, not rounded, so 200.9 becomes 200.
                int _red = (int)rgbList[0];
                int _green = (int)rgbList[1];
                int _blue = (int)rgbList[2];

                // ガンマ補正、反転などを行う
                if (task.invertColor)
                {
                    // Inversion runs before the gamma and contrast tables, so those curves act on
                    // the inverted values.
                    _red = 255 - _red;
                    _green = 255 - _green;
                    _blue = 255 - _blue;
                }
                // The order of steps is gamma table, then contrast table, then luminance. The
                // luminance stored below therefore already includes both corrections and any
                // inversion, but not grayscale or overlay.
                _red = gammaTable[_red];
                _green = gammaTable[_green];
                _blue = gammaTable[_blue];

                _red = contrastTable[_red];
                _green = contrastTable[_green];
                _blue = contrastTable[_blue];

                // 白黒変換後の明度
                double luminance = ColorSystem.rgb2Luminance(_red, _green, _blue);
                // Truncated for the threshold pass, while the grayscale and alpha steps below use
                // the unrounded double.
                luminances[i / 4] = (int)luminance;

                // モノクロ
                if (task.grayScale)
                {
                    // All three channels take the rounded luminance. A luminance of 127.6 gives
                    // (128, 128, 128).
                    int _luminance = (int)Math.Round(luminance);
                    _red = _luminance;
                    _green = _luminance;
                    _blue = _luminance;
                }

                // 明度を透過に反映
                if (task.luminanceAlpha)
                {
                    // The alpha rises as brightness falls and replaces the source alpha: a
                    // luminance of 255 gives alpha 0 (fully transparent), 0 gives 255, and 200
                    // gives 55.
                    alpha = (int)Math.Round(255 - luminance);
                }

                // 透過部分の反転
                if (task.invertAlpha)
                {
                    // This runs after the luminance step, so with both options set dark pixels
                    // become transparent and light ones opaque.
                    alpha = 255 - alpha;
                }

                // 不透部分へ着色
                if (task.overlayEnabled)
                {
                    // Every pixel takes the flat overlay colour and only its alpha is kept. The
                    // image's shape then survives only through transparency, for example from the
                    // luminance step.
                    _blue = color.B;
                    _green = color.G;
                    _red = color.R;
                }

                // The bytes are written back in the same B,G,R,A order they were read in.
                buf[i + 0] = (byte)_blue;
                buf[i + 1] = (byte)_green;
                buf[i + 2] = (byte)_red;
                buf[i + 3] = (byte)alpha;
            }

            // 二値化
            if (task.binalize)
            {
                // The threshold comes from ImageProcessor.ohtsuThreshold over all stored
                // luminances. This pass overwrites the colour and the alpha of every pixel set in
                // the loop above.
                int threshold = ImageProcessor.ohtsuThreshold(luminances);
                for (int i = 0; i < luminances.Length; i++)
                {
                    // A pixel whose luminance equals the threshold counts as dark.
                    bool dark = luminances[i] <= threshold;

                    if (task.overlayEnabled)
                    {
                        if (dark)
                        {
                            // With overlay on, dark pixels take the overlay colour and the rest
                            // become white (all three channels 255).
                            buf[i * 4 + 0] = task.overlayColor.B;
                            buf[i * 4 + 1] = task.overlayColor.G;
                            buf[i * 4 + 2] = task.overlayColor.R;
                        }
                        else
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                buf[i * 4 + j] = 255;
                            }
                        }

                    }
                    else {
                        for (int j = 0; j < 3; j++)
                        {
                            // Without overlay the result is pure black for dark pixels and pure
                            // white for the rest.
                            buf[i * 4 + j] = dark ? (byte)0 : (byte)255;
                        }
                    }

                    // With luminanceAlpha, dark pixels are opaque and light ones transparent.
                    // Otherwise every pixel becomes opaque, which drops any alpha set earlier,
                    // including by invertAlpha.
                    if (task.luminanceAlpha)
                    {
                        buf[i * 4 + 3] = dark ? (byte)255 : (byte)0;
                    }
                    else
                    {
                        buf[i * 4 + 3] = 255;
                    }

                }
            }

            // The result is a new bitmap of the same size built from the edited buffer.
            return bytesToBitmap(buf, width, height);

        }


        /// <summary>
        /// ビットマップをバイト配列へ変換
        /// </summary>
        /// <param name="bmp">変換するビットマップ</param>
        /// <returns>ビットマップのピクセル情報が格納されたバッファ</returns>
        public byte[] bitmapToBytes(Bitmap bmp)
        {
            // Locking as Format32bppArgb gives 4 bytes per pixel in B, G, R, A order in memory,
            // whatever the file's own format was. The stride is then width * 4, so every 4 bytes
            // of the buffer are one pixel with no row padding. The pixels are only read, so the
            // lock is ReadOnly, which also lets indexed-colour sources such as a GIF be converted.
            BitmapData srcBmpData = bmp.LockBits(new Rectangle(Point.Empty, bmp.Size)
                                                , ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // The buffer size is stride times height, and the stride of a 32bpp lock is width * 4.
            // A 3x2 image gives 24 bytes.
            byte[] buf = new byte[srcBmpData.Stride * srcBmpData.Height];
            Marshal.Copy(srcBmpData.Scan0, buf, 0, buf.Length);
            bmp.UnlockBits(srcBmpData);

            return buf;
        }



        /// <summary>
        /// バイト配列をビットマップへ変換
        /// </summary>
        /// <param name="buf">変換元バイト配列</param>
        /// <param name="width">幅(px)</param>
        /// <param name="height">高さ(px)</param>
        public Bitmap bytesToBitmap(byte[] buf, int width, int height)
        {
            // The caller must pass a buffer of exactly width * height * 4 bytes in B,G,R,A order.
            // The copy assumes the new bitmap's stride is width * 4, which holds for 32bpp ARGB.
            var bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            var bmpData = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Marshal.Copy(buf, 0, bmpData.Scan0, buf.Length);
            bmp.UnlockBits(bmpData);

            return bmp;
        }

        /// <summary>
        /// A drag is accepted only when it carries file paths, shown as a copy.
        /// </summary>
        private void listViewFiles_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void listViewFiles_DragDrop(object sender, DragEventArgs e)
        {
            // Each dropped path goes through addFile. Folders and files of other types fail its
            // checks and are skipped without a message.
            string[] fileArray = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (fileArray.Length != 0)
            {
                foreach (string file in fileArray)
                {
                    addFile(file);
                }
            }
        }

        private void buttonProcess_Click(object sender, EventArgs e)
        {
            // A run needs at least one row. This also keeps totalCount above zero for the
            // percentage in worker_DoWork.
            if (listViewFiles.Items.Count == 0)
            {
                MessageBox.Show("対象とする画像がありません。");
                return;
            }

            // While a run is in progress the same button is the cancel button. CancelAsync only
            // sets a flag, which each worker reads before its next file, and the window resets in
            // worker_RunWorkerCompleted.
            if (isBusy) {
                for (int i = 0; i < workers.Count; i++) {
                    workers[i].CancelAsync();
                }
                return;
            }

            // Workers from the previous run have all finished by now, because isBusy is false, so
            // they are disposed and replaced.
            for (int i = 0; i < workers.Count; i++)
            {
                workers[i].Dispose();
            }
            workers.Clear();

            // Each worker has cancellation and progress reporting enabled, which CancelAsync and
            // ReportProgress need. All of them share the same three handlers.
            for (int i = 0; i < threadCount; i++) {
                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerSupportsCancellation = true;
                worker.WorkerReportsProgress = true;
                worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
                worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
                workers.Add(worker);
            }

            try
            {
                // The counters are reset before settings are read, so a failed validation leaves
                // them at a fresh state for the next try.
                totalCount = listViewFiles.Items.Count;
                completeCount = 0;
                workerError = null;

                TaskSettings task = createTaskSettings();
                // validateTask throws with a user message, which the catch below shows. The
                // window turns busy only after the settings pass, so it stays ready for another try.
                validateTask(task);

                // The add and clear buttons are disabled during the run so rows keep the positions
                // the workers address by index.
                buttonProcess.Text = "キャンセル";
                isBusy = true;
                buttonAddFile.Enabled = false;
                buttonAddFolder.Enabled = false;
                buttonClear.Enabled = false;

                List<TaskSettings> _tasks = new List<TaskSettings>();

                for (int i = 0; i < workers.Count; i++) {

                    // Each worker gets its own clone tagged with its number, so the workers do not
                    // share one settings object. The file list is emptied and refilled below.
                    TaskSettings _task = task.Clone();
                    _task.threadNumber = i;
                    _tasks.Add(_task);
                    _tasks[i].fileList.Clear();

                }

                for (int j = 0; j < listViewFiles.Items.Count; j++) {
                    // Rows are dealt round-robin. With 10 rows and 4 workers, worker 0 gets rows
                    // 0, 4 and 8, worker 1 gets 1, 5 and 9, worker 2 gets 2 and 6, and worker 3
                    // gets 3 and 7. With fewer rows than workers, some workers get an empty list.
                    _tasks[j % _tasks.Count].fileList.Add((string)listViewFiles.Items[j].Tag);
                }

                for (int i = 0; i < workers.Count; i++) {
                    // Each worker receives its own TaskSettings as e.Argument in worker_DoWork.
                    workers[i].RunWorkerAsync(_tasks[i]);
                }

               

            }
            catch (Exception ex)
            {
                // This shows messages from createTaskSettings (such as a bad percentage) and from
                // validateTask. In both cases isBusy is still false and no worker has started.
                MessageBox.Show(ex.Message);
            }
        }

        private void Form1_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// The decoder whose FormatID equals the image's RawFormat GUID is looked up, and its
        /// description is mapped to a standard ImageFormat. For example, a description of "PNG"
        /// returns ImageFormat.Png. Any other description, or no matching decoder, gives null.
        /// </summary>
        private ImageFormat detectImageFormat(Bitmap bitmap) {
            foreach (var info in ImageCodecInfo.GetImageDecoders())
            {
                if (info.FormatID == bitmap.RawFormat.Guid)
                {
                    switch (info.FormatDescription.ToUpper())
                    {
                        case "JPEG":
                            return ImageFormat.Jpeg; 
                        case "PNG":
                            return ImageFormat.Png; 
                        case "BMP":
                            return ImageFormat.Bmp; 
                        case "GIF":
                            return ImageFormat.Gif; 
                        case "TIFF":
                            return ImageFormat.Tiff; 
                        case "ICO":
                            return ImageFormat.Icon; 
                        default:
                            return null; 
                    }
                }
            }

            return null;
        }


        private void pictureBoxColor_Click(object sender, EventArgs e)
        {

            // Clearing TopMost keeps the colour dialog from opening behind the preview window.
            previewWindow.TopMost = false;

            // ダイアログのインスタンスを生成
            ColorDialog dialog = new ColorDialog();
            dialog.Color = pictureBoxOverlayColor.BackColor;
            dialog.FullOpen = true;

            // ダイアログを表示
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Picking a colour also ticks the overlay box. That change can run its own
                // realtime preview, in addition to the explicit preview below.
                pictureBoxOverlayColor.BackColor = dialog.Color;
                // 透過を反映
                checkBoxOverlayEnabled.Checked = true;
                if (checkBoxRealtimePreview.Checked)
                {
                    previewImage();
                }
            }

            // オブジェクトを破棄
            dialog.Dispose();

            previewWindow.TopMost = true;

        }

        private void buttonDestination_Click(object sender, EventArgs e)
        {
            previewWindow.TopMost = false;

            //ダイアログの設定
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "フォルダを指定してください。";
            dialog.RootFolder = Environment.SpecialFolder.Desktop;                  //　ルートフォルダ
            // The dialog always opens on the desktop, whatever the destination box already holds.
            dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);    //　選択フォルダ
            dialog.ShowNewFolderButton = true;

            //ダイアログを表示
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {

                textBoxDest.Text = dialog.SelectedPath;
            }

            dialog.Dispose();

            previewWindow.TopMost = true;
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxFileType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The ids here are the keys that createTaskSettings switches on and that
            // restoreSettingsFromTask searches for. Changing one means changing them together.
            comboBoxFileType.Items.Add(new MyComboBoxItem("default","変換しない"));
            comboBoxFileType.Items.Add(new MyComboBoxItem("png", "PNG"));
            comboBoxFileType.Items.Add(new MyComboBoxItem("jpeg30", "JPEG (低画質)"));
            comboBoxFileType.Items.Add(new MyComboBoxItem("jpeg60", "JPEG (中画質)"));
            comboBoxFileType.Items.Add(new MyComboBoxItem("jpeg80", "JPEG (高画質)"));
            comboBoxFileType.Items.Add(new MyComboBoxItem("jpeg100", "JPEG (最高画質)"));
            comboBoxFileType.Items.Add(new MyComboBoxItem("bmp", "BMP"));
            comboBoxFileType.Items.Add(new MyComboBoxItem("tiff", "TIFF"));
            // Index 0 ("default") maps to FormatConvert.NONE, which keeps each source file's own
            // format and extension.
            comboBoxFileType.SelectedIndex = 0;

            
            textBoxDest.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Both strips start from the same neutral hue sweep. The sample strip is never
            // redrawn, while the preview strip is redrawn by repaintColorPreview to show the
            // current adjustment against it.
            pictureBoxColorSample.BackgroundImage = createColorSample();
            pictureBoxColorPreview.BackgroundImage = createColorSample();

            comboBoxScalingMethod.Items.Add(new MyComboBoxItem("nearest-neighbor", "ニアレストネイバー法 (低品質)"));
            comboBoxScalingMethod.Items.Add(new MyComboBoxItem("bilinear", "バイリニア法 (中品質)"));
            comboBoxScalingMethod.Items.Add(new MyComboBoxItem("bicubic", "バイキュービック法 (高品質)"));
            comboBoxScalingMethod.SelectedIndex = 1;

            // Selecting "px" here raises comboBoxUnitW_SelectedIndexChanged, which sets the size
            // boxes to whole numbers.
            comboBoxUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on the UI thread. Every worker reports the shared overall percentage, so the bar
        /// simply takes the most recent report.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // 進捗度を更新
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Called once per worker on the UI thread. Only the call that finds no worker busy goes on
        /// to show the result and restore the window.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A worker that throws stops early. Its error is kept and shown at the end instead of
            // the completion message.
            if (e.Error != null)
            {
                workerError = e.Error;
            }

            // すべてのワーカーが完了しているかチェック
            for (int i = 0; i < workers.Count; i++)
            {
                // An earlier worker's completion returns here, so the message and reset happen
                // once per run.
                if (workers[i].IsBusy)
                {
                    return;
                }
            }

            // 完了したときの処理
            if (e.Cancelled)
            {
                MessageBox.Show("キャンセルしました。", Application.ProductName);
            }
            else if (workerError != null)
            {
                MessageBox.Show(workerError.Message, Application.ProductName);
            }
            else
            {
                MessageBox.Show("完了しました。", Application.ProductName);
            }

            // 後処理
            isBusy = false;
            // The window is made ready for a new run: the button becomes "実行" again, the bar is
            // cleared, and the list buttons are enabled.
            progressBar1.Value = 0;
            buttonProcess.Text = "実行";

            buttonAddFile.Enabled = true;
            buttonAddFolder.Enabled = true;
            buttonClear.Enabled = true;
        }

        /// <summary>
        /// validateTask throws an Exception whose message is meant for the user. Both
        /// buttonProcess_Click and previewImage catch it and show it.
        /// </summary>
        private void validateTask(TaskSettings task) {
            if (textBoxDest.Text == "")
            {
                throw new Exception("保存先を指定して下さい。");
            }

            // The destination must be an existing folder. These checks run whether or not saving
            // beside the source file is ticked.
            if (!Directory.Exists(textBoxDest.Text))
            {
                throw new Exception("保存先のフォルダーが存在しません。");
            }

            
            if (task.resizeEnabled)
            {
                if (task.scalingUnit == ScalingUnit.PERCENTAGE)
                {
                    // The ratios are the percentages divided by 100, so the accepted range is
                    // 1%..9999%. For example, 10000% gives 100, which fails the upper check.
                    if (task.scalingRatioW < 0.01 || task.scalingRatioH < 0.01)
                    {
                        throw new Exception("倍率は 0 より大きくして下さい。");
                    }
                    if (task.scalingRatioW > 99.99 || task.scalingRatioH > 99.99)
                    {
                        throw new Exception("倍率は 9999 以内にして下さい。");
                    }
                }
                else if (task.scalingUnit == ScalingUnit.PIXEL) {
                    
                    // Pixel targets must be at least 1 in each dimension.
                    if (task.scalingSize.Width < 1)
                    {
                        throw new Exception("横幅は 1px 以上を指定して下さい。");
                    }
                    if (task.scalingSize.Height < 1)
                    {
                        throw new Exception("高さは 1px 以上を指定して下さい。");
                    }
                }
            }

            // The prefix and suffix are checked with MyFunctions.validateFileName before any file
            // is written.
            if (!MyFunctions.validateFileName(textBoxPrefix.Text) || !MyFunctions.validateFileName(textBoxSuffix.Text))
            {
                throw new Exception("ファイル名として使用できない文字が含まれています。");
            }
        }

        /// <summary>
        /// worker_DoWork runs on a worker thread over its share of files. It touches the list view
        /// only through Invoke, and it increments completeCount atomically because all workers
        /// share it.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {



            BackgroundWorker worker = (BackgroundWorker)sender;
            TaskSettings task = (TaskSettings)e.Argument;

            ImageFormat imageFormat = ImageFormat.Png;
            string fileExt;

            // The chosen format fixes both the encoder and the new extension. Example: TIFF gives
            // ".tiff".
            switch (task.formatConvert)
            {
                case FormatConvert.JPEG:
                    imageFormat = ImageFormat.Jpeg;
                    fileExt = ".jpg";
                    break;
                case FormatConvert.PNG:
                    imageFormat = ImageFormat.Png;
                    fileExt = ".png";
                    break;
                case FormatConvert.BMP:
                    imageFormat = ImageFormat.Bmp;
                    fileExt = ".bmp";
                    break;
                case FormatConvert.GIF:
                    imageFormat = ImageFormat.Gif;
                    fileExt = ".gif";
                    break;
                case FormatConvert.TIFF:
                    imageFormat = ImageFormat.Tiff;
                    fileExt = ".tiff";
                    break;
                // NONE leaves fileExt empty, which tells the loop to keep each file's own
                // extension and detected format.
                default:
                    fileExt = "";
                    break;
            }

            int progressPercentage = 0;
            // An initial 0 is reported so the bar starts from empty.
            worker.ReportProgress(progressPercentage);

            for (int i = 0; i < task.fileList.Count; i++)
            {

                // Cancellation is checked only before each file, so a file already in progress is
                // finished and saved first.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                string orgfile = task.fileList[i];

                // Row = threadCount * i + threadNumber reverses the round-robin split. Worker 1's
                // third file (i = 2) is row 4 * 2 + 1 = 9. Invoke runs the update on the UI thread
                // and waits for it.
                listViewFiles.Invoke(new MethodInvoker(delegate { 
                    //処理中を表示
                    listViewFiles.Items[threadCount * i + task.threadNumber].SubItems[2].Text = "処理中";
                }));

                // Loading and format detection happen before the try block, so an unreadable file
                // ends this worker. Its exception then reaches worker_RunWorkerCompleted as
                // e.Error.
                Image sourceImage = System.Drawing.Image.FromFile(orgfile);
                ImageFormat imf = detectImageFormat((Bitmap)sourceImage);

                string status = "";
                Image sendImage = null;

                string destFileName;
                // The new name is prefix + base name + suffix + extension. With prefix "s_",
                // suffix "_v2" and "cat.png" converted to JPEG, the result is "s_cat_v2.jpg".
                if (fileExt == "")
                {
                    destFileName = string.Format("{0}{1}{2}{3}",
                        task.fileNamePrefix,
                        Path.GetFileNameWithoutExtension(orgfile),
                        task.fileNameSuffix,
                        Path.GetExtension(orgfile));
                    // When the format is kept, the encoder is the detected format of this
                    // particular file.
                    imageFormat = imf;
                }
                else
                {
                    destFileName = string.Format("{0}{1}{2}{3}",
                        task.fileNamePrefix,
                        Path.GetFileNameWithoutExtension(orgfile),
                        task.fileNameSuffix,
                        fileExt);
                }

                try
                {

                // processTask returns the finished image, which is saved and then disposed in the
                // finally block.
                sendImage = processTask(sourceImage, task);
                sourceImage.Dispose();

                // 保存先のディレクトリを決定する
                string destDir = task.destination;
                // With "same folder" ticked, the output goes beside each source file instead of
                // into the chosen destination.
                if (task.sameFolder) {
                    destDir = Path.GetDirectoryName(orgfile);
                }

                string destFilePath =
                    System.IO.Path.Combine(destDir, destFileName);


                // すでにファイルがあるかチェック
                if (System.IO.File.Exists(destFilePath))
                {
                    // ”ファイル名_X.拡張子”という名前を作る
                    string name = Path.GetFileNameWithoutExtension(destFilePath);
                    // An existing name gets "_1", "_2" and so on. If "a.png" and "a_1.png" both
                    // exist, the file is saved as "a_2.png".
                    string ext = Path.GetExtension(destFilePath);

                    int xx = 1;
                    while (true)
                    {
                        // ”フォルダ名＋ファイル名_X.拡張子”を作成する
                        destFilePath =
                            System.IO.Path.Combine(destDir, name + "_" + xx.ToString() + ext);

                        // ファイルが存在したら次のXを確かめる
                        if (System.IO.File.Exists(destFilePath))
                        {
                            xx++;
                            continue;
                        }
                        break;
                    }

                }


                // 保存する
                if (imageFormat == ImageFormat.Jpeg)
                {
                    // JPEG output uses the GDI+ JPEG encoder with task.jpegQuality as the quality
                    // parameter. This also applies when the format is kept and the source was a
                    // JPEG.
                    System.Drawing.Imaging.EncoderParameter qualityParam =
                            new System.Drawing.Imaging.EncoderParameter(
                                System.Drawing.Imaging.Encoder.Quality, task.jpegQuality);

                    // ImageCodecInfoを取得
                    ImageCodecInfo ici = GetJpegEncoder("image/jpeg");

                    // EncoderParametersを作成
                    System.Drawing.Imaging.EncoderParameters ep =
                            new System.Drawing.Imaging.EncoderParameters(1);
                    ep.Param[0] = qualityParam;

                    // 保存
                    sendImage.Save(destFilePath, ici, ep);
                }
                else
                {
                    // Other formats are saved with the default encoder for the chosen ImageFormat.
                    sendImage.Save(destFilePath, imageFormat);
                }

                status = "成功";

                }
                catch (Exception error)
                {
                    // Any failure while processing or saving becomes "失敗: " plus the message in
                    // this file's row, and the worker moves on to its next file.
                    status = "失敗: "+error.Message;
                }
                finally
                {
                    if (sourceImage != null)
                    {
                        sourceImage.Dispose();
                    }
                    if (sendImage != null)
                    {
                        sendImage.Dispose();
                    }
                }

                // The result text goes to the same row that showed "処理中".
                listViewFiles.Invoke(new MethodInvoker(delegate { 
                    //結果を表示
                    listViewFiles.Items[threadCount * i + task.threadNumber].SubItems[2].Text = status;

                }));

                // 進捗度更新
                System.Threading.Interlocked.Increment(ref completeCount);
                // Example: 3 of 8 files done gives floor(37.5) = 37%. completeCount is incremented
                // by every worker, so the increment is atomic.
                progressPercentage = (int)System.Math.Floor((double)completeCount / totalCount * 100.0);
                worker.ReportProgress(progressPercentage);
            }
        }

        /// <summary>
        /// 画像の変換を実行する
        /// </summary>
        public Image processTask(Image img, TaskSettings task) {

            // The interpolation id from the scaling combo selects the GDI+ mode. An unknown id
            // keeps HighQualityBilinear.
            InterpolationMode interpolation = InterpolationMode.HighQualityBilinear;

            switch (task.interpolation) {
                case "nearest-neighbor":
                    interpolation = InterpolationMode.NearestNeighbor;
                    break;
                case "bilinear":
                    interpolation = InterpolationMode.HighQualityBilinear;
                    break;
                case "bicubic":
                    interpolation = InterpolationMode.HighQualityBicubic;
                    break;
            }

            // The scale is worked out first and the size after. Percentage uses the ratios
            // directly, and pixel mode either fits inside the target (ZOOM) or matches it exactly
            // (STRETCH).
            if (task.resizeEnabled) {

                double scaleW = 1;
                double scaleH = 1;

                // The ratios are already fractions, so 50% gives 0.5.
                if (task.scalingUnit == ScalingUnit.PERCENTAGE)
                {
                    scaleW = task.scalingRatioW;
                    scaleH = task.scalingRatioH;

                }
                else if (task.scalingUnit == ScalingUnit.PIXEL) {

                    // With shrinkOnly, an image that already fits inside the target keeps scale 1
                    // and is not resized.
                    if (task.shrinkOnly &&
                        img.Width <= task.scalingSize.Width &&
                        img.Height <= task.scalingSize.Height)
                    {

                        scaleW = 1;
                        scaleH = 1;

                    }
                    else {

                        if (task.resizeMode == ResizeMode.ZOOM)
                        {
                            // ZOOM takes the smaller of the two ratios for both axes so the image
                            // fits and keeps its shape. For 800x600 into 400x400, the ratios are
                            // 0.5 and 0.667, both become 0.5, and the result is 400x300.
                            scaleW = task.scalingSize.Width / (double)img.Width;
                            scaleH = task.scalingSize.Height / (double)img.Height;

                            if (scaleW <= scaleH)
                            {
                                scaleH = scaleW;
                            }
                            else
                            {
                                scaleW = scaleH;
                            }
                        }
                        else
                        {
                            // STRETCH keeps separate ratios. They matter only for the scale-1
                            // check below, because the size is taken from scalingSize.
                            scaleW = task.scalingSize.Width / (double)img.Width;
                            scaleH = task.scalingSize.Height / (double)img.Height;
                        }
                    }

                }

                int destW;
                int destH;

                // In pixel STRETCH mode the output is exactly the target size. Otherwise it is the
                // source size times the scale, rounded: 1001 px at 0.5 gives 501.
                if (task.scalingUnit == ScalingUnit.PIXEL
                    && task.resizeMode == ResizeMode.STRETCH)
                {
                    destW = task.scalingSize.Width;
                    destH = task.scalingSize.Height;
                }
                else
                {
                    destW = (int)Math.Round(img.Width * scaleW);
                    destH = (int)Math.Round(img.Height * scaleH);
                }

                // A resize happens only when a scale differs from 1. This is also how the
                // shrinkOnly case skips resizing in STRETCH mode, even though destW and destH hold
                // the target.
                if (scaleW != 1 || scaleH != 1)
                {
                    // img now refers to the resized bitmap from ImageProcessor.resizeBitmap.
                    img = ImageProcessor.resizeBitmap((Bitmap)img, destW, destH, interpolation, true);
                }

            }

            // The colour work runs after resizing, so it handles the smaller pixel count when
            // shrinking. replaceColor returns a new bitmap, which is used as it is.
            Image replaced = replaceColor(img, task.overlayColor, task);
            // Whichever bitmap img refers to is disposed here. When no resize ran, that is the
            // image the caller passed in.
            img.Dispose();
            img = replaced;

            // 背景色の敷設を行う
            if (task.underlayEnabled)
            {
                // The underlay canvas is a new bitmap of the same size, first filled with the
                // underlay colour.
                Bitmap bmp2 = new Bitmap(img.Width, img.Height);
                // The resolution is copied, where img has one, so the DPI saved with the file stays
                // the same.
                if (img.HorizontalResolution > 0 && img.VerticalResolution > 0)
                {
                    bmp2.SetResolution(img.HorizontalResolution, img.VerticalResolution);
                }

                using (Graphics g = Graphics.FromImage(bmp2))
                {
                    g.Clear(task.underlayColor);
                    // The processed image is drawn over the filled canvas at its own size, so its
                    // transparent and semi-transparent pixels show the underlay colour.
                    g.DrawImageUnscaled(img, 0, 0);
                }

                img.Dispose();
                // A clone is kept and the canvas is disposed.
                img = (Bitmap)bmp2.Clone();
                bmp2.Dispose();


            }

            // Rotation and flips are merged into one RotateFlipType that turns first and then
            // flips, then applied in a single RotateFlip call. The turn is the member's value 0 to
            // 3 in quarter turns, and RotateNoneFlipX adds a horizontal flip after it.
            if (task.rotate != 0 || task.flipH || task.flipV)
            {

                RotateFlipType rotateFlip = RotateFlipType.RotateNoneFlipNone;

                if (task.rotate == 90)
                {
                    rotateFlip = rotateFlip | RotateFlipType.Rotate90FlipNone;
                }
                else if (task.rotate == 180)
                {
                    rotateFlip = rotateFlip | RotateFlipType.Rotate180FlipNone;
                }
                else if (task.rotate == 270)
                {
                    rotateFlip = rotateFlip | RotateFlipType.Rotate270FlipNone;
                }

                // Worked example: rotating 90 with a vertical flip gives (1 + 2) % 4 = 3, plus
                // FlipX, which is Rotate270FlipX. Rotating 270 with both flips gives (3 + 2) % 4 =
                // 1, which is Rotate90FlipNone.
                if (task.flipH && task.flipV)
                {
                    // Flipping both ways equals a 180° turn, added to the rotation.
                    rotateFlip = (RotateFlipType)(((int)rotateFlip + 2) % 4);
                }
                else if (task.flipH)
                {
                    // A horizontal flip alone sets the FlipX bit on top of the rotation.
                    rotateFlip = rotateFlip | RotateFlipType.RotateNoneFlipX;
                }
                else if (task.flipV)
                {
                    // A vertical flip is a 180° turn followed by a horizontal flip.
                    rotateFlip = (RotateFlipType)(((int)rotateFlip + 2) % 4) | RotateFlipType.RotateNoneFlipX;
                }

                // The image is changed in place. A 90 or 270 turn swaps width and height, and the
                // watermark placement below uses the turned size.
                img.RotateFlip(rotateFlip);
            }

            // The watermark is drawn last, onto the image as it now stands, at the position and
            // scale taken from the task.
            if (task.watermarkImage != null)
            {
                using (Graphics g = Graphics.FromImage(img))
                {

                    // The identity matrix with Matrix33 set to the opacity scales only alpha. An
                    // opacity of 0.5 halves every watermark pixel's alpha.
                    var cm = new ColorMatrix();
                    cm.Matrix00 = 1;
                    cm.Matrix11 = 1;
                    cm.Matrix22 = 1;
                    // 不透明度を設定
                    cm.Matrix33 = task.watermarkOpacity;
                    cm.Matrix44 = 1;

                    // 画像再描画時に色を加工する属性を作る
                    var ia = new ImageAttributes();
                    ia.SetColorMatrix(cm);

                    int posX;
                    int posY;

                    // The watermark's drawn size is its own size times the ratio. A 200x80 mark at
                    // 1.5 becomes 300x120.
                    int scaledWidth = (int)Math.Round(task.watermarkImage.Width * task.watermarkScalingRatio);
                    int scaledHeight = (int)Math.Round(task.watermarkImage.Height * task.watermarkScalingRatio);

                    // These coordinates centre the mark. For an 800 px wide image and a 100 px
                    // mark, X is 400 - 50 = 350.
                    int c_posX = (int)Math.Round(img.Width / 2.0 - scaledWidth/ 2.0);
                    int c_posY = (int)Math.Round(img.Height / 2.0 - scaledHeight / 2.0);

                    // Right and bottom edges put the mark flush with that side, for example X =
                    // 800 - 100 = 700. An unknown position uses the top-left corner.
                    switch (task.watermarkPosition) { 
                        case WatermarkPosition.LEFT_TOP:
                            posX = 0;
                            posY = 0;
                            break;
                        case WatermarkPosition.TOP:
                            posX = c_posX;
                            posY = 0;
                            break;
                        case WatermarkPosition.RIGHT_TOP:
                            posX = img.Width - scaledWidth;
                            posY = 0;
                            break;
                        case WatermarkPosition.LEFT:
                            posX = 0;
                            posY = c_posY;
                            break;
                        case WatermarkPosition.CENTER:
                            posX = c_posX;
                            posY = c_posY;
                            break;
                        case WatermarkPosition.RIGHT:
                            posX = img.Width - scaledWidth;
                            posY = c_posY;
                            break;
                        case WatermarkPosition.LEFT_BOTTOM:
                            posX = 0;
                            posY = img.Height - scaledHeight;
                            break;
                        case WatermarkPosition.BOTTOM:
                            posX = c_posX;
                            posY = img.Height - scaledHeight;
                            break;
                        case WatermarkPosition.RIGHT_BOTTOM:
                            posX = img.Width - scaledWidth;
                            posY = img.Height - scaledHeight;
                            break;
                        default:
                            posX = 0;
                            posY = 0;
                            break;
                    }

                    g.InterpolationMode = InterpolationMode.HighQualityBilinear;

                    // The offsets are added after placement, so they move the mark from any
                    // anchor, and the mark is scaled into the destination rectangle.
                    g.DrawImage(task.watermarkImage, new Rectangle(posX + task.watermarkOffsetX, posY + task.watermarkOffsetY, scaledWidth, scaledHeight), 0, 0, task.watermarkImage.Width, task.watermarkImage.Height, GraphicsUnit.Pixel, ia);

                }
            }

            return img;
        }

        /// <summary>
        /// The encoder is found by the JPEG format GUID. The result is null if GDI+ lists no such
        /// encoder.
        /// </summary>
        private static System.Drawing.Imaging.ImageCodecInfo GetJpegEncoder(string mineType)
        {
            // GDI+ に用意されたイメージ エンコーダに関する情報をすべて取得
            System.Drawing.Imaging.ImageCodecInfo[] ici =
                    System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

            // 求めるイメージ エンコーダの情報を検索して見つかれば返す。
            for (int i = 0; i < ici.Length; i++)
            {
                if (ici[i].FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid)
                    return ici[i];
            }

            return null;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The list is emptied only after the user confirms with OK.
            if (MessageBox.Show("リストからすべての項目を消去します。よろしいですか？",
                Application.ProductName,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                listViewFiles.Items.Clear();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            selectFile();
        }

    
        /// <summary>
        /// Each path from the open dialog goes through addFile, and empty strings are skipped.
        /// </summary>
        private void selectFile()
        {
            previewWindow.TopMost = false;

            foreach (string filePath in MyFunctions.openImageFiles())
            {
                if (filePath != string.Empty)
                {
                    addFile(filePath);
                }
            }

            previewWindow.TopMost = true;
        }

        /// <summary>
        /// リストにファイルを追加する
        /// </summary>
        /// <param name="filePath"></param>
        private void addFile(string filePath)
        {
            // A file is added only if it exists, has an allowed extension and is not already
            // listed. Any failure is silently ignored.
            if (File.Exists(filePath))
            {
                // 許可された拡張子でない場合は無視
                if (!isAllowedFileType(filePath))
                {
                    return;
                }

                // すでにリストアップしているファイルは無視
                if (isFileListed(filePath))
                {
                    return;
                }

                try
                {

                    // 画像サイズを取得
                    int width;
                    int height;
                    // The size is read from a stream opened and closed here, so the file is not
                    // left locked after the row is created. A file that is not a readable image
                    // throws and is skipped by the catch below.
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    using (Image _img = System.Drawing.Image.FromStream(fs))
                    {
                        width = _img.Width;
                        height = _img.Height;
                    }

                    // The columns are file name, full path, an empty status column (which workers
                    // fill) and the size as "WxH", for example "640x480".
                    ListViewItem item = new ListViewItem(Path.GetFileName(filePath));
                    item.ToolTipText = filePath;
                    item.SubItems.Add(filePath);
                    item.SubItems.Add("");
                    item.SubItems.Add(string.Format("{0}x{1}", width, height));
                    listViewFiles.Items.Add(item);
                    // Tag holds the full path. Processing, preview and duplicate checks all read
                    // the path from here.
                    item.Tag = filePath;

                }
                catch (System.Exception)
                {
                    
                }

            }


        }

        /// <summary>
        /// リストに多数のファイルを追加する
        /// </summary>
        /// <param name="files"></param>
        private void addFiles(string[] files)
        {
            for (int i=0; i<files.Length; i++){
                addFile(files[i]);
            }
        }

        /// <summary>
        /// リストにすでに存在するファイルか調べる
        /// </summary>
        /// <param name="filepath"></param>
        private bool isFileListed(string filepath)
        {
            // The comparison is by exact string, so the same file reached through a differently
            // written path is treated as a new entry.
            foreach (var item in listViewFiles.Items)
            {
                if ((string)((ListViewItem)item).Tag == filepath)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 許可された拡張子の画像か判定する
        /// </summary>
        /// <param name="filePath"></param>
        private bool isAllowedFileType(string filePath)
        {
            string[] extensions = new string[] { ".bmp", ".jpg", ".jpeg", ".png", ".gif", ".tiff", ".tif" };
            // The extension is lower-cased before the lookup, so "photo.JPG" is accepted as
            // ".jpg".
            string ext = Path.GetExtension(filePath).ToLower();
            if (extensions.Contains(ext))
            {
                return true;
            }
            return false;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Removal walks the selection backwards because each removal shrinks SelectedItems.
            // BeginUpdate holds redrawing until the end.
            if (listViewFiles.SelectedItems.Count > 0)
            {
                listViewFiles.BeginUpdate();

                //ListViewItem項目を一つずつ削除
                for (int i = listViewFiles.SelectedItems.Count - 1; i >= 0; i--)
                {
                    listViewFiles.Items.Remove(listViewFiles.SelectedItems[i]);
                }

                listViewFiles.EndUpdate();

            }
        }

        private void AddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFile();
        }

        private void contextMenuStripFileList_Opening(object sender, CancelEventArgs e)
        {
            // The menu is blocked during a run so rows cannot be removed while workers address
            // them by index.
            if (isBusy)
            {
                e.Cancel = true;
            }
            else
            {
                // "Delete from list" is shown only when something is selected.
                if (listViewFiles.SelectedItems.Count > 0)
                {
                    deleteToolStripMenuItem.Visible = true;
                }
                else
                {
                    deleteToolStripMenuItem.Visible = false;
                }
            }
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFile();
        }

        private void pictureBoxBackground_Click(object sender, EventArgs e)
        {
            previewWindow.TopMost = false;

            // ダイアログのインスタンスを生成
            ColorDialog dialog = new ColorDialog();
            // The dialog opens on the current underlay colour.
            dialog.Color = pictureBoxUnderlayColor.BackColor;
            dialog.FullOpen = true;

            // ダイアログを表示
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                pictureBoxUnderlayColor.BackColor = dialog.Color;
                // 透過を反映
                if (checkBoxRealtimePreview.Checked)
                {
                    // Here the preview runs before the underlay box is ticked. Ticking it can
                    // trigger another preview through its own handler.
                    previewImage();
                }
                checkBoxUnderlayEnabled.Checked = true;
            }

            // オブジェクトを破棄
            dialog.Dispose();

            previewWindow.TopMost = true;

        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every row is selected one at a time.
            for (int i = 0; i < listViewFiles.Items.Count; i++) {
                listViewFiles.Items[i].Selected = true;
            }
        }
        private void textBoxRatioW_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxRatioH_TextChanged(object sender, EventArgs e)
        {

        }

        private TaskSettings createTaskSettings()
        {
            // createTaskSettings reads the current controls into a new TaskSettings. It throws
            // with a user message if a percentage size cannot be parsed, and other fields keep
            // TaskSettings' own defaults unless set here.
            TaskSettings task = new TaskSettings();

            task.destination = textBoxDest.Text;
            task.sameFolder = checkBoxSameFolder.Checked;
            task.luminanceAlpha = checkBoxLuminanceToAlpha.Checked;
            task.invertColor = checkBoxInvertColor.Checked;
            task.invertAlpha = checkBoxInvertAlpha.Checked;
            task.overlayEnabled = checkBoxOverlayEnabled.Checked;
            task.overlayColor = pictureBoxOverlayColor.BackColor;
            task.underlayEnabled = checkBoxUnderlayEnabled.Checked;
            task.underlayColor = pictureBoxUnderlayColor.BackColor;

            task.fileNamePrefix = textBoxPrefix.Text;
            task.fileNameSuffix = textBoxSuffix.Text;

            // Hue stays in degrees, while saturation and value become fractions: 30 becomes 0.3.
            task.colorH = (double)numericUpDownH.Value;
            task.colorS = (double)numericUpDownS.Value / 100.0;
            task.colorV = (double)numericUpDownV.Value / 100.0;

            // The colour-balance offsets pass through as whole numbers in -255..255.
            task.colorR = (int)numericUpDownR.Value;
            task.colorG = (int)numericUpDownG.Value;
            task.colorB = (int)numericUpDownB.Value;

            // Contrast is a whole number in -100..100. Gamma keeps its two decimals, between 0.01
            // and 9.99.
            task.contrast = (int)numericUpDownContrast.Value;
            task.gamma = (double)numericUpDownGamma.Value;

            task.grayScale = checkBoxGrayScale.Checked;
            task.binalize = checkBoxBinalize.Checked;


            // The check box named FlipX (left-right) feeds flipH, and FlipY (top-bottom) feeds
            // flipV.
            task.flipH = checkBoxFlipX.Checked;
            task.flipV = checkBoxFlipY.Checked;


            // 形式欄の設定を反映
            switch (((MyComboBoxItem)comboBoxFileType.SelectedItem).Id)
            {
                // These cases match the ids added in Form1_Load. "default" and any id not listed
                // here fall through to NONE.
                case "png":
                    task.formatConvert = FormatConvert.PNG;
                    break;
                case "jpg":
                case "jpeg":
                    task.formatConvert = FormatConvert.JPEG;
                    break;
                // The id also fixes the JPEG quality: jpeg30 gives 30.
                case "jpeg30":
                    task.formatConvert = FormatConvert.JPEG;
                    task.jpegQuality = 30;
                    break;
                case "jpeg60":
                    task.formatConvert = FormatConvert.JPEG;
                    task.jpegQuality = 60;
                    break;
                case "jpeg80":
                    task.formatConvert = FormatConvert.JPEG;
                    task.jpegQuality = 80;
                    break;
                case "jpeg100":
                    task.formatConvert = FormatConvert.JPEG;
                    task.jpegQuality = 100;
                    break;
                case "bmp":
                    task.formatConvert = FormatConvert.BMP;
                    break;
                case "tiff":
                    task.formatConvert = FormatConvert.TIFF;
                    break;
                default:
                    task.formatConvert = FormatConvert.NONE;
                    break;
            }

            // リサイズの設定
            task.resizeEnabled = checkBoxResizeEnabled.Checked;
            
                
            // The unit is read from the combo text, so only the exact text "%" selects percentage
            // mode.
            if (comboBoxUnit.Text == "%") {
                

                task.scalingUnit = ScalingUnit.PERCENTAGE;

                try
                {
                    // The displayed text is parsed and divided by 100, so "150.00" gives 1.5. The
                    // parse uses the current culture.
                    task.scalingRatioW = double.Parse(numericUpDownResizeWidth.Text) / 100.0;
                    task.scalingRatioH = double.Parse(numericUpDownResizeHeight.Text) / 100.0;
               
                }
                catch (Exception)
                {
                    // A parse error is replaced by a message for the user.
                    throw new Exception("拡大率を正しく設定して下さい。");
                }

            }
            else {
                task.scalingUnit = ScalingUnit.PIXEL;

                // In pixel mode, ticking "fit within size" selects ZOOM, and otherwise STRETCH is
                // used.
                task.resizeMode = checkBoxWithinSize.Checked ? ResizeMode.ZOOM : ResizeMode.STRETCH;

                // The decimal values are truncated to whole pixels.
                task.scalingSize.Width = (int)numericUpDownResizeWidth.Value;
                task.scalingSize.Height = (int)numericUpDownResizeHeight.Value;
            }
            
            // The interpolation id comes from the combo item, one of nearest-neighbor, bilinear or
            // bicubic.
            task.shrinkOnly = checkBoxShrinkOnly.Checked;
            task.interpolation = ((MyComboBoxItem)comboBoxScalingMethod.SelectedItem).Id;
            

            // 回転の設定

            if (radioButtonRotate90.Checked)
            {
                // No rotation leaves task.rotate at its default, and processTask treats 0 as no
                // turn.
                task.rotate = 90;
            }
            else if (radioButtonRotate180.Checked)
            {
                task.rotate = 180;
            }
            else if (radioButtonRotate270.Checked)
            {
                task.rotate = 270;
            }


            // ウォーターマークの設定
            if (pictureBoxWatermark.Image != null) {

                // The task holds a reference to the picture box image, not a copy. Each batch
                // worker gets a TaskSettings.Clone, which holds its own copy of the image.
                task.watermarkImage = pictureBoxWatermark.Image;
                // Watermark fields are filled only when an image is loaded. Otherwise they keep
                // their defaults and processTask skips the watermark.
                task.watermarkPath = textBoxWatermarkPath.Text;

                task.watermarkOffsetX = (int)numericUpDownWmarkOffsetX.Value;
                task.watermarkOffsetY = (int)numericUpDownWmarkOffsetY.Value;

                // The percentage becomes a 0..1 factor: 75 gives 0.75.
                task.watermarkOpacity = (float)numericUpDownWmarkOpacity.Value / 100;


                if (radioButtonWmarkLeftTop.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.LEFT_TOP;
                }
                else if (radioButtonWmarkTop.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.TOP;
                }
                else if (radioButtonWmarkRightTop.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.RIGHT_TOP;
                }
                else if (radioButtonWmarkLeft.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.LEFT;
                }
                else if (radioButtonWmarkCenter.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.CENTER;
                }
                else if (radioButtonWmarkRight.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.RIGHT;
                }
                else if (radioButtonWmarkLeftBottom.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.LEFT_BOTTOM;
                }
                else if (radioButtonWmarkBottom.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.BOTTOM;
                }
                else if (radioButtonWmarkRightBottom.Checked)
                {
                    task.watermarkPosition = WatermarkPosition.RIGHT_BOTTOM;
                }
                else
                {
                    // If no position button is checked, the mark goes to the bottom right.
                    task.watermarkPosition = WatermarkPosition.RIGHT_BOTTOM;
                }



                // The scaling percentage becomes a factor: 150 gives 1.5.
                task.watermarkScalingRatio = (double)numericUpDownWmarkScalingRatio.Value / 100;

            }
            

            return task;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.imagetools.example");
        }

        private void buttonAddFolder_Click(object sender, EventArgs e)
        {
            previewWindow.TopMost = false;

            // MyFunctions.openFolder returns an empty string when no folder is chosen.
            string foldPath = MyFunctions.openFolder(this);
            if (foldPath != string.Empty && Directory.Exists(foldPath))
            {

                // Directory.GetFiles lists only files directly inside the folder, not those in
                // subfolders. Each one is filtered by addFile.
                string[] files = Directory.GetFiles(foldPath);
                addFiles(files);
            }

            previewWindow.TopMost = true;

        }

        /// <summary>
        /// A slider move only sets the number box. The box's ValueChanged handler then moves the
        /// slider back and refreshes the previews, so both inputs share one refresh path.
        /// </summary>
        private void trackBarH_Scroll(object sender, EventArgs e)
        {
            numericUpDownH.Value = trackBarH.Value;
        }

        private void numericUpDownH_ValueChanged(object sender, EventArgs e)
        {
            // Setting the slider from code does not raise Scroll, so this does not loop back into
            // trackBarH_Scroll.
            trackBarH.Value = (int)numericUpDownH.Value;
            repaintColorPreview();
            realtimePreview();
        }

        private void trackBarS_Scroll(object sender, EventArgs e)
        {
            numericUpDownS.Value = trackBarS.Value;
        }

        private void numericUpDownS_ValueChanged(object sender, EventArgs e)
        {
            trackBarS.Value = (int)numericUpDownS.Value;
            repaintColorPreview();
            realtimePreview();
        }

        private void trackBarV_Scroll(object sender, EventArgs e)
        {
            numericUpDownV.Value = trackBarV.Value;
        }

        private void numericUpDownV_ValueChanged(object sender, EventArgs e)
        {
            trackBarV.Value = (int)numericUpDownV.Value;
            repaintColorPreview();
            realtimePreview();
        }

        private void numericUpDownGamma_ValueChanged(object sender, EventArgs e)
        {
            // This mirrors trackBarGamma_Scroll: position = round(sqrt(gamma * 10) * 10). Gamma 1
            // gives 31.6, so 32. Gamma 0.5 gives 22, and 9.99 gives 100.
            int value = (int)Math.Round((Math.Sqrt((double)numericUpDownGamma.Value * 10) * 10));
            // The minimum gamma, 0.01, would map to 3, so it is pinned to the left end, 0.
            if (numericUpDownGamma.Value <= numericUpDownGamma.Minimum)
            {
                value = 0;
            }
            trackBarGamma.Value = value;
            repaintColorPreview();
            realtimePreview();
        }

        /// <summary>
        /// 色見本画像を生成
        /// </summary>
        private Bitmap createColorSample(double h=0.0, double s=0.5, double v=0.5)
        {
            // createColorSample builds a 360x1 strip with one pixel per hue degree, starting at h
            // and keeping s and v fixed. It is stretched over the picture box as a background
            // image.
            int sampleWidth = 360;
            int sampleHeight = 1;

            byte[] buf = new byte[sampleWidth * sampleHeight * 4];

            int count=0;
            for (int i = 0; i < sampleWidth; i++) {
                
                // Channels are written as B, G, R, A to match the byte layout bytesToBitmap
                // expects.
                List<double> rgb = ColorSystem.hsv2rgb(h, s, v);
                buf[count++] = (byte)rgb[2];
                buf[count++] = (byte)rgb[1];
                buf[count++] = (byte)rgb[0];
                buf[count++] = 255;
                h += 1;

            }

            return bytesToBitmap(buf, sampleWidth, sampleHeight);

        }

        /// <summary>
        /// 色調プレビュー画像を再描画
        /// </summary>
        private void repaintColorPreview()
        {

            // ガンマテーブルを作成
            int[] gammaTable = new int[256];
            // The strip uses its own gamma curve rather than ImageProcessor's table. Contrast,
            // inversion and binarize are not shown in it.
            double gamma = (double)numericUpDownGamma.Value;
            for (int i = 0; i < gammaTable.Length; i++)
            {
                // out = 255 * (i / 255)^(1 / gamma), truncated. With gamma 2, input 64 gives 255 *
                // sqrt(0.251) = 127.7, so 127.
                gammaTable[i] = (int)(255 * Math.Pow((double)i / 255, 1 / gamma));
            }

            // Hue starts at the hue offset. Saturation and value start from 0.5 plus the offsets,
            // so S = 40 gives 0.9.
            double h = 0 + (double)numericUpDownH.Value;
            double s = 0.5 + (double)numericUpDownS.Value / 100;
            double v = 0.5 + (double)numericUpDownV.Value / 100;
            int sampleWidth = 360;
            int sampleHeight = 1;

            byte[] buf = new byte[sampleWidth * sampleHeight * 4];

            // グラデーションの色を作成
            int count = 0;
            for (int i = 0; i < sampleWidth; i++)
            {

                List<double> rgb = ColorSystem.hsv2rgb(h, s, v);

                // The converted channels are rounded and then used as indices into the 256-entry
                // table.
                byte blue = (byte)gammaTable[(int)Math.Round(rgb[2])];
                byte green = (byte)gammaTable[(int)Math.Round(rgb[1])];
                byte red = (byte)gammaTable[(int)Math.Round(rgb[0])];

                // 白黒変換後の明度
                if (checkBoxGrayScale.Checked) {
                    // With grayscale on, the strip shows the same luminance the image conversion
                    // would use.
                    byte luminance = (byte)Math.Round(ColorSystem.rgb2Luminance(red, green, blue));
                    red = luminance;
                    green = luminance;
                    blue = luminance;
                }

                buf[count++] = blue;
                buf[count++] = green;
                buf[count++] = red;
                buf[count++] = 255;

                h += 1;
            }

            // The old strip bitmap is disposed before it is replaced, so each redraw does not
            // leave a bitmap behind.
            if (pictureBoxColorPreview.BackgroundImage != null)
            {
                pictureBoxColorPreview.BackgroundImage.Dispose();
            }

            Bitmap colorSampleImg = bytesToBitmap(buf, sampleWidth, sampleHeight);
            pictureBoxColorPreview.BackgroundImage = colorSampleImg;
        }

        private void checkBoxGrayScale_CheckedChanged(object sender, EventArgs e)
        {
            repaintColorPreview();
            if (checkBoxRealtimePreview.Checked)
            {
                previewImage();
            }
        }

        // 縦横比ロック時の直前の幅と高さ
        double prevW;
        /// <summary>
        /// prevW and prevH are the width and height at the last locked edit. They are set when the
        /// lock is ticked and after each locked change, and they are read only while the lock is
        /// on.
        /// </summary>
        double prevH;
        private void numericUpDownResizeWidth_ValueChanged(object sender, EventArgs e)
        {
            // With the lock on, height follows width in proportion: newH = oldH * newW / prevW.
            if (checkBoxLockAspectRatio.Checked)
            {
                double newW = (double)numericUpDownResizeWidth.Value;
                double oldH = (double)numericUpDownResizeHeight.Value;
                // Example: prev 100x50, width changed to 200, gives scale 2 and a new height of
                // 100.
                double scale = newW / prevW;

                // The height handler is detached while height is set from here, so it does not
                // rescale width in return.
                numericUpDownResizeHeight.ValueChanged -= new EventHandler(numericUpDownResizeHeight_ValueChanged);
                // NumericUpDown.Value throws ArgumentOutOfRangeException if the scaled height
                // falls outside 1..9999.
                numericUpDownResizeHeight.Value = (decimal)(oldH * scale);
                numericUpDownResizeHeight.ValueChanged += new EventHandler(numericUpDownResizeHeight_ValueChanged);

                // Both are recorded after the change, so the next edit scales from this pair.
                prevW = (double)numericUpDownResizeWidth.Value;
                prevH = (double)numericUpDownResizeHeight.Value;
            }
            realtimePreview();
        }

        private void numericUpDownResizeHeight_ValueChanged(object sender, EventArgs e)
        {
            // This is the mirror of the width handler: width follows height as oldW * newH /
            // prevH, with the width handler detached while width is set.
            if (checkBoxLockAspectRatio.Checked)
            {
                double oldW = (double)numericUpDownResizeWidth.Value;
                double newH = (double)numericUpDownResizeHeight.Value;
                double scale = newH / prevH;

                numericUpDownResizeWidth.ValueChanged -= new EventHandler(numericUpDownResizeWidth_ValueChanged);
                numericUpDownResizeWidth.Value = (decimal)(oldW * scale);
                numericUpDownResizeWidth.ValueChanged += new EventHandler(numericUpDownResizeWidth_ValueChanged);


                prevW = (double)numericUpDownResizeWidth.Value;
                prevH = (double)numericUpDownResizeHeight.Value;
            }

            realtimePreview();
        }

        private void checkBoxAspectRatio_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the lock captures the current pair as the ratio to keep. Unticking leaves
            // the old pair, which is not read again until the lock is on.
            if (checkBoxLockAspectRatio.Checked)
            {
                prevW = (double)numericUpDownResizeWidth.Value;
                prevH = (double)numericUpDownResizeHeight.Value;
            }
        }

        private void listViewFiles_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a single selected row loads that file into the preview window,
            // shows the window if needed, and renders the processed preview.
            if (listViewFiles.SelectedItems.Count == 1)
            {
                // FromFile keeps the file open for as long as the image exists.
                Image _img = System.Drawing.Image.FromFile((string)listViewFiles.SelectedItems[0].Tag);
                previewWindow.setPreviewImage(_img, true);

                if (!previewWindow.Visible)
                {
                    previewWindow.Show();
                }
                previewImage();

            }

        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            previewImage();
            if (!previewWindow.Visible)
            {
                previewWindow.Show();
            }
        }

        public void previewImage()
        {

            // The processed preview is sized to fit inside 240x240 pixels.
            int maxWidth = 240;
            int maxHeight = 240;

            // Without rows there is nothing to preview.
            if (listViewFiles.Items.Count <= 0 )
            {
                return;
            }

            // The selected row is preferred. With no selection, the first row is loaded only if
            // the preview window has no image yet, and otherwise its current image is reused.
            if (listViewFiles.SelectedItems.Count > 0)
            {
                Image _img = System.Drawing.Image.FromFile((string)listViewFiles.SelectedItems[0].Tag);
                previewWindow.setPreviewImage(_img, true);
            }
            else if (previewWindow.image == null)
            {
                Image _img = System.Drawing.Image.FromFile((string)listViewFiles.Items[0].Tag);
                previewWindow.setPreviewImage(_img, true);
            }

            Image origImg = null;
            try
            {

                // A copy is processed because processTask disposes its input and draws on it, so
                // the preview window's own image stays intact.
                origImg = new Bitmap(previewWindow.image);

                // The settings are the same as a batch run. Only the size and watermark fields are
                // rewritten below for the small preview.
                TaskSettings task = createTaskSettings();

                // リサイズの倍率を求める
                int resizedWidth;
                int resizedHeight;
                double resizedScaleW;
                double resizedScaleH;
                // The output size is worked out from the window's original dimensions, with the
                // same rules as processTask, so the preview keeps the final image's proportions.
                if (!task.resizeEnabled)
                {
                    resizedScaleW = 1;
                    resizedScaleH = 1;
                }
                else if (task.scalingUnit == ScalingUnit.PERCENTAGE)
                {
                    resizedScaleW = task.scalingRatioW;
                    resizedScaleH = task.scalingRatioH;
                }
                else
                {
                    // shrinkOnly is judged against the original size, not against the image the
                    // window is holding.
                    if (task.shrinkOnly &&
                       previewWindow.originalWidth <= task.scalingSize.Width &&
                       previewWindow.originalHeight <= task.scalingSize.Height)
                    {

                        resizedScaleW = 1;
                        resizedScaleH = 1;

                    }
                    else if (task.resizeMode == ResizeMode.ZOOM)
                    {
                        resizedScaleW = task.scalingSize.Width / (double)previewWindow.originalWidth;
                        resizedScaleH = task.scalingSize.Height / (double)previewWindow.originalHeight;

                        if (resizedScaleW <= resizedScaleH)
                        {
                            resizedScaleH = resizedScaleW;
                        }
                        else
                        {
                            resizedScaleW = resizedScaleH;
                        }
                    }
                    else
                    {
                        resizedScaleW = task.scalingSize.Width / (double)previewWindow.originalWidth;
                        resizedScaleH = task.scalingSize.Height / (double)previewWindow.originalHeight;
                    }
                }

                // リサイズ後の大きさを求める
                resizedWidth = (int)Math.Round(previewWindow.originalWidth * resizedScaleW);
                // Example: a 1600x1200 original at 50% gives 800x600.
                resizedHeight = (int)Math.Round(previewWindow.originalHeight * resizedScaleH);

                // 指定サイズ以下ならそのまま
                double scalePreview;
                // An output that already fits in 240x240 is shown at full size.
                if (resizedWidth <= maxWidth && resizedHeight <= maxHeight)
                {
                    scalePreview = 1;
                }
                // 大きすぎたら指定サイズに収まるまで縮小する
                else if (resizedWidth - maxWidth > resizedHeight - maxHeight)
                {
                    // Both limits are 240, so comparing the excess amounts to scaling by the
                    // longer side. 800x600 gives 240 / 800 = 0.3, which is 240x180.
                    scalePreview = (double)maxWidth / resizedWidth;
                }
                else
                {
                    scalePreview = (double)maxHeight / resizedHeight;
                }

                
                // プレビューを行うためにタスクを作りなおす
                task.resizeEnabled = true;
                // The task now asks for a pixel resize to the preview size. processTask then
                // shrinks the copy directly to it.
                task.scalingUnit = ScalingUnit.PIXEL;
                task.scalingSize = new Size((int)Math.Round(resizedWidth*scalePreview), (int)Math.Round(resizedHeight*scalePreview));
                // The watermark's size and offsets are multiplied by the same factor so they keep
                // their place relative to the image. At 0.3, an offset of 50 becomes 15.
                task.watermarkScalingRatio = task.watermarkScalingRatio * scalePreview;
                task.watermarkOffsetX = (int)Math.Round(task.watermarkOffsetX * scalePreview);
                task.watermarkOffsetY = (int)Math.Round(task.watermarkOffsetY * scalePreview);

                // Validation runs here too, so an invalid destination folder or file name stops
                // the preview with the same message as a batch run.
                validateTask(task);
                Image previewedImage = processTask(origImg, task);
                origImg.Dispose();

                // The processed image goes back to the window.
                previewWindow.setPreviewImage(previewedImage, false);


            }
            catch (System.Exception ex) {
                if (origImg != null)
                {
                    origImg.Dispose();
                }
                // Load, settings and validation errors are shown as a message box, and the copied
                // image is disposed first.
                MessageBox.Show(ex.Message);
            }
        }

        private void trackBarGamma_Scroll(object sender, EventArgs e)
        {
            // The slider (0..100) maps to gamma = position² / 10000 * 9.99. Position 100 gives
            // 9.99, and 50 gives about 2.50.
            decimal gamma = (decimal)(Math.Pow(trackBarGamma.Value, 2.0) / 10000.0 * 9.99);
            if (gamma < numericUpDownGamma.Minimum)
            {
                numericUpDownGamma.Value = numericUpDownGamma.Minimum;
                return;
            }

            // Position 32 would give 1.023, so it is snapped to exactly 1, the neutral gamma.
            if (trackBarGamma.Value == 32)
            {
                numericUpDownGamma.Value = 1;
            }
            else
            {
                numericUpDownGamma.Value = gamma;
            }
        }

        private void checkBoxLuminanceToAlpha_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void checkBoxInvertAlpha_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void checkBoxColorOpaqueArea_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void checkBoxUnderLay_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void numericUpDownContrast_ValueChanged(object sender, EventArgs e)
        {
            // This is the same two-way link as the other sliders. Both controls run -100..100, so
            // the cast value always fits the slider.
            trackBarContrast.Value = (int)numericUpDownContrast.Value;
            realtimePreview();
        }

        private void trackBarContrast_Scroll(object sender, EventArgs e)
        {
            numericUpDownContrast.Value = trackBarContrast.Value;
        }

        /// <summary>
        /// This is the shared entry point for value-change handlers. It renders only when realtime
        /// preview is ticked.
        /// </summary>
        private void realtimePreview() {

            if (checkBoxRealtimePreview.Checked)
            {
                previewImage();
            }
        }

        private void checkBoxRealtimePreview_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void buttonResetColor_Click(object sender, EventArgs e)
        {
            // Each assignment raises its box's ValueChanged, so one reset can re-render the
            // preview several times.
            numericUpDownH.Value = 0;
            numericUpDownS.Value = 0;
            numericUpDownV.Value = 0;

            // Gamma 1 is the neutral value. Its handler moves the slider to 32.
            numericUpDownGamma.Value = 1;

            numericUpDownContrast.Value = 0;
            checkBoxInvertColor.Checked = false;
            checkBoxGrayScale.Checked = false;
            checkBoxBinalize.Checked = false;
        }

        private void listViewFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxBinalize_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void checkBoxInvertColor_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void checkBoxFlipY_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void checkBoxFlipX_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonRotate0_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonRotate90_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonRotate270_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonRotate180_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            // The About box is shown modally and disposed after it closes.
            About about = new About();
            about.ShowDialog(this);
            about.Dispose();
        }

        private void buttonLoadWatermark_Click(object sender, EventArgs e)
        {
            loadWatermarkImage();
        }

        /// <summary>
        /// ウォーターマーク画像の読み込み
        /// </summary>
        public void loadWatermarkImage() {
            
            previewWindow.TopMost = false;

            // An empty path means the user cancelled, and nothing changes.
            string filePath = MyFunctions.openImageFile();
            if (filePath == string.Empty)
            {
                return;
            }

            // The new image replaces the previous one, which is disposed first.
            Image _img = System.Drawing.Image.FromFile(filePath);

            // The loaded file stays open while the image is shown, because FromFile keeps the
            // handle. The previous image is disposed, releasing its file.
            if (pictureBoxWatermark.Image != null)
            {
                pictureBoxWatermark.Image.Dispose();
            }
            pictureBoxWatermark.Image = _img;
            textBoxWatermarkPath.Text = filePath;
            realtimePreview();

            previewWindow.TopMost = true;
        }

        private void buttonDeleteWatermark_Click(object sender, EventArgs e)
        {
            // The image is disposed and cleared, so createTaskSettings no longer includes a
            // watermark.
            if (pictureBoxWatermark.Image != null)
            {
                pictureBoxWatermark.Image.Dispose();
            }
            pictureBoxWatermark.Image = null;
            textBoxWatermarkPath.Text = string.Empty;
            realtimePreview();
        }

        private void radioButtonWmarkLeftTop_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkTop_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkRightTop_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkLeft_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkCenter_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkRight_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkLeftBottom_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkBottom_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void radioButtonWmarkRightBottom_CheckedChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void numericUpDownWmarkOffsetX_ValueChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void numericUpDownWmarkOffsetY_ValueChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void numericUpDownWmarkScalingRatio_ValueChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void numericUpDownWmarkOpacity_ValueChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void numericUpDownRatioW_ValueChanged(object sender, EventArgs e)
        {

            realtimePreview();
        }

        private void numericUpDownRatioH_ValueChanged(object sender, EventArgs e)
        {
            realtimePreview();
        }

        private void buttonExportSetting_Click(object sender, EventArgs e)
        {

            // The export writes the settings the controls hold at this moment, through
            // TaskSettings.export.
            previewWindow.TopMost = false;

            //ファイルに書き出す
            TaskSettings task = createTaskSettings();

            SaveFileDialog dialog = new SaveFileDialog();
            
            //デフォルトファイル
            dialog.FileName="setting.xml";
            
            //デフォルトで表示されるフォルダ
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop); 
            
            //[ファイルの種類]ボックスに表示される選択肢
            dialog.Filter = "XML(*.xml)|*.xml|すべてのファイル(*.*)|*.*";

            //[ファイルの種類]ボックスの初期表示
            dialog.FilterIndex=0;

            //タイトル設定
            dialog.Title ="保存先のファイルを選択してください";
            
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            dialog.RestoreDirectory = true;

            //既に存在するファイル名を指定したとき警告する
            dialog.OverwritePrompt = true;

            //存在しないパスが指定されたとき警告を表示する
            dialog.CheckPathExists = true;

            //ダイアログを表示する
            if(dialog.ShowDialog() == DialogResult.OK) {
                // Export runs only after the user confirms a file name.
                task.export(dialog.FileName);
            }

            previewWindow.TopMost = true;
        }

        private void comboBoxUnitW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pixel mode takes whole numbers and enables the options that processTask uses only in
            // pixel mode. Percentage mode allows two decimals and disables them.
            if (comboBoxUnit.Text == "px") {
                numericUpDownResizeWidth.DecimalPlaces = 0;
                numericUpDownResizeHeight.DecimalPlaces = 0;
                checkBoxShrinkOnly.Enabled = true;

                checkBoxWithinSize.Enabled = true;
            }
            else
            {
                numericUpDownResizeWidth.DecimalPlaces = 2;
                numericUpDownResizeHeight.DecimalPlaces = 2;
                checkBoxShrinkOnly.Enabled = false;

                checkBoxWithinSize.Enabled = false;
            }
        }

        private void checkBoxResizeEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The size controls can be edited only while resizing is ticked.
            groupBoxResize.Enabled = checkBoxResizeEnabled.Checked;
        }

        private void pictureBoxWatermark_Click(object sender, EventArgs e)
        {
            loadWatermarkImage();
        }

        private void buttonImportSetting_Click(object sender, EventArgs e)
        {
            // Import reads a TaskSettings with TaskSettings.createFromFile and copies it into the
            // controls.
            previewWindow.TopMost = false;

            TaskSettings task;

            OpenFileDialog dialog = new OpenFileDialog();

            //デフォルトで表示されるフォルダ
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            //[ファイルの種類]ボックスに表示される選択肢
            dialog.Filter = "XML(*.xml)|*.xml|すべてのファイル(*.*)|*.*";

            //[ファイルの種類]ボックスの初期表示
            dialog.FilterIndex = 0;

            //タイトル設定
            dialog.Title = "ファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            dialog.RestoreDirectory = true;
    
            //ダイアログを表示する
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A read error, or a value a control rejects, is shown as a message. Controls
                    // set before the failure keep their new values.
                    task = TaskSettings.createFromFile(dialog.FileName);

                    restoreSettingsFromTask(task);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName);
                    dialog.Dispose();
                    return;
                }

            }

            dialog.Dispose();

            previewWindow.TopMost = true;

        }

        private void restoreSettingsFromTask(TaskSettings task) {

            // Each assignment fires its control's usual handler, so restoring can trigger previews
            // and slider updates along the way.
            textBoxDest.Text = task.destination;


            string fileOutputId;
            // Formats map back to the combo ids: JPEG 80 becomes "jpeg80", NONE becomes "default",
            // and PNG becomes "png". An id with no matching item, such as JPEG 75, leaves the
            // current selection.
            if (task.formatConvert == FormatConvert.JPEG)
            {
                fileOutputId = string.Format("jpeg{0}", task.jpegQuality);
            }
            else if (task.formatConvert == FormatConvert.NONE)
            {
                // NONE is the combo id "default" (変換しない).
                fileOutputId = "default";
            }
            else
            {
                fileOutputId = task.formatConvert.ToString().ToLower();
            }
            // The combo items are searched for the first exact id match.
            for(int i=0; i<comboBoxFileType.Items.Count; i++){
                if (((MyComboBoxItem)comboBoxFileType.Items[i]).Id == fileOutputId) {
                    comboBoxFileType.SelectedIndex = i;
                    break;
                }
            }

            textBoxPrefix.Text = task.fileNamePrefix;
            textBoxSuffix.Text = task.fileNameSuffix;
            checkBoxSameFolder.Checked = task.sameFolder;
            
            // Saturation and value fractions are scaled back to percent: 0.3 becomes 30. A value
            // outside a box's range throws.
            numericUpDownH.Value = (decimal)task.colorH;
            numericUpDownS.Value = (decimal)(task.colorS * 100);
            numericUpDownV.Value = (decimal)(task.colorV * 100);
            
            numericUpDownR.Value = task.colorR;
            numericUpDownG.Value = task.colorG;
            numericUpDownB.Value = task.colorB;

            // Setting gamma also moves the gamma slider through its handler.
            numericUpDownGamma.Value = (decimal)task.gamma;
            numericUpDownContrast.Value = task.contrast;
            checkBoxInvertColor.Checked = task.invertColor;
            checkBoxGrayScale.Checked = task.grayScale;
            checkBoxBinalize.Checked = task.binalize;

            checkBoxLuminanceToAlpha.Checked = task.luminanceAlpha;
            checkBoxInvertAlpha.Checked = task.invertAlpha;

            checkBoxOverlayEnabled.Checked = task.overlayEnabled;
            checkBoxUnderlayEnabled.Checked = task.underlayEnabled;

            pictureBoxOverlayColor.BackColor = task.overlayColor;
            pictureBoxUnderlayColor.BackColor = task.underlayColor;

            checkBoxResizeEnabled.Checked = task.resizeEnabled;

            // The unit is selected before the sizes, so its handler sets the decimal places first,
            // and percentages such as 150.5 keep their fraction.
            if (task.scalingUnit == ScalingUnit.PERCENTAGE)
            {
                comboBoxUnit.SelectedIndex = 1;
                numericUpDownResizeWidth.Value = (decimal)(task.scalingRatioW * 100);
                numericUpDownResizeHeight.Value = (decimal)(task.scalingRatioH * 100);
            }
            else
            {
                comboBoxUnit.SelectedIndex = 0;
                numericUpDownResizeWidth.Value = task.scalingSize.Width;
                numericUpDownResizeHeight.Value = task.scalingSize.Height;
            }

            // Both options are restored even in percentage mode, where they stay disabled.
            checkBoxWithinSize.Checked = task.resizeMode == ResizeMode.ZOOM;
            checkBoxShrinkOnly.Checked = task.shrinkOnly;
            

            // An interpolation id with no matching item leaves the current choice.
            for (int i = 0; i < comboBoxScalingMethod.Items.Count; i++)
            {
                if (((MyComboBoxItem)comboBoxScalingMethod.Items[i]).Id == task.interpolation)
                {
                    comboBoxScalingMethod.SelectedIndex = i;
                    break;
                }
            }

            // Any angle other than 90, 180 or 270 selects no rotation.
            switch ((int)task.rotate)
            {
                case 90:
                    radioButtonRotate90.Checked = true;
                    break;
                case 180:
                    radioButtonRotate180.Checked = true;
                    break;
                case 270:
                    radioButtonRotate270.Checked = true;
                    break;
                default:
                    radioButtonRotate0.Checked = true;
                    break;
            }

            checkBoxFlipX.Checked = task.flipH;
            checkBoxFlipY.Checked = task.flipV;

            // A watermark is replaced only when the file carries one. Otherwise the current image
            // and path stay.
            if (task.watermarkImage != null) { 
                pictureBoxWatermark.Image = task.watermarkImage;
                textBoxWatermarkPath.Text = task.watermarkPath;
            }

            // The 0..1 factors are shown as percentages: 0.75 becomes 75.
            numericUpDownWmarkOpacity.Value = (decimal)(task.watermarkOpacity * 100.0);
            numericUpDownWmarkScalingRatio.Value = (decimal)(task.watermarkScalingRatio * 100);


            // An unknown position falls back to the bottom right, matching createTaskSettings.
            switch (task.watermarkPosition) { 
                case WatermarkPosition.LEFT_TOP:
                    radioButtonWmarkLeftTop.Checked = true;
                    break;
                case WatermarkPosition.TOP:
                    radioButtonWmarkTop.Checked = true;
                    break;
                case WatermarkPosition.RIGHT_TOP:
                    radioButtonWmarkRightTop.Checked = true;
                    break;
                case WatermarkPosition.LEFT:
                    radioButtonWmarkLeft.Checked = true;
                    break;
                case WatermarkPosition.CENTER:
                    radioButtonWmarkCenter.Checked = true;
                    break;
                case WatermarkPosition.RIGHT:
                    radioButtonWmarkRight.Checked = true;
                    break;
                case WatermarkPosition.LEFT_BOTTOM:
                    radioButtonWmarkLeftBottom.Checked = true;
                    break;
                case WatermarkPosition.BOTTOM:
                    radioButtonWmarkBottom.Checked = true;
                    break;
                case WatermarkPosition.RIGHT_BOTTOM:
                default:
                    radioButtonWmarkRightBottom.Checked = true;
                    break;
            }

            // Offsets are whole pixels within -99999..99999.
            numericUpDownWmarkOffsetX.Value = task.watermarkOffsetX;
            numericUpDownWmarkOffsetY.Value = task.watermarkOffsetY;
        }

        private void numericUpDownR_ValueChanged(object sender, EventArgs e)
        {
            // Each balance box drives its slider in the same way as the HSV boxes. Both run
            // -255..255.
            trackBarR.Value = (int)numericUpDownR.Value;
            realtimePreview();
        }

        private void numericUpDownG_ValueChanged(object sender, EventArgs e)
        {
            trackBarG.Value = (int)numericUpDownG.Value;
            realtimePreview();
        }

        private void numericUpDownB_ValueChanged(object sender, EventArgs e)
        {
            trackBarB.Value = (int)numericUpDownB.Value;
            realtimePreview();
        }

        /// <summary>
        /// A slider move sets the box, whose handler refreshes the preview.
        /// </summary>
        private void trackBarR_Scroll(object sender, EventArgs e)
        {
            numericUpDownR.Value = trackBarR.Value;
        }

        private void trackBarG_Scroll(object sender, EventArgs e)
        {
            numericUpDownG.Value = trackBarG.Value;
        }

        private void trackBarB_Scroll(object sender, EventArgs e)
        {
            numericUpDownB.Value = trackBarB.Value;
        }

        private void buttonResetRgb_Click(object sender, EventArgs e)
        {
            // Each zero raises the box's ValueChanged, which moves its slider and may re-render
            // the preview.
            numericUpDownR.Value = 0;
            numericUpDownG.Value = 0;
            numericUpDownB.Value = 0;
        }

        private void checkBoxSameFolder_CheckedChanged(object sender, EventArgs e)
        {
            // While "same folder" is ticked, the destination box is disabled.
            textBoxDest.Enabled = !checkBoxSameFolder.Checked;
        }
}
}
