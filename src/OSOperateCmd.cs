/*
 * Builds flat JSON command strings for app-level native requests. Each is a string map with a type
 * key, serialized with MiniJSON. The register commands and the custom-event command add lifetime
 * forever, while the single-action commands omit it. None of the strings carry an opid; ExcuNative
 * in the bridge classes parses such a string and adds one.
 */
using System.Collections.Generic;
using MiniJSON;
public class OSOperateCmd
{
    public static string registerAppQuitCmd()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "QuitAppReq";
        data["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(data);
    }

    public static string registerUnityCloseCmd()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "CloseUnityReq";
        data["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(data);
    }
    /// <summary>
    /// Unlike the register commands, these single-action commands carry no lifetime key.
    /// </summary>
    public static string CloseAppCmd()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "QuitApp";
        return MiniJsonExtensions.toJson(data);
    }

    public static string ReStartApp()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "ReStartApp";
        return MiniJsonExtensions.toJson(data);
    }

    public static string BindPhoneNumber()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "BindPhoneNumber";
        return MiniJsonExtensions.toJson(data);
    }

    public static string CustomEventCmd()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "customevent";
        data["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(data);
    }

    /// <summary>
    /// The two bind commands send the same type, bindAccount, and differ only in their loginmode
    /// value.
    /// </summary>
    public static string BindFacebook()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "bindAccount";
        data["loginmode"] = "Facebook";
        return MiniJsonExtensions.toJson(data);
    }

    public static string BindGooglePlus()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "bindAccount";
        data["loginmode"] = "GooglePlus";
        return MiniJsonExtensions.toJson(data);
    }
}
