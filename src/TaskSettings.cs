/*
 * Holds every option for a batch image conversion, together with the list of input files, and
 * saves or loads the options as XML. Clone gives a caller an independent copy. export writes a
 * settings root with a general section for output options and a process section for the effects,
 * and createFromFile reads such a file back through parseGeneralElem and parseProcessElem. The
 * file list, the thread count and the loaded watermark image are not part of the XML. Fields
 * absent from a file keep their declared defaults, and enum fields without an initializer start at
 * their first member, such as NONE and PERCENTAGE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

namespace ColorEffects
{
	//変換後の画像の拡張子
	public enum FormatConvert: int { NONE, JPEG, PNG, BMP, GIF, ICO, TIFF };
	//画像のリサイズ方法
	public enum ResizeMode: int { ZOOM, STRETCH, FILL};
	//リサイズのときの単位
	public enum ScalingUnit: int {PERCENTAGE, PIXEL};
	//透かしの貼り付け位置
	public enum WatermarkPosition:int{ LEFT_TOP,TOP,RIGHT_TOP,LEFT,CENTER,RIGHT,LEFT_BOTTOM,BOTTOM,RIGHT_BOTTOM};

	/// <summary>
	/// 画像変換の設定
	/// </summary>
	public class TaskSettings
	{
		/// <summary>
		/// 作業スレッド数
		/// </summary>
		public int threadNumber;
		/// <summary>
		/// 保存先フォルダパス
		/// </summary>
		public string destination = "";
		/// <summary>
		/// true：保存先フォルダを元画像と同じにする
		/// </summary>
		public bool sameFolder;
		/// <summary>
		/// 保存時のフォーマット
		/// </summary>
		public FormatConvert formatConvert;
		/// <summary>
		/// alphaを明度に変換する
		/// </summary>
		public bool luminanceAlpha;
		/// <summary>
		/// 色反転
		/// </summary>
		public bool invertColor;
		/// <summary>
		/// alpha反転
		/// </summary>
		public bool invertAlpha;
		/// <summary>
		/// 透過部分に色被せ
		/// </summary>
		public bool overlayEnabled;
		/// <summary>
		/// 透過部分に色被せの色
		/// </summary>
		public Color overlayColor = Color.Black;
		/// <summary>
		/// 透過部分に下敷き
		/// </summary>
		public bool underlayEnabled;
		/// <summary>
		/// 透過部分に下敷きの色
		/// </summary>
		public Color underlayColor = Color.White;
		/// <summary>
		/// リサイズを有効にする
		/// </summary>
		public bool resizeEnabled;
		/// <summary>
		/// リサイズモード
		/// </summary>
		public ResizeMode resizeMode = ResizeMode.STRETCH;
		/// <summary>
		/// リサイズの単位：ピクセルまたはパーセント
		/// </summary>
		public ScalingUnit scalingUnit;
		/// <summary>
		/// true：縮小のみ
		/// </summary>
		public bool shrinkOnly;
		/// <summary>
		/// リサイズ方法
		/// </summary>
		public string interpolation = "bilinear";
		/// <summary>
		/// リサイズ比（横）
		/// </summary>
		public double scalingRatioW = 1.0;
		/// <summary>
		/// リサイズ比（縦）
		/// </summary>
		public double scalingRatioH = 1.0;
		/// <summary>
		/// リサイズ後の大きさ
		/// </summary>
		public Size scalingSize;
		/// <summary>
		/// 出力ファイル名の最初に付加する文字列
		/// </summary>
		public string fileNamePrefix = "";
		/// <summary>
		/// 出力ファイル名の最後に付加する文字列
		/// </summary>
		public string fileNameSuffix = "";
		/// <summary>
		/// 色調整の色相
		/// </summary>
		public double colorH;
		/// <summary>
		/// 色調整の彩度
		/// </summary>
		public double colorS;
		/// <summary>
		/// 色調整の輝度
		/// </summary>
		public double colorV;
		/// <summary>
		/// 色調整のR
		/// </summary>
		public int colorR;
		/// <summary>
		/// 色調整のG
		/// </summary>
		public int colorG;
		/// <summary>
		/// 色調整のB
		/// </summary>
		public int colorB;
		/// <summary>
		/// 画像をグレースケールに変更
		/// </summary>
		public bool grayScale;
		/// <summary>
		/// 画像を二値化する
		/// </summary>
		public bool binalize;
		/// <summary>
		/// JPEGの保存品質（0～100）
		/// </summary>
		public long jpegQuality = 80;
		/// <summary>
		/// ガンマ値
		/// </summary>
		public double gamma = 1.0;
		/// <summary>
		/// コントラスト
		/// </summary>
		public int contrast;
		/// <summary>
		/// 回転角度（度、時計回りが正）
		/// </summary>
		public float rotate;
		/// <summary>
		/// 左右反転
		/// </summary>
		public bool flipH;
		/// <summary>
		/// 上下反転
		/// </summary>
		public bool flipV;
		/// <summary>
		/// 透かし画像の画像
		/// </summary>
		public Image watermarkImage;
		/// <summary>
		/// 透かし画像のパス
		/// </summary>
		public string watermarkPath = "";
		/// <summary>
		/// 透かし画像の貼り付け位置
		/// </summary>
		public WatermarkPosition watermarkPosition = WatermarkPosition.RIGHT_BOTTOM;
		/// <summary>
		/// 貼り付けオフセットのX座標
		/// </summary>
		public int watermarkOffsetX;
		/// <summary>
		/// 貼り付けオフセットのY座標
		/// </summary>
		public int watermarkOffsetY;
		/// <summary>
		/// 透かし画像の不透明度（0～1）
		/// </summary>
		public float watermarkOpacity = 1.0f;
		/// <summary>
		/// 透かし画像の縮小率
		/// </summary>
		public double watermarkScalingRatio = 1.0;
		/// <summary>
		/// 画像ファイルのリスト
		/// </summary>
		public List<string> fileList = new List<string>();

		//-----------メソッド----------
		/// <summary>
		/// コピーを作る
		/// </summary>
		/// <returns></returns>
		public TaskSettings Clone()
		{
			// Value fields, the Color and Size structs and strings are assigned directly. A struct
			// assignment copies it and strings cannot change, so only the watermark image and the
			// file list need separate handling below.
			var copy = new TaskSettings();
			copy.threadNumber = this.threadNumber;
			copy.destination = this.destination;
			copy.sameFolder = this.sameFolder;
			copy.formatConvert = this.formatConvert;
			copy.luminanceAlpha = this.luminanceAlpha;
			copy.invertColor = this.invertColor;
			copy.invertAlpha = this.invertAlpha;
			copy.overlayEnabled = this.overlayEnabled;
			copy.overlayColor = this.overlayColor;
			copy.underlayEnabled = this.underlayEnabled;
			copy.underlayColor = this.underlayColor;
			copy.resizeEnabled = this.resizeEnabled;
			copy.resizeMode = this.resizeMode;
			copy.scalingUnit = this.scalingUnit;
			copy.shrinkOnly = this.shrinkOnly;
			copy.interpolation = this.interpolation;
			copy.scalingRatioW = this.scalingRatioW;
			copy.scalingRatioH = this.scalingRatioH;
			copy.scalingSize = this.scalingSize;
			copy.fileNamePrefix = this.fileNamePrefix;
			copy.fileNameSuffix = this.fileNameSuffix;
			copy.colorH = this.colorH;
			copy.colorS = this.colorS;
			copy.colorV = this.colorV;
			copy.colorR = this.colorR;
			copy.colorG = this.colorG;
			copy.colorB = this.colorB;
			copy.grayScale = this.grayScale;
			copy.binalize = this.binalize;
			copy.jpegQuality = this.jpegQuality;
			copy.gamma = this.gamma;
			copy.contrast = this.contrast;
			copy.rotate = this.rotate;
			copy.flipH = this.flipH;
			copy.flipV = this.flipV;
			// The copy gets its own Image object from Clone instead of sharing the reference, and
			// a null watermark stays null.
			if (this.watermarkImage != null)
				copy.watermarkImage = (Image)this.watermarkImage.Clone();
			copy.watermarkPath = this.watermarkPath;
			copy.watermarkPosition = this.watermarkPosition;
			copy.watermarkOffsetX = this.watermarkOffsetX;
			copy.watermarkOffsetY = this.watermarkOffsetY;
			copy.watermarkOpacity = this.watermarkOpacity;
			copy.watermarkScalingRatio = this.watermarkScalingRatio;
			// The copy starts with an empty list and the paths are added in order, so adding or
			// removing files on one instance does not affect the other.
			for (int i = 0; i < fileList.Count; i++)
				copy.fileList.Add(this.fileList[i]);
			
			return copy;
		}

		/// <summary>
		/// 設定をXMLファイルに書き出す
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		public void export(string filePath)
		{
			// The whole document is built in memory and written only at the end, and Save
			// overwrites filePath.
			var xml = new XmlDocument();

			var root = xml.CreateElement("settings");
			xml.AppendChild(root);

			var genElem = xml.CreateElement("general");
			root.AppendChild(genElem);

			//保存先
			var saveElem = xml.CreateElement("save");
			saveElem.SetAttribute("dest", destination);
			// Enums are written by member name and booleans as True or False, which Enum.Parse and
			// bool.Parse in the readers accept back.
			saveElem.SetAttribute("format", formatConvert.ToString());
			saveElem.SetAttribute("prefix", fileNamePrefix);
			saveElem.SetAttribute("suffix", fileNameSuffix);
			saveElem.SetAttribute("sameFolder", sameFolder.ToString());
			// jpegQuality is written only for JPEG output. parseGeneralElem checks HasAttribute,
			// so with other formats a load keeps the default of 80.
			if (formatConvert == FormatConvert.JPEG)
				saveElem.SetAttribute("jpegQuality", jpegQuality.ToString());
			genElem.AppendChild(saveElem);

			var procElem = xml.CreateElement("process");
			root.AppendChild(procElem);

			//HSB
			var HSBElem = xml.CreateElement("hsb");
			// Numbers use the current culture's format, the same one that double.Parse, int.Parse
			// and float.Parse use when reading, so the decimal separator follows the machine's
			// settings.
			HSBElem.SetAttribute("hue", colorH.ToString());
			HSBElem.SetAttribute("saturation", colorS.ToString());
			HSBElem.SetAttribute("brightness", colorV.ToString());
			procElem.AppendChild(HSBElem);
			//RGB
			var RGBElem = xml.CreateElement("rgb");
			RGBElem.SetAttribute("r", colorR.ToString());
			RGBElem.SetAttribute("g", colorG.ToString());
			RGBElem.SetAttribute("b", colorB.ToString());
			RGBElem.SetAttribute("invert", invertColor.ToString());
			procElem.AppendChild(RGBElem);
			
			//alpha->明度変換
			var lumAlphaElem = xml.CreateElement("luminanceAlpha");
			lumAlphaElem.SetAttribute("value", luminanceAlpha.ToString());
			procElem.AppendChild(lumAlphaElem);

			//alphaを反転
			var invAlphaElem = xml.CreateElement("invertAlpha");
			invAlphaElem.SetAttribute("value", invertAlpha.ToString());
			procElem.AppendChild(invAlphaElem);
			
			//透過部に色被せ
			var overlayElem = xml.CreateElement("alphaOverlay");
			overlayElem.SetAttribute("enabled", overlayEnabled.ToString());
			// ToHtml writes a known color's name, such as Black, or a #RRGGBB string, and FromHtml
			// reads either form back.
			overlayElem.SetAttribute("color", ColorTranslator.ToHtml(overlayColor));
			procElem.AppendChild(overlayElem);
			
			//透過部の下敷き
			var underlayElem = xml.CreateElement("alphaUnderlay");
			underlayElem.SetAttribute("enabled", underlayEnabled.ToString());
			underlayElem.SetAttribute("color", ColorTranslator.ToHtml(underlayColor));
			procElem.AppendChild(underlayElem);
			
			//リサイズ
			var resizeElem = xml.CreateElement("resize");
			resizeElem.SetAttribute("enabled", resizeEnabled.ToString());
			resizeElem.SetAttribute("mode", resizeMode.ToString());
			resizeElem.SetAttribute("shrinkOnly", shrinkOnly.ToString());
			// The interpolation string is stored as it is and read back unchanged; nothing here
			// checks its value.
			resizeElem.SetAttribute("method", interpolation);
			procElem.AppendChild(resizeElem);
			var sizeElem = xml.CreateElement("size");
			// The size element holds either the ratios or the pixel size, chosen by scalingUnit,
			// and the unused pair is not saved. Both branches of the conditional become double, so
			// a pixel size of 800 by 600 is written as 800 and 600, which int.Parse reads back.
			var sizeW = scalingUnit == ScalingUnit.PERCENTAGE ? scalingRatioW : scalingSize.Width;
			var sizeH = scalingUnit == ScalingUnit.PERCENTAGE ? scalingRatioH : scalingSize.Height;
			sizeElem.SetAttribute("width", sizeW.ToString());
			sizeElem.SetAttribute("height", sizeH.ToString());
			// parseProcessElem uses the unit attribute to decide whether width and height are
			// ratios or pixels.
			sizeElem.SetAttribute("unit", scalingUnit.ToString());
			resizeElem.AppendChild(sizeElem);
			
			//2値化
			var binarizeElem = xml.CreateElement("binalize");
			binarizeElem.SetAttribute("value", binalize.ToString());
			procElem.AppendChild(binarizeElem);

			//グレースケール
			var graysElem = xml.CreateElement("grayscale");
			graysElem.SetAttribute("value", grayScale.ToString());
			procElem.AppendChild(graysElem);
			
			//ガンマ補正
			var gammaElem = xml.CreateElement("gamma");
			gammaElem.SetAttribute("value", gamma.ToString());
			procElem.AppendChild(gammaElem);
			
			//コントラスト
			var contElem = xml.CreateElement("contrast");
			contElem.SetAttribute("value", contrast.ToString());
			procElem.AppendChild(contElem);
			
			//回転
			var rotElem = xml.CreateElement("rotate");
			rotElem.SetAttribute("value", rotate.ToString());
			procElem.AppendChild(rotElem);
			
			//反転
			var flpElem = xml.CreateElement("flip");
			flpElem.SetAttribute("vertical", flipV.ToString());
			flpElem.SetAttribute("horizontal", flipH.ToString());
			procElem.AppendChild(flpElem);
			
			//透かし
			var wkElem = xml.CreateElement("watermark");
			// Only the watermark's path is saved, not the image itself; loading opens the image
			// again from this path.
			wkElem.SetAttribute("src", watermarkPath);
			wkElem.SetAttribute("position", watermarkPosition.ToString());
			wkElem.SetAttribute("opacity", watermarkOpacity.ToString());
			var wkOfsElem = xml.CreateElement("offset");
			wkOfsElem.SetAttribute("horizontal", watermarkOffsetX.ToString());
			wkOfsElem.SetAttribute("vertical", watermarkOffsetY.ToString());
			var wkRszElem = xml.CreateElement("resize");
			var wkRtoElem = xml.CreateElement("ratio");
			// The single scaling ratio is written to both attributes, and the reader takes only
			// horizontal.
			wkRtoElem.SetAttribute("horizontal", watermarkScalingRatio.ToString());
			wkRtoElem.SetAttribute("vertical", watermarkScalingRatio.ToString());
			wkRszElem.AppendChild(wkRtoElem);
			wkElem.AppendChild(wkOfsElem);
			wkElem.AppendChild(wkRszElem);
			procElem.AppendChild(wkElem);

			//保存
			xml.Save(filePath);
		}

		/// <summary>
		/// ファイルから設定を読み込む
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns>設定項目のあるインスタンス</returns>
		public static TaskSettings createFromFile(string filePath)
		{
			//XMLのファイルを読み込む
			var task = new TaskSettings();

			XmlDocument xml = new XmlDocument();
			// Load throws for a missing file or malformed XML, and the exception reaches the
			// caller. The root element's name is not checked.
			xml.Load(filePath);
			var root = xml.DocumentElement;

			// The root must contain only elements, since a comment or text node throws
			// InvalidCastException in this cast. Names match case-insensitively and unknown ones
			// are skipped. Missing sections keep the constructor defaults, for example flipV stays
			// false.
			foreach (XmlElement elem in root.ChildNodes)
			{
				switch (elem.Name.ToLower())
				{
					case "general":
						// Sections are handled in document order, so a second general or process
						// element overwrites the values set by the first.
						parseGeneralElem(elem, ref task);
						break;
					case "process":
						parseProcessElem(elem, ref task);
						break;
				}
			}

			return task;
		}

		private static void parseGeneralElem(XmlElement elem, ref TaskSettings task)
		{
			// As with the root, every child must be an element or the cast throws. Only save is
			// read, and other names are skipped.
			foreach (XmlElement childElem in elem.ChildNodes)
			{
				var childName = childElem.Name.ToLower();
				switch (childName)
				{
					case "save":
						// GetAttribute returns an empty string for a missing attribute. dest,
						// prefix and suffix then become empty, while a missing format or
						// sameFolder makes Enum.Parse or bool.Parse throw, which ends the whole
						// load.
						task.destination = childElem.GetAttribute("dest");
						// Enum.Parse matches member names case-sensitively here, so format must
						// read exactly as export writes it, such as JPEG.
						task.formatConvert = (FormatConvert)Enum.Parse(typeof(FormatConvert), childElem.GetAttribute("format"));
						task.fileNamePrefix = childElem.GetAttribute("prefix");
						task.fileNameSuffix = childElem.GetAttribute("suffix");
						task.sameFolder = bool.Parse(childElem.GetAttribute("sameFolder"));
						if (childElem.HasAttribute("jpegQuality"))
						task.jpegQuality = long.Parse(childElem.GetAttribute("jpegQuality"));
						break;
				}
			}
		}
		private static void parseProcessElem(XmlElement elem, ref TaskSettings task)
		{
			// Each known child sets only its own fields, so sections may come in any order or be
			// absent. A section that is present but lacks a required attribute throws from its
			// Parse call and stops the load.
			foreach (XmlElement childElem in elem.ChildNodes)
			{
				var childName = childElem.Name.ToLower();
				switch (childName)
				{
					//HSB
					case "hsb":
						task.colorH = double.Parse(childElem.GetAttribute("hue"));
						task.colorS = double.Parse(childElem.GetAttribute("saturation"));
						task.colorV = double.Parse(childElem.GetAttribute("brightness"));
						break;

					//RGB
					case "rgb":
						task.colorR = int.Parse(childElem.GetAttribute("r"));
						task.colorG = int.Parse(childElem.GetAttribute("g"));
						task.colorB = int.Parse(childElem.GetAttribute("b"));
						task.invertColor = bool.Parse(childElem.GetAttribute("invert"));
						break;

					//透過部の輝度化
					case "luminancealpha":
						task.luminanceAlpha = bool.Parse(childElem.GetAttribute("value"));
						break;
						
					//alphaを反転
					case "invertalpha":
						task.invertAlpha = bool.Parse(childElem.GetAttribute("value"));
						break;
					
					//透過部に色被せ
					case "alphaoverlay":
						task.overlayEnabled = bool.Parse(childElem.GetAttribute("enabled"));
						task.overlayColor = ColorTranslator.FromHtml(childElem.GetAttribute("color"));
						break;
						
					//透過部の下敷き
					case "alphaunderlay":
						task.underlayEnabled = bool.Parse(childElem.GetAttribute("enabled"));
						task.underlayColor = ColorTranslator.FromHtml(childElem.GetAttribute("color"));
						break;
	
					//リサイズ
					case "resize":
						task.resizeEnabled = bool.Parse(childElem.GetAttribute("enabled"));
						task.resizeMode = (ResizeMode)Enum.Parse(typeof(ResizeMode), childElem.GetAttribute("mode"));
						task.shrinkOnly = bool.Parse(childElem.GetAttribute("shrinkOnly"));
						task.interpolation = childElem.GetAttribute("method");
						// GetElementsByTagName searches all descendants by an exact,
						// case-sensitive name, unlike the lowered switch. Without a size element
						// the indexer returns null and the next line throws.
						var sizeElem = (XmlElement)childElem.GetElementsByTagName("size")[0];
						task.scalingUnit = (ScalingUnit)Enum.Parse(typeof(ScalingUnit), sizeElem.GetAttribute("unit"));
						if (task.scalingUnit == ScalingUnit.PERCENTAGE)
						{
							// With PERCENTAGE only the ratios are read, and scalingSize keeps its
							// current value; otherwise only the pixel size is read, and the ratios
							// keep theirs.
							task.scalingRatioW = double.Parse(sizeElem.GetAttribute("width"));
							task.scalingRatioH = double.Parse(sizeElem.GetAttribute("height"));
						}else{
							// scalingSize is a field, not a property, so its Width and Height can
							// be assigned in place on the struct.
							task.scalingSize.Width = int.Parse(sizeElem.GetAttribute("width"));
							task.scalingSize.Height = int.Parse(sizeElem.GetAttribute("height"));
						}
						break;
					case "binalize":
						task.binalize = bool.Parse(childElem.GetAttribute("value"));
						break;
						
					//グレースケールに変換
					case "grayscale":
						task.grayScale = bool.Parse(childElem.GetAttribute("value"));
						break;

					//ガンマ補正
					case "gamma":
						task.gamma = double.Parse(childElem.GetAttribute("value"));
						break;
					
					//コントラスト
					case "contrast":
						task.contrast = int.Parse(childElem.GetAttribute("value"));
						break;
					
					//回転
					case "rotate":
						task.rotate = float.Parse(childElem.GetAttribute("value"));
						break;
						
					//反転
					case "flip":
						task.flipH = bool.Parse(childElem.GetAttribute("horizontal"));
						task.flipV = bool.Parse(childElem.GetAttribute("vertical"));
						break;

					//透かし画像
					case "watermark":
						//透かし画像ファイル
						var filePath = childElem.GetAttribute("src");
						// The image is loaded only for a non-empty path to an existing file, and
						// Image.FromFile keeps that file open until the image is disposed. A file
						// that fails to load is ignored, leaving watermarkImage and watermarkPath
						// unchanged, while position, opacity and offsets below are still read.
						if (filePath != string.Empty && System.IO.File.Exists(filePath))
						{
							try
							{
								task.watermarkImage = Image.FromFile(filePath);
								task.watermarkPath = filePath;
							}
							catch (Exception)
							{}
						}
						
						task.watermarkPosition = (WatermarkPosition)Enum.Parse(typeof(WatermarkPosition), childElem.GetAttribute("position"));
						task.watermarkOpacity = float.Parse(childElem.GetAttribute("opacity"));
	
						// offset and the nested resize are looked up among this element's
						// descendants, so this resize is the one inside watermark, not the
						// process-level resize handled above.
						var wkOfsElem = (XmlElement)childElem.GetElementsByTagName("offset")[0];
						task.watermarkOffsetX = int.Parse(wkOfsElem.GetAttribute("horizontal"));
						task.watermarkOffsetY = int.Parse(wkOfsElem.GetAttribute("vertical"));

						var rszElem=(XmlElement)childElem.GetElementsByTagName("resize")[0];
						var wkRtoElem=(XmlElement)rszElem.GetElementsByTagName("ratio")[0];
						// Only the horizontal ratio is read; export writes the same value to
						// vertical.
						task.watermarkScalingRatio = double.Parse(wkRtoElem.GetAttribute("horizontal"));
						break;
				}
			}
		}
	}
}
