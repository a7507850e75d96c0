// Stand-in for Unity's UnityEngine.Application and RuntimePlatform: the engine sets these values on
// the device; here the example and the tests set them. By default it reports the desktop editor,
// with its paths in folders of the program's own.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsEditor,
        IPhonePlayer,
        Android,
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsEditor;
        public static string persistentDataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "persistent");
        public static string dataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Data");
    }
}
