/*
 * Wraps the Windows Forms dialogs used to pick input images and an output folder, plus a check on
 * the characters of a file name. Each dialog method creates its dialog, shows it modally and
 * disposes it, and it turns a cancel into an empty result instead of null.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ColorEffects
{
	public class MyFunctions
	{
		/// <summary>
		/// OpenFileDialogを表示し、ユーザーに画像ファイルを選ばせる
		/// </summary>
		/// <returns>選ばれた画像のパス。キャンセルされたときは空の配列</returns>
		public static string[] openImageFiles()
		{
			using (var fileDialog = new OpenFileDialog())
			{
			
				fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				fileDialog.Filter = "画像ファイル(*.jpg;*.jpeg;*.png;*.bmp;*.tiff;*.tif)|*.jpg;*.jpeg;*.png;*.bmp;*.tiff;*.tif|すべてのファイル(*.*)|*.*";
				fileDialog.FilterIndex = 0;
				// Multiselect lets several files be picked, and FileNames then lists all of them.
				// A cancel returns an array of length zero.
				fileDialog.Multiselect = true;
				fileDialog.Title = "ファイルを選択してください";
				// RestoreDirectory puts the process's current directory back after the dialog
				// closes, so browsing does not change where relative paths resolve.
				fileDialog.RestoreDirectory = true;

				if (fileDialog.ShowDialog() == DialogResult.OK)
				{
					return fileDialog.FileNames;
				}
				else
					return Enumerable.Empty<String>().ToArray();
			}
		}
		
		/// <summary>
		/// OpenFileDialogを表示し、ユーザーに画像ファイルを選ばせる
		/// </summary>
		/// <returns>選ばれた画像のパス。キャンセルされたときは空文字列</returns>
		public static string openImageFile()
		{
			using (var fileDialog = new OpenFileDialog())
			{
			
				fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				fileDialog.Filter = "画像ファイル(*.jpg;*.jpeg;*.png;*.bmp;*.tiff;*.tif)|*.jpg;*.jpeg;*.png;*.bmp;*.tiff;*.tif|すべてのファイル(*.*)|*.*";
				fileDialog.FilterIndex = 0;
				fileDialog.Title = "ファイルを選択してください";
				fileDialog.RestoreDirectory = true;
			
				if (fileDialog.ShowDialog() == DialogResult.OK)
				{
					return fileDialog.FileName;
				}
				else
					return string.Empty;
			}
		}
		
		/// <summary>
		/// フォルダ選択ダイアログを開いてフォルダのパスを取得する
		/// </summary>
		/// <param name="owner">ダイアログのオーナー</param>
		/// <returns>選ばれたフォルダのパス。キャンセルされたときは空文字列</returns>
		public static string openFolder(Form owner)
		{
			string folder = "";
			var fde = new FolderBrowserDialog();
			fde.Description = "フォルダを指定してください。";
			fde.RootFolder = Environment.SpecialFolder.Desktop;
			// The dialog opens on the desktop folder, and folder stays empty unless the user
			// confirms with OK.
			fde.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			fde.ShowNewFolderButton = true;
			if (fde.ShowDialog(owner) == DialogResult.OK)
				folder = fde.SelectedPath;
			fde.Dispose();
			return folder;
		}
		
		/// <summary>
		/// ファイル名エラーチェック
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <returns>true：問題なし</returns>
		public static bool validateFileName(string fileName)
		{
			char[] invalidChars = Path.GetInvalidFileNameChars();
			
			// Only characters from GetInvalidFileNameChars are rejected. These include path
			// separators, so a name with a directory part fails. An empty string passes, and null
			// throws.
			if (fileName.IndexOfAny(invalidChars) < 0)
				return true;
			else
				return false;
		}
	}
}
