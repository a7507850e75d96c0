/*
 * Builds JSON commands that ask native code to pick, take or crop a photo. Each command names the
 * action in type, says whether to crop through cut, and gives an aspect ratio and a target size.
 * It also tells native code where to write the result: a folder under the app's persistent data
 * path, and a file name made from the current tick count plus .jpg. Random-size variants send
 * width and height as 0 with a free aspect ratio. Init-size variants force cropping and use the
 * requested size as both the ratio and the size.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class PhotoOperateCmd
{
    public static string GetPublicFolder()
    {
        // Resolves to the persistent data path with /photos/ appended; the trailing slash lets a
        // file name be appended directly.
        return Application.persistentDataPath + "/photos/";
    }
    public static string getPickPhotoRandomSizeCmd(int cut = 0, int aspectX = 1, int aspectY = 1)
    {
        var data = new Dictionary<string, string>();
        data["type"] = "PickPhoto";
        data["cut"] = cut.ToString();
        data["aspectX"] = aspectX.ToString();
        data["aspectY"] = aspectY.ToString();
        data["width"] = "0";
        data["height"] = "0";
        data["filefloder"] = GetPublicFolder();
        // Ticks are 100-nanosecond units, so the name is a long run of digits followed by .jpg and
        // changes from call to call as time advances.
        data["filename"] = System.DateTime.Now.Ticks.ToString() + ".jpg";
        return MiniJsonExtensions.toJson(data);
    }

    /// <summary>
    /// For example, getPickPhotoInitSizeCmd(256, 128) sends cut "1", aspectX "256", aspectY "128",
    /// width "256" and height "128", which is a 2:1 ratio at that exact size.
    /// </summary>
    public static string getPickPhotoInitSizeCmd(int width, int height)
    {
        var data = new Dictionary<string, string>();
        data["type"] = "PickPhoto";
        data["cut"] = 1.ToString();
        data["aspectX"] = width.ToString();
        data["aspectY"] = height.ToString();
        data["width"] = width.ToString();
        data["height"] = height.ToString();
        data["filefloder"] = GetPublicFolder();
        data["filename"] = System.DateTime.Now.Ticks.ToString() + ".jpg";
        return MiniJsonExtensions.toJson(data);
    }

    /// <summary>
    /// Crop variants add srcfilepath, naming the existing image, and always send cut "1" whatever
    /// ratio is asked.
    /// </summary>
    public static string getCutPhotoRandomSizeCmd(string srcfile, int aspectX, int aspectY)
    {
        var data = new Dictionary<string, string>();
        data["type"] = "CutPhoto";
        data["cut"] = 1.ToString();
        data["aspectX"] = aspectX.ToString();
        data["aspectY"] = aspectY.ToString();
        data["width"] = "0";
        data["height"] = "0";
        data["srcfilepath"] = srcfile;
        data["filefloder"] = GetPublicFolder();
        data["filename"] = System.DateTime.Now.Ticks.ToString() + ".jpg";
        return MiniJsonExtensions.toJson(data);
    }

    public static string getCutPhotoInitSizeCmd(string srcfile, int width, int height)
    {
        var data = new Dictionary<string, string>();
        data["type"] = "CutPhoto";
        data["cut"] = 1.ToString();
        data["aspectX"] = width.ToString();
        data["aspectY"] = height.ToString();
        data["width"] = width.ToString();
        data["height"] = height.ToString();
        data["srcfilepath"] = srcfile;
        data["filefloder"] = GetPublicFolder();
        data["filename"] = System.DateTime.Now.Ticks.ToString() + ".jpg";
        return MiniJsonExtensions.toJson(data);
    }

    public static string getTakePhotoRandomSizeCmd(int cut = 0, int aspectX = 1, int aspectY = 1)
    {
        var data = new Dictionary<string, string>();
        data["type"] = "TakePhoto";
        data["cut"] = cut.ToString();
        data["aspectX"] = aspectX.ToString();
        data["aspectY"] = aspectY.ToString();
        data["width"] = "0";
        data["height"] = "0";
        data["filefloder"] = GetPublicFolder();
        data["filename"] = System.DateTime.Now.Ticks.ToString() + ".jpg";
        return MiniJsonExtensions.toJson(data);
    }

    public static string getTakePhotoInitSizeCmd(int width, int height)
    {
        var data = new Dictionary<string, string>();
        data["type"] = "TakePhoto";
        data["cut"] = 1.ToString();
        data["aspectX"] = width.ToString();
        data["aspectY"] = height.ToString();
        data["width"] = width.ToString();
        data["height"] = height.ToString();
        data["filefloder"] = GetPublicFolder();
        data["filename"] = System.DateTime.Now.Ticks.ToString() + ".jpg";
        return MiniJsonExtensions.toJson(data);
    }
}
