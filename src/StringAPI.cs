/*
 * Lazily created helper for emptiness checks and case-insensitive string comparison, used across
 * the game APIs.
 */
using UnityEngine;

public class StringAPI
{
    private static StringAPI instance = null;
    public static StringAPI Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new StringAPI();
            }
            return instance;
        }
    }
    public bool isEmpty (string pString)
    {
        if (string.IsNullOrEmpty (pString)) {
            return true;
        }
        return false;
    }
    /***
     * so sanh 2 chuoi nheng ko phan biet hoa thuong
     * 
     * tra ve boolean
     */
    public bool equalIgnoreCase (string strA, string strB)
    {
        // Null or empty on either side gives false, so two empty strings are not equal. Otherwise
        // the lengths must match and string.Compare with ignoreCase must return 0, so HomeScene
        // and homescene match.
        if (isEmpty (strA)) {
            return false;
        }
        if (isEmpty (strB)) {
            return false;
        }
        if (strA.Length == strB.Length && string.Compare (strA, strB, true) == 0) {
            return true;
        }
        return false;
    }
}
