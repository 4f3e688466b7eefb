namespace LorlaRia
{
	/// <summary>
	/// Platform hook that downloads and installs a new app package.
	/// </summary>
	public interface ILHDownloadApk
	{
		void DownloadAPK(string downURL);
	}
}
