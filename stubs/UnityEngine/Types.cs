// Stand-in for the Unity engine types that the generated Lua bridge names in its signatures: the
// engine is not rebuilt, so they carry only the fields that a value passed through Lua needs.
namespace UnityEngine
{
    public class Object { }
    public class GameObject { }
    public class Transform { }
    public class Camera { }
    public class Material { }
    public class Shader { }
    public class Texture { }
    public class AssetBundle { }
    public class AudioSource { }

    public enum LogType { }

    public struct Vector2 { }
    public struct Vector3 { }
    public struct Vector4 { }
    public struct Quaternion { }
    public struct Matrix4x4 { }
    public struct Bounds { }
    public struct Color { }
    public struct Color32 { }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;
    }
}
