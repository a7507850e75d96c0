// Replacement for XLua's LuaEnv, LuaBase, LuaTable, DelegateBridgeBase and HotfixDelegateAttribute
// (XLua's runtime is served by no registry), with the members the generated bridge code uses; the
// Lua state is KeraLua's.
using System;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// One Lua state, with debug.traceback registered as the error handler of its bridges.
    /// </summary>
    public class LuaEnv : IDisposable
    {
        KeraLua.Lua state;
        public IntPtr rawL;
        public readonly object luaEnvLock = new object();
        internal ObjectTranslator translator;
        internal int errorFuncRef;

        public LuaEnv()
        {
            state = new KeraLua.Lua();
            rawL = state.Handle;
            translator = new ObjectTranslator(this);
            state.GetGlobal("debug");
            state.GetField(-1, "traceback");
            errorFuncRef = state.Ref(KeraLua.LuaRegistry.Index);
            state.Pop(1);
        }

        /// <summary>
        /// Takes the error message off the stack, sets the top back to oldTop and throws it.
        /// </summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            string message = state.ToString(-1, false) ?? "error object is not a string";
            state.SetTop(oldTop);
            throw new LuaException(message);
        }

        public void Dispose()
        {
            state.Dispose();
            rawL = IntPtr.Zero;
        }
    }

    /// <summary>
    /// A Lua value held in the registry by its reference.
    /// </summary>
    public abstract class LuaBase
    {
        protected internal LuaEnv luaEnv;
        protected internal int luaReference;

        public LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }
    }

    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
    }

    public abstract class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        public DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }
    }

    /// <summary>
    /// Calls the Lua function at reference; its __Gen_Delegate_Imp methods are generated.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Delegate)]
    public class HotfixDelegateAttribute : Attribute
    {
    }
}
