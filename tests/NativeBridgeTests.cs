/*
 * Checks how ExcuNativeInterface matches native replies to callbacks: each command carries an
 * opid, and Excu hands a reply to the callback stored under that opid. A callback is expected to
 * run once unless its reply says lifetime "forever", and DonotListern removes callbacks by their
 * target object. The iPhone test reads the command from standard output instead of the Android
 * log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

public class NativeBridgeTests
{
    class Listener
    {
        public List<Dictionary<string, string>> Got = new List<Dictionary<string, string>>();

        public void On(Dictionary<string, string> reply)
        {
            Got.Add(reply);
        }
    }

    static string Reply(string opid, string extra = "")
    {
        // opid is inserted without quotes, so an opid made only of digits arrives as a JSON
        // number; extra must begin with its own comma.
        return "{\"opid\":" + opid + ",\"res\":\"0\"" + extra + "}";
    }

    [Fact]
    public void AndroidSendsStampedCommandAndRunsCallbackOnce()
    {
        Activity.Clear();
        Listener listener = new Listener();
        ExcuNativeInterface.ExcuNative(OSOperateCmd.BindPhoneNumber(), listener.On);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.CloseAppCmd(), null);
        var sent = Activity.Sent();
        Assert.Equal(new[] { "BindPhoneNumber", "QuitApp" }, sent.Select((cmd) => cmd["type"]));
        Assert.NotEqual(sent[0]["opid"], sent[1]["opid"]);

        ExcuNativeInterface.Excu(Reply(sent[0]["opid"], ",\"phone\":\"138\""));
        // A second reply with the opid quoted is expected not to reach the callback again.
        ExcuNativeInterface.Excu(Reply("\"" + sent[0]["opid"] + "\""));
        Assert.Single(listener.Got);
        Assert.Equal("138", listener.Got[0]["phone"]);
    }

    [Fact]
    public void ForeverReplyKeepsCallbackAndStrayRepliesChangeNothing()
    {
        Activity.Clear();
        Listener listener = new Listener();
        ExcuNativeInterface.ExcuNative(OSOperateCmd.registerAppQuitCmd(), listener.On);
        string opid = Activity.Sent()[0]["opid"];

        ExcuNativeInterface.Excu(Reply(opid, ",\"lifetime\":\"forever\""));
        ExcuNativeInterface.Excu(Reply("99999"));
        ExcuNativeInterface.Excu("{\"res\":\"0\"}");
        ExcuNativeInterface.Excu("not json");
        ExcuNativeInterface.Excu(Reply(opid));
        ExcuNativeInterface.Excu(Reply(opid));
        // The count is 2: the forever reply keeps the callback, and the next plain reply is
        // delivered and removes it, so the last reply finds nothing. The stray opid, the reply
        // with no opid and the non-JSON text change nothing.
        Assert.Equal(2, listener.Got.Count);
    }

    [Fact]
    public void DonotListernDropsOnlyThatTargetsCallbacks()
    {
        Activity.Clear();
        Listener dropped = new Listener();
        Listener kept = new Listener();
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.switchuserListen(), dropped.On);
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.LoginOutListen(), kept.On);
        // listener.On is a delegate whose target is that listener, so only the dropped listener's
        // callback is removed.
        ExcuNativeInterface.DonotListern(dropped);
        foreach (var cmd in Activity.Sent())
        {
            ExcuNativeInterface.Excu(Reply(cmd["opid"]));
        }
        Assert.Empty(dropped.Got);
        Assert.Single(kept.Got);
    }

    [DllImport("libc")]
    static extern int dup(int fd);

    [DllImport("libc")]
    static extern int dup2(int fd, int fd2);

    [Fact]
    public void IPhoneSendsThroughFunctionAndReplyReachesCallback()
    {
        Application.platform = RuntimePlatform.IPhonePlayer;
        Listener listener = new Listener();
        string path = Path.GetTempFileName();
        // The command is printed to file descriptor 1, so stdout is saved with dup, pointed at the
        // temp file with dup2 for the call, and restored in finally.
        int stdout = dup(1);
        using (FileStream file = new FileStream(path, FileMode.Create))
        {
            dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
            try
            {
                ExcuNativeInterface.ExcuNative(SdkLoginCmd.getplatform(), listener.On);
            }
            finally
            {
                dup2(stdout, 1);
            }
        }
        string line = File.ReadAllLines(path).Single((l) => l.StartsWith("iOS Function: "));
        var sent = Activity.ToDictionary(line.Substring("iOS Function: ".Length));
        Assert.Equal("getplatform", sent["type"]);

        ExcuNativeInterface.Excu(Reply(sent["opid"], ",\"platform\":\"ios\""));
        Assert.Equal("ios", listener.Got.Single()["platform"]);
    }
}
