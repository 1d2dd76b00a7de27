/*
 * Gathers eight holder classes and exposes them through one ParseManager object; each holder keeps
 * a list of ParseConfig entries behind a lazily created static instance. Field initializers call
 * every getInstance() when a ParseManager is built, so all ParseManager objects start out sharing
 * the same eight holders and the same lists. The getters hand out those live objects, so a change
 * made through one manager shows up through every other manager and through getInstance(). This
 * lasts until a setter swaps a field on one manager only.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class ParseManager {

    /// <summary>
    /// Each initializer runs at construction. The first ParseManager created, or the first direct
    /// getInstance() call, makes the holder, and later ones reuse it.
    /// </summary>
    public DataConfigManager dcm = DataConfigManager.getInstance();
    public ParseConfigManager pcm = ParseConfigManager.getInstance();
    public ParsePicksManager ppm = ParsePicksManager.getInstance();
    public ParseTestManager ptm = ParseTestManager.getInstance();
    public ParseOnetManager pom = ParseOnetManager.getInstance();
    public ShortCutManager scm = ShortCutManager.getInstance();
    public AutoInstallManager aim = AutoInstallManager.getInstance();
    public Unity3dConfigManager u3dcm = Unity3dConfigManager.getInstance();

    /// <summary>
    /// [Serializable] lets instance fields such as the list be serialized; the static INSTANCE is
    /// not instance state and is not written with it.
    /// </summary>
    [Serializable]
    public class AutoInstallManager {
        /// <summary>
        /// Filled lazily by getInstance(). Because it is public and writable, setting it back to
        /// null makes the next getInstance() build a fresh holder with an empty list, while objects
        /// already holding the old one keep it.
        /// </summary>
        public static AutoInstallManager INSTANCE = null;
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();

        /// <summary>
        /// Checks for null and creates the holder on first use; the same check-then-assign pattern
        /// is repeated in all eight holder classes.
        /// </summary>
        public static AutoInstallManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new AutoInstallManager();
            }
            return INSTANCE;
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so adding or removing entries changes what
        /// every holder of this instance sees.
        /// </summary>
        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        /// <summary>
        /// Replaces the list reference outright. Passing null leaves getListParseConfig() returning
        /// null, and the previous list is no longer reachable from here.
        /// </summary>
        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }
    }

    /// <summary>
    /// Same shape as the other holders: a list that starts empty and a lazily built static
    /// INSTANCE.
    /// </summary>
    [Serializable]
    public class DataConfigManager {
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();

        public static DataConfigManager INSTANCE = null;
        public static DataConfigManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new DataConfigManager();
            }
            return INSTANCE;
        }

        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }


    }

    /// <summary>
    /// Keeps its own ParseConfig list; it shares no list with the other holders even though the
    /// shape is identical.
    /// </summary>
    [Serializable]
    public class ParseConfigManager {
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();
        public static ParseConfigManager INSTANCE = null;

        public static ParseConfigManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new ParseConfigManager();
            }
            return INSTANCE;
        }

        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }
    }

    /// <summary>
    /// Another independent holder; entries added here are not seen through pcm, dcm or any other
    /// field.
    /// </summary>
    [Serializable]
    public class ParseOnetManager {
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();
        public static ParseOnetManager INSTANCE = null;

        public static ParseOnetManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new ParseOnetManager();
            }
            return INSTANCE;
        }

        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }
    }

    [Serializable]
    public class ParsePicksManager {
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();
        public static ParsePicksManager INSTANCE = null;
        public static ParsePicksManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new ParsePicksManager();
            }
            return INSTANCE;
        }

        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }
    }

    /// <summary>
    /// Its getInstance() returns the object that ptm was initialized with, unless setPtm or a
    /// direct INSTANCE assignment has changed either side.
    /// </summary>
    [Serializable]
    public class ParseTestManager {
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();
        public static ParseTestManager INSTANCE = null;
        public static ParseTestManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new ParseTestManager();
            }
            return INSTANCE;
        }

        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }
    }

    [Serializable]
    public class ShortCutManager {
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();
        public static ShortCutManager INSTANCE = null;
        public static ShortCutManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new ShortCutManager();
            }
            return INSTANCE;
        }

        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }
    }

    /// <summary>
    /// Like the rest of the holders, its list starts empty rather than null.
    /// </summary>
    [Serializable]
    public class Unity3dConfigManager {
        public List<ParseConfig> listParseConfig = new List<ParseConfig>();
        public static Unity3dConfigManager INSTANCE = null;
        public static Unity3dConfigManager getInstance() {
            if (INSTANCE == null) {
                INSTANCE = new Unity3dConfigManager();
            }
            return INSTANCE;
        }

        public List<ParseConfig> getListParseConfig() {
            return listParseConfig;
        }

        public void setListParseConfig(List<ParseConfig> listParseConfig) {
            this.listParseConfig = listParseConfig;
        }
    }

	public AutoInstallManager getAim () {
		return aim;
	}

	/// <summary>
	/// Replaces the holder on this manager only. AutoInstallManager.INSTANCE and other ParseManager
	/// objects keep pointing at the old one, so the two can diverge after this call.
	/// </summary>
	public void setAim (AutoInstallManager aim) {
		this.aim = aim;
	}

	public ParseTestManager getPtm () {
		return ptm;
	}

	public void setPtm (ParseTestManager ptm) {
		this.ptm = ptm;
	}

	public DataConfigManager getDcm () {
		return dcm;
	}

	public void setDcm (DataConfigManager dcm) {
		this.dcm = dcm;
	}

	public ShortCutManager getScm () {
		return scm;
	}

	public void setScm (ShortCutManager scm) {
		this.scm = scm;
	}

	public ParseConfigManager getPcm () {
		return pcm;
	}

	public void setPcm (ParseConfigManager pcm) {
		this.pcm = pcm;
	}

	public ParsePicksManager getPpm () {
		return ppm;
	}

	public void setPpm (ParsePicksManager ppm) {
		this.ppm = ppm;
	}

	public ParseOnetManager getPom () {
		return pom;
	}

	public void setPom (ParseOnetManager pom) {
		this.pom = pom;
	}

	public Unity3dConfigManager getU3dcm () {
		return u3dcm;
	}

	/// <summary>
	/// Like the other setters, this swaps only this manager's field and leaves
	/// Unity3dConfigManager.INSTANCE untouched.
	/// </summary>
	public void setU3dcm (Unity3dConfigManager u3dcm) {
		this.u3dcm = u3dcm;
	}
}
