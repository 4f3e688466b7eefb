using System.Collections.Generic;

namespace LorlaRia
{
	/// <summary>
	/// Platform hook behind LHStoreWithText: text files under the app's own folder.
	/// </summary>
	public interface ILHSaveAndLoadText
	{
		void SaveText(string filename, string text);

		string LoadText(string filename);

		bool FileExists(string filename);

		bool FileExistsWithFullPath(string fullPathName);

		bool PathExists(string pathName);

		void DeleteFile(string filename);

		void DeleteDirectory(string directory, List<string> ignoreDir);

		string CreatePathToFile(string filename, string folderName);
	}
}
