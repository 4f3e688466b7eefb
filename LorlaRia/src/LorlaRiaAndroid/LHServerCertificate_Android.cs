using System.Net;
using System.Net.Security;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LorlaRiaAndroid.LHServerCertificate_Android))]
namespace LorlaRiaAndroid
{
	/// <summary>
	/// Accepts a server certificate only when it checks out without errors.
	/// </summary>
	public class LHServerCertificate_Android : ILHServerCertificate
	{
		public void AddServerCertificateValidation()
		{
			ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
		}
	}
}
