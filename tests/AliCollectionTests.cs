/*
 * Checks the analytics events AliCollection sends by reading back the JSON commands logged through
 * Activity. Fields such as servername "Five", roleid "9" and userType trace back to the
 * constructor, which xUnit runs before each test. AliCollection keeps its once-only state across
 * tests, so some tests first call an offline method and then clear the log.
 */
using System.Collections.Generic;
using System.Linq;
using BELROREN.Common;
using UnityEngine;
using Xunit;

public class AliCollectionTests
{
    public AliCollectionTests()
    {
        Singleton<sdkhelper>.Instance.sdk = "vivo";
        PlayerPrefs.SetInt("SERVERID", 5);
        Singleton<ClientConfigs>.Instance.serverList[5] = new ServerInfo { serverName = "Five" };
        RoleManager.Instance.SelfData = new RoleData { ID = 9, Name = "Bo", Level = 1, VIPLevel = 2, Gold = 300 };
        Activity.Clear();
    }

    [Fact]
    public void PopRunsOnlyTheNewestCallbackAndEmptiesTheTag()
    {
        var ran = new List<string>();
        AliCollection.Instance.Push("shop", () => ran.Add("old"));
        AliCollection.Instance.Push("shop", () => ran.Add("new"));
        AliCollection.Instance.Push("bag", () => ran.Add("bag"));
        // The expected list shows the second Pop running neither callback, so the first Pop must
        // empty the "shop" tag rather than drop only its newest entry; "bag" is never popped.
        AliCollection.Instance.Pop("shop");
        AliCollection.Instance.Pop("shop");
        Assert.Equal(new[] { "new" }, ran);
    }

    [Fact]
    public void FirstOpenEventsSendOnce()
    {
        // Setting both stored flags to 0 lets each first call send, and the repeated calls are
        // expected to send nothing.
        PlayerPrefs.SetInt("appFirstExcu", 0);
        PlayerPrefs.SetInt("firstOpenLogin", 0);
        AliCollection.appActivation();
        AliCollection.appActivation();
        AliCollection.firstOpenLogin();
        AliCollection.firstOpenLogin();
        Assert.Equal(new[] { "appActivation", "firstOpenLogin" }, Activity.Motions());
    }

    [Fact]
    public void OfflineEventsWithoutOnlineGoOutUnderOtherTag()
    {
        PlayerPrefs.SetString("USERNAME", "player1");
        AliCollection.offlineUser();
        AliCollection.offlineRole();
        Activity.Clear();

        AliCollection.offlineUser();
        AliCollection.offlineRole();
        AliCollection.onlineUser("player1");
        AliCollection.onlineRole();
        AliCollection.offlineUser();
        AliCollection.offlineRole();
        var sent = Activity.Sent();
        // Offline events sent before any online call go out under the "ffffddd" tag; once
        // onlineUser and onlineRole have run, all four events use "alidata".
        Assert.Equal(new[] { "ffffddd", "ffffddd", "alidata", "alidata", "alidata", "alidata" }, sent.Select((cmd) => cmd["tag"]));
        // sent[4] is the offlineUser sent after going online: userId is the name given to
        // onlineUser, and userType is the sdk set in the constructor.
        Assert.Equal("player1", sent[4]["userId"]);
        Assert.Equal("vivo", sent[4]["userType"]);
    }

    [Fact]
    public void CreateRoleOnlyWhileTaggedAndOnlineRoleOnceUntilOffline()
    {
        AliCollection.offlineRole();
        Activity.Clear();

        AliCollection.createRoleTag = true;
        AliCollection.createRole();
        AliCollection.createRole();
        AliCollection.onlineRole();
        AliCollection.offlineRole();
        AliCollection.createRole();
        // Five calls give four events: createRole appears once although it is called three times,
        // and onlineRole appears a second time only after the offlineRole.
        Assert.Equal(new[] { "createRole", "onlineRole", "offlineRole", "onlineRole" }, Activity.Motions());
        Assert.Equal("Five", Activity.Sent()[0]["servername"]);
    }

    [Fact]
    public void LevelUpToSendsOncePerNewLevelWithRoleData()
    {
        RoleManager.Instance.SelfData.Level = 41;
        // The second call at level 41 is expected to send nothing, and each send is a levelUpTo
        // event followed by a RoleData event.
        AliCollection.levelUpTo();
        AliCollection.levelUpTo();
        RoleManager.Instance.SelfData.Level = 42;
        AliCollection.levelUpTo();
        Assert.Equal(new[] { "levelUpTo", "RoleData", "levelUpTo", "RoleData" }, Activity.Motions());
        var role = Activity.Sent()[3];
        Assert.Equal("42", role["rolelevel"]);
        Assert.Equal("9", role["roleid"]);
        Assert.Equal("Five", role["servername"]);
    }

    [Fact]
    public void ConsumeByShopIdReportsNumberTimesCostInItsCurrency()
    {
        // Id 999 yields no event, so only two coin events come first; the expected numbers give id
        // 101 a cost of 50 (3 × 50 = 150) and id 102 a cost of 1000 (2 × 1000 = 2000), each in a
        // different coin type.
        AliCollection.consumeCoins("shop", new List<int> { 101, 999, 102 }, new List<int> { 3, 1, 2 });
        AliCollection.consumeForItems("mall", 101, 2);
        var sent = Activity.Sent();
        Assert.Equal(3, sent.Count);
        Assert.Equal(Helper.GetLanguage(32), sent[0]["coinType"]);
        Assert.Equal("150", sent[0]["number"]);
        Assert.Equal(Helper.GetLanguage(31), sent[1]["coinType"]);
        Assert.Equal("2000", sent[1]["number"]);
        Assert.Equal("consumeForItems", sent[2]["motion"]);
        // consumeForItems uses the same cost: 2 × 50 = 100.
        Assert.Equal("100", sent[2]["number"]);
        Assert.Equal("2", sent[2]["amount"]);
        Assert.Equal(ItemDataManager.Instance.GetItem(2001).Name, sent[2]["item"]);
    }

    [Fact]
    public void AppGeneralAddsItsPairs()
    {
        // The arguments after the event name pair up as key and value, the unpaired trailing "odd"
        // is dropped, and role fields such as name are added.
        AliCollection.appGeneral("evt", "scene", "home", "button", "start", "odd");
        var cmd = Activity.Sent().Single();
        Assert.Equal("home", cmd["scene"]);
        Assert.Equal("start", cmd["button"]);
        Assert.False(cmd.ContainsKey("odd"));
        Assert.Equal("Bo", cmd["name"]);
    }

    [Fact]
    public void ChargeOkSendsBaseInfoThatArgDoesNotOverride()
    {
        // The argument's serverid "1" loses to the base value "5" from SERVERID, while its new key
        // order is kept; with null as the second argument, payment falls back to the sdk name.
        AliCollection.chargeOk(60, null, new Dictionary<string, string> { { "serverid", "1" }, { "order", "X1" } });
        AliCollection.chargeFailed(60, "cancelled", "card");
        var sent = Activity.Sent();
        Assert.Equal("chargeOk", sent[0]["motion"]);
        Assert.Equal("5", sent[0]["serverid"]);
        Assert.Equal("X1", sent[0]["order"]);
        Assert.Equal("vivo", sent[0]["payment"]);
        Assert.Equal("300", sent[0]["coin"]);
        Assert.Equal("cancelled", sent[1]["reason"]);
        Assert.Equal("card", sent[1]["payment"]);
    }
}
