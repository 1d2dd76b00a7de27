/*
 * Tests that PlayerPrefsAPI returns float, long, int and string values as they were set. It stores
 * a string under the uppercase hex MD5 of its key, not the key itself. Absent keys yield zero,
 * empty or the given default, and DeleteAll clears keys. DESEncryptionAPI.TryDecrypt fails with a
 * null result for a wrong password or for text that is not ciphertext.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Xunit;

public class PlayerPrefsAPITests : EngineTest
{
    [Fact]
    public void ValuesComeBackAsSetAndAreStoredEncryptedUnderTheKeysMD5()
    {
        PlayerPrefsAPI.SetFloat("float", 1.5f);
        // 1L << 40 is 1,099,511,627,776, beyond int range, so this value can only come back intact
        // if all 64 bits are kept.
        PlayerPrefsAPI.SetLong("long", 1L << 40);
        PlayerPrefsAPI.SetInt("int", -7);
        PlayerPrefsAPI.SetString("string", "höchste Stufe");

        Assert.Equal(1.5f, PlayerPrefsAPI.GetFloat("float"));
        Assert.Equal(1L << 40, PlayerPrefsAPI.GetLong("long"));
        Assert.Equal(-7, PlayerPrefsAPI.GetInt("int", 9));
        Assert.Equal("höchste Stufe", PlayerPrefsAPI.GetString("string"));

        // Convert.ToHexString gives uppercase hex, so the expected key is the 32-character digest
        // of the key's UTF-8 bytes.
        string storedKey = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes("string")));
        Assert.True(PlayerPrefs.HasKey(storedKey));
        Assert.False(PlayerPrefs.HasKey("string"));
        // The stored text differs from the input, so the value is not written in plain form.
        Assert.NotEqual("höchste Stufe", PlayerPrefs.GetString(storedKey));

        Assert.Equal(0f, PlayerPrefsAPI.GetFloat("absent"));
        Assert.Equal(0L, PlayerPrefsAPI.GetLong("absent"));
        Assert.Equal(0, PlayerPrefsAPI.GetInt("absent"));
        Assert.Equal(string.Empty, PlayerPrefsAPI.GetString("absent"));
        // The default is used only when the key is missing.
        Assert.Equal(9, PlayerPrefsAPI.GetInt("absent", 9));
        Assert.Equal("default", PlayerPrefsAPI.GetString("absent", "default"));

        PlayerPrefsAPI.DeleteAll();
        Assert.False(PlayerPrefsAPI.HasKey("string"));
    }

    [Fact]
    public void TryDecryptRefusesTheWrongPasswordAndWhatIsNoCiphertext()
    {
        DESEncryptionAPI des = new DESEncryptionAPI();
        string cipherText = des.Encrypt("high score 1200", "right password");
        string plainText;

        Assert.False(des.TryDecrypt(cipherText, "wrong password", out plainText));
        Assert.Null(plainText);
        Assert.False(des.TryDecrypt("no ciphertext", "right password", out plainText));
        Assert.Null(plainText);
    }
}
