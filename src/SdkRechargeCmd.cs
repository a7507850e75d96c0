/*
 * Assembles the JSON payload for a purchase request sent to native SDK code. It copies the item
 * fields from the recharge info, then adds the player's role, server and guild details and the cp
 * id. After that come fields specific to the configured sdk, taken from the order response, and a
 * few fixed trailing values. Optional details are gathered inside separate try blocks that log and
 * continue. A missing role, server entry or guild therefore drops only those keys instead of
 * aborting the whole command.
 */
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;
using System.Text;

public class SdkRechargeCmd
{
    public static string RechargeCmd(CW.RechargeInfo data, string cpid, CW.CS_PacketCPOrderIDRes res = null)
    {
        Debugger.Log("data:" + (data == null));
        var cmd = new Dictionary<string, string>();
        cmd["type"] = "Recharge";
        cmd["itempid"] = data.pid.ToString();
        cmd["itemname"] = data.name.ToString();
        cmd["itemdesc"] = data.desc.ToString();
        cmd["itemdesc2"] = data.desc2.ToString();
        cmd["itemrmb"] = data.rmb.ToString();
        cmd["itemmcash"] = data.mcash.ToString();
        cmd["itemratio"] = data.ratio.ToString();
        cmd["itembonus"] = data.bonus.ToString();
        cmd["itemextrper"] = data.extrper.ToString();
        cmd["itemorder"] = data.order.ToString();
        cmd["itemplatform"] = data.plantform.ToString();
        // accessKey is set here for every sdk; one sdk branch below overwrites it with the same
        // response field passed through ToString.
        cmd["accessKey"] = res.accesskey;
        try
        {
            cmd["userid"] = RoleManager.Instance.SelfData.ID.ToString();
            cmd["username"] = RoleManager.Instance.SelfData.Name.ToString();
            cmd["userlv"] = RoleManager.Instance.SelfData.Level.ToString();
            cmd["userviplv"] = RoleManager.Instance.SelfData.VIPLevel.ToString();
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e);
        }
        // If the serverList lookup throws, userserverid has already been written, so the command
        // can carry a server id with no server name.
        try
        {
            cmd["userserverid"] = PlayerPrefs.GetInt("SERVERID").ToString();
            cmd["userservername"] = Singleton<ClientConfigs>.Instance.serverList[PlayerPrefs.GetInt("SERVERID")].serverName.ToString();
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e);
        }
        try
        {
            if (GuildManager.Instance.SelfGuildId != 0 && GuildManager.Instance != null && GuildManager.Instance.SelfGuildInfoDetail != null)
            {
                cmd["guildname"] = GuildManager.Instance.SelfGuildInfoDetail.name;
            }
            else
            {
                // An empty guildname is written, rather than leaving the key out, when there is no
                // guild or no guild details are loaded.
                cmd["guildname"] = string.Empty;
            }
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e);
        }
        cmd["cpid"] = cpid.ToString();
        try
        {
	        // At most one branch runs for a given sdk value, and an unlisted sdk adds nothing. An
	        // exception partway through a branch keeps the keys that branch had already written.
	        if (Singleton<sdkhelper>.Instance.sdk == "9game"
	            || Singleton<sdkhelper>.Instance.sdk == "wdj"
	            || Singleton<sdkhelper>.Instance.sdk == "wdj2")
	        {
                cmd["url"] = res.notify_url;
                // Concat with an empty string turns a null user_info into an empty string instead
                // of storing null.
                cmd["sdkaccountid"] = string.Concat(res.user_info, string.Empty);
	            cmd["sign"] = res.signature;
	        }
	        else if (Singleton<sdkhelper>.Instance.sdk == "youku")
            {
                cmd["url"] = "http://203.0.113.10/pay/youku/rechargeyouku.php";
            }
	        else if (Singleton<sdkhelper>.Instance.sdk=="vivo")
	        {
                cmd["transNo"] = res.ordernumber.ToString();
                cmd["accessKey"] = res.accesskey.ToString();
                cmd["respCode"] = res.respcode.ToString();
                cmd["respMsg"] = res.respmsg.ToString();
                cmd["signMethod"] = res.signmethod.ToString();
                cmd["signature"] = res.signature.ToString();
                cmd["orderNumber"] = res.ordernumber.ToString();
                cmd["orderAmount"] = res.orderamount.ToString();
            }
	        else if (Singleton<sdkhelper>.Instance.sdk == "meizu")
	        {
                cmd["buy_amount"] = res.buy_amount.ToString();
                cmd["cp_order_id"] = res.cp_order_id.ToString();
                cmd["create_time"] = res.create_time.ToString();
                cmd["pay_type"] = res.pay_type.ToString();
                cmd["product_body"] = res.product_body.ToString();
                cmd["product_id"] = res.product_id.ToString();
                cmd["product_per_price"] = res.product_per_price.ToString();
                cmd["product_subject"] = res.product_subject.ToString();
                cmd["product_unit"] = res.product_unit.ToString();
                cmd["total_price"] = res.total_price.ToString();
                cmd["uid"] = res.uid.ToString();
                cmd["user_info"] = res.user_info.ToString();
                cmd["mzsignature"] = res.mzsignature.ToString();
                cmd["signtype"] = "md5";
	        }else if(Singleton<sdkhelper>.Instance.sdk=="vtc"){
                // Nests a second JSON object as a single string value. It holds the platform, the
                // order id from the response, the server id, and the userid read from the saved
                // LOGINJSON string.
                var yuenancpinfo = new Dictionary<string, string>();
                yuenancpinfo["platform"] = Singleton<sdkhelper>.Instance.platform;
                yuenancpinfo["cpinfo"] = res.cp_order_id;
                yuenancpinfo["gsid"] = PlayerPrefs.GetInt("SERVERID").ToString();
                yuenancpinfo["accid"] = MiniJsonExtensions.hashtableFromJson(PlayerPrefs.GetString("LOGINJSON"))["userid"].ToString();
                cmd["yuenancpinfo"] = MiniJsonExtensions.toJson(yuenancpinfo);

            }

        }
        catch (System.Exception e)
        {
            Debugger.LogError(e);
        }
        cmd["zoneId"] = "1";
        // saveValue is ten times the rmb price, so an rmb of 6 yields "60". isCanChange comes from
        // bool.ToString, which gives "False" with a capital letter.
        cmd["saveValue"] = (data.rmb * 10).ToString();
        cmd ["isCanChange"] = false.ToString();
         return MiniJsonExtensions.toJson(cmd);
    }
}
