/*
 * Builds an upload request to the given API with the current user id as a parameter, then attaches
 * the file through BuildUploadRequest.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHUserAvaterRequest : LHBasePostRequest
	{
        public LHUserAvaterRequest (string api, byte [] fileData, string fileType, string fileName = "")
		{
			Api = api;


			Parmas = new Dictionary<string,object> ();
			Parmas.Add ("userId", LHUser.instance.UserId);

			BuildUploadRequest (fileData, fileName, fileType);
        }
	}
}
