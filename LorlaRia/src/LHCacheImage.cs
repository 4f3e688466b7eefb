using System;
using Xamarin.Forms;

namespace LorlaRia
{
	/// <summary>
	/// Images from the web kept as local files: each URL has one file in the folder
	/// "LHCacheImage", named by the MD5 of the URL.
	/// </summary>
	public static class LHCacheImage
	{
		static string CachedFilePath(string url)
		{
			return LHStoreWithText.LocalFilePath(LHSecurity.MD5Encrypt(url), "LHCacheImage");
		}

		/// <summary>
		/// The cached file of url, whether or not it is there yet.
		/// </summary>
		public static FileImageSource FetchImageSource(string url)
		{
			return (FileImageSource)ImageSource.FromFile(CachedFilePath(url));
		}

		/// <summary>
		/// Downloads url unless it is cached. completion gets no image object here (null): the
		/// image is read from FetchImageSource(url).File.
		/// </summary>
		public static void CacheImage(string url, Action<object> completion)
		{
			if (LHStoreWithText.IsFileExistsWithFullPath(CachedFilePath(url)))
			{
				completion?.Invoke(null);
				return;
			}
			SaveImage(url, completion);
		}

		/// <summary>
		/// Downloads url into the cache again; completion runs once the download has ended.
		/// </summary>
		public static void SaveImage(string url, Action<object> completion)
		{
			LHNetworkEngine.DownloadFile(url, CachedFilePath(url), filePath => completion?.Invoke(null));
		}
	}
}
