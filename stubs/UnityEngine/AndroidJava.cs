// Stand-in for Unity's AndroidJavaClass and AndroidJavaObject, as JavaCallNative uses them to reach
// the Android activity: no SDK work and no answers. Each call is logged and kept in Calls, in order,
// so that a caller can see the commands that were sent.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : System.IDisposable
    {
        public static readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("AndroidJavaObject.Call " + methodName + ": " + string.Join(", ", args));
            lock (Calls)
            {
                Calls.Add(new KeyValuePair<string, object[]>(methodName, args));
            }
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject();
        }
    }
}
