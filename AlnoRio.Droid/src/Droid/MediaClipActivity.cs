using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.IO;
using LorlaRia;

namespace AlnoRio.Droid
{

	[Activity(Label = "MediaClipActivity")]
	public class MediaClipActivity : Android.App.Activity
	{
		/// <summary>
		/// Cropped output always overwrites this one file in external storage.
		/// </summary>
		public string resultImagePath = Android.OS.Environment.ExternalStorageDirectory + "/LHPhoto.jpg";
		public File tempFile;
		/// <summary>
		/// Receives the cropped image path on success and null on cancel or failure; static, so
		/// only the latest subscriber is called.
		/// </summary>
		public static Action<string> ImageCut;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			try {
				// The source image path must be passed as the "filePath" extra; a missing extra is
				// caught and logged and no crop screen opens.
				string filePath = Intent.GetStringExtra("filePath");
				tempFile = new File(filePath);
				ClipImage();
			} catch(Exception ex) {
				LHLog.Log (LHLog.Error, "MediaClipActivity OnCreate " + ex.Message);
			}


		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			if (requestCode == 0){
				if (resultCode == Result.Ok){
					//set the finished image path
					ImageCut?.Invoke(resultImagePath);
				}else{
					//return nothing
					ImageCut?.Invoke(null);
				}
			}

			// The activity finishes after any result, so it exists only for the length of one
			// crop.
			Finish();



		}

		private void ClipImage(){
			try {
				// Uses the system crop intent with a 1:1 ratio; if no app handles it the exception
				// is logged, null is returned and the activity finishes.
				Intent intent = new Intent("com.android.camera.action.CROP");
				Android.Net.Uri uri=Android.Net.Uri.FromFile(new File(tempFile.Path));
				intent.SetDataAndType(uri,"image/*");
				intent.PutExtra("crop", "true");
				//aspectX  aspectY is the ratio of X and Y
				intent.PutExtra("aspectX", 1);
				intent.PutExtra("aspectY", 1);
				File f = new File(resultImagePath);
				intent.PutExtra("output",Android.Net.Uri.FromFile(f));

				StartActivityForResult(intent, 0);
			} catch (Exception ex) {
				LHLog.Log (LHLog.Error, "MediaClipActivity ClipImage " + ex.Message);
				ImageCut?.Invoke(null);
				Finish();
			}

		}

	}
}
