/*
 * Lets C# code call a Lua function as if it were a typed delegate. Each method runs on a bridge
 * that holds one Lua function by reference, and follows the same steps: lock the environment, push
 * an error handler, the function and the arguments, make a protected call, convert the results,
 * then trim the stack. Results always come back in a fixed order: the return value first, then
 * each ref parameter in declaration order, counted upward from errFunc + 1. The methods share only
 * the environment's lock, raw state and translator and the bridge's two references, and need no
 * call order.
 */
using XLua;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the wrapped Lua function with one table and converts its single result into a list
        /// of CW.LadderInfo. The methods from here through Imp1349 differ only in the list's
        /// element type.
        /// </summary>
        public System.Collections.Generic.List<CW.LadderInfo> __Gen_Delegate_Imp1340(LuaTable p0)
        {
            // One lock for the whole environment serializes all use of the single Lua state across
            // threads. C# lock is reentrant, so a Lua callback that invokes another bridge on the
            // same thread does not deadlock.
            lock (luaEnv.luaEnvLock)
            {
                // Raw pointer to the Lua state; every stack operation below works through it.
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler and returns its stack index. The function, the
                // arguments and later the results all sit directly above this slot, so every index
                // read afterwards is counted from errFunc.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // The translator is needed because neither a LuaTable nor a generic list is a
                // primitive that LuaDLL can push or read directly.
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    // Pushes the Lua function this bridge wraps, held under luaReference. It must go
			    // on before the arguments, because lua_pcall expects the function just below them.
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                // Protected call with 1 argument and 1 result, using the handler at errFunc. The
                // call replaces the function and its argument with the result, so the result lands
                // at errFunc + 1. A Lua error returns a nonzero code here instead of unwinding
                // through C#.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // On a nonzero code the Lua error becomes a C# exception. It is given errFunc - 1,
                // the stack height before this call began, and the result slots are never read.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // Converts the value in slot errFunc + 1 to the requested list type. The cast
                // applies to whatever object the translator returns for that type.
                System.Collections.Generic.List<CW.LadderInfo> __gen_ret = (System.Collections.Generic.List<CW.LadderInfo>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.LadderInfo>));
                
                // Drops the handler and the result, returning the stack to its height before
                // load_error_func. The result must already be converted, because popped slots can
                // be reused by the next push.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                // The list is a C# object, so it stays valid after its Lua slot has been cleared.
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but converts the single result into a list of CW.LadderRes.
        /// </summary>
        public System.Collections.Generic.List<CW.LadderRes> __Gen_Delegate_Imp1341(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // The handler index anchors the result slot: with one result, it is read at
                // errFunc + 1.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.LadderRes> __gen_ret = (System.Collections.Generic.List<CW.LadderRes>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.LadderRes>));
                
                // Restores the stack so the next call through this state starts from the same
                // height.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.GuildBattleSignedUser from the one
        /// returned value.
        /// </summary>
        public System.Collections.Generic.List<CW.GuildBattleSignedUser> __Gen_Delegate_Imp1342(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                // One argument (the table) and one result, which ends up at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.GuildBattleSignedUser> __gen_ret = (System.Collections.Generic.List<CW.GuildBattleSignedUser>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.GuildBattleSignedUser>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.GuildBattleSignedGuild.
        /// </summary>
        public System.Collections.Generic.List<CW.GuildBattleSignedGuild> __Gen_Delegate_Imp1343(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.GuildBattleSignedGuild> __gen_ret = (System.Collections.Generic.List<CW.GuildBattleSignedGuild>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.GuildBattleSignedGuild>));
                
                // Clears the stack only after conversion, so the value at errFunc + 1 is still
                // present when it is read.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.GuildBattleSongInfo.
        /// </summary>
        public System.Collections.Generic.List<CW.GuildBattleSongInfo> __Gen_Delegate_Imp1344(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.GuildBattleSongInfo> __gen_ret = (System.Collections.Generic.List<CW.GuildBattleSongInfo>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.GuildBattleSongInfo>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.GuildBattleUserSongInfo.
        /// </summary>
        public System.Collections.Generic.List<CW.GuildBattleUserSongInfo> __Gen_Delegate_Imp1345(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.GuildBattleUserSongInfo> __gen_ret = (System.Collections.Generic.List<CW.GuildBattleUserSongInfo>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.GuildBattleUserSongInfo>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.ZhekouShopItem.
        /// </summary>
        public System.Collections.Generic.List<CW.ZhekouShopItem> __Gen_Delegate_Imp1346(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.ZhekouShopItem> __gen_ret = (System.Collections.Generic.List<CW.ZhekouShopItem>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.ZhekouShopItem>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.BabyAvatar.
        /// </summary>
        public System.Collections.Generic.List<CW.BabyAvatar> __Gen_Delegate_Imp1347(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.BabyAvatar> __gen_ret = (System.Collections.Generic.List<CW.BabyAvatar>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.BabyAvatar>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.BabyTaskObj.
        /// </summary>
        public System.Collections.Generic.List<CW.BabyTaskObj> __Gen_Delegate_Imp1348(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.BabyTaskObj> __gen_ret = (System.Collections.Generic.List<CW.BabyTaskObj>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.BabyTaskObj>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same steps as Imp1340, but produces a list of CW.PicTaskProcess; it is the last of the
        /// table-to-list methods.
        /// </summary>
        public System.Collections.Generic.List<CW.PicTaskProcess> __Gen_Delegate_Imp1349(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.Generic.List<CW.PicTaskProcess> __gen_ret = (System.Collections.Generic.List<CW.PicTaskProcess>)translator_arg.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CW.PicTaskProcess>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Passes a state struct, an object and an int to Lua. Lua cannot write into the C#
        /// variable behind ref p0, so the method reads the function's first result back into p0 to
        /// give the call ref semantics.
        /// </summary>
        public void __Gen_Delegate_Imp1350(ref Rc4.rc4_state p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                // The struct goes through the translator, because it is neither a primitive nor a
                // byte array.
                translator_arg.Push(L, p0);
                // PushAny is used because p1's static type is only object, so its Lua form has to
                // be chosen at run time.
                translator_arg.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // 3 arguments and 1 result. The method returns void, so its only result is the new
                // value of ref p0, at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				Rc4.rc4_state __gen_ret;
                
                // Reads the state from errFunc + 1 into a local before assigning it, because Get
                // fills an out variable.
                translator_arg.Get(L, errFunc + 1, out __gen_ret );
                // Copying the local into p0 is what makes the caller see the state as Lua returned
                // it.
                p0 = __gen_ret;
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        /// <summary>
        /// Passes a state struct, a byte array and an int, and gets back new values for both ref
        /// parameters.
        /// </summary>
        public void __Gen_Delegate_Imp1351(ref Rc4.rc4_state p0, ref byte[] p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.Push(L, p0);
                // Pushes the byte array as a Lua string. Lua strings are immutable, so any change
                // made in Lua comes back only as a returned value.
                LuaDLL.Lua.lua_pushstring(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // Asks for 2 results. There is no return value, so errFunc + 1 holds the new p0
                // and errFunc + 2 holds the new p1, in declaration order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				Rc4.rc4_state __gen_ret;
                translator_arg.Get(L, errFunc + 1, out __gen_ret );
                p0 = __gen_ret;
                
                
                // p1 is reassigned from slot errFunc + 2 rather than edited in place. The caller
                // therefore sees the array reference Lua's result produced.
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        /// <summary>
        /// Passes an object, a byte array and two ints. The single result is the replacement for
        /// ref p1.
        /// </summary>
        public void __Gen_Delegate_Imp1352(object p0, ref byte[] p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                translator_arg.PushAny(L, p0);
                // The array goes over as a Lua string, the same way as in the other byte-array
                // methods.
                LuaDLL.Lua.lua_pushstring(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                
                // 4 arguments and 1 result. With no return value, the result at errFunc + 1
                // belongs to ref p1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        
        
        /// <summary>
        /// Passes six mixed arguments and expects two results. The bool return value is at errFunc
        /// + 1, and the replacement for ref p0 is at errFunc + 2.
        /// </summary>
        public bool __Gen_Delegate_Imp1353(ref byte[] p0, object p1, long p2, object p3, int p4, byte p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                translator_arg.PushAny(L, p1);
                // The long uses its own 64-bit push, because xlua_pushinteger takes an int and
                // would not fit every long value.
                LuaDLL.Lua.lua_pushint64(L, p2);
                translator_arg.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                // The byte widens implicitly to int, so values 0..255 arrive in Lua unchanged.
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Reading p0 before the return value is harmless, because each value has its own
                // fixed slot and nothing is popped until settop.
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                // Lua truthiness applies: only nil and false give false, so a returned 0 or empty
                // string gives true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Only bytes and integers cross the boundary, so no translator is fetched. The single
        /// result replaces ref p0.
        /// </summary>
        public void __Gen_Delegate_Imp1354(ref byte[] p0, ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                // The ushort widens to int, so 0..65535 reaches Lua unchanged.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                // 2 arguments and 1 result, which lands at errFunc + 1 and becomes the new p0.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        
        /// <summary>
        /// Sends a byte array and a ushort, and gets back a byte plus new values for both ref
        /// parameters.
        /// </summary>
        public byte __Gen_Delegate_Imp1355(ref byte[] p0, ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                // 3 results: the byte return value at errFunc + 1, then the new p0 at errFunc + 2
                // and the new p1 at errFunc + 3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                
                // The integer is narrowed to ushort; in the default unchecked context 70000 keeps
                // its low 16 bits and becomes 4464 (70000 - 65536).
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                        
                // lua_tonumber yields a double, and the cast drops any fraction toward zero, so
                // 200.9 becomes 200. Values outside 0..255 have no defined result in an unchecked
                // context.
                byte __gen_ret = (byte)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same slot layout as Imp1355, but the return value is read as an integer and narrowed to
        /// short.
        /// </summary>
        public short __Gen_Delegate_Imp1356(ref byte[] p0, ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                // Three results again: the return value at errFunc + 1, the new p0 at errFunc + 2,
                // and the new p1 at errFunc + 3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                        
                // The narrowing to short keeps the low 16 bits, so 40000 becomes -25536 (40000 -
                // 65536).
                short __gen_ret = (short)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Same slot layout as Imp1355, but the int return value needs no narrowing.
        /// </summary>
        public int __Gen_Delegate_Imp1357(ref byte[] p0, ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                        
                // Read straight as an int, so no cast is applied to the return value.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        

        /// <summary>
        /// Same slot layout as Imp1355, but the return value at errFunc + 1 is read as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1358(ref byte[] p0, ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                        
                // Converted before settop, while the Lua value is still on the stack.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Sends a byte array, a ushort and a byte, and gets back new values for both ref
        /// parameters.
        /// </summary>
        public void __Gen_Delegate_Imp1359(ref byte[] p0, ref ushort p1, byte p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // 2 results and no return value. This shifts the ref parameters down one slot
                // compared with Imp1355: p0 is at errFunc + 1 and p1 at errFunc + 2.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                
                
                // Narrowed to ushort like the other ref ushort results, keeping the low 16 bits.
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        /// <summary>
        /// Same as Imp1359, except the third argument is a short.
        /// </summary>
        public void __Gen_Delegate_Imp1360(ref byte[] p0, ref ushort p1, short p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // The short widens to int with its sign kept, so -5 arrives in Lua as -5.
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // Results are read from errFunc + 1 and errFunc + 2, as in Imp1359.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                
                
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        /// <summary>
        /// Same as Imp1359, except the third argument is an int, pushed without any conversion.
        /// </summary>
        public void __Gen_Delegate_Imp1361(ref byte[] p0, ref ushort p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // Two results map to ref p0 and ref p1, in that order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                
                
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        /// <summary>
        /// Same as Imp1359, except the third argument is an object. That is the only reason this
        /// method fetches the translator.
        /// </summary>
        public void __Gen_Delegate_Imp1362(ref byte[] p0, ref ushort p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // PushAny chooses the Lua form from p2's runtime type.
                translator_arg.PushAny(L, p2);
                
                
                // The object argument does not change the result layout: the new p0 is at errFunc
                // + 1 and the new p1 at errFunc + 2.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p0 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                
                
                p1 = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
            
        }
        
        
        /// <summary>
        /// Passes three ints and returns the single result as a string; no translator is needed.
        /// </summary>
        public string __Gen_Delegate_Imp1363(int p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // 3 arguments and 1 result, with the string read from errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Passes two ints and returns the single result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1364(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                // 2 arguments and 1 result at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Passes one bool and returns the single result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1365(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                // Pushed as a real Lua boolean, not as the number 0 or 1.
                LuaDLL.Lua.lua_pushboolean(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
        
        /// <summary>
        /// Passes three values of any type and returns the single result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1366(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_arg = luaEnv.translator;
                
			    LuaDLL.Lua.lua_getref(L, luaReference);
                // Each object goes through PushAny, so its Lua form follows its runtime type.
                translator_arg.PushAny(L, p0);
                translator_arg.PushAny(L, p1);
                translator_arg.PushAny(L, p2);
                
                
                // 3 arguments and 1 result; the string is read from errFunc + 1 before the stack
                // is trimmed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                        
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
                return __gen_ret;
				
            }
            
        }
        
    }
    
}
