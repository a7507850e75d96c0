/*
 * Turns the calls logged in AndroidJavaObject.Calls into string dictionaries for the tests to
 * compare.
 */
using System.Collections.Generic;
using System.Linq;
using MiniJSON;
using UnityEngine;
using Xunit;

// The tests share the singletons and the stand-ins' static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The commands that reached the Android activity stand-in.
/// </summary>
static class Activity
{
    public static void Clear()
    {
        // Clear also sets the platform to Android, so tests that begin with it send through
        // AndroidJavaObject.
        Application.platform = RuntimePlatform.Android;
        lock (AndroidJavaObject.Calls)
        {
            AndroidJavaObject.Calls.Clear();
        }
    }

    public static List<Dictionary<string, string>> Sent()
    {
        lock (AndroidJavaObject.Calls)
        {
            // Every logged call must target the method "Function"; its first argument is the JSON
            // command.
            Assert.All(AndroidJavaObject.Calls, (call) => Assert.Equal("Function", call.Key));
            return AndroidJavaObject.Calls.Select((call) => ToDictionary((string)call.Value[0])).ToList();
        }
    }

    public static List<string> Motions()
    {
        return Sent().Select((cmd) => cmd.ContainsKey("motion") ? cmd["motion"] : cmd["type"]).ToList();
    }

    public static Dictionary<string, string> ToDictionary(string json)
    {
        var table = json.hashtableFromJson();
        // Values go through ToString, so JSON numbers compare as strings such as "5".
        return table.Keys.Cast<string>().ToDictionary((key) => key, (key) => table[key].ToString());
    }
}
