/*
 * Checks that the generated DelegateBridge methods push their C# arguments to a Lua function, call
 * it and convert the results back. Bridge compiles a chunk with LoadString, and Ref pops that
 * function into the registry, where the bridge finds it. Several tests also check that the stack
 * is left as it was.
 */
using System.Collections.Generic;
using System.Text;
using KeraLua;
using UnityEngine;
using XLua;
using Xunit;

public class DelegateBridgeTests
{
    LuaEnv env = new LuaEnv();

    KeraLua.Lua State
    {
        get { return KeraLua.Lua.FromIntPtr(env.rawL); }
    }

    DelegateBridge Bridge(string chunk)
    {
        Assert.Equal(LuaStatus.OK, State.LoadString(chunk));
        return new DelegateBridge(State.Ref(LuaRegistry.Index), env);
    }

    [Fact]
    public void HotfixDelegateCallsLuaWithItsIntsAndReturnsItsString()
    {
        // math.type reports "integer", so the ints arrive as Lua integers: 6 * 7 = 42.
        var bridge = Bridge("local a, b = ... return math.type(a) .. ' ' .. (a * b)");
        var hotfix = new __Gen_Hotfix_Delegate1316(bridge.__Gen_Delegate_Imp1364);
        Assert.Equal("integer 42", hotfix(6, 7));
        Assert.Equal(0, State.GetTop());
    }

    [Fact]
    public void RefArgumentsComeBackFromTheResults()
    {
        var bridge = Bridge("local bytes, n = ... return #bytes, bytes .. '!', n + 1");
        byte[] bytes = Encoding.ASCII.GetBytes("abc");
        ushort n = 65535 - 1;
        // The first result is the return value (#bytes = 3), and the next results refill the ref
        // arguments in order: "abc!" and 65534 + 1 = 65535, the ushort maximum.
        Assert.Equal(3, bridge.__Gen_Delegate_Imp1355(ref bytes, ref n));
        Assert.Equal("abc!", Encoding.ASCII.GetString(bytes));
        Assert.Equal(65535, n);
    }

    [Fact]
    public void TablesObjectsEnumsAndStructsCrossTheBridge()
    {
        var first = new CW.LadderInfo();
        var second = new CW.LadderInfo();
        State.NewTable();
        env.translator.PushAny(env.rawL, first);
        State.RawSetInteger(-2, 1);
        env.translator.PushAny(env.rawL, second);
        State.RawSetInteger(-2, 2);
        var table = new LuaTable(State.Ref(LuaRegistry.Index), env);
        // Each userdata holds an id that GetObject maps back to the pushed object, so the list is
        // expected to hold the same two objects in swapped order.
        var list = Bridge("local t = ... return { t[2], t[1] }").__Gen_Delegate_Imp1340(table);
        Assert.Equal(new[] { second, first }, list);

        var dictionary = Bridge("local v = ... return { name = v, [1] = 'one' }").__Gen_Delegate_Imp1367("Ann");
        // The integer key 1 comes back as the string key "1".
        Assert.Equal(new Dictionary<string, string> { { "name", "Ann" }, { "1", "one" } }, dictionary);

        Assert.Equal("integer 2", Bridge("local m = ... return math.type(m) .. ' ' .. m").__Gen_Delegate_Imp1368((CW.MONEYTYPE)2));

        var rect = Bridge("local r, dx, dy = ... return { x = r.x + dx, y = r.y + dy, width = r.width * 2, height = r.height }")
            .__Gen_Delegate_Imp1397(new Rect { x = 1, y = 2, width = 3.5f, height = 4 }, 10, 20);
        // The struct crosses as a table of its fields: x = 1 + 10, y = 2 + 20, width = 3.5 × 2.
        Assert.Equal(new Rect { x = 11, y = 22, width = 7, height = 4 }, rect);
        Assert.Equal(0, State.GetTop());
    }

    [Fact]
    public void LuaErrorThrowsWithMessageAndRestoresTheStack()
    {
        var bridge = Bridge("error('bad level')");
        // The value pushed below the call shows that the error leaves the caller's part of the
        // stack untouched.
        State.PushString("below");
        var e = Assert.Throws<LuaException>(() => bridge.__Gen_Delegate_Imp1364(1, 2));
        Assert.Contains("bad level", e.Message);
        Assert.Equal(1, State.GetTop());
        Assert.Equal("below", State.ToString(1, false));
    }
}
