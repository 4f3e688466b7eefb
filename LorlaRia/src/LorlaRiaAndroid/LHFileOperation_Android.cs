using System.IO;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LorlaRiaAndroid.LHFileOperation_Android))]
namespace LorlaRiaAndroid
{
	/// <summary>
	/// Local files by full path; databases in the app's private files folder.
	/// </summary>
	public class LHFileOperation_Android : ILHFileOperation
	{
		public byte[] GetFileStream(string filePath)
		{
			return File.ReadAllBytes(filePath);
		}

		public void DeleteFile(string filePath)
		{
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
		}

		public void RemoveTempFile(string filePath)
		{
			DeleteFile(filePath);
		}

		public string GetLocalDBFilePath(string fileName)
		{
			return Path.Combine(LHSaveAndLoadText_Android.Root, fileName);
		}
	}
}
