/*
 * Decrypts encrypted resource bytes and turns resource paths into hashed file names.
 * AES.AESDecrypt decrypts a whole buffer with AES-128 in CBC mode, using a key chosen by a version
 * key. Md5.ChangeFileNameToMd5 hashes a name with a salt chosen by a version key in the same way,
 * and GetResInfoMd5 hashes a name with a fixed salt. The NeedAES switch also decides whether
 * ChangeFileNameToMd5 hashes a path's directory into the name or keeps it in front.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using EVVONEX;

namespace EVVONEX.Core
{

    public class AES
    {
        /// <summary>
        /// When false, AESDecrypt returns its input unchanged, and ChangeFileNameToMd5 keeps the
        /// directory in clear in front of the hash.
        /// </summary>
        static bool needAES = true;
        public static bool NeedAES
        {
            get { return needAES; }
            set { needAES = value; }
        }

        static string packageVersionKey = string.Empty; //安装包版本
        static string newVersionKey = string.Empty; //最新的版本

        public static string PackageVersionKey
        {
            get { return packageVersionKey; }
            set { packageVersionKey = value; }
        }

        public static string NewVersionKey
        {
            get { return newVersionKey; }
            set { newVersionKey = value; }
        }

        static EncodeCodeType encodeCode = EncodeCodeType.None;

        public static EncodeCodeType EncodeCode
        {
            get { return encodeCode; }
            set { encodeCode = value; }
        }

        public enum EncodeCodeType
        {
            LuaExcel,
            AllRes,
            None,
        }


        static string password = "abcdefabcdefabcd";
        static string passwordkey = "abcdefabcdefabcd";
        static string passwordkey_key = "abcdefabcdefab";
        /// <summary>
        /// Shared result for null or empty input, so each such call returns the same array
        /// instance.
        /// </summary>
        static byte[] emptyBytes = new byte[0];

        /// <summary>
        /// Decrypts the buffer in one pass and returns the plain bytes with PKCS7 padding removed.
        /// It rewrites the static password first, so password holds the key of the latest call. A
        /// wrong key or damaged data makes TransformFinalBlock throw a CryptographicException.
        /// </summary>
        public static byte[] AESDecrypt(string relatePath, byte[] encryptedData, string versionKey)
        {
            if (!NeedAES)
                return encryptedData;
            if (null == encryptedData || encryptedData.Length == 0)
            {
                return emptyBytes;
            }
            // An empty version key or "00" selects the default key. Any other value is appended to
            // the prefix, so "01" gives the prefix followed by "01".
            if (versionKey == string.Empty || string.Equals(versionKey, "00"))
            {
                password = passwordkey;
            }
            else
            {
                password = passwordkey_key + versionKey;
            }
            // Fixed 16-byte IV, one block long, used for every call.
            byte[] _key1 = new byte[]
				{
					0x00,
					0x00, 
					0x00, 
					0x00, 
					0x00, 
					0x00, 
					0x00, 
					0x00, 
                    0x00,
					0x00, 
					0x00, 
					0x00,
					0x00, 
					0x00, 
					0x00, 
					0x00
				};
            //AES块加密方式
            RijndaelManaged aes = new RijndaelManaged();
            aes.Mode = CipherMode.CBC; //CBC 块模式
            aes.Padding = PaddingMode.PKCS7; //填充
            aes.KeySize = 128; //设置加密密钥大小
            aes.BlockSize = 128; //设置加密块大小
            // The UTF-8 bytes of the key text become the key. The 14-character prefix plus a
            // two-character version key gives the 16 bytes that the 128-bit size set above needs.
            byte[] _key = Encoding.UTF8.GetBytes(password);
            aes.Key = _key; //设置密钥
            aes.IV = _key1; //设置初始向量

            //获取对称解密对象
            ICryptoTransform decrypto = aes.CreateDecryptor();

            //数组字节解密
            byte[] DecryptedData = decrypto.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
            return DecryptedData;
        }
    }

    public class Md5
    {
        static bool needMD5 = true;
        public static bool NeedMD5
        {
            get { return needMD5; }
            set { needMD5 = value; }
        }

        static string mixKey = "testkey";
        const string httpResKey = "HTTP_RES_KEY_PLACEHOLDER";
        static string mixFileNameKey = "testkey";

        /// <summary>
        /// Returns the lowercase hex of the MD5 of the name plus a salt, which is 32 characters,
        /// and adds the extension when withExtName is set. With AES on and no "lua" in the
        /// directory, the directory is hashed in and dropped: "ui/icon.png" becomes 32 hex digits
        /// plus ".png". Otherwise "lua/main.lua" becomes "lua/", then the hash of "main" and the
        /// salt, then ".lua".
        /// </summary>
        public static string ChangeFileNameToMd5(string name, string VersionKey = null, bool withExtName = true)
        {
            string patch = Path.GetDirectoryName(name);
            string namewithoutExt = Path.GetFileNameWithoutExtension(name);
            string extName = Path.GetExtension(name);

            if (!NeedMD5)
            {
                // With hashing off, the name is returned as given, or rebuilt from directory,
                // slash and bare name: "ui/icon.png" becomes "ui/icon".
                if (withExtName)
                    return name;
                else
                {
                    StringBuilder nameSB = new StringBuilder();
                    nameSB.Append(patch);
                    nameSB.Append("/");
                    nameSB.Append(namewithoutExt);
                    return nameSB.ToString();
                }
            }

            // A null VersionKey fails both tests but adds nothing when appended, so the default
            // null gives the same salt as an empty key or "00".
            if (VersionKey == String.Empty || string.Equals(VersionKey, "00"))
            {
                mixFileNameKey = mixKey;
            }
            else
            {
                mixFileNameKey = mixKey + VersionKey;
            }
            // Contains is a substring test, so any directory whose path includes "lua" anywhere
            // keeps its directory in clear.
            if (AES.NeedAES && NeedMD5 && !patch.Contains("lua"))
                namewithoutExt = patch + "/" + namewithoutExt;

            byte[] originBytes = Encoding.UTF8.GetBytes(namewithoutExt + mixFileNameKey);

            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] newNameBytes = md5.ComputeHash(originBytes);

            StringBuilder namesb = new StringBuilder();
            if (!AES.NeedAES || patch.Contains("lua"))
            {
                namesb.Append(patch);
                namesb.Append("/");
            }
            for (int i = 0; i < newNameBytes.Length; i++)
            {
                namesb.Append(newNameBytes[i].ToString("x2"));
            }
            if (withExtName)
                namesb.Append(extName);
            return namesb.ToString();
        }


        /// <summary>
        /// Hashes name followed by httpResKey into 32 lowercase hex characters. It ignores NeedMD5,
        /// version keys and extensions.
        /// </summary>
        public static string GetResInfoMd5(string name)
        {
            StringBuilder nameSB = new StringBuilder();
            nameSB.Append(name);
            nameSB.Append(httpResKey);
            string originName = nameSB.ToString();

            byte[] originBytes = Encoding.UTF8.GetBytes(originName);

            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] newNameBytes = md5.ComputeHash(originBytes);

            StringBuilder namesb = new StringBuilder();
            for (int i = 0; i < newNameBytes.Length; i++)
            {
                namesb.Append(newNameBytes[i].ToString("x2"));
            }

            string finalName = namesb.ToString();

            return finalName;
        }
    }
}
