/*
 * Builds JSON command strings for account actions handled by the native SDK layer. These cover the
 * platform query, login, logout, recharge, and three listener registrations marked with lifetime
 * forever. Login and the platform-page command read local state to fill their fields; the other
 * commands are fixed maps.
 */
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;
public class SdkLoginCmd
{
    public static string getplatform()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "getplatform";
        return MiniJsonExtensions.toJson(data);
    }
    public static string login(string type="")
    {
        var data = new Dictionary<string, string>();
        data["type"] = "Login";
        data["accounttype"] = type;
        // A loginmode is added only for the two named sdk values, and it comes from the saved
        // lastLoginType. The values 2 and 3 each map to a fixed loginmode string. Any other value,
        // including the 0 that GetInt returns when the key is missing, leaves loginmode out.
        if (Singleton<sdkhelper>.Instance.sdk == "twsdk"|| Singleton<sdkhelper>.Instance.sdk == "twsdkMycard")
        {
           
            if(PlayerPrefs.GetInt("lastLoginType") == 2)
            {
                data["loginmode"] = "Facebook";
            }else if (PlayerPrefs.GetInt("lastLoginType") == 3)
            {
                data["loginmode"] = "GooglePlus";
            }
        }
        return MiniJsonExtensions.toJson(data);
    }
    public static string loginout(bool changeAccount=false)
    {
        var data = new Dictionary<string, string>();
        data["type"] = "LoginOut";
        // Encodes the flag as "1" or "0" because every value in the command map is a string.
        data["changeaccount"] = changeAccount ? "1" : "0";
        return MiniJsonExtensions.toJson(data);
    }
    public static string recharge()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "Recharge";
        return MiniJsonExtensions.toJson(data);
    }
    public static string switchuserListen()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "SwitchuserListen";
        data["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(data);
    }
    public static string SessionFailListen()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "SessionFailListen";
        data["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(data);
    }
    public static string LoginOutListen()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "LoginOutListen";
        data["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(data);
    }
    public static string showEfunPlatform()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "ShowEfunPlatForm";
        return MiniJsonExtensions.toJson(data);
    }
    public static string openEfunFaceBook()
    {
        var data = new Dictionary<string, string>();
        data["type"] = "OpenEfunFaceBook";
        // SERVERID falls back to 0 through GetInt when unset. The role id and name come from the
        // current RoleManager self data.
        data["servercode"] = PlayerPrefs.GetInt("SERVERID").ToString();
        data["roleid"] = RoleManager.Instance.SelfData.ID.ToString();
        data["rolename"] = RoleManager.Instance.SelfData.Name.ToString();
        return MiniJsonExtensions.toJson(data);
    }
}
