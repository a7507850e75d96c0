using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Ping = LuaInterface.Ping;
using Common;

/// <summary>
/// 调用native接口
/// </summary>
public class ExcuNativeInterface 
{
    /// <summary>
    /// 走lua消息队列，返回数据在lua中处理
    /// </summary>
    /// <param name="o">回调函数</param>
    public static void DonotListern(object o)
    {
        // Forwards to IOSCallNative on iOS and to JavaCallNative otherwise; the reply goes through
        // the Lua queue, not a C# callback.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            Singleton<IOSCallNative>.Instance.DonotListern(o);
        else
            Singleton<JavaCallNative>.Instance.DonotListern(o);
    }

    /// <summary>
    /// 走lua消息队列，返回数据在lua中处理
    /// </summary>
    /// <param name="str">执行语句</param>
    public static void Excu(string str)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            Singleton<IOSCallNative>.Instance.Excu(str);
        else
            Singleton<JavaCallNative>.Instance.Excu(str);
    }

    public delegate void NativeCallBack(Dictionary<string,string> obj);

    //走C#消息队列，返回数据由NativeCallBack回调
    public static void ExcuNative(string cmd, NativeCallBack fun = null)
    {
        // Goes to the bridge of the platform it runs on; the desktop and the editor fake the SDK.
        // Reply comes back through fun on the C# side; fun may be null.
        if (Application.platform == RuntimePlatform.Android)
            Singleton<JavaCallNative>.Instance.ExcuNative(cmd, fun);
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            Singleton<IOSCallNative>.Instance.ExcuNative(cmd, fun);
        else
            Singleton<WindowCallNative>.Instance.ExcuNative(cmd, fun);
    }

}
