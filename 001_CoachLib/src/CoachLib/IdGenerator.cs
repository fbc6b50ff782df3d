/*
 * Produces identifiers as uppercase hex MD5 digests: GenerateHash hashes a chain of pseudo-random
 * numbers, GenerateCode a normalized login.
 */
using System;
using System.Security.Cryptography;

namespace CoachLib
{

	public class IdGenerator
	{
		/// <summary>
		/// Shared across calls; each GenerateHash run reseeds from it and stores its last value
		/// back.
		/// </summary>
		static int hash1 = Guid.NewGuid().GetHashCode();

		public static string GenerateHash()
		{
			string str = "";
			MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
			// Each of the 24 rounds seeds Random with the previous value and adds a number from a
			// Random seeded by the current second.
			for(int i=0; i<24; i++)
			{
				hash1 = 
					(new Random(hash1).Next(Int32.MaxValue-1))
					+ (new Random(DateTime.Now.Second).Next(Int32.MaxValue-1));
				str += hash1.ToString();
			}

			System.Text.Encoding enc = System.Text.Encoding.ASCII;
			byte[] buffer = x.ComputeHash(enc.GetBytes(str));
			System.Text.StringBuilder sb = new System.Text.StringBuilder(buffer.Length * 2 + (buffer.Length / 8));
			for (int i = 0; i < buffer.Length; i++)
			{
				sb.Append(System.BitConverter.ToString(buffer, i, 1));
			}
		
			return sb.ToString();
		}

		public static string GenerateCode(string login, string passquery)
		{
			// Unless passquery equals a fixed literal, a suffix is added before hashing, so the
			// two cases give different codes.
			if(passquery != "mycinternal") login = login+"dummy";

			MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();

			login = login.Trim().ToLower();
			System.Text.Encoding enc = System.Text.Encoding.ASCII;
			byte[] buffer = x.ComputeHash(enc.GetBytes(login));
			System.Text.StringBuilder sb = new System.Text.StringBuilder(buffer.Length * 2 + (buffer.Length / 8));
			for (int i = 0; i < buffer.Length; i++)
			{
				sb.Append(System.BitConverter.ToString(buffer, i, 1));
			}

			// Keeps six hex digits starting after the first, e.g. digest text 0A1B2C3D... gives
			// A1B2C3.
			return sb.ToString().Substring(1,6);
		}
	}
}
