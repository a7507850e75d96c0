/*
 * Lazily creates one shared instance of T on the first Instance read, then returns that object.
 */
using UnityEngine;

public class Singleton<T> : LuaObjectBase where T : class, new()
{
    public Singleton()
    {

    }
    static T _instance = null;
    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new T();
            }
            return _instance;
        }
    }


}
