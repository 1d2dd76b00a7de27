/*
 * Describes a remote configuration as nested plain data classes: game identity, a store entry, ad
 * providers, two settings, a list of scene changes, and three lists of LB, AC and GA entries. Each
 * nested class is [Serializable] with public fields, plus getters and setters that read and
 * overwrite those fields without checks or conversion. Numbers such as versioncode, cachetime,
 * stagetoshowad and totalsteps are held as strings, so parsing and validation fall to the code
 * that reads them. Only ChangeList creates its list up front; every other list and every top-level
 * section starts null.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class RemoteConfig {
    /// <summary>
    /// All eight sections start null. A RemoteConfig built with new has none of them until the
    /// setters, or a serializer, fill them in.
    /// </summary>
    public Game game;
    public Store store;
    public Ad ad;
    public Setting setting;
    public ChangeList changelist;
    public LBList lblist;
    public ACList aclist;
    public GAList galist;
    /// <summary>
    /// Game identity and version data, all stored as strings with no validation in the accessors.
    /// </summary>
    [Serializable]
    public class Game {
   
        public string id;
        public string name;
        public string type;
        public string status;
        public string version;
        /// <summary>
        /// versioncode is text, so comparing versions needs parsing by the caller: as plain
        /// strings, "10" sorts before "9" in an ordinal comparison.
        /// </summary>
        public string versioncode;
        public string bundleid;
        public string appid;
        public string link;
        public Game() {
        }
        public string getId() {
            return id;
        }	
        public void setId(string id) {
            this.id = id;
        }
        public string getName() {
            return name;
        }
        public void setName(string name) {
            this.name = name;
        }
        public string getType() {
            return type;
        }
        public void setType(string type) {
            this.type = type;
        }
        public string getStatus() {
            return status;
        }
        public void setStatus(string status) {
            this.status = status;
        }
        public string getVersion() {
            return version;
        }
        public void setVersion(string version) {
            this.version = version;
        }
        public string getVersioncode() {
            return versioncode;
        }
        public void setVersioncode(string versioncode) {
            this.versioncode = versioncode;
        }
        public string getBundleid() {
            return bundleid;
        }
        public void setBundleid(string bundleid) {
            this.bundleid = bundleid;
        }
        public string getAppid() {
            return appid;
        }
        public void setAppid(string appid) {
            this.appid = appid;
        }
        public string getLink() {
            return link;
        }
        public void setLink(string link) {
            this.link = link;
        }	
    }


    /// <summary>
    /// Store entry with platform, type, name, status and link strings; status is free text here,
    /// and nothing in this class checks its value.
    /// </summary>
    [Serializable]
    public class Store {
        public string platform;
        public string type;
        public string name;
        public string status;
        public string link;
        public Store() {
        }
        public string getPlatform() {
            return platform;
        }
        public void setPlatform(string platform) {
            this.platform = platform;
        }
        public string getType() {
            return type;
        }
        public void setType(string type) {
            this.type = type;
        }
        public string getName() {
            return name;
        }
        public void setName(string name) {
            this.name = name;
        }
        public string getStatus() {
            return status;
        }
        public void setStatus(string status) {
            this.status = status;
        }
        public string getLink() {
            return link;
        }
        public void setLink(string link) {
            this.link = link;
        }
    }
    /// <summary>
    /// Wraps the ad provider list. Unlike listchange, adlist has no initializer, so getAdlist()
    /// returns null until a list is set.
    /// </summary>
    [Serializable]
    public class Ad {
        public List<AdType> adlist;
        public Ad() {

        }
        public List<AdType> getAdlist() {
            return adlist;
        }
        public void setAdlist(List<AdType> adlist) {
            this.adlist = adlist;
        }
    }
    /// <summary>
    /// Two numeric-looking settings kept as strings. The accessors use StageToShowAd casing, but
    /// field-based serializers such as Unity's match the field names, not these method names.
    /// </summary>
    [Serializable]
    public class Setting {
        /// <summary>
        /// cachetime carries no unit in this code. A caller needing a number must parse it, and
        /// int.Parse throws a FormatException on an empty or non-numeric string.
        /// </summary>
        public string cachetime;
        public string stagetoshowad;
        public Setting () {
        }
        public void setCachetime (string p) {
            cachetime = p;
        }
        public string getCachetime () {
            return cachetime;
        }
        public void setStageToShowAd (string p) {
            stagetoshowad = p;
        }
        public string getStageToShowAd () {
            return stagetoshowad;
        }
    }
    /// <summary>
    /// One ad provider's settings: a provider name, an ad type string and three separate id
    /// strings. Nothing here chooses between androidid, iosid and wpid based on the running
    /// platform.
    /// </summary>
    [Serializable]
    public class AdType {
        public string adprovider;
        /// <summary>
        /// adenabled defaults to false, so an AdType made with new stays disabled until
        /// setAdenabled(true) is called.
        /// </summary>
        public bool adenabled;
        public string androidid;
        public string iosid;
        public string wpid;
        public string adtype;
        public AdType() {
        }
        public string getAdprovider() {
            return adprovider;
        }
        public void setAdprovider(string adprovider) {
            this.adprovider = adprovider;
        }
        public bool isAdenabled() {
            return adenabled;
        }
        public void setAdenabled(bool adenabled) {
            this.adenabled = adenabled;
        }
        public string getAndroidid() {
            return androidid;
        }
        public void setAndroidid(string androidid) {
            this.androidid = androidid;
        }
        public string getIosid() {
            return iosid;
        }
        public void setIosid(string iosid) {
            this.iosid = iosid;
        }
        public string getAdtype() {
            return adtype;
        }
        public void setAdtype(string adtype) {
            this.adtype = adtype;
        }
        public string getWpid() {
            return wpid;
        }
		
        public void setWpid(string wpid) {
            this.wpid = wpid;
        }
    }
	
    /// <summary>
    /// listchange starts as an empty list, so getListchange() can be iterated without a null check
    /// unless null is assigned.
    /// </summary>
    [Serializable]
    public class ChangeList {
        public List<Change> listchange = new List<Change> ();
        public ChangeList() {
        }
        public List<Change> getListchange() {
            return listchange;
        }
        public void setListchange(List<Change> listchange) {
            this.listchange = listchange;
        }
    }

    /// <summary>
    /// A single change entry: scene, type, path and value, all strings. This class neither
    /// validates the path nor converts the value to the type named.
    /// </summary>
    [Serializable]
    public class Change {
        public string scene;
        public string type;
        public string path;
        public string value;
        public Change() {
        }
        public string getScene() {
            return scene;
        }
        public void setScene(string scene) {
            this.scene = scene;
        }
        public string getType() {
            return type;
        }
        public void setType(string type) {
            this.type = type;
        }
        public string getPath() {
            return path;
        }
        public void setPath(string path) {
            this.path = path;
        }
        public string getValue() {
            return value;
        }
        public void setValue(string value) {
            this.value = value;
        }
    }

    /// <summary>
    /// Pairs a list of LB entries with a serviceprovider string; listlb has no initializer, so it
    /// is null until set.
    /// </summary>
    [Serializable]
    public class LBList {
        public List<LB> listlb;
        /// <summary>
        /// serviceprovider is a single string for the whole list, not one per entry.
        /// </summary>
        public string serviceprovider;
        public LBList() {
        }
        public string getServiceprovider() {
            return serviceprovider;
        }
        public void setServiceprovider(string serviceprovider) {
            this.serviceprovider = serviceprovider;
        }
        public List<LB> getListlb() {
            return listlb;
        }
        public void setListlb(List<LB> listlb) {
            this.listlb = listlb;
        }
    }

    /// <summary>
    /// One LB entry: an enabled flag, a key, a name, an image link, a uid and the androidid, iosid
    /// and wpid strings. enabled is false unless set.
    /// </summary>
    [Serializable]
    public class LB {
        public bool enabled;
        public string lbkey;
        public string lbname;
        public string imagelink;
        public string uid;
        public string androidid;
        public string iosid;
        public string wpid;
        public LB() {
        }
        public string getLbkey() {
            return lbkey;
        }
        public void setLbkey(string lbkey) {
            this.lbkey = lbkey;
        }
        public string getImagelink() {
            return imagelink;
        }
        public void setImagelink(string imagelink) {
            this.imagelink = imagelink;
        }
        public string getLbname() {
            return lbname;
        }
        public void setLbname(string lbname) {
            this.lbname = lbname;
        }
        public bool isEnabled() {
            return enabled;
        }
        public void setEnabled(bool enabled) {
            this.enabled = enabled;
        }
        public string getUid() {
            return uid;
        }
        public void setUid(string uid) {
            this.uid = uid;
        }
        public string getAndroidid() {
            return androidid;
        }
        public void setAndroidid(string androidid) {
            this.androidid = androidid;
        }
        public string getIosid() {
            return iosid;
        }
        public void setIosid(string iosid) {
            this.iosid = iosid;
        }
        public string getWpid() {
            return wpid;
        }
        public void setWpid (string wpid) {
            this.wpid  = wpid;
        }
    }

    /// <summary>
    /// Same layout as LBList but for AC entries; listac also starts null.
    /// </summary>
    [Serializable]
    public class ACList {
        public List<AC> listac;
        public string serviceprovider;
        
        public ACList() {
        }
        public List<AC> getListac() {
            return listac;
        }
	
        public void setListac(List<AC> listac) {
            this.listac = listac;
        }
        public string getServiceprovider() {
            return serviceprovider;
        }
        public void setServiceprovider(string serviceprovider) {
            this.serviceprovider = serviceprovider;
        }
    }


    /// <summary>
    /// Holds the same fields as LB, plus totalsteps.
    /// </summary>
    [Serializable]
    public class AC {
        public bool enabled;
        public string ackey;
        /// <summary>
        /// totalsteps is a string, so a value such as "5" must be parsed before any arithmetic, and
        /// "" or "five" would not parse as an integer.
        /// </summary>
        public string totalsteps;
        public string acname;
        public string imagelink;
        public string uid;
        public string androidid;
        public string iosid;
        public string wpid;
        public AC() {
        }
        public string getTotalsteps() {
            return totalsteps;
        }
        public void setTotalsteps(string totalsteps) {
            this.totalsteps = totalsteps;
        }
        public string getAckey() {
            return ackey;
        }
        public void setAckey(string ackey) {
            this.ackey = ackey;
        }
        public string getAcname() {
            return acname;
        }
        public void setAcname(string acname) {
            this.acname = acname;
        }
        public string getImagelink() {
            return imagelink;
        }
        public void setImagelink(string imagelink) {
            this.imagelink = imagelink;
        }
        public bool isEnabled() {
            return enabled;
        }
        public void setEnabled(bool enabled) {
            this.enabled = enabled;
        }
        public string getUid() {
            return uid;
        }
        public void setUid(string uid) {
            this.uid = uid;
        }
        public string getAndroidid() {
            return androidid;
        }
        public void setAndroidid(string androidid) {
            this.androidid = androidid;
        }
        public string getIosid() {
            return iosid;
        }
        public void setIosid(string iosid) {
            this.iosid = iosid;
        }
        public string getWpid() {
            return wpid;
        }
        public void setWpid (string wpid) {
            this.wpid = wpid;
        }
    }
    /// <summary>
    /// Holds only the GA list, with no serviceprovider field, unlike LBList and ACList; listga
    /// starts null.
    /// </summary>
    [Serializable]
    public class GAList {
        public List<GA> listga;

        public GAList() {
        }
        public List<GA> getListga() {
            return listga;
        }

        public void setListga(List<GA> listga) {
            this.listga = listga;
        }

    }

    /// <summary>
    /// GA entry with an enabled flag and runtimeplatform, name and trackingid strings.
    /// runtimeplatform is plain text, so matching it to a running platform is left to the caller,
    /// and differences in case or spelling are not handled here.
    /// </summary>
    [Serializable]
    public class GA {
        public bool enabled;
        public string runtimeplatform;
        public string name;
        public string trackingid;
        public GA() {
        }
        public bool isEnabled() {
            return enabled;
        }
        public void setEnabled(bool enabled) {
            this.enabled = enabled;
        }
        public string getRuntimeplatform() {
            return runtimeplatform;
        }
        public void setRuntimeplatform(string runtimeplatform) {
            this.runtimeplatform = runtimeplatform;
        }
        public string getName() {
            return name;
        }
        public void setName(string name) {
            this.name = name;
        }
        public string getTrackingid() {
            return trackingid;
        }
        public void setTrackingid(string trackingid) {
            this.trackingid = trackingid;
        }
    }
    /// <summary>
    /// These top-level accessors return and replace the section objects themselves. A section taken
    /// from a getter is the live object, so edits to it change this RemoteConfig.
    /// </summary>
    public GAList getGalist() {
        return galist;
    }
	
    public void setGalist(GAList galist) {
        this.galist = galist;
    }
    public Game getGame() {
        return game;
    }
	
    /// <summary>
    /// Replaces the whole Game; fields of the previous one are not merged into the new one.
    /// </summary>
    public void setGame(Game game) {
        this.game = game;
    }
    public Store getStore() {
        return store;
    }
	
    public void setStore(Store store) {
        this.store = store;
    }
    public Ad getAd() {
        return ad;
    }
	
    public void setAd(Ad ad) {
        this.ad = ad;
    }
    public Setting getSetting() {
        return setting;
    }
	
    public void setSetting(Setting setting) {
        this.setting = setting;
    }
    public ChangeList getChangelist() {
        return changelist;
    }
	
    public void setChangelist(ChangeList changelist) {
        this.changelist = changelist;
    }
    /// <summary>
    /// The accessor names use LBlist casing while the field is lblist; only the field name matters
    /// to field-based serializers.
    /// </summary>
    public LBList getLBlist() {
        return lblist;
    }
	
    public void setLBlist(LBList lblist) {
        this.lblist = lblist;
    }
	
    public ACList getAclist() {
        return aclist;
    }
	
    public void setAclist(ACList aclist) {
        this.aclist = aclist;
    }
}
