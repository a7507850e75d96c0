/*
 * Builds analytics events as string dictionaries and passes each one, serialized with toJson, to
 * ExcuNativeInterface.ExcuNative with no callback. Every reporter sets type "reportdata", tag
 * "alidata" and a motion that names the event, and most then merge in server, role and guild
 * fields through addBaseInfo. The overloads that take shop or item ids look up configuration data
 * to turn ids into names and costs, then forward once per entry to the string-based reporter.
 * Static flags pair the online and offline reports for users and roles, and PlayerPrefs keys stop
 * the activation and first-login events from being sent again. Apart from the reporters, the
 * singleton instance keeps per-tag callback stacks that Pop drains.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN.Common;
using System;
using System.Collections;
using MiniJSON;

internal class AliCollection : Singleton<AliCollection>
{
    /// <summary>
    /// Callbacks grouped by tag. A tag's stack is created on its first Push and is never removed,
    /// only emptied by Pop.
    /// </summary>
    private Dictionary<string, Stack<VoidCallBack>> _stacks;

    public AliCollection()
    {
        _stacks = new Dictionary<string, Stack<VoidCallBack>>();
    }

    /// <summary>
    /// Pushing the same tag again stacks another callback on top. A null tag throws from the
    /// Dictionary indexer.
    /// </summary>
    public void Push(string tag, VoidCallBack fun)
    {
        if (!_stacks.ContainsKey(tag))
        {
            _stacks[tag] = new Stack<VoidCallBack>();
        }

        _stacks[tag].Push(fun);

    }

    /// <summary>
    /// Runs only the most recently pushed callback for the tag and then discards the rest. For
    /// example, Push("t", A), Push("t", B), Pop("t") runs B and drops A without running it. An
    /// unknown tag or an empty stack does nothing.
    /// </summary>
    public void Pop(string tag)
    {
        if (_stacks.ContainsKey(tag) && _stacks[tag].Count > 0)
        {
            VoidCallBack fun = _stacks[tag].Pop();
            // A throwing callback is logged together with its tag, so the Clear below still runs
            // and leftover callbacks are still discarded.
            try
            {
                fun();
            }
            catch (Exception e)
            {
                Debugger.LogError("Ali Pop:" + tag);
                Debugger.LogError(e);
            }

            _stacks[tag].Clear();
        }
    }

    //----------------------------------
    //登录完成后就传此数据
    //----------------------------------
    private static bool onlineusertag = false;

    //----------------------------------
    //添加基本数据(非sdk接口)
    //----------------------------------
    public static Dictionary<string, string> addBaseInfo(Dictionary<string, string> cmd)
    {
        // Fills and returns the same dictionary it is given, so callers that write cmd =
        // addBaseInfo(cmd) keep one object. It overwrites any earlier serverid, servername, id,
        // name, lv, viplv, coin or guildname entry. SERVERID is read with PlayerPrefs.GetInt,
        // which yields 0 when the key is missing.
        cmd ["serverid"] = PlayerPrefs.GetInt("SERVERID").ToString();
        // servername is added only when the configured server list contains the stored id.
        // Otherwise the key is absent.
        if(Singleton<ClientConfigs>.Instance.serverList.ContainsKey(PlayerPrefs.GetInt("SERVERID")))
        {
            cmd ["servername"] = Singleton<ClientConfigs>.Instance.serverList[PlayerPrefs.GetInt("SERVERID")].serverName.ToString();
        }
        // When SelfData is null, for example before a role is loaded, all five role fields are
        // left out rather than sent empty.
        if (RoleManager.Instance.SelfData != null)
        {
            cmd ["id"] = RoleManager.Instance.SelfData.ID.ToString();
            cmd ["name"] = RoleManager.Instance.SelfData.Name.ToString();
            cmd ["lv"] = RoleManager.Instance.SelfData.Level.ToString();
            cmd ["viplv"] = RoleManager.Instance.SelfData.VIPLevel.ToString();
            cmd ["coin"] = RoleManager.Instance.SelfData.Gold.ToString();
        }
        // The guild lookup has its own try, so a failure there is only logged and the server and
        // role fields are still returned. guildname is empty when the guild id is 0 or when the
        // guild details are null.
        try
        {
            if (GuildManager.Instance!=null&&GuildManager.Instance.SelfGuildId!=0&&GuildManager.Instance.SelfGuildInfoDetail != null)
            {
                cmd["guildname"] = GuildManager.Instance.SelfGuildInfoDetail.name;
            }
            else
            {
                cmd["guildname"] = string.Empty;
            }
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
        
        return cmd;
    }

    /// <summary>
    /// MCASH maps to language entry 32, and every other value maps to entry 31. These are the same
    /// entries consumeCoins uses for Diamond and Gold costs.
    /// </summary>
    public static string moneytype(BELROREN.MONEYTYPE type)
    {
        if (type == BELROREN.MONEYTYPE.MCASH)
            return Helper.GetLanguage(32);
        else
            return Helper.GetLanguage(31);
    }
    
    /// <summary>
    /// The cast has no range check, so any int that is not MCASH's value falls through to entry 31.
    /// </summary>
    public static string moneytype(int type)
    {
        return moneytype((BELROREN.MONEYTYPE)type);
    }

    //----------------------------------
    //App级事件(sdk 接口)
    //----------------------------------
    public static void appActivation()
    {
        // The whole body is guarded, so a PlayerPrefs or send failure is logged and never reaches
        // the caller.
        try
        {
            //首次打开时间
            int firstopnTime = PlayerPrefs.GetInt("appFirstExcu", 0);
            // "appFirstExcu" reads as 0 until it is set. It is set before the event is sent, so if
            // the send throws, the activation event is not attempted again on later calls.
            if (firstopnTime == 0)
            {
                PlayerPrefs.SetInt("appFirstExcu", 1);
                //记录到本地，作为首次打开标记

                //App级事件--激活
                Dictionary<string, string> cmd = new Dictionary<string, string>();
                cmd["type"] = "reportdata";
                cmd["tag"] = "alidata";
                cmd["motion"] = "appActivation";

                ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
            }
            
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Sends on every call, with no base info and no once-only guard.
    /// </summary>
    public static void appStartup()
    {
        try
        {
            //App级事件--开启
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "appStartup";

            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// The crash message is passed through unchanged, and the activity name is fixed.
    /// </summary>
    public static void appCrash(string crashMessage)
    {
        try
        {
            //App级事件--崩溃
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "appCrash";
            cmd["activityName"] = "mainActivity";
            cmd["crashMessage"] = crashMessage;

            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }    

    //----------------------------------
    //用户级事件(sdk 接口)
    //----------------------------------
    public static void createUser(string username)
    {
        try
        {
            // userType is the sdk name held by the sdkhelper singleton. It is sent as-is,
            // including when it is null.
            string userType =  Singleton<sdkhelper>.Instance.sdk;

            //用户级事件—注册
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "createUser";
            cmd["userType"] = userType;
            cmd["userId"] = username;

            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);

        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// The flag is raised before the event is built. If the send then throws, offlineUser still
    /// sees the user as online.
    /// </summary>
    public static void onlineUser(string username)
    {
        try
        {
            onlineusertag = true;
            string userType = Singleton<sdkhelper>.Instance.sdk;

            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "onlineUser";
            cmd["userType"] = userType;
            cmd["userId"] = username;

            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    //登出之后就传此数据
    public static void offlineUser()
    {
        try
        {            
            string userType = Singleton<sdkhelper>.Instance.sdk;

            // userId is taken from PlayerPrefs "USERNAME", not from the value that was passed to
            // onlineUser.
            string userId = PlayerPrefs.GetString("USERNAME");
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "offlineUser";
            cmd["userType"] = userType;
            cmd["userId"] = userId;
            
            // Each offline report consumes the flag. Without an earlier onlineUser, the event is
            // still sent but under a different tag. After either branch the flag is false, so a
            // second offlineUser in a row takes the else branch.
            if (onlineusertag)
            {
                onlineusertag = false;
            }
            else
            {
                cmd["tag"] = "ffffddd";//onlineUser没有传完成前，不调用offlineUser
            }

            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    //----------------------------------
    //充值流程相关打点
    //----------------------------------
    public static void chargeOk(int mcash,string payway = null,Dictionary<string, string> arg = null)
    {
        try
        {
            //充值成功
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "chargeOk";
            // Base info is merged before the payment fields, so payment, currency and amount
            // always come from this method.
            cmd = addBaseInfo(cmd);
            // A null or empty payway falls back to the sdk name.
            cmd["payment"] = !string.IsNullOrEmpty(payway) ? payway : Singleton<sdkhelper>.Instance.sdk;
            cmd["currency"] = Helper.GetLanguage(32);
            cmd["amount"] = mcash.ToString();
            // arg entries only fill keys that are not already present, so they cannot replace
            // type, tag, motion, base or payment fields. For example, arg
            // {"amount":"5","order":"x"} adds only order.
            if (arg != null)
            {
                foreach (var item in arg.Keys)
                {
                    if (!cmd.ContainsKey(item))
                    {
                        cmd[item] = arg[item];
                    }
                }
            }
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void chargeFailed(int mcash, string reason, string payway = null, Dictionary<string, string> arg = null)
    {
        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "chargeFailed";
            cmd = addBaseInfo(cmd);
            cmd["payment"] = !string.IsNullOrEmpty(payway) ? payway : Singleton<sdkhelper>.Instance.sdk;
            // The currency here is the literal "RMB", not the language entry that chargeOk sends.
            cmd["currency"] = "RMB";
            cmd["amount"] = mcash.ToString();
            // Entries from arg are merged after reason, so an arg key "reason" is ignored.
            cmd["reason"] = reason;
            if (arg != null)
            {
                foreach (var item in arg.Keys)
                {
                    if (!cmd.ContainsKey(item))
                    {
                        cmd[item] = arg[item];
                    }
                }
            }
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }
    
    //----------------------------------
    //游戏币相关打点
    //----------------------------------
    public static void payForCoins(int amount , string coinType , int number)
    {
        

        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "payForCoins";
            // A null coinType throws inside the try, so the event is logged and dropped instead of
            // failing the caller.
            cmd["amount"] = amount.ToString();
            cmd["coinType"] = coinType.ToString();
            cmd["number"] = number.ToString();
            
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void gainCoins(string source, string coinType, int number)
    {
        
        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "gainCoins";
            // Same layout as payForCoins, with source in place of amount. A null source or
            // coinType drops the event after logging.
            cmd["source"] = source.ToString();
            cmd["coinType"] = coinType.ToString();
            cmd["number"] = number.ToString();
            
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void consumeCoins(string destination, string coinType, int number)
    {
        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "consumeCoins";
            // number is the total amount of currency spent. The shop-id overloads below compute it
            // as count times unit cost.
            cmd["destination"] = destination.ToString();
            cmd["coinType"] = coinType.ToString();
            cmd["number"] = number.ToString();
            
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void consumeCoins(string destination, BELROREN.ShopBatch shoplist)
    {
        // Indexes buycnt at the same position as shopid. buycnt must therefore have at least as
        // many entries as shopid, and this loop has no try of its own.
        for (int i = 0; i < shoplist.shopid.Count; i++)
        {
            consumeCoins(destination, shoplist.shopid[i], shoplist.buycnt[i]);
        }
    }

    public static void consumeCoins(string destination, List<int> shopid, List<int> shopnum)
    {
        // Stops at the shorter list, so surplus ids or counts are ignored.
        for (int i = 0; i < shopid.Count&&i<shopnum.Count; i++)
        {
            consumeCoins(destination, shopid[i], shopnum[i]);
        }
    }
    
    public static void consumeCoins(string destination, int shopid, int number)
    {
        // Returns without reporting when the returned ShopID differs from the id asked for, or
        // when the linked item's ID does not match.
        ShopItem item = ShopDataManager.Instance.GetItem(shopid);
        if (item.ShopID != shopid)
            return;

        Item citem = ItemDataManager.Instance.GetItem(item.ID);
        if (citem.ID != item.ID)
            return;

        // Only Diamond and Gold costs are reported. Any other CostType sends nothing. For example,
        // 3 bought at a Diamond cost of 50 reports number 150 under entry 32.
        if (item.CostType == CostType.Diamond)
        {
            consumeCoins(destination, Helper.GetLanguage(32), number * item.Cost);
        }
        else if (item.CostType == CostType.Gold)
        {
            consumeCoins(destination, Helper.GetLanguage(31), number * item.Cost);
        }
    }
    
    
    public static void consumeForItems(string place, string coinType, int number,string item,int amount)
    {


        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            // number carries the total cost and amount carries the item count. The shop overload
            // fills them as count times Cost and count.
            cmd["motion"] = "consumeForItems";
            cmd["place"] = place.ToString();
            cmd["coinType"] = coinType.ToString();
            cmd["number"] = number.ToString();
            cmd["item"] = item.ToString();
            cmd["amount"] = amount.ToString();
            
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void consumeForItems(string place, BELROREN.ShopBatch shoplist)
    {
        // Same precondition as the ShopBatch consumeCoins overload: buycnt must cover every index
        // of shopid.
        for (int i = 0; i < shoplist.shopid.Count; i++)
        {
            consumeForItems(place, shoplist.shopid[i], shoplist.buycnt[i]);
        }
    }

    public static void consumeForItems(string place, List<int> shopid, List<int> shopnum)
    {
        // Pairs ids with counts position by position and stops at the shorter list.
        for (int i = 0; i < shopid.Count && i < shopnum.Count; i++)
        {
            consumeForItems(place, shopid[i], shopnum[i]);
        }
    }

    public static void consumeForItems(string place, int shopid, int number)
    {
        // Shares consumeCoins' lookup checks and cost rule but also sends the item name. For
        // example, 2 items at a Gold cost of 100 report number 200 and amount 2.
        ShopItem item = ShopDataManager.Instance.GetItem(shopid);
        if (item.ShopID != shopid)
            return;

        Item citem = ItemDataManager.Instance.GetItem(item.ID);
        if (citem.ID != item.ID)
            return;

        if (item.CostType == CostType.Diamond)
        {
            consumeForItems(place, Helper.GetLanguage(32), number * item.Cost, citem.Name, number);
        }
        else if (item.CostType == CostType.Gold)
        {
            consumeForItems(place, Helper.GetLanguage(31), number * item.Cost, citem.Name, number);
        }
    }

    /// <summary>
    /// The item is identified by name. The id overloads resolve the name through ItemDataManager.
    /// </summary>
    public static void gainItems(string source, string item, int amount)
    {

        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "gainItems";
            cmd["source"] = source.ToString();
            cmd["item"] = item.ToString();
            cmd["amount"] = amount.ToString();
            
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void gainItems(string source, List<int> itemid, List<int> itemcnt)
    {
        // Pairs ids with counts and stops at the shorter list.
        for (int i = 0; i < itemid.Count && i < itemcnt.Count; i++)
        {
            gainItems(source, itemid[i], itemcnt[i]);
        }
    }

    public static void gainItems(string source, int itemid,int itemcnt)
    {
        // Skips the report when the looked-up item's ID differs from itemid.
        Item item = ItemDataManager.Instance.GetItem(itemid);
        if (item.ID != itemid)
            return;

        gainItems(source, item.Name, itemcnt);
    }

    /// <summary>
    /// number is the count of items used. No cost is involved.
    /// </summary>
    public static void useItems(string destination, string item, int number)
    {

        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "useItems";
            cmd["destination"] = destination.ToString();
            cmd["item"] = item.ToString();
            cmd["number"] = number.ToString();
            
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void useItems(string source, List<int> itemid, List<int> itemcnt)
    {
        // The value passed in as source is forwarded as the destination of each useItems report.
        for (int i = 0; i < itemid.Count && i < itemcnt.Count; i++)
        {
            useItems(source, itemid[i], itemcnt[i]);
        }
    }

    public static void useItems(string source, int itemid,int itemcnt)
    {
        // Skips the report when the looked-up item's ID differs from itemid.
        Item item = ItemDataManager.Instance.GetItem(itemid);
        if (item.ID != itemid)
            return;

        useItems(source, item.Name, itemcnt);
    }

    //----------------------------------
    //游戏关卡打点
    //----------------------------------
    public static void startActivity(string mission)
    {
        // mission.ToString() throws on null inside the try, so a null mission is logged and not
        // sent.
        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "startActivity";
            cmd["mission"] = mission.ToString();
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void finishActivity(string mission, bool passed, int duration)
    {

        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "finishActivity";
            cmd["mission"] = mission.ToString();
            // bool.ToString sends "True" or "False". duration is sent as given, with no unit
            // conversion.
            cmd["passed"] = passed.ToString();
            cmd["duration"] = duration.ToString();
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    //----------------------------------
    //游戏设定打点
    //----------------------------------
    static int prelv = -1;
    /// <summary>
    /// Reports only when the level has changed since the last report. prelv starts at -1, so the
    /// first call with a loaded role always sends.
    /// </summary>
    public static void levelUpTo()
    {
        

        try
        {
            if (RoleManager.Instance.SelfData == null)
            {
                return;
            }

            if (RoleManager.Instance.SelfData != null && RoleManager.Instance.SelfData.Level == prelv)
            {
                return;
            }

            // prelv is updated before sending, so a failed send is not retried at the same level.
            // Two events go out per change: this one and the role data built by
            // ReportData.RoleDataCmd.
            prelv = RoleManager.Instance.SelfData.Level;
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "levelUpTo";
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
            ExcuNativeInterface.ExcuNative(ReportData.RoleDataCmd(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }

    }

    /// <summary>
    /// When createRoleTag is false, only onlineRole is sent. When it is true, the flag is cleared
    /// first, so createRole is reported once per raise of the flag, and then followed by
    /// onlineRole.
    /// </summary>
    public static void createRole()
    {
        

        try
        {
            if (!createRoleTag)
            {
                onlineRole();//先把onlinerole打了
                return;
            }
            createRoleTag = false;
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "createRole";
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
            // onlineRole has its own guard, so this sends nothing if the role is already marked
            // online.
            onlineRole();//创建完角色后调用onlinerole

        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Touches neither role flag, so a deleted role can still be marked online until offlineRole is
    /// called.
    /// </summary>
    public static void deleteRole()
    {


        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "deleteRole";
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }
    /// <summary>
    /// Public and raised outside this class; createRole consumes it.
    /// </summary>
    public static bool createRoleTag = false;//服务器下发角色信息界面会调createRole
    /// <summary>
    /// Set by onlineRole and cleared by offlineRole. This pairing suppresses repeat online reports.
    /// </summary>
    static bool onlinerole = false;
    public static void onlineRole()
    {
        

        try
        {
            // Returns early while the role is already marked online.
            if (onlinerole)
            {
                return;
            }
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "onlineRole";
            cmd = addBaseInfo(cmd);
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
            // Set only after a send that did not throw, so a failed onlineRole is tried again on
            // the next call. onlineUser instead sets its flag before sending.
            onlinerole = true;
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void offlineRole()
    {

        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "offlineRole";
            cmd = addBaseInfo(cmd);
            // An offline report without a prior online report is still sent but with the tag
            // replaced. Either way the flag ends up false.
            if (onlinerole)
            {
                onlinerole = false;
            }
            else
            {
                cmd["tag"] = "ffffddd";//onlinerole没有传完成前，不调用offlinerole
            }
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void appGeneral(string eventId, params string[] keyandvalue)
    {

        try
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["type"] = "reportdata";
            cmd["tag"] = "alidata";
            cmd["motion"] = "appGeneral";
            cmd = addBaseInfo(cmd);
            // Arguments are read as key, value pairs, and a trailing unpaired key is ignored. For
            // example, ("a","1","b") adds only a=1. Pairs are written after base info, so they can
            // overwrite any key, including type, tag and motion.
            for (int i = 0; i < keyandvalue.Length / 2; ++i)
            {
                cmd[keyandvalue[2 * i]] = keyandvalue[2 * i + 1];
            }
            
            ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    public static void firstOpenLogin()
    {
        try
        {
            //首次打开时间
            int firstopnTime = PlayerPrefs.GetInt("firstOpenLogin", 0);
            // Uses its own PlayerPrefs key, separate from appActivation. The key is set before
            // sending, so the event is attempted only once.
            if (firstopnTime == 0)
            {
                PlayerPrefs.SetInt("firstOpenLogin", 1);
                //记录到本地，作为首次打开标记

                Dictionary<string, string> cmd = new Dictionary<string, string>();
                cmd["type"] = "reportdata";
                cmd["tag"] = "alidata";
                cmd["motion"] = "firstOpenLogin";

                ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
            }

        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Unlike the other reporters this has no try/catch, so an exception from addBaseInfo or the
    /// send reaches the caller. Add is used instead of the indexer, which is safe only because the
    /// dictionary starts empty.
    /// </summary>
    public static void CompleteGuides()
    {
        Dictionary<string, string> cmd = new Dictionary<string, string>();
        cmd.Add("type", "reportdata");
        cmd.Add("tag", "alidata");
        cmd.Add("motion", "completeGuides");
        cmd = addBaseInfo(cmd);
        ExcuNativeInterface.ExcuNative(cmd.toJson(), null);
    }
}
