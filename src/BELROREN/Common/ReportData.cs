/*
 * Gathers the player's role from RoleManager and the server from the SERVERID preference and
 * ClientConfigs, and serializes them as one flat JSON object of strings.
 */
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

namespace BELROREN.Common
{
    /// <summary>
    /// Builds the command that reports the player's role to the SDK; the role must be set.
    /// </summary>
    public class ReportData
    {
        public static string RoleDataCmd()
        {
            var data = new Dictionary<string, string>();
            data["type"] = "RoleData";
            // Numbers are stored as text, so level 12 goes out as "12", a JSON string.
            data["roleid"] = RoleManager.Instance.SelfData.ID.ToString();
            data["rolename"] = RoleManager.Instance.SelfData.Name;
            data["rolelevel"] = RoleManager.Instance.SelfData.Level.ToString();
            data["roleviplevel"] = RoleManager.Instance.SelfData.VIPLevel.ToString();
            data["serverid"] = PlayerPrefs.GetInt("SERVERID").ToString();
            ServerInfo server;
            // A server id absent from serverList gives an empty servername.
            data["servername"] = Singleton<ClientConfigs>.Instance.serverList.TryGetValue(PlayerPrefs.GetInt("SERVERID"), out server) ? server.serverName : string.Empty;
            return MiniJsonExtensions.toJson(data);
        }
    }
}
