using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace xICE_Engine
{
	/// <summary>
	/// Locks files and text with a password: AES with a key derived from the password and a random
	/// salt. Secured data is laid out as salt, IV, password check, cipher text, then an HMAC of all
	/// that comes before it. Methods return 1 on success; on failure LastErrNum and LastErrDes tell
	/// why.
	/// </summary>
	public class clsXICEClass
	{
		public const int ERR_SOURCE_MISSING = 65101;
		public const int ERR_WRONG_PASSWORD = 65102;
		public const int ERR_DAMAGED = 65103;
		public const int ERR_DESTINATION_EXISTS = 65104;
		public const int ERR_IO = 65105;

		private const int SaltSize = 16, IVSize = 16, CheckSize = 16, MacSize = 32, Iterations = 10000;

		public int LastErrNum = 0;
		public string LastErrDes = "";

		public int FastEncryptFile(string source, string password, string destination, bool overwrite)
		{
			return TransformFile(source, password, destination, overwrite, true);
		}

		public int FastDecryptFile(string source, string password, string destination, bool overwrite)
		{
			return TransformFile(source, password, destination, overwrite, false);
		}

		/// <summary>
		/// The result is Base64: printable, one line, and never a '-'.
		/// </summary>
		public int EncryptText(string text, string password, ref string result)
		{
			result = Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(text), password));
			return 1;
		}

		/// <summary>
		/// White space left in the cipher text, such as the line breaks of a mailed block, is
		/// ignored.
		/// </summary>
		public int DecryptText(string cipher, string password, ref string result)
		{
			byte[] data;
			try
			{
				data = Convert.FromBase64String(Regex.Replace(cipher, @"\s", ""));
			}
			catch (FormatException)
			{
				return Fail(ERR_DAMAGED, "The secured text is damaged or not secured by xICE.");
			}
			byte[] plain = Decrypt(data, password);
			if (plain == null)
				return 0;
			result = Encoding.UTF8.GetString(plain);
			return 1;
		}

		/// <summary>
		/// Bits of strength: the length times the bits of one character drawn from the kinds of
		/// character used (26 lower case, 26 upper case, 10 digits, 33 others).
		/// </summary>
		public int GetStrength(string password)
		{
			int pool = 0;
			if (Regex.IsMatch(password, "[a-z]")) pool += 26;
			if (Regex.IsMatch(password, "[A-Z]")) pool += 26;
			if (Regex.IsMatch(password, "[0-9]")) pool += 10;
			if (Regex.IsMatch(password, "[^a-zA-Z0-9]")) pool += 33;
			return (int)(password.Length * Math.Log(pool, 2));
		}

		private int TransformFile(string source, string password, string destination, bool overwrite, bool encrypt)
		{
			if (!File.Exists(source))
				return Fail(ERR_SOURCE_MISSING, "Source file " + source + " does not exist.");
			if (!overwrite && File.Exists(destination))
				return Fail(ERR_DESTINATION_EXISTS, "Destination file " + destination + " already exists.");
			try
			{
				byte[] data = File.ReadAllBytes(source);
				byte[] result = encrypt ? Encrypt(data, password) : Decrypt(data, password);
				if (result == null)
					return 0;
				File.WriteAllBytes(destination, result);
				return 1;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return Fail(ERR_IO, ex.Message);
			}
		}

		private static byte[] Encrypt(byte[] plain, string password)
		{
			byte[] salt = new byte[SaltSize];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
				rng.GetBytes(salt);
			using (MemoryStream output = new MemoryStream())
			using (Rijndael aes = Rijndael.Create())
			{
				aes.GenerateIV();
				byte[] key, macKey, check;
				DeriveKeys(password, salt, out key, out macKey, out check);
				output.Write(salt, 0, SaltSize);
				output.Write(aes.IV, 0, IVSize);
				output.Write(check, 0, CheckSize);
				using (ICryptoTransform encryptor = aes.CreateEncryptor(key, aes.IV))
				{
					byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
					output.Write(cipher, 0, cipher.Length);
				}
				using (HMACSHA256 hmac = new HMACSHA256(macKey))
				{
					byte[] mac = hmac.ComputeHash(output.GetBuffer(), 0, (int)output.Length);
					output.Write(mac, 0, MacSize);
				}
				return output.ToArray();
			}
		}

		/// <summary>
		/// The password check tells a wrong password (65102) from data that was changed (65103),
		/// which the HMAC catches; either way nothing is decrypted. Null means failure.
		/// </summary>
		private byte[] Decrypt(byte[] data, string password)
		{
			int cipherStart = SaltSize + IVSize + CheckSize;
			int cipherLength = data.Length - cipherStart - MacSize;
			if (cipherLength <= 0 || cipherLength % IVSize != 0)
				return FailData(ERR_DAMAGED, "The data is damaged or not secured by xICE.");
			byte[] salt = new byte[SaltSize], iv = new byte[IVSize];
			Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
			Buffer.BlockCopy(data, SaltSize, iv, 0, IVSize);
			byte[] key, macKey, check;
			DeriveKeys(password, salt, out key, out macKey, out check);
			if (!SameBytes(check, 0, data, SaltSize + IVSize, CheckSize))
				return FailData(ERR_WRONG_PASSWORD, "Wrong password.");
			using (HMACSHA256 hmac = new HMACSHA256(macKey))
			{
				if (!SameBytes(hmac.ComputeHash(data, 0, cipherStart + cipherLength), 0, data, cipherStart + cipherLength, MacSize))
					return FailData(ERR_DAMAGED, "The data is damaged.");
			}
			using (Rijndael aes = Rijndael.Create())
			using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
			{
				return decryptor.TransformFinalBlock(data, cipherStart, cipherLength);
			}
		}

		private static void DeriveKeys(string password, byte[] salt, out byte[] key, out byte[] macKey, out byte[] check)
		{
			using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, Iterations))
			{
				key = kdf.GetBytes(32);
				macKey = kdf.GetBytes(32);
				check = kdf.GetBytes(CheckSize);
			}
		}

		private static bool SameBytes(byte[] a, int aStart, byte[] b, int bStart, int count)
		{
			int diff = 0;
			for (int i = 0; i < count; i++)
				diff |= a[aStart + i] ^ b[bStart + i];
			return diff == 0;
		}

		private int Fail(int number, string description)
		{
			LastErrNum = number;
			LastErrDes = description;
			return 0;
		}

		private byte[] FailData(int number, string description)
		{
			Fail(number, description);
			return null;
		}
	}
}
