/// <summary>
/// The player's own guild: SelfGuildId is 0 while the player has none.
/// </summary>
public class GuildManager : Singleton<GuildManager>
{
    public long SelfGuildId = 0;
    public GuildInfoDetail SelfGuildInfoDetail = null;
}

public class GuildInfoDetail
{
    public string name;
}
