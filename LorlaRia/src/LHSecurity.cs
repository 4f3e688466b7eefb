using System.Security.Cryptography;
using System.Text;

namespace LorlaRia
{
	/// <summary>
	/// Password digests and the default AES (128-bit key, ECB, PKCS7) that the app and the
	/// gateway share for UDP packets and stored ids.
	/// </summary>
	public static class LHSecurity
	{
		static readonly byte[] DefaultKey = Encoding.UTF8.GetBytes("LHSecurityAESKey");

		/// <summary>
		/// MD5 of the UTF-8 text, as 32 lower-case hex digits.
		/// </summary>
		public static string MD5Encrypt(string text)
		{
			using (var md5 = MD5.Create())
			{
				var sb = new StringBuilder();
				foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
				{
					sb.Append(b.ToString("x2"));
				}
				return sb.ToString();
			}
		}

		public static byte[] AES_DefaultEncrypt(string text)
		{
			byte[] data = Encoding.UTF8.GetBytes(text);
			using (var aes = DefaultAes())
			using (var encryptor = aes.CreateEncryptor())
			{
				return encryptor.TransformFinalBlock(data, 0, data.Length);
			}
		}

		/// <summary>
		/// Throws CryptographicException when data was not encrypted with the default key.
		/// </summary>
		public static string AES_DefaultDecrypt(byte[] data)
		{
			using (var aes = DefaultAes())
			using (var decryptor = aes.CreateDecryptor())
			{
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}

		static Aes DefaultAes()
		{
			var aes = Aes.Create();
			aes.Key = DefaultKey;
			aes.Mode = CipherMode.ECB;
			aes.Padding = PaddingMode.PKCS7;
			return aes;
		}
	}
}
