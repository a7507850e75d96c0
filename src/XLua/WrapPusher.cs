/*
 * Adds typed push methods to ObjectTranslator, one for the enum and each engine struct named here;
 * each hands its value to PushAny, with no handling of its own.
 */
namespace XLua
{
    public partial class ObjectTranslator
    {
        public void PushCWMONEYTYPE(System.IntPtr L, CW.MONEYTYPE val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineColor(System.IntPtr L, UnityEngine.Color val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineVector3(System.IntPtr L, UnityEngine.Vector3 val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineVector4(System.IntPtr L, UnityEngine.Vector4 val)
        {
            PushAny(L, val);
        }
    }
}
