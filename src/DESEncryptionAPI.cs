using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// DES encryption of text under a password, as Base64 text. The key and the IV are the two halves
/// of the password's MD5 digest, so the same password always reads back what it wrote.
/// </summary>
public class DESEncryptionAPI
{
    public string Encrypt(string plainText, string password)
    {
        using (DES des = CreateDES(password))
        using (ICryptoTransform encryptor = des.CreateEncryptor())
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
        }
    }
    /// <summary>
    /// Gives false and a null plainText for text that is not Base64, not this password's
    /// ciphertext, or does not decrypt to UTF-8 text.
    /// </summary>
    public bool TryDecrypt(string cipherText, string password, out string plainText)
    {
        plainText = null;
        try
        {
            using (DES des = CreateDES(password))
            using (ICryptoTransform decryptor = des.CreateDecryptor())
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                byte[] plainBytes = decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                plainText = new UTF8Encoding(false, true).GetString(plainBytes);
                return true;
            }
        }catch(Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
        {
            return false;
        }
    }
    private DES CreateDES(string password)
    {
        byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(password));
        DES des = DES.Create();
        des.Key = hash[..8];
        des.IV = hash[8..];
        return des;
    }
}
