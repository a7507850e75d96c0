/// <summary>
/// Base class of the game's singletons.
/// </summary>
public class LuaObjectBase
{
}
