namespace LorlaRia
{
	/// <summary>
	/// Platform hook that sets up the server certificate check before a request is sent.
	/// </summary>
	public interface ILHServerCertificate
	{
		void AddServerCertificateValidation();
	}
}
