/*
 * Turns text into Base64 Triple DES ciphertext and back, using one shared static key whose UTF-8
 * bytes become the cipher key. Encrypt and Decrypt therefore round-trip only while Key stays
 * unchanged between the two calls. Decrypt returns empty text for null, empty or undecodable
 * input.
 */
using System.Security.Cryptography;
using System.Text;

public static class Encryption
{
    /// <summary>
    /// Its UTF-8 form must be 16 or 24 bytes, the key sizes Triple DES accepts, or setting
    /// tripDes.Key throws.
    /// </summary>
    private static string _key = "REPLACE_WITH_24CHAR_KEY!";

    /// <summary>
    /// Key to use for encryption (and decryption)
    /// </summary>
    public static string Key { get => _key; set => _key = value; }

    /// <summary>
    /// Encrypts a string using a key
    /// </summary>
    /// <param name="input">The text to encrypt</param>
    /// <returns>Encrypted text</returns>
    public static string Encrypt(string input)
    {
        byte[] data = Encoding.UTF8.GetBytes(input);
        TripleDESCryptoServiceProvider tripDes = new TripleDESCryptoServiceProvider();
        tripDes.Key = Encoding.UTF8.GetBytes(_key);
        tripDes.Mode = CipherMode.ECB;
        tripDes.Padding = PaddingMode.PKCS7;
        ICryptoTransform transform = tripDes.CreateEncryptor();
        // The whole input is transformed in one call, and PKCS7 pads it to the 8-byte block: 5
        // bytes give 8 and 8 bytes give 16.
        byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
        tripDes.Clear();
        return System.Convert.ToBase64String(result, 0, result.Length);
    }

    /// <summary>
    /// Decrypts a string using a key
    /// </summary>
    /// <param name="input">The text to decrypt</param>
    /// <returns>Decrypted input</returns>
    public static string Decrypt(string input)
    {
        if (input == null)
        {
            return string.Empty;
        }
        else if (input == string.Empty)
        {
            return string.Empty;
        }
        else
        {
            try
            {
                byte[] data = System.Convert.FromBase64String(input);
                TripleDESCryptoServiceProvider tripDes = new TripleDESCryptoServiceProvider();
                tripDes.Key = Encoding.UTF8.GetBytes(_key);
                tripDes.Mode = CipherMode.ECB;
                tripDes.Padding = PaddingMode.PKCS7;
                ICryptoTransform transform = tripDes.CreateDecryptor();
                byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                tripDes.Clear();
                return Encoding.UTF8.GetString(result);
            }
            catch
            {
                // Bad Base64, a different key or broken padding all end here as empty text, the
                // same result as null input.
                return string.Empty;
            }
        }
    }
}
