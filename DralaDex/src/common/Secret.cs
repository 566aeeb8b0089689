/*
 * Encrypts and decrypts strings with DES to and from Base64, and computes MD5 hex digests. Both
 * DES methods turn a key string with a 16-byte UTF-8 form into an 8-byte key by averaging adjacent
 * byte pairs, and both use the same fixed IV. Decryption therefore reverses Encryption only when
 * given the same key string. A key of any other length gives an empty string.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace DralaDex.common
{
    public class Secret
    {
        /// <summary>
        /// 对字符串进行DES加密算法加密
        /// </summary>
        /// <param name="message">要加密的字符串</param>
        /// <param name="tempCode">动态密钥，该密钥必须为16位的MD5摘要串，并且要与页面JS动态密钥一致</param>
        /// <returns>返回加密字符串</returns>
        public string Encryption(string message, string tempCode)
        {
            try
            {
                byte[] key = System.Text.Encoding.UTF8.GetBytes(tempCode.Trim());
                byte[] key_new = new byte[8];
                // The length is counted in UTF-8 bytes, so a 16-character ASCII string passes, but
                // a non-ASCII character changes the byte count.
                if (key.Length != 16)
                {
                    return string.Empty;
                }

                for (int i = 0; i < 8; i++)
                {
                    // Each key byte is the integer mean of two input bytes, e.g. '0' (48) and '1'
                    // (49) give 48. The sum is at most 510, so the result fits in a byte.
                    key_new[i] = Convert.ToByte((key[i * 2] + key[i * 2 + 1]) / 2);
                }

                byte[] iv = { 0x86, 0x7A, 0x1F, 0x89, 0x0E, 0x88, 0x54, 0x55 };
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                // The message is trimmed, so leading and trailing whitespace is not recovered
                // after decryption.
                byte[] des_text = System.Text.Encoding.UTF8.GetBytes(message.Trim());
                MemoryStream stream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateEncryptor(key_new, iv), CryptoStreamMode.Write);
                cryptoStream.Write(des_text, 0, des_text.Length);
                cryptoStream.FlushFinalBlock();
                cryptoStream.Close();
                // DES pads to 8-byte blocks, so a 5-byte message gives 8 bytes of ciphertext,
                // which is 12 Base64 characters.
                return Convert.ToBase64String(stream.ToArray());
            }
            catch (Exception exception)
            {
                // On failure the exception's message text is returned in place of Base64.
                return exception.Message;
            }
        }

        /// <summary>
        /// 对字符串进行DES解密算法解密
        /// </summary>
        /// <param name="message">要解密的字符串</param>
        /// <param name="tempCode">动态密钥</param>
        /// <returns>返回解密字符串</returns>
        public string Decryption(string message, string tempCode)
        {
            try
            {
                byte[] key = System.Text.Encoding.UTF8.GetBytes(tempCode.Trim());
                byte[] key_new = new byte[8];
                if (key.Length != 16)
                {
                    return string.Empty;
                }

                for (int i = 0; i < 8; i++)
                {
                    key_new[i] = Convert.ToByte((key[i * 2] + key[i * 2 + 1]) / 2);
                }

                byte[] iv = { 0x86, 0x7A, 0x1F, 0x89, 0x0E, 0x88, 0x54, 0x55 };
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                // Invalid Base64 throws here, and a wrong key usually fails at FlushFinalBlock;
                // both cases end in the catch, which returns an empty string.
                byte[] des_text = Convert.FromBase64String(message.Trim());
                MemoryStream stream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateDecryptor(key_new, iv), CryptoStreamMode.Write);
                cryptoStream.Write(des_text, 0, des_text.Length);
                cryptoStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(stream.ToArray());
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 对字符串进行MD5加密
        /// </summary>
        /// <param name="str">要处理的字符串</param>
        /// <returns>返回MD5加密后的摘要字符串</returns>
        public string MD5(string str)
        {
            byte[] b = System.Text.Encoding.UTF8.GetBytes(str);
            // The 16-byte hash is written as lowercase hex, each byte padded to two digits (0x0A
            // becomes "0a"), so the result is always 32 characters.
            b = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(b);
            string ret = "";
            for (int i = 0; i < b.Length; i++)
                ret += b[i].ToString("x").PadLeft(2, '0');
            return ret;
        }
    }
}
