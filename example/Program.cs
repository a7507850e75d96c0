using System;
using System.IO;
using System.Threading;
using UnityEngine;
using XLua;

/// <summary>
/// Plays the engine's part: sets the platform's paths, lists the APK's assets when one is given,
/// sends the SDK login through the desktop bridge and runs a Lua function through a DelegateBridge.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Application.platform = RuntimePlatform.WindowsEditor;
        Application.persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistent");
        if (args.Length > 0)
        {
            Application.dataPath = Path.GetFullPath(args[0]);
            StreamingAssetLoad.EachAllFile((name) => Console.WriteLine("asset: " + name));
        }

        using (ManualResetEventSlim answered = new ManualResetEventSlim())
        {
            ExcuNativeInterface.ExcuNative(SdkLoginCmd.login(), (reply) =>
            {
                foreach (var pair in reply)
                {
                    Console.WriteLine("login reply: " + pair.Key + " = " + pair.Value);
                }
                answered.Set();
            });
            answered.Wait(TimeSpan.FromSeconds(10));
        }

        using (LuaEnv env = new LuaEnv())
        {
            KeraLua.Lua state = KeraLua.Lua.FromIntPtr(env.rawL);
            state.LoadString("local level, exp = ... return 'level ' .. level .. ', exp ' .. exp");
            DelegateBridge bridge = new DelegateBridge(state.Ref(KeraLua.LuaRegistry.Index), env);
            Console.WriteLine("Lua: " + bridge.__Gen_Delegate_Imp1364(12, 3400));
        }
    }
}
