/// <summary>
/// The player's own role, null until the game sets it.
/// </summary>
public class RoleManager : Singleton<RoleManager>
{
    public RoleData SelfData = null;
}

public class RoleData
{
    public long ID;
    public string Name;
    public int Level;
    public int VIPLevel;
    public long Gold;
}
