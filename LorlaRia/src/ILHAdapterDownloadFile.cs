using System;

namespace LorlaRia
{
	/// <summary>
	/// Platform hook that downloads a file to a local path.
	/// </summary>
	public interface ILHAdapterDownloadFile
	{
		/// <summary>
		/// Returns the task name that CancleDownloadCurrentFile takes; progress runs from 0 to 100.
		/// </summary>
		string DownLoadFile(string url, string localFilePath, Action<int> progressAction, Action<string> completion);

		void DownLoadFile(string url, string localFilePath, Action<string> completion);

		void CancleDownloadCurrentFile(string taskName);

		string DownLoadFolder();
	}
}
