/*
 * Downloads a URL into a file under the app's private files folder on a thread-pool task and hands
 * back a task name for cancelling it. The name maps to a CancellationTokenSource in a locked
 * dictionary from the start of the call until the download ends. Progress is reported in percent,
 * and completion is called last, with the path or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LorlaRiaAndroid.LHAdapterDownloadFile_Android))]
namespace LorlaRiaAndroid
{
	/// <summary>
	/// Downloads over HTTP in the background into the app's private files folder. completion gets
	/// the file's full path, or null when the download failed or was cancelled; callbacks run off
	/// the UI thread.
	/// </summary>
	public class LHAdapterDownloadFile_Android : ILHAdapterDownloadFile
	{
		/// <summary>
		/// One client, shared by every instance and every download.
		/// </summary>
		static readonly HttpClient Client = new HttpClient();

		/// <summary>
		/// Filled and emptied from both the caller's thread and the background tasks, so each
		/// access takes the lock.
		/// </summary>
		readonly Dictionary<string, CancellationTokenSource> tasks = new Dictionary<string, CancellationTokenSource>();

		public string DownLoadFolder()
		{
			return LHSaveAndLoadText_Android.Root + "/";
		}

		public void DownLoadFile(string url, string localFilePath, Action<string> completion)
		{
			// The task name is dropped here, so this download cannot be cancelled.
			DownLoadFile(url, localFilePath, null, completion);
		}

		public string DownLoadFile(string url, string localFilePath, Action<int> progressAction, Action<string> completion)
		{
			string taskName = Guid.NewGuid().ToString();
			var cts = new CancellationTokenSource();
			lock (tasks)
			{
				// Registered before the task starts, so a cancel made right after this call
				// returns still finds it.
				tasks[taskName] = cts;
			}
			// Path.Combine gives localFilePath alone when it is rooted, for example "/x.zip".
			string path = Path.Combine(DownLoadFolder(), localFilePath);
			Task.Run(async () =>
			{
				string result = null;
				try
				{
					// ResponseHeadersRead streams the body instead of buffering it all in memory.
					using (var response = await Client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, cts.Token))
					{
						response.EnsureSuccessStatusCode();
						long? total = response.Content.Headers.ContentLength;
						Directory.CreateDirectory(Path.GetDirectoryName(path));
						using (var input = await response.Content.ReadAsStreamAsync())
						using (var output = File.Create(path))
						{
							var buffer = new byte[81920];
							long done = 0;
							int read;
							while ((read = await input.ReadAsync(buffer, 0, buffer.Length, cts.Token)) > 0)
							{
								await output.WriteAsync(buffer, 0, read, cts.Token);
								done += read;
								// False when Content-Length is missing or 0. Example: 40960 of
								// 81920 bytes gives 50.
								if (total > 0)
								{
									progressAction?.Invoke((int)(done * 100 / total.Value));
								}
							}
						}
					}
					// Sent even when no length was known.
					progressAction?.Invoke(100);
					result = path;
				}
				catch (Exception e)
				{
					LHLog.Log(LHLog.Error, "LHAdapterDownloadFile_Android " + url + " " + e.Message);
				}
				// Removed before completion runs, so a later cancel with this name does nothing.
				lock (tasks)
				{
					tasks.Remove(taskName);
				}
				completion?.Invoke(result);
			});
			return taskName;
		}

		public void CancleDownloadCurrentFile(string taskName)
		{
			lock (tasks)
			{
				// A null, unknown or finished name is ignored.
				if (taskName != null && tasks.TryGetValue(taskName, out var cts))
				{
					cts.Cancel();
				}
			}
		}
	}
}
