/// <summary>
/// Adds a local path, original name, uploaded name and url to the base record, each a plain string
/// with a getter and setter. The sole constructor sets nothing, so all fields, inherited ones
/// included, start null.
/// </summary>
public class ParseStorageObject:ParseBaseObject
{
	public string localPath;
	public string originName;
	public string uploadedName;
	public string url;

	public ParseStorageObject () {

	}

	public string getOriginName () {
		return originName;
	}

	public void setOriginName (string originName) {
		this.originName = originName;
	}

	public string getUploadedName () {
		return uploadedName;
	}

	public void setUploadedName (string uploadedName) {
		this.uploadedName = uploadedName;
	}

	public string getLocalPath () {
		return localPath;
	}

	public void setLocalPath (string localPath) {
		this.localPath = localPath;
	}

	public string getUrl () {
		return url;
	}

	public void setUrl (string url) {
		this.url = url;
	}
}
