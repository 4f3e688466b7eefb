/*
 * Declares the callbacks a download reports through: success, progress and failure, each passed as
 * a single int.
 */
using AlnoRio;
using AlnoRio.Droid;
using AlnoRio.Droid.Core;
using LorlaRia;
using LHAbstractLogic;
using LorlaRiaAndroid;
using LHFastLinkAndroid;
using PelreDor;
using CynoRenAndroid;
using LHAbstractLogicAndroid;
using Xamarin.Forms;

namespace AlnoRio.Droid {
	public interface LHDownloadCallbackInterface {
		void OnDownloadSuccess (int success);
		void OnProgress (int progress);
		void OnDownloadFailure (int fail);
	}


}
