using UnityEngine;

/// <summary>
/// The game's log, written through UnityEngine.Debug; a message or an exception.
/// </summary>
public static class Debugger
{
    public static void Log(object message)
    {
        Debug.Log(message);
    }

    public static void LogError(object message)
    {
        Debug.LogError(message);
    }
}
