/*
 * Each method runs one Lua function, held by luaReference, as the body of a typed C# delegate. It
 * takes luaEnv's lock, then pushes the error handler, the function and the arguments onto the
 * shared state rawL. It then calls lua_pcall and converts any results back to C#. Arguments go
 * through type-specific LuaAPI or translator pushes. Return values and ref or out parameters are
 * filled from the result slots after the call. On success, every method resets the stack top to
 * errFunc - 1 before it leaves the lock.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
	/// <summary>
	/// Calls the referenced Lua function with one argument of any type. Its single result becomes a
	/// Dictionary&lt;string, string&gt; through translator.GetObject and a cast.
	/// </summary>
	public System.Collections.Generic.Dictionary<string, string> __Gen_Delegate_Imp1367(object p0)
	{
            // The lock on luaEnv.luaEnvLock covers every step from pushing the handler to
            // resetting the top, because every bridge of this environment works on the same rawL.
            // Without it, another thread could push values between these steps and shift the slots
            // that errFunc and errFunc + 1 point at. A C# lock is released even when an exception
            // leaves the block.
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                // load_error_func pushes the error handler and returns the stack top after it. So
                // the handler sits at errFunc and the first result lands at errFunc + 1. Every
                // later index in this method is relative to this value.
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                // translator converts C# values that have no direct LuaAPI push or read. The
                // methods that pass and return only numbers or chars do without it.
                var translator = luaEnv.translator;
                
                // The function must be pushed before its arguments, because lua_pcall takes the
                // function from the slot just below the nargs values on top of the stack.
                LuaAPI.lua_getref(lua_state, luaReference);
                // The parameter is typed only as object, so PushAny picks the Lua representation
                // from the runtime type of p0.
                translator.PushAny(lua_state, p0);
                // One argument in, exactly one result out. pcall pads a missing return with nil,
                // so slot errFunc + 1 always exists after a successful call.
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                // A nonzero status from lua_pcall means the script raised an error. The status is
                // checked before any result slot is read. ThrowExceptionFromError receives errFunc
                // - 1, the height the stack had before the handler was pushed.
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the result slot for the requested dictionary type, and the
                // cast then narrows the returned object. A non-null object of any other type would
                // make the cast throw InvalidCastException.
                System.Collections.Generic.Dictionary<string, string> __gen_ret = (System.Collections.Generic.Dictionary<string, string>)translator.GetObject(lua_state, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string>));
                
                // Restoring to errFunc - 1 pops the results and the error handler too, leaving the
                // stack as it was before the call. Skipping this leaks slots on the shared Lua
                // stack with every call.
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Passes a single CW.MONEYTYPE value to the Lua function and reads back one string result.
	/// </summary>
	public string __Gen_Delegate_Imp1368(CW.MONEYTYPE p0)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                // PushCWMONEYTYPE is a push written for this one enum type, used here instead of
                // the generic PushAny that the object parameters go through.
                translator.PushCWMONEYTYPE(lua_state, p0);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the single result slot as a C# string.
                string __gen_ret = LuaAPI.lua_tostring(lua_state, errFunc + 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Calls the function with an int and two objects and asks for no results, so the method has
	/// nothing to read back.
	/// </summary>
	public void __Gen_Delegate_Imp1369(int p0, object p1, object p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                // int arguments are pushed straight through LuaAPI as Lua integers, without going
                // through the translator.
                LuaAPI.xlua_pushinteger(lua_state, p0);
                translator.PushAny(lua_state, p1);
                translator.PushAny(lua_state, p2);
                // nresults is 0, so anything the script returns is discarded. Only the error
                // handler remains above errFunc - 1.
                int __gen_error = LuaAPI.lua_pcall(lua_state, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Same shape as the previous method with a fourth argument. nargs is 4: the int plus the three
	/// objects pushed after the function.
	/// </summary>
	public void __Gen_Delegate_Imp1370(int p0, object p1, object p2, object p3)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                LuaAPI.xlua_pushinteger(lua_state, p0);
                translator.PushAny(lua_state, p1);
                translator.PushAny(lua_state, p2);
                translator.PushAny(lua_state, p3);
                // nargs must equal the number of values pushed after the function. With a smaller
                // count, lua_pcall would take a later argument slot as the function to call.
                int __gen_error = LuaAPI.lua_pcall(lua_state, 4, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Pushes int, object, int in declaration order, so the Lua function receives them as its
	/// first, second and third parameters.
	/// </summary>
	public void __Gen_Delegate_Imp1371(int p0, object p1, int p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                LuaAPI.xlua_pushinteger(lua_state, p0);
                translator.PushAny(lua_state, p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Arguments reach Lua in declaration order: two values through PushAny, then p2 as a Lua
	/// integer.
	/// </summary>
	public void __Gen_Delegate_Imp1372(object p0, object p1, int p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.PushAny(lua_state, p0);
                translator.PushAny(lua_state, p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// One object followed by two Lua integers; nargs 3 matches the three pushes after the
	/// function.
	/// </summary>
	public void __Gen_Delegate_Imp1373(object p0, int p1, int p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.PushAny(lua_state, p0);
                LuaAPI.xlua_pushinteger(lua_state, p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Pushes five arguments in declaration order: object, object, int, object, int. Each is pushed
	/// by the call that fits its C# type, and none of the results are kept.
	/// </summary>
	public void __Gen_Delegate_Imp1374(object p0, object p1, int p2, object p3, int p4)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.PushAny(lua_state, p0);
                translator.PushAny(lua_state, p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                translator.PushAny(lua_state, p3);
                LuaAPI.xlua_pushinteger(lua_state, p4);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 5, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// The bool p1 travels as a Lua boolean through lua_pushboolean, between an object and an
	/// integer.
	/// </summary>
	public void __Gen_Delegate_Imp1375(object p0, bool p1, int p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.PushAny(lua_state, p0);
                LuaAPI.lua_pushboolean(lua_state, p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Passes p0 followed by each element of p1 as a separate argument. The Lua function therefore
	/// receives the strings as trailing varargs, not as one table.
	/// </summary>
	public void __Gen_Delegate_Imp1376(object p0, string[] p1)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.PushAny(lua_state, p0);
                // A null array adds no arguments, and the function then receives only p0.
                if (p1 != null)
                {
                    for (int __gen_i = 0;__gen_i < p1.Length; __gen_i++)
                    {
                        LuaAPI.lua_pushstring(lua_state, p1[__gen_i]);
                    }
                }
                // The argument count repeats the null check of the loop. For p1 = {"a", "b"} it is
                // 1 + 2 = 3. For a null or empty array it is 1.
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1 + (p1 != null ? p1.Length  : 0), 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// The method has no C# return value. Both out parameters are filled from the two results of
	/// the Lua function.
	/// </summary>
	public void __Gen_Delegate_Imp1377(object p0, out string p1, out System.Net.Sockets.AddressFamily p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.PushAny(lua_state, p0);
                // Two results are requested. The first is read at errFunc + 1 and the second at
                // errFunc + 2, and results the script does not return are filled with nil.
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 2, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The first result is read as a string with lua_tostring.
                p1 = LuaAPI.lua_tostring(lua_state, errFunc + 1);
                // translator.Get converts the second result slot into the AddressFamily enum.
                translator.Get(lua_state, errFunc + 2, out p2);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Takes no arguments and converts the function's one result to NetworkHelper.NetworkType with
	/// translator.Get.
	/// </summary>
	public NetworkHelper.NetworkType __Gen_Delegate_Imp1378()
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                // With zero arguments, the function itself is the top slot when lua_pcall runs.
                int __gen_error = LuaAPI.lua_pcall(lua_state, 0, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(lua_state, errFunc + 1, out NetworkHelper.NetworkType __gen_ret);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Passes one LuaTable and returns the result as a UIScrollViewLoop.LoopItemInfo.
	/// </summary>
	public UIScrollViewLoop.LoopItemInfo __Gen_Delegate_Imp1379(LuaTable p0)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                // A LuaTable argument goes through the translator's Push overload, not PushAny.
                translator.Push(lua_state, p0);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIScrollViewLoop.LoopItemInfo __gen_ret = (UIScrollViewLoop.LoopItemInfo)translator.GetObject(lua_state, errFunc + 1, typeof(UIScrollViewLoop.LoopItemInfo));
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// p1 is a ref parameter. Its current value is sent to Lua as the second argument, and its new
	/// value comes from the function's single result.
	/// </summary>
	public void __Gen_Delegate_Imp1380(LuaTable p0, ref UIScrollViewLoop.LoopItemInfo p1, int p2, object p3)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                // The cast to object sends the value through the general Push overload.
                translator.Push(lua_state, (object)p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                translator.PushAny(lua_state, p3);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 4, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p1 is set from the result slot, not read back from the argument that was pushed.
                // The script must therefore return the value p1 should hold.
                p1 = (UIScrollViewLoop.LoopItemInfo)translator.GetObject(lua_state, errFunc + 1, typeof(UIScrollViewLoop.LoopItemInfo));
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Five arguments (table, two objects, int, object) and no results kept.
	/// </summary>
	public void __Gen_Delegate_Imp1381(LuaTable p0, object p1, object p2, int p3, object p4)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                translator.PushAny(lua_state, p1);
                translator.PushAny(lua_state, p2);
                LuaAPI.xlua_pushinteger(lua_state, p3);
                translator.PushAny(lua_state, p4);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 5, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Passes a table and an object and returns the single result as a plain object.
	/// </summary>
	public object __Gen_Delegate_Imp1382(LuaTable p0, object p1)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                translator.PushAny(lua_state, p1);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 2, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Asking GetObject for typeof(object) leaves the choice of C# type for the result
                // to the translator.
                object __gen_ret = translator.GetObject(lua_state, errFunc + 1, typeof(object));
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Five arguments with the two ints in the middle; nargs 5 matches the pushes.
	/// </summary>
	public void __Gen_Delegate_Imp1383(LuaTable p0, object p1, int p2, int p3, object p4)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                translator.PushAny(lua_state, p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                LuaAPI.xlua_pushinteger(lua_state, p3);
                translator.PushAny(lua_state, p4);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 5, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Seven arguments, the last one pushed as a Lua boolean. nargs 7 counts the table plus the six
	/// values after it.
	/// </summary>
	public void __Gen_Delegate_Imp1384(LuaTable p0, object p1, object p2, int p3, int p4, object p5, bool p6)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                translator.PushAny(lua_state, p1);
                translator.PushAny(lua_state, p2);
                LuaAPI.xlua_pushinteger(lua_state, p3);
                LuaAPI.xlua_pushinteger(lua_state, p4);
                translator.PushAny(lua_state, p5);
                LuaAPI.lua_pushboolean(lua_state, p6);
                // The call asks for 0 results, so the stack only needs resetting from errFunc - 1
                // afterwards.
                int __gen_error = LuaAPI.lua_pcall(lua_state, 7, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Passes a table and an object and returns the single result read as a byte array.
	/// </summary>
	public byte[] __Gen_Delegate_Imp1385(LuaTable p0, object p1)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                translator.PushAny(lua_state, p1);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 2, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tobytes reads the result slot as bytes instead of converting it to a C#
                // string.
                byte[] __gen_ret = LuaAPI.lua_tobytes(lua_state, errFunc + 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// The Camera out parameter comes from the function's single result, and the method itself
	/// returns nothing.
	/// </summary>
	public void __Gen_Delegate_Imp1386(LuaTable p0, object p1, out UnityEngine.Camera p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                translator.PushAny(lua_state, p1);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 2, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the result slot for the Camera type, and the cast narrows the
                // returned object to Camera.
                p2 = (UnityEngine.Camera)translator.GetObject(lua_state, errFunc + 1, typeof(UnityEngine.Camera));
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Both Vector3 values go through a Vector3-specific translator push, and the float is pushed
	/// as a Lua number. The single result is read back as a Vector4 with translator.Get.
	/// </summary>
	public UnityEngine.Vector4 __Gen_Delegate_Imp1387(LuaTable p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, float p4)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, p0);
                translator.PushAny(lua_state, p1);
                translator.PushUnityEngineVector3(lua_state, p2);
                translator.PushUnityEngineVector3(lua_state, p3);
                LuaAPI.lua_pushnumber(lua_state, p4);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 5, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(lua_state, errFunc + 1, out UnityEngine.Vector4 __gen_ret);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// p0 serves twice: it is the first argument, and after the call it is overwritten with the
	/// single result converted by translator.Get.
	/// </summary>
	public void __Gen_Delegate_Imp1388(ref UnityEngine.Matrix4x4 p0, UnityEngine.Vector4 p1)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                // Boxing the matrix sends it through the general Push overload, while the Vector4
                // uses its own dedicated push.
                translator.Push(lua_state, (object)p0);
                translator.PushUnityEngineVector4(lua_state, p1);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 2, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(lua_state, errFunc + 1, out p0);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
            }
        }
        
	/// <summary>
	/// Takes no arguments and converts the result to a Dictionary&lt;string, string[]&gt; through
	/// GetObject and a cast.
	/// </summary>
	public System.Collections.Generic.Dictionary<string, string[]> __Gen_Delegate_Imp1389()
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 0, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<string, string[]> __gen_ret = (System.Collections.Generic.Dictionary<string, string[]>)translator.GetObject(lua_state, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string[]>));
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Takes no arguments and converts the result to a string array through GetObject and a cast.
	/// </summary>
	public string[] __Gen_Delegate_Imp1390()
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 0, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string[] __gen_ret = (string[])translator.GetObject(lua_state, errFunc + 1, typeof(string[]));
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Every argument and the result are plain numbers, so the method uses only LuaAPI calls and
	/// never fetches the translator.
	/// </summary>
	public float __Gen_Delegate_Imp1391(float p0, float p1, float p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                
                LuaAPI.lua_getref(lua_state, luaReference);
                LuaAPI.lua_pushnumber(lua_state, p0);
                LuaAPI.lua_pushnumber(lua_state, p1);
                LuaAPI.lua_pushnumber(lua_state, p2);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast narrows the number read from the result slot to float. A script value
                // such as 0.1 comes back as the nearest float.
                float __gen_ret = (float)LuaAPI.lua_tonumber(lua_state, errFunc + 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// p0 is widened from char to int when passed to xlua_pushinteger, so 'A' reaches Lua as the
	/// integer 65.
	/// </summary>
	public int __Gen_Delegate_Imp1392(char p0)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                
                LuaAPI.lua_getref(lua_state, luaReference);
                LuaAPI.xlua_pushinteger(lua_state, p0);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read with xlua_tointeger and returned as an int.
                int __gen_ret = LuaAPI.xlua_tointeger(lua_state, errFunc + 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Sends an int to Lua and turns the integer result into a char.
	/// </summary>
	public char __Gen_Delegate_Imp1393(int p0)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                
                LuaAPI.lua_getref(lua_state, luaReference);
                LuaAPI.xlua_pushinteger(lua_state, p0);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast keeps the integer as a UTF-16 code unit, so 65 becomes 'A'. In an
                // unchecked context, a value outside the char range keeps only its low 16 bits, so
                // 65601 also becomes 'A'.
                char __gen_ret = (char)LuaAPI.xlua_tointeger(lua_state, errFunc + 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// The Color argument goes through PushUnityEngineColor, and the result is read as an int.
	/// </summary>
	public int __Gen_Delegate_Imp1394(UnityEngine.Color p0)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.PushUnityEngineColor(lua_state, p0);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(lua_state, errFunc + 1);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// Sends an int and converts the single result into a Color with translator.Get.
	/// </summary>
	public UnityEngine.Color __Gen_Delegate_Imp1395(int p0)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                LuaAPI.xlua_pushinteger(lua_state, p0);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(lua_state, errFunc + 1, out UnityEngine.Color __gen_ret);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	public UnityEngine.Color __Gen_Delegate_Imp1396(uint p0)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                // A uint is pushed with xlua_pushuint, not the xlua_pushinteger call used for int
                // parameters.
                LuaAPI.xlua_pushuint(lua_state, p0);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(lua_state, errFunc + 1, out UnityEngine.Color __gen_ret);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
	/// <summary>
	/// The Rect is boxed for the general Push, and the two ints follow as Lua integers. The result
	/// comes back through translator.Get as a new Rect, and p0 itself is not changed.
	/// </summary>
	public UnityEngine.Rect __Gen_Delegate_Imp1397(UnityEngine.Rect p0, int p1, int p2)
	{
            lock (luaEnv.luaEnvLock)
            {
                var lua_state = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(lua_state, errorFuncRef);
                var translator = luaEnv.translator;
                
                LuaAPI.lua_getref(lua_state, luaReference);
                translator.Push(lua_state, (object)p0);
                LuaAPI.xlua_pushinteger(lua_state, p1);
                LuaAPI.xlua_pushinteger(lua_state, p2);
                int __gen_error = LuaAPI.lua_pcall(lua_state, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(lua_state, errFunc + 1, out UnityEngine.Rect __gen_ret);
                
                LuaAPI.lua_settop(lua_state, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
