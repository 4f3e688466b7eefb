using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Valbedor.Download {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valbedor.download']/interface[@name='IDownloadCallback']"
	[Register ("com/valbedor/download/IDownloadCallback", "", "Com.Valbedor.Download.IDownloadCallbackInvoker")]
	public interface IDownloadCallback : IJavaObject, IDisposable {
		/// <summary>
		/// Java calls reach this interface through IDownloadCallbackInvoker in assembly
		/// AndroidLorletoSDK, as each Register connector string names. Renaming either breaks
		/// those handler lookups at run time.
		/// </summary>
		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/interface[@name='IDownloadCallback']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Valbedor.Download.IDownloadCallbackInvoker, AndroidLorletoSDK")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/interface[@name='IDownloadCallback']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.valbedor.download.DownloadInfo']]"
		[Register ("update", "(Lcom/valbedor/download/DownloadInfo;)V", "GetUpdate_Lcom_valbedor_download_DownloadInfo_Handler:Com.Valbedor.Download.IDownloadCallbackInvoker, AndroidLorletoSDK")]
		void Update (global::Com.Valbedor.Download.DownloadInfo p0);

	}

}
