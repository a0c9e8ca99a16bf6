/*
 * Creates RSA key pairs as XML strings and uses them to encrypt and decrypt UTF-8 text, with the
 * ciphertext carried as Base64. RsaEncrypt needs the public key from RSAKey, and RsaDecrypt needs
 * the full pair. Each call builds and disposes its own provider, so no key state is shared between
 * calls.
 */
using System;
using System.Text;
using System.Security.Cryptography;             //引入RSACryptoServiceProvider公钥解密命名空间
using System.IO;    //推荐所有密钥给出XML格式，以方便不同语言平台之间的加解密对接
						
namespace Common
{
    /// <summary>
    ///RSA加解密类
    /// </summary>
    public class RSACrypto
  {
    /// <summary>
    /// 创建RSA公钥和私钥
    /// </summary>
    /// <param name="xmlKeys">公钥和私钥</param>
    /// <param name="xmlPublicKey">公钥</param>
    public static void RSAKey(out string xmlKeys, out string xmlPublicKey) {
      using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider()) {
        // Passing true also exports the private parameters, so only xmlKeys can decrypt; false
        // exports just the public part, which is enough to encrypt.
        xmlKeys = rsa.ToXmlString(true);
        xmlPublicKey = rsa.ToXmlString(false);
      }
    }


    /// <summary>
    /// RSA公钥加密
    /// </summary>
    /// <param name="publicKey">公钥</param>
    /// <param name="rawInput">字符串</param>
    /// <returns></returns>
    public static string RsaEncrypt(string rawInput, string publicKey) {
      using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider()) {
        rsa.FromXmlString(publicKey);
        // Passing false selects PKCS#1 v1.5 padding, which limits the UTF-8 input to the key size
        // in bytes minus 11, for example 117 bytes with a 1024-bit key.
        return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(rawInput), false));
      }
    }

    /// <summary>
    /// RSA私钥解密
    /// </summary>
    /// <param name="privateKey">私钥</param>
    /// <param name="encryptedInput">密文</param>
    /// <returns></returns>
    public static string RsaDecrypt(string encryptedInput, string privateKey) {
      using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider()) {
        rsa.FromXmlString(privateKey);
        // The padding flag must match RsaEncrypt's. Text that isn't valid Base64, or that was
        // encrypted with another key, throws instead of returning text.
        return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(encryptedInput), false));
      }
    }
  }
}
