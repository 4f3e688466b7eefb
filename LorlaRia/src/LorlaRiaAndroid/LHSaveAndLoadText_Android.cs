using System;
using System.Collections.Generic;
using System.IO;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LorlaRiaAndroid.LHSaveAndLoadText_Android))]
namespace LorlaRiaAndroid
{
	/// <summary>
	/// Text files under the app's private files folder. Names are relative to that folder (a
	/// leading "/" included); a full path passed as folder is used as it is.
	/// </summary>
	public class LHSaveAndLoadText_Android : ILHSaveAndLoadText
	{
		public static string Root
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create); }
		}

		static string FullPath(string filename)
		{
			if (filename != null && filename.StartsWith(Root + "/"))
				return filename;
			return Path.Combine(Root, (filename ?? "").TrimStart('/'));
		}

		public void SaveText(string filename, string text)
		{
			string path = FullPath(filename);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text ?? "");
		}

		/// <summary>
		/// Null when the file is not there.
		/// </summary>
		public string LoadText(string filename)
		{
			string path = FullPath(filename);
			return File.Exists(path) ? File.ReadAllText(path) : null;
		}

		public bool FileExists(string filename)
		{
			return File.Exists(FullPath(filename));
		}

		public bool FileExistsWithFullPath(string fullPathName)
		{
			return File.Exists(fullPathName);
		}

		public bool PathExists(string pathName)
		{
			return Directory.Exists(FullPath(pathName));
		}

		public void DeleteFile(string filename)
		{
			string path = FullPath(filename);
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}

		/// <summary>
		/// Deletes what directory holds, except the entries whose name (without extension) is in
		/// ignoreDir; "" is the files folder itself, which stays.
		/// </summary>
		public void DeleteDirectory(string directory, List<string> ignoreDir)
		{
			string path = FullPath(directory);
			if (!Directory.Exists(path))
			{
				return;
			}
			foreach (string entry in Directory.GetFileSystemEntries(path))
			{
				if (ignoreDir != null && ignoreDir.Contains(Path.GetFileNameWithoutExtension(entry)))
				{
					continue;
				}
				if (Directory.Exists(entry))
				{
					Directory.Delete(entry, true);
				}
				else
				{
					File.Delete(entry);
				}
			}
		}

		/// <summary>
		/// The full path of filename in folderName; the folder is created.
		/// </summary>
		public string CreatePathToFile(string filename, string folderName)
		{
			string folder = FullPath(folderName);
			Directory.CreateDirectory(folder);
			return Path.Combine(folder, filename ?? "");
		}
	}
}
