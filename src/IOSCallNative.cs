/*
 * Bridges Unity code to native iOS code through JSON strings. ExcuNative stamps each outgoing
 * command with a fresh opid and stores the optional callback under that opid. It then hands the
 * JSON to the native Function. Native replies arrive in Excu, which finds the callback by the
 * reply's opid, invokes it and drops it unless the reply asks to keep it. DonotListern removes
 * every callback whose delegate target is the given object.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using MiniJSON;

public class IOSCallNative : Singleton<IOSCallNative>
{
    private int _opid = 1;
    private int opid
    {
        // Pre-increments on every read, so the first id handed out is 2, then 3, and so on; each
        // read uses up an id.
        get { _opid++; return _opid; }
    }
    private Dictionary<int, ExcuNativeInterface.NativeCallBack> HandleList = new Dictionary<int, ExcuNativeInterface.NativeCallBack>();
    public void DonotListern(object o)
    {
        // Keys are collected first and removed afterwards because removing from a Dictionary while
        // enumerating its Keys throws.
        List<int> removeIndexList = new List<int>();
        foreach (var opid in HandleList.Keys)
        {
            if (o == HandleList[opid].Target)
            {
                removeIndexList.Add(opid);
            }
        }
        foreach (var i in removeIndexList)
        {
            HandleList.Remove(i);
        }
    }
    public void Excu(string str)
    {
        Hashtable data2 = MiniJsonExtensions.hashtableFromJson(str);
        if (data2 == null) return;
        Dictionary<string, string> data = new Dictionary<string, string>();
        foreach (string key in data2.Keys)
        {
            data.Add(key, System.Convert.ToString(data2[key]));
        }
        string locOpid;
        if (data.TryGetValue("opid", out locOpid))
        {
            int opid = System.Convert.ToInt32(locOpid);
            if (HandleList.ContainsKey(opid))
            {
                HandleList[opid](data);
                string lifetime;
                // A reply with no lifetime key, or with "once", ends the registration; any other
                // value keeps the callback for later replies.
                if (!data.TryGetValue("lifetime", out lifetime) || lifetime == "once")
                {
                    HandleList.Remove(opid);
                }
            }
        }
    }

    [DllImport("__Internal")]
    static extern void Function(string str);

    public void ExcuNative(string cmd, ExcuNativeInterface.NativeCallBack fun)
    {
        Hashtable data2 = MiniJsonExtensions.hashtableFromJson(cmd);
        int op = opid;
        data2["opid"] = op.ToString();
        cmd = MiniJsonExtensions.toJson(data2);
        if (fun != null)
        {
            HandleList.Add(op, fun);
        }
        Function(cmd);
    }
}
