/*
 * Fakes native SDK replies on platforms other than Android and iOS. It parses the JSON command
 * into a string dictionary, sets result fields by its type value, and passes that dictionary to
 * the callback. Login and Recharge replies come through TimerManager after a delay of 3. Photo
 * requests download a picture into the requested folder, and BindPhoneNumber answers at once.
 * Unknown types get no reply.
 */
using UnityEngine;
using System.Collections;
using MiniJSON;
using System.Collections.Generic;
using System.ComponentModel;   // BackgroundWorker

using Ping = LuaInterface.Ping;
using ICSharpCode.SharpZipLib.Zip;

using System.Security.Cryptography.X509Certificates;
using Tao.Sdk;

using Common;

//window平台通调回调的类
internal class WindowCallNative : Singleton<WindowCallNative>
{
    public void ExcuNative(string cmd,ExcuNativeInterface.NativeCallBack fun = null)
    {
        Debugger.Log(cmd);
        Hashtable ht = cmd.hashtableFromJson();
        // A null parse result returns without calling fun.
        if (ht == null)
            return;

        Dictionary<string, string> obj = new Dictionary<string, string>();
        foreach (DictionaryEntry kvp in ht)
        {
            // Each value is stringified, and a command without a type key throws at the lookup
            // below.
            obj.Add(kvp.Key.ToString(), kvp.Value.ToString());
        }
        string type = obj["type"];
        if (type == "Login")
        {
            obj["res"] = "0";
            obj["result"] = "11";

            obj["username"]= "test_user_0001";
            obj["password"] = "PASSWORD_PLACEHOLDER";
            // The callback and the dictionary travel as extra timer arguments, which callbackfun
            // reads back as ob[0] and ob[1].
            Singleton<TimerManager>.Instance.AddTimer(3, callbackfun, fun, obj);
        }
        else if (type == "PickPhoto" || type == "CutPhoto" || type == "TakePhoto")
        {
            //start  download file

            string[] urls = { 
                "http://images.example/photos/01.jpg",
                "http://images.example/photos/02.jpg",
                "http://images.example/photos/03.jpg",
                "http://images.example/photos/04.jpg",
                "http://images.example/photos/05.jpg",
                "http://images.example/photos/06.jpg",

                "http://images.example/photos/07.jpg",
                "http://images.example/photos/08.jpg",
                "http://images.example/photos/09.jpg",
                "http://images.example/photos/10.jpg",
                "http://images.example/photos/11.jpg",
                "http://images.example/photos/12.jpg",
                "http://images.example/photos/13.jpg",
                "http://images.example/photos/14.jpg",
                "http://images.example/photos/15.jpeg",
                "http://images.example/photos/16.jpeg",

                "http://images.example/photos/17.jpg",
                "http://images.example/photos/18.jpg",
                "http://images.example/photos/19.jpg",
                "http://images.example/photos/20.jpeg",
                "http://images.example/photos/21.jpeg",
                "http://images.example/photos/22.jpeg",
                "http://images.example/photos/23.jpg",
                "http://images.example/photos/24.jpeg",
            };

            // slot is static, so photo requests cycle through the list: the first takes index 1,
            // and after index 23 it wraps to 0.
            slot++;
            slot %= urls.Length;

            string url = urls[slot];
            string filename = obj["filename"];
            string filefloder = obj["filefloder"];
            // The last character is cut and a slash appended, so "photos\" becomes "photos/"; an
            // empty value throws.
            filefloder = filefloder.Substring(0, filefloder.Length - 1);
            DownloadFile theFile = new DownloadFile(url,"",1, filefloder+"/", 0, false, filename);
            // fun receives the request dictionary unchanged once the download finishes.
            tResourceDownloader.DowloadFiles(new DownloadFile[] { theFile }, (object v) =>
            {
                if (fun != null)
                    fun(obj);
            });
        }
        else if (type == "Recharge")
        {
            // Recharge reports res "1", while Login and BindPhoneNumber report "0".
            obj["res"] = "1";
            Singleton<TimerManager>.Instance.AddTimer(3, callbackfun, fun, obj);
        }
        else if (type == "BindPhoneNumber")
        {
            obj["res"] = "0";
            if (fun != null)
                fun(obj);
        }
    }

    void callbackfun(object[] ob)
    {
        ExcuNativeInterface.NativeCallBack fun = ob[0] as ExcuNativeInterface.NativeCallBack;
        // The casts use as, so arguments of the wrong type leave fun null and the reply is
        // skipped.
        Dictionary<string, string> obj = ob[1] as Dictionary<string, string>;
        if (fun != null)
            fun(obj);
    }

    static int slot = 0;
}
