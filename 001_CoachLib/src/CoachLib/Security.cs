/*
 * Hashes a password with SHA-1 over its UTF-16 little-endian bytes and turns the 20-byte digest
 * into a string through ImageWorker.StringFromByteArray.
 */
using System.Security;
using System.Text;
using System.Security.Cryptography;

namespace CoachLib
{
	public class Security
	{
		public static string Encode(string password)
		{
			UnicodeEncoding encoding = new UnicodeEncoding();
			byte[] pwBytes = encoding.GetBytes(password);
			HashAlgorithm ha = new SHA1CryptoServiceProvider();
			byte[] hash = ha.ComputeHash(pwBytes);
			return ImageWorker.StringFromByteArray(hash);
		}
	}
}
