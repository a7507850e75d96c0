// Replacement for XLua's LuaDLL (XLua's runtime is served by no registry): the Lua API calls that
// the generated bridge code makes, handed to the KeraLua package (Lua 5.4).
using System;

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        static KeraLua.Lua State(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L);
        }

        /// <summary>
        /// Pushes the error handler held at reference and gives its index.
        /// </summary>
        public static int load_error_func(IntPtr L, int reference)
        {
            lua_getref(L, reference);
            return State(L).GetTop();
        }

        public static void lua_getref(IntPtr L, int reference)
        {
            State(L).RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return (int)State(L).PCall(nArgs, nResults, errfunc);
        }

        public static void lua_settop(IntPtr L, int newTop)
        {
            State(L).SetTop(newTop);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            State(L).PushBoolean(value);
        }

        public static void lua_pushint64(IntPtr L, long value)
        {
            State(L).PushInteger(value);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            State(L).PushNumber(number);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            State(L).PushString(str);
        }

        public static void lua_pushstring(IntPtr L, byte[] str)
        {
            if (str == null)
                State(L).PushNil();
            else
                State(L).PushBuffer(str);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return State(L).ToBoolean(index);
        }

        public static byte[] lua_tobytes(IntPtr L, int index)
        {
            return State(L).ToBuffer(index, false);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return State(L).ToNumber(index);
        }

        public static string lua_tostring(IntPtr L, int index)
        {
            return State(L).ToString(index, false);
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            State(L).PushInteger(value);
        }

        public static void xlua_pushuint(IntPtr L, uint value)
        {
            State(L).PushInteger(value);
        }

        public static int xlua_tointeger(IntPtr L, int index)
        {
            return (int)State(L).ToInteger(index);
        }
    }
}
