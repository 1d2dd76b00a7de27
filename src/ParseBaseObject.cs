/// <summary>
/// Holds a record's objectId, createdAt and updatedAt plus a free-form data string, all as plain
/// strings. Getters return the fields and setters overwrite them, and the one-argument constructor
/// sets only objectId, leaving the others null.
/// </summary>
public class ParseBaseObject
{
	public string createdAt;
	public string updatedAt;
	public string objectId;
	public string data;

	public ParseBaseObject (string objectId) {  
        this.objectId = objectId;  
    } 

	public ParseBaseObject () {
	}

	public string getCreatedAt(){
		return createdAt;
	}
	public string getUpdatedAt(){
		return updatedAt;
	}
	public string getObjectId(){
		return objectId;	
	}

	public void setCreatedAt(string createdAt){
		this.createdAt = createdAt;
	}

	public void setUpdatedAt(string updatedAt){
		this.updatedAt = updatedAt;
	}
	public void setObjectId(string objectId){
		this.objectId = objectId;	
	}
	public string getData () {
		return data;
	}
	public void setData (string data) {
		this.data = data;
	}
}
