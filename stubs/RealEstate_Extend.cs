// Stand-in for System.RealEstate_Extend (SuperMap's RealEstate framework, which can't be had here):
// ToEncrypt, a reversible AES encryption of a value's text, written URL-safe.
using System;
using System.Security.Cryptography;
using System.Text;

namespace System.RealEstate_Extend
{
    public static class ObjectExtend
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("SuperMap.RealEstate.Key.32bytes!");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("RealEstate.IV.16");

        /// <summary>
        /// 加密对象的文本
        /// </summary>
        public static string ToEncrypt(this object value)
        {
            byte[] plain = Encoding.UTF8.GetBytes(Convert.ToString(value));
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(cipher).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            }
        }
    }
}
