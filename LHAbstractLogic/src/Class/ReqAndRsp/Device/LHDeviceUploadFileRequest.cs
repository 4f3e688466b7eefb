/*
 * Builds an upload POST request. It stores the API path, adds the push client id to the caller's
 * parameter dictionary, and passes the file bytes, name and type to the base upload builder.
 */
using LorlaRia;
using System.Collections.Generic;


namespace LHAbstractLogic.Class.ReqAndRsp.Device
{
    class LHDeviceUploadFileRequest:LHBasePostRequest
    {
        public LHDeviceUploadFileRequest(string api, Dictionary<string, object> param, byte[] fileData,string fileType,string fileName="")
        {
            Api = api;
            // This changes the caller's own dictionary. Dictionary.Add throws if a clientId key is
            // already present, and a null param also fails here.
            param.Add("clientId", LHPushInfo.Instance.ClientId);

            Parmas = param;

			base.BuildUploadRequest(fileData, fileName,fileType);
        }

    }
}
