/*
 * Holds a query's count, kept as a string, and its list of storage objects; results starts as an
 * empty list, so it is not null unless replaced with null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[Serializable]
public class ParseStorageQueryResult {
	public string count;

	public List<ParseStorageObject> results = new List<ParseStorageObject> ();


	public string getCount () {
		return count;
	}

	public void setCount (string count) {
		this.count = count;
	}

	public List<ParseStorageObject> getResults () {
		return results;
	}

	public void setResults (List<ParseStorageObject> results) {
		this.results = results;
	}
}
