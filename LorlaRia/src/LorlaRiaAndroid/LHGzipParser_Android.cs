using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LorlaRiaAndroid.LHGzipParser_Android))]
namespace LorlaRiaAndroid
{
	/// <summary>
	/// GZip for base64 text, zip archives for downloads. Unzip completions get null on failure.
	/// </summary>
	public class LHGzipParser_Android : ILHGzipParser
	{
		public string CompressString(string rawString)
		{
			byte[] raw = Encoding.UTF8.GetBytes(rawString);
			using (var output = new MemoryStream())
			{
				using (var gzip = new GZipStream(output, CompressionMode.Compress))
				{
					gzip.Write(raw, 0, raw.Length);
				}
				return Convert.ToBase64String(output.ToArray());
			}
		}

		public string DeCompressString(string rawString)
		{
			using (var gzip = new GZipStream(new MemoryStream(Convert.FromBase64String(rawString)), CompressionMode.Decompress))
			using (var reader = new StreamReader(gzip, Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// Unpacks beside the archive; completion gets that folder.
		/// </summary>
		public void UnzipFile(string zipFilePath, bool deleteAfter, Action<string> completion)
		{
			string folder = Path.GetDirectoryName(zipFilePath);
			completion?.Invoke(Unzip(zipFilePath, folder, deleteAfter) ? folder : null);
		}

		/// <summary>
		/// Unpacks into the folder named like the archive plus "Folder"; completion gets that
		/// suffix, so the folder is the archive's path followed by it.
		/// </summary>
		public void UnzipFolder(string zipFilePath, bool deleteAfter, Action<string> completion)
		{
			completion?.Invoke(Unzip(zipFilePath, zipFilePath + "Folder", deleteAfter) ? "Folder" : null);
		}

		static bool Unzip(string zipFilePath, string folder, bool deleteAfter)
		{
			try
			{
				using (var archive = ZipFile.OpenRead(zipFilePath))
				{
					foreach (var entry in archive.Entries)
					{
						string path = Path.GetFullPath(Path.Combine(folder, entry.FullName));
						if (!path.StartsWith(Path.GetFullPath(folder), StringComparison.Ordinal))
						{
							continue;
						}
						if (entry.Name.Length == 0)
						{
							Directory.CreateDirectory(path);
							continue;
						}
						Directory.CreateDirectory(Path.GetDirectoryName(path));
						entry.ExtractToFile(path, true);
					}
				}
				if (deleteAfter)
				{
					File.Delete(zipFilePath);
				}
				return true;
			}
			catch (Exception e)
			{
				LHLog.Log(LHLog.Error, "LHGzipParser_Android Unzip " + e.Message);
				return false;
			}
		}
	}
}
