/*
 * Builds a standalone HttpWebRequest and its body bytes for an arbitrary URL and method, without
 * the environment header, timeout or auth headers that LHBasePostRequest adds.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;
using Xamarin.Forms;

namespace LorlaRia
{
	public class LHPlainRequest
	{
		public HttpWebRequest BaseRequest;

		public byte[] requestData;

		string URL;
		Dictionary<string, object> Parmas;
		string MethodName;

		public LHPlainRequest()
		{}


		/// <summary>
		/// The method is used exactly as given, and Paras is serialised to JSON up front. The bytes
		/// stay in requestData for the caller to write.
		/// </summary>
		public LHPlainRequest(string Url,Dictionary<string, object> Paras,string Method)
		{
			URL =  Url;
			string nsurl = URL;
			Parmas = Paras;
			string postData = LHJsonParser.DictionayToJsonString(Parmas);
			WebRequest request = WebRequest.Create(nsurl);
			request.ContentType = "application/json";
			MethodName = Method;
			request.Method = MethodName;
			DependencyService.Get<ILHServerCertificate>().AddServerCertificateValidation();
			this.requestData = UTF8Encoding.UTF8.GetBytes(postData);
			this.BaseRequest = (HttpWebRequest)request;
		}

		/// <summary>
		/// parmaString is stored only in requestData and is not added to Url, so the request
		/// targets Url exactly as passed.
		/// </summary>
		public void LHPlainGetRequest(string Url, string parmaString)
		{
			WebRequest request = WebRequest.Create(Url);
			request.ContentType = "application/x-www-form-urlencoded";
			request.Method = "GET";
			DependencyService.Get<ILHServerCertificate>().AddServerCertificateValidation();
			this.requestData = UTF8Encoding.UTF8.GetBytes(parmaString);
			this.BaseRequest = (HttpWebRequest)request;
		}
	}
}
