/*
 * Holds one Parse application's settings: an owner email, an app name, an enabled flag, the app
 * ID, six keys and the four pieces of the API path. All fields are public on a [Serializable]
 * class, so Unity's serializer can read and write them directly. Each setter returns the same
 * instance, so calls can be chained, for example new
 * ParseConfig().setParseAppID(id).setRestKey(key).
 */
using UnityEngine;
using System;

[Serializable]
public class ParseConfig {
    // Account info
    public string ownEmail;

    // Golobal info
    public string parseAppName;
    public bool enabled;
    public string parseAppID;

    /// <summary>
    /// The four path fields start with defaults that each end in a slash. No setter adds or removes
    /// a slash, so a value passed in is stored exactly as given.
    /// </summary>
    public string apiUrl = "https://api.parse.com/";
    public string apiVersion = "1/";

    public string apiFile = "files/";
    public string apiClasses = "classes/";

    public string clientKey;
    public string jsKey;
    public string netKey;
    public string webhookKey;
    public string restKey;
    public string masterKey;

    /// <summary>
    /// Leaves every key and account field null and enabled false, while the path fields keep their
    /// initializer defaults.
    /// </summary>
    public ParseConfig() {

    }

    /// <summary>
    /// Field initializers run before this body, so the four path fields keep their defaults here
    /// too. Only the ten passed values are assigned, with no null or format checks.
    /// </summary>
    public ParseConfig (string ownEmail, string parseAppName, bool enabled, string parseAppID, string clientKey, string jsKey, string netKey, string webhookKey, string restKey, string masterKey) {
        this.ownEmail = ownEmail;
        this.parseAppName = parseAppName;
        this.enabled = enabled;
        this.parseAppID = parseAppID;
        this.clientKey = clientKey;
        this.jsKey = jsKey;
        this.netKey = netKey;
        this.webhookKey = webhookKey;
        this.restKey = restKey;
        this.masterKey = masterKey;
    }

	public string getApiUrl () {
		return apiUrl;
	}

	/// <summary>
	/// Returning this lets several setters be chained on one instance; the object is changed in
	/// place, not copied.
	/// </summary>
	public ParseConfig setApiUrl (string apiUrl) {
		this.apiUrl = apiUrl;
		return this;
	}

	public string getApiVersion () {
		return apiVersion;
	}

	public ParseConfig setApiVersion (string apiVersion) {
		this.apiVersion = apiVersion;
		return this;
	}

	public string getApiFile () {
		return apiFile;
	}

	public ParseConfig setApiFile (string apiFile) {
		this.apiFile = apiFile;
		return this;
	}

	public string getApiClasses () {
		return apiClasses;
	}

	public ParseConfig setApiClasses (string apiClasses) {
		this.apiClasses = apiClasses;
		return this;
	}

    public string getOwnEmail()
    {
        return ownEmail;
    }
	
    public ParseConfig setOwnEmail(string ownEmail)
    {
        this.ownEmail = ownEmail;
		return this;
    }
    public string getParseAppName()
    {
        return parseAppName;
    }
	
    public ParseConfig setParseAppName(string parseAppName)
    {
        this.parseAppName = parseAppName;
		return this;
    }
    /// <summary>
    /// Reports the stored flag only; nothing in this class reads it to block use of the keys.
    /// </summary>
    public bool isEnabled()
    {
        return enabled;
    }
	
    public ParseConfig setEnabled(bool enabled)
    {
        this.enabled = enabled;
		return this;
    }
    public string getParseAppID()
    {
        return parseAppID;
    }
	
    public ParseConfig setParseAppID(string parseAppID)
    {
        this.parseAppID = parseAppID;
		return this;
    }
    public string getClientKey()
    {
        return clientKey;
    }
	
    public ParseConfig setClientKey(string clientKey)
    {
        this.clientKey = clientKey;
		return this;
    }
    public string getJsKey()
    {
        return jsKey;
    }
	
    public ParseConfig setJsKey(string jsKey)
    {
        this.jsKey = jsKey;
		return this;
    }
    public string getNetKey()
    {
        return netKey;
    }
	
    public ParseConfig setNetKey(string netKey)
    {
        this.netKey = netKey;
		return this;
    }
    public string getWebhookKey()
    {
        return webhookKey;
    }
	
    public ParseConfig setWebhookKey(string webhookKey)
    {
        this.webhookKey = webhookKey;
		return this;
    }
    public string getRestKey()
    {
        return restKey;
    }
	
    public ParseConfig setRestKey(string restKey)
    {
        this.restKey = restKey;
		return this;
    }
    public string getMasterKey()
    {
        return masterKey;
    }
	
    public ParseConfig setMasterKey(string masterKey)
    {
        this.masterKey = masterKey;
		return this;
    }
}
