/*
 * Checks the JSON that each command builder produces by running it through ExcuNativeInterface and
 * reading the first call logged by Activity. Send clears the log first, so each result belongs to
 * exactly one command.
 */
using System.Collections.Generic;
using BELROREN.Common;
using UnityEngine;
using Xunit;

public class CommandTests
{
    static Dictionary<string, string> Send(string cmd)
    {
        Activity.Clear();
        ExcuNativeInterface.ExcuNative(cmd, null);
        return Activity.Sent()[0];
    }

    [Fact]
    public void OSOperateCmdListenersStayRegisteredOthersDoNot()
    {
        var quit = Send(OSOperateCmd.registerAppQuitCmd());
        Assert.Equal("QuitAppReq", quit["type"]);
        // Only the registered quit listener carries lifetime "forever"; the close command has no
        // lifetime key at all.
        Assert.Equal("forever", quit["lifetime"]);
        Assert.False(Send(OSOperateCmd.CloseAppCmd()).ContainsKey("lifetime"));
        Assert.Equal("GooglePlus", Send(OSOperateCmd.BindGooglePlus())["loginmode"]);
    }

    [Fact]
    public void PhotoOperateCmdFolderAndInitSizeAspect()
    {
        Application.persistentDataPath = "/data/game";
        var cmd = Send(PhotoOperateCmd.getTakePhotoInitSizeCmd(200, 100));
        Assert.Equal("TakePhoto", cmd["type"]);
        // The folder is persistentDataPath plus "/photos/", and in the InitSize variant the crop
        // aspect equals the requested width and height.
        Assert.Equal("/data/game/photos/", cmd["filefloder"]);
        Assert.Equal(cmd["width"], cmd["aspectX"]);
        Assert.Equal(cmd["height"], cmd["aspectY"]);
        Assert.Equal("1", cmd["cut"]);
        Assert.EndsWith(".jpg", cmd["filename"]);
    }

    [Fact]
    public void SdkLoginCmdLoginModeFollowsLastLoginTypeUnderTwsdk()
    {
        Singleton<sdkhelper>.Instance.sdk = "twsdk";
        // Under "twsdk" the stored lastLoginType chooses the loginmode: 2 and 3 each give one, and
        // 1 gives none. Under the other sdk the key is left out even for 2.
        PlayerPrefs.SetInt("lastLoginType", 2);
        Assert.Equal("Facebook", Send(SdkLoginCmd.login("guest"))["loginmode"]);
        PlayerPrefs.SetInt("lastLoginType", 3);
        Assert.Equal("GooglePlus", Send(SdkLoginCmd.login())["loginmode"]);
        PlayerPrefs.SetInt("lastLoginType", 1);
        Assert.False(Send(SdkLoginCmd.login()).ContainsKey("loginmode"));
        Singleton<sdkhelper>.Instance.sdk = "vivo";
        PlayerPrefs.SetInt("lastLoginType", 2);
        var cmd = Send(SdkLoginCmd.login("guest"));
        Assert.False(cmd.ContainsKey("loginmode"));
        Assert.Equal("guest", cmd["accounttype"]);
    }

    [Fact]
    public void SdkRechargeCmdCarriesItemOrderAndRole()
    {
        Singleton<sdkhelper>.Instance.sdk = "vivo";
        PlayerPrefs.SetInt("SERVERID", 3);
        Singleton<ClientConfigs>.Instance.serverList[3] = new ServerInfo { serverName = "S3" };
        RoleManager.Instance.SelfData = new RoleData { ID = 77, Name = "Ann", Level = 20, VIPLevel = 4 };
        var info = new CW.RechargeInfo { pid = "p60", name = "60 diamonds", desc = "d", desc2 = "d2", rmb = 6, mcash = 60, plantform = "android" };
        var res = new CW.CS_PacketCPOrderIDRes { accesskey = "key", ordernumber = "N1", respcode = "200", respmsg = "ok", signmethod = "MD5", signature = "sig", orderamount = "600" };

        var cmd = Send(SdkRechargeCmd.RechargeCmd(info, "cp1", res));
        Assert.Equal("p60", cmd["itempid"]);
        Assert.Equal("60 diamonds", cmd["itemname"]);
        // mcash 60 feeds both itemmcash and saveValue, and transNo comes from the response's
        // ordernumber.
        Assert.Equal("60", cmd["itemmcash"]);
        Assert.Equal("60", cmd["saveValue"]);
        Assert.Equal("N1", cmd["transNo"]);
        Assert.Equal("sig", cmd["signature"]);
        Assert.Equal("600", cmd["orderAmount"]);
        Assert.Equal("77", cmd["userid"]);
        Assert.Equal("S3", cmd["userservername"]);
        Assert.Equal("cp1", cmd["cpid"]);

        // With no SelfData the role fields are left out, while cpid is still sent.
        RoleManager.Instance.SelfData = null;
        cmd = Send(SdkRechargeCmd.RechargeCmd(info, "cp2", res));
        Assert.Equal("cp2", cmd["cpid"]);
        Assert.False(cmd.ContainsKey("userid"));
        Assert.False(cmd.ContainsKey("username"));
    }
}
