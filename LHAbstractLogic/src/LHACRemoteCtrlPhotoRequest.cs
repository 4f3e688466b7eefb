/*
 * Wraps image bytes in an upload request to a fixed path, with an empty parameter set and "file"
 * as the upload field name.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHACRemoteCtrlPhotoRequest : LHBasePostRequest
	{
		private string api = "/additional/file/upload";
		private string fileType = "file";

		public LHACRemoteCtrlPhotoRequest(byte[] fileData){
			Api = api;
			Dictionary<String,Object> dict = new Dictionary<String,Object>();
			Parmas = dict;

			// Auth id "a1" with an array hash of 42 gives "a1_42.jpg".
			String fileName = LHAuth.Instance.AuthId + "_" + fileData.GetHashCode () + ".jpg";
			BuildUploadRequest (fileData, fileName, fileType);
		}
	}
}
