using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace Veldazo
{
	/// <summary>
	/// Passwords: a stored password is AES encrypted (Base64 of the IV and the cipher text); the advertising password is a SHA-256 hash
	/// </summary>
	public static class HelperSecurity
	{
		/// <summary> The pass phrase the key is made from: the calling program's app setting PasswordPassPhrase, kept out of the code </summary>
		private static string PassPhrase
		{
			get
			{
				string passPhrase = ConfigurationManager.AppSettings["PasswordPassPhrase"];
				if (string.IsNullOrEmpty(passPhrase))
					throw new ConfigurationErrorsException("The app setting PasswordPassPhrase is not set");
				return passPhrase;
			}
		}

		public static string Decrypt(string encryptedText)
		{
			if (string.IsNullOrEmpty(encryptedText))
				return "";
			byte[] data = Convert.FromBase64String(encryptedText);
			using (Aes aes = Aes.Create())
			using (SHA256 sha = SHA256.Create())
			{
				aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(PassPhrase));
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(data, iv, iv.Length);
				aes.IV = iv;
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
					return Encoding.UTF8.GetString(plain);
				}
			}
		}
		public static string HashPassword(string password)
		{
			using (SHA256 sha = SHA256.Create())
			{
				return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? "")));
			}
		}
	}
}
