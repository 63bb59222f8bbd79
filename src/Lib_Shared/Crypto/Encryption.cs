// Part of the maker's shared library Lib_Shared, written here so that Lib_Common builds on its own.
using System.Security.Cryptography;
using System.Text;

namespace Lib_Shared.Crypto;

/// <summary>
/// AES-256 in CBC mode with PKCS7 padding. The key is the SHA-256 hash of the key text's UTF-8
/// bytes; each call draws a new 16-byte IV. The result is Base64 of the IV followed by the cipher
/// text of the text's UTF-8 bytes.
/// </summary>
public static class Encryption
{
    public static string Encrypt(string text, string key)
    {
        using var aes = Aes.Create();
        aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
        var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
        return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
    }
}
