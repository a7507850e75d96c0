using System.Collections.Generic;

/// <summary>
/// The client's configuration: the game's servers, keyed by server id.
/// </summary>
public class ClientConfigs : Singleton<ClientConfigs>
{
    public Dictionary<int, ServerInfo> serverList = new Dictionary<int, ServerInfo>();
}

public class ServerInfo
{
    public string serverName;
}
