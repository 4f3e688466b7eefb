/*
 * Prepares an HttpWebRequest and the bytes to send with it, and leaves both on the public fields
 * BaseRequest and requestData for a separate step to transmit. The URL is the current environment
 * header joined with Api. Both builders set POST, a timeout through ILHFetchNetworkInfo,
 * certificate validation through ILHServerCertificate, and the auth and language headers from
 * LHAuth and the current culture, then add any extra requestHeaders. BuildBaseRequest serialises
 * Parmas into a JSON body, while BuildUploadRequest assembles a multipart/form-data body from
 * Parmas and one file. Api, Parmas and requestHeaders have to be set before either builder runs.
 */
using System.Collections.Generic;
using System.Text;
using Xamarin.Forms;
using System.Net;
using System;
using System.Globalization;
using System.IO;

namespace LorlaRia
{
    public class LHBasePostRequest
    {
        /// <summary>
        /// Filled by a builder. In BuildBaseRequest it keeps its previous value when
        /// WebRequest.Create does not yield an HttpWebRequest.
        /// </summary>
        public HttpWebRequest BaseRequest;

        /// <summary>
        /// Body bytes are kept apart from BaseRequest, and the request stream is written
        /// separately, as the ReceiveAsync overload that takes a byte array does.
        /// </summary>
        public byte[] requestData;

        public string Api;

        public Dictionary<string, object> Parmas;

        public Dictionary<string,string> requestHeaders;

        public Double RequestTime;

        /// <summary>
        /// This is read on every build, so switching the environment changes the host of every
        /// request built afterwards.
        /// </summary>
        static string urlHeader
        {
            get
            {
                return LHAIOTEnvironment.instance.FetchCurrentAIOTHeader();
            }
        }
        public void BuildBaseRequest()
        {
            string url = urlHeader + Api;
            // Parmas is serialised before the request exists, and a null Parmas becomes the JSON
            // text null.
            string postData = LHJsonParser.DictionayToJsonString(Parmas);
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            if (request == null) { return; }
            request.ContentType = "application/json";
            request.Method = "POST";
			DependencyService.Get<ILHFetchNetworkInfo>().SetRequestTimeOut(request);
            DependencyService.Get<ILHServerCertificate>().AddServerCertificateValidation();
            request.Headers["Userid"] = LHAuth.Instance.AuthId;
            request.Headers["Token"] = LHAuth.Instance.Token;
            request.Headers["Appid"] = LHAuth.Instance.Appid;
            request.Headers["Appkey"] = LHAuth.Instance.Appkey;
            request.Headers["Lang"] = CultureInfo.CurrentCulture.Name;
            // Extra headers are applied last, so a key such as Token in requestHeaders replaces
            // the value just taken from LHAuth.
            if (requestHeaders != null)
            {
                foreach (var h in requestHeaders)
                {
                    request.Headers[h.Key] = h.Value;
                }
            }

            this.requestData = Encoding.UTF8.GetBytes(postData);
            this.BaseRequest = request;
        }

        public void BuildUploadRequest(byte[] fileData,string fileName,string fileType)
		{
            HttpWebRequest request = WebRequest.Create(urlHeader + Api) as HttpWebRequest;
            // The boundary ends in the hex form of the current tick count (a tick value of 255
            // would give "ff"), so uploads built at different ticks get different separators.
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
            request.ContentType = string.Format("multipart/form-data; boundary={0}",boundary);
            request.Method = "POST";
            DependencyService.Get<ILHFetchNetworkInfo>().SetRequestTimeOut(request);
            DependencyService.Get<ILHServerCertificate>().AddServerCertificateValidation();
            request.Headers["Userid"] = LHAuth.Instance.AuthId;
            request.Headers["Token"] = LHAuth.Instance.Token;
            request.Headers["Appid"] = LHAuth.Instance.Appid;
            request.Headers["Appkey"] = LHAuth.Instance.Appkey;
            request.Headers["Lang"] = CultureInfo.CurrentCulture.Name;
            if (requestHeaders != null)
            {
                foreach (var h in requestHeaders)
                {
                    request.Headers[h.Key] = h.Value;
                }
            }
            // BaseRequest is assigned before the body is built, so it is set even when fileName is
            // empty and no body follows.
            this.BaseRequest = request;
            Stream myRequestStream = new MemoryStream();

            //消息头
            if (!string.IsNullOrEmpty(fileName))
            {
                //边界符
                boundary = "--" + boundary;
                // Each Parmas entry becomes one plain form field, and string.Format writes its
                // value as its ToString text.
                string formdataTemplate = boundary+"\r\nContent-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}\r\n";
                foreach (string key in Parmas.Keys)
                {
                    string formitem = string.Format(formdataTemplate, key, Parmas[key]);
                    byte[] formitembytes = System.Text.Encoding.UTF8.GetBytes(formitem);
                    myRequestStream.Write(formitembytes, 0, formitembytes.Length);
                }

                // fileType is used as the form field name and fileName as the filename, so "image"
                // and "a.jpg" give name="image";filename="a.jpg".
                string headerTemplate = boundary+"\r\nContent-Disposition: form-data; name=\"{0}\";filename=\"{1}\"\r\nContent-Type:application/octet-stream\r\n\r\n";
                string header = string.Format(headerTemplate,fileType,fileName);
                byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(header);
                myRequestStream.Write(headerbytes, 0, headerbytes.Length);
                //具体的内容
                myRequestStream.Write(fileData, 0, fileData.Length);
                // 边界符 end data 
                byte[] endbytes = System.Text.Encoding.UTF8.GetBytes("\r\n" + boundary + "--\r\n");
                // The boundary followed by two dashes closes the multipart body after the raw file
                // bytes.
                myRequestStream.Write(endbytes, 0, endbytes.Length);
                myRequestStream.Seek(0, SeekOrigin.Begin);
                myRequestStream.Position = 0;
                BinaryReader br = new BinaryReader(myRequestStream);
                // The whole memory stream is copied out as requestData. When fileName is null or
                // empty this block is skipped and requestData keeps its earlier value.
                this.requestData = br.ReadBytes((int)myRequestStream.Length);
            }
		}
    }
}
