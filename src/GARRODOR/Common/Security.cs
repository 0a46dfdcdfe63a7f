/*
 * Static string helpers for hashing and DES encryption, all encoding text as UTF-8. Hash gives
 * SHA-1 as Base64, while MD5 and SHA1 give lowercase hex. DesEncrypt and DesDecrypt share SetKey
 * and the fixed IV, and the ciphertext travels as uppercase hex. Both catch failures in the cipher
 * work and return a message string instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace GARRODOR.Common
{
	/// <summary>
	///加密和解密
	/// </summary>
	public class Security
	{
		public Security()
		{
		}

		///
		/// SHA1加密字符串
		///
		/// 源字符串
		/// 加密后的字符串
		public static string Hash(string textToHash)
		{
			SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
			byte[] dataToHash = System.Text.Encoding.UTF8.GetBytes(textToHash);
			byte[] hashvalue = sha1.ComputeHash(dataToHash);
			sha1.Clear();
			// The digest comes back as Base64 here: 28 characters for SHA-1's 20 bytes.
			return Convert.ToBase64String(hashvalue);
		}

		/// <summary>
		///设置密钥
		/// </summary>
		/// <param name="KeyStr">密钥</param>
		/// <returns></returns>
		private static byte[] SetKey(string KeyStr)
		{
			byte[] rgbKey = null;
			// A key shorter than eight UTF-8 bytes overwrites only the leading positions and
			// longer keys are cut to eight; e.g. "ab" gives 97, 98, 3, 4, 5, 6, 7, 8.
			byte[] buffKey = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
			if (KeyStr == "")
				return buffKey;
			rgbKey = Encoding.UTF8.GetBytes(KeyStr);
			int limit = (rgbKey.Length <= 8 ? rgbKey.Length : 8);
			for (int i = 0; i < limit; i++)
			{
				buffKey[i] = rgbKey[i];
			}
			return buffKey;
		}

		/// <summary>
		///DES加密
		/// </summary>
		/// <param name="strText">明文</param>
		/// <param name="strEncrKey">密钥</param>
		/// <returns>密文</returns>
		public static string DesEncrypt(string strText, string strEncrKey)
		{
			try
			{
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] inputByteArray = Encoding.UTF8.GetBytes(strText);
				MemoryStream mStream = new MemoryStream();
				CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(SetKey(strEncrKey), IV), CryptoStreamMode.Write);
				cStream.Write(inputByteArray, 0, inputByteArray.Length);
				cStream.FlushFinalBlock();
				StringBuilder ret = new StringBuilder();
				// Each byte becomes two uppercase hex digits; e.g. a 5-byte input pads to one
				// 8-byte block, giving 16 characters.
				foreach (byte b in mStream.ToArray())
				{
					ret.AppendFormat("{0:X2}", b);
				}
				return ret.ToString();
			}
			catch (Exception e)
			{
				// Failures come back as text starting with "Error:", so callers must check the
				// result.
				return "Error:" + e.ToString();
			}

		}

		private static byte[] IV = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

		/// <summary>
		///DES解密
		/// </summary>
		/// <param name="strText">密文</param>
		/// <param name="sDecrKey">密钥</param>
		/// <returns>明文</returns>
		public static string DesDecrypt(string strText, string sDecrKey)
		{
			// Each pair of hex digits is one byte, and integer division drops an odd trailing
			// digit; e.g. 16 characters give 8 bytes.
			Int32 intCounter = strText.Length / 2;
			byte[] inputByteArray = new byte[intCounter];
			string sHex;
			try
			{
				for (intCounter = 0; intCounter < inputByteArray.Length; intCounter++)
				{
					sHex = strText.Substring(intCounter * 2, 2);
					inputByteArray[intCounter] = Convert.ToByte(sHex, 16);
				}
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				MemoryStream ms = new MemoryStream();
				CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(SetKey(sDecrKey), IV), CryptoStreamMode.Write);
				cs.Write(inputByteArray, 0, inputByteArray.Length);
				// Malformed hex or a failed padding check ends in the catch, which returns a fixed
				// warning text.
				cs.FlushFinalBlock();
				Encoding encoding = new UTF8Encoding();
				return encoding.GetString(ms.ToArray());
			}
			catch (Exception)
			{
				return "警告:解密出错，请确认密钥是否正确！";
			}
		}

		/// <summary>
		/// MD5加密
		/// </summary>
		/// <param name="text">要加密的字符串</param>
		/// <returns></returns>
		public static string MD5(string text)
		{
			System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
			byte[] result = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
			string md5Text = "";
			for (int i = 0; i < result.Length; i++)
			{
				// Bytes up to 0xf get a leading zero so each byte gives two digits: 32 characters
				// for MD5.
				if (result[i] <= 0xf)
					md5Text += "0";
				md5Text += result[i].ToString("x");
			}
			return md5Text;
		}

		/// <summary>
		/// SHA1加密
		/// </summary>
		/// <param name="text">要加密的字符串</param>
		/// <returns></returns>
		public static string SHA1(string text)
		{
			System.Security.Cryptography.SHA1 sha1 = new SHA1CryptoServiceProvider();
			byte[] result = sha1.ComputeHash(Encoding.UTF8.GetBytes(text));
			string sha1Text = "";
			for (int i = 0; i < result.Length; i++)
			{
				// The same zero padding applies here, so the 20-byte digest gives 40 characters.
				if (result[i] <= 0xf)
					sha1Text += "0";
				sha1Text += result[i].ToString("x");
			}
			return sha1Text;
		}
	}
}
