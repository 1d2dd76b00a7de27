/*
 * Stores typed values in Unity PlayerPrefs under hashed keys, with encrypted string values. Each
 * setter turns the value into text, encrypts it with DESEncryptionAPI and one shared password,
 * stores it under the MD5 hex of the key and saves at once. Each getter hashes the key the same
 * way, decrypts the text and parses it. Because every type is stored as a string, a key written as
 * one type can be read as another only if its text parses.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;

public static class PlayerPrefsAPI
{
    public static string PARSE_MANAGER_DATA = "PARSE_MANAGER_DATA";
    public static string PARSE_LAST_TIME_UPDATE_MANAGER_DATA = "PARSE_LAST_TIME_UPDATE_MANAGER_DATA";
    public static string PARSE_LOCALCONFIG_DATA = "PARSE_LOCALCONFIG_DATA";
    public static string PARSE_REMOTECONFIG_DATA = "PARSE_REMOTECONFIG_DATA";
    public static string END_STAGE_COUNTER_DATA = "END_STAGE_COUNTER_DATA";
    public static string BERRY_GIFT_TIME_COUNTER_DATA = "BERRY_GIFT_TIME_COUNTER_DATA";
	private static string password = "PREFS_PASSWORD_PLACEHOLDER";
	public static void SetFloat(string key, float value)
	{
		DESEncryptionAPI util = new DESEncryptionAPI ();
		string _key = GenerateMD5(key);
		string _value = util.Encrypt (value.ToString (), password);
		PlayerPrefs.SetString(_key,_value);

		// Calling Save on every set writes to storage immediately rather than waiting for Unity to
		// save on quit.
		PlayerPrefs.Save ();
	}
    public static float GetFloat(string key)
    {
        string _key = GenerateMD5(key);
        if (PlayerPrefs.HasKey(_key))
        {
			DESEncryptionAPI util = new DESEncryptionAPI ();
			string _value = PlayerPrefs.GetString(_key);
			string value;
			util.TryDecrypt (_value, password, out value);
            return float.Parse(value);
        }
        return 0;
    }   
    public static float GetFloat(string key, float defaultValue)
    {
        // The hashed key is checked here and again inside GetFloat. The default is used only when
        // no entry exists, not when the stored text fails to decrypt or parse.
        if (HasKey(key))
        {
            return GetFloat(key);
        }
        return defaultValue;
    }
    public static void SetLong(string key, long value)
	{
		DESEncryptionAPI util = new DESEncryptionAPI ();
		string _key = GenerateMD5(key);
		string _value = util.Encrypt (value.ToString (), password);
		PlayerPrefs.SetString(_key,_value);

		PlayerPrefs.Save ();
	}
    public static long GetLong(string key)
    {
        string _key = GenerateMD5(key);
        if (PlayerPrefs.HasKey(_key))
        {
			DESEncryptionAPI util = new DESEncryptionAPI ();
			string _value = PlayerPrefs.GetString(_key);
			string value;
			util.TryDecrypt (_value, password, out value);
			return long.Parse(value);
        }
        return 0;
    }
    public static long GetLong(string key, long defaultValue)
    {
        if (HasKey(key))
        {
            return GetLong(key);
        }
        return defaultValue;
    }
  
    public static void SetInt(string key, int value)
	{
		DESEncryptionAPI util = new DESEncryptionAPI ();
		string _key = GenerateMD5(key);
		string _value = util.Encrypt (value.ToString (), password);
		PlayerPrefs.SetString(_key,_value);

		PlayerPrefs.Save ();
	}
    public static int GetInt(string key)
    {
        string _key = GenerateMD5(key);
		if (PlayerPrefs.HasKey(_key))
		{
			DESEncryptionAPI util = new DESEncryptionAPI ();
			string _value = PlayerPrefs.GetString(_key);
			string value;
			util.TryDecrypt (_value, password, out value);
			return int.Parse(value);
		}
		return 0;
    }
    public static int GetInt(string key, int defaultValue)
    {
        if (HasKey(key))
        {
            return GetInt(key);
        }
        return defaultValue;
    }
    public static void SetString(string key, string value)
	{
		DESEncryptionAPI util = new DESEncryptionAPI ();
		string _key = GenerateMD5(key);
		string _value = util.Encrypt (value, password);
		PlayerPrefs.SetString(_key,_value);

		PlayerPrefs.Save ();
	}

    public static string GetString(string key)
    {
        string _key = GenerateMD5(key);
        if (PlayerPrefs.HasKey(_key))
        {
			DESEncryptionAPI util = new DESEncryptionAPI ();
			string _valueEncrypted = PlayerPrefs.GetString (_key);
			string value;
			util.TryDecrypt (_valueEncrypted, password, out value);
			return value;
        }
        // A missing key gives an empty string, not null.
        return string.Empty;
    }
    public static string GetString(string key, string defaultValue)
    {
        if (HasKey(key))
        {
            return GetString(key);
        }
        return defaultValue;
    }
  

    public static bool HasKey(string key)
    {
        string _key = GenerateMD5(key);
        return PlayerPrefs.HasKey(_key);
    }
	private static string GenerateMD5(string text)
	{
		// Hashes the UTF-8 bytes of the key into 16 bytes and writes each as two uppercase hex
		// digits, giving a 32-character key. The same name therefore always maps to the same
		// stored key.
		MD5 md5 = MD5.Create();
		byte[] inputBytes = Encoding.UTF8.GetBytes(text);
		byte[] hash = md5.ComputeHash(inputBytes);

		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < hash.Length; i++)
		{
			sb.Append(hash[i].ToString("X2"));
		}
		return sb.ToString();
	}     
    public static void DeleteAll()
    {
        // Clears every PlayerPrefs entry, including ones not written through this class.
        PlayerPrefs.DeleteAll();
    }
}
