/*
 * Works the same way as the iOS bridge, with opid-keyed requests and callbacks, but sends commands
 * to Android. Outgoing JSON gets an opid, and its callback is stored under that opid. Replies come
 * back through Excu, where they are logged, flattened to string values and passed to the callback
 * registered for their opid.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using MiniJSON;

internal class JavaCallNative : Singleton<JavaCallNative>
{
    private int _opid = 1;
    private int opid
    {
        get { _opid++; return _opid; }
    }
    private Dictionary<int, ExcuNativeInterface.NativeCallBack> HandleList = new Dictionary<int, ExcuNativeInterface.NativeCallBack>();
    public void DonotListern(object o)
    {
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
        Debugger.Log(str);
        Hashtable data2 = MiniJsonExtensions.hashtableFromJson(str);
        // Unparsable replies are ignored. A reply whose opid has no registered callback is dropped
        // silently, and that includes commands sent with a null callback.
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
                if (!data.TryGetValue("lifetime", out lifetime) || lifetime == "once")
                {
                    HandleList.Remove(opid);
                }
            }
        }
    }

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

        // Fetches the current Unity activity through UnityPlayer and calls its instance method
        // Function with the JSON. Both JNI wrappers are disposed right after to release their
        // references.
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call("Function", cmd);
        jo.Dispose();
        jc.Dispose();
    }

}
