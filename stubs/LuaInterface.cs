// Stand-in for tolua's LuaInterface.Ping, which ExcuNativeInterface.cs and WindowCallNative.cs alias
// and never use.
namespace LuaInterface
{
    public class Ping { }
}
