#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Collections.Generic;


namespace XLua
{
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.ClientChatLog.ChatInfo> __Gen_Hotfix_Delegate1275(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.PositionInfo> __Gen_Hotfix_Delegate1276(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.LotteryLog> __Gen_Hotfix_Delegate1277(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.StarInfo> __Gen_Hotfix_Delegate1278(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate CW.GlobalConfigEnum __Gen_Hotfix_Delegate1279(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Type __Gen_Hotfix_Delegate128(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.ROOMKIND> __Gen_Hotfix_Delegate1280(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.PetInfo> __Gen_Hotfix_Delegate1281(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.CoupleBlessInfo> __Gen_Hotfix_Delegate1282(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.UserBlessInfo> __Gen_Hotfix_Delegate1283(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.sPosSpeed> __Gen_Hotfix_Delegate1284(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate CW.PANJUNG __Gen_Hotfix_Delegate1285(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1286(XLua.LuaTable p0, CW.PANJUNG p1);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.MessageBoxInfo> __Gen_Hotfix_Delegate1287(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.AnchorInfo> __Gen_Hotfix_Delegate1288(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.AnchorSong> __Gen_Hotfix_Delegate1289(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate129(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate CW.AnchorInfo __Gen_Hotfix_Delegate1290(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.FriendPointInfo> __Gen_Hotfix_Delegate1291(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.LadderInfo> __Gen_Hotfix_Delegate1292(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.LadderRes> __Gen_Hotfix_Delegate1293(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.GuildBattleSignedUser> __Gen_Hotfix_Delegate1294(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.GuildBattleSignedGuild> __Gen_Hotfix_Delegate1295(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.GuildBattleSongInfo> __Gen_Hotfix_Delegate1296(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.GuildBattleUserSongInfo> __Gen_Hotfix_Delegate1297(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.ZhekouShopItem> __Gen_Hotfix_Delegate1298(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.BabyAvatar> __Gen_Hotfix_Delegate1299(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Type __Gen_Hotfix_Delegate13(object p0, object p1, bool p2);

    [HotfixDelegateAttribute]
    public delegate object __Gen_Hotfix_Delegate130(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.BabyTaskObj> __Gen_Hotfix_Delegate1300(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<CW.PicTaskProcess> __Gen_Hotfix_Delegate1301(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1302(ref Rc4.rc4_state p0, object p1, int p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1303(ref Rc4.rc4_state p0, ref byte[] p1, int p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1304(object p0, ref byte[] p1, int p2, int p3);

    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate1305(ref byte[] p0, object p1, long p2, object p3, int p4, byte p5);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1306(ref byte[] p0, System.UInt16 p1);

    [HotfixDelegateAttribute]
    public delegate byte __Gen_Hotfix_Delegate1307(ref byte[] p0, ref System.UInt16 p1);

    [HotfixDelegateAttribute]
    public delegate System.Int16 __Gen_Hotfix_Delegate1308(ref byte[] p0, ref System.UInt16 p1);

    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate1309(ref byte[] p0, ref System.UInt16 p1);

    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate131(XLua.LuaTable p0, ref object p1);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1310(ref byte[] p0, ref System.UInt16 p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1311(ref byte[] p0, ref System.UInt16 p1, byte p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1312(ref byte[] p0, ref System.UInt16 p1, System.Int16 p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1313(ref byte[] p0, ref System.UInt16 p1, int p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1314(ref byte[] p0, ref System.UInt16 p1, object p2);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1315(int p0, int p1, int p2);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1316(int p0, int p1);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1317(bool p0);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1318(object p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<string, string> __Gen_Hotfix_Delegate1319(object p0);

    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate132(ref object p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1320(CW.MONEYTYPE p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1321(int p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1322(int p0, object p1, object p2, object p3);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1323(int p0, object p1, int p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1324(object p0, object p1, int p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1325(object p0, int p1, int p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1326(object p0, object p1, int p2, object p3, int p4);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1327(object p0, bool p1, int p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1328(object p0, string[] p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1329(object p0, out string p1, out System.Net.Sockets.AddressFamily p2);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate133();

    [HotfixDelegateAttribute]
    public delegate NetworkHelper.NetworkType __Gen_Hotfix_Delegate1330();

    [HotfixDelegateAttribute]
    public delegate UIScrollViewLoop.LoopItemInfo __Gen_Hotfix_Delegate1331(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1332(XLua.LuaTable p0, ref UIScrollViewLoop.LoopItemInfo p1, int p2, object p3);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1333(XLua.LuaTable p0, object p1, object p2, int p3, object p4);

    [HotfixDelegateAttribute]
    public delegate object __Gen_Hotfix_Delegate1334(XLua.LuaTable p0, object p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1335(XLua.LuaTable p0, object p1, int p2, int p3, object p4);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1336(XLua.LuaTable p0, object p1, object p2, int p3, int p4, object p5, bool p6);

    [HotfixDelegateAttribute]
    public delegate byte[] __Gen_Hotfix_Delegate1337(XLua.LuaTable p0, object p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1338(XLua.LuaTable p0, object p1, out UnityEngine.Camera p2);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate1339(XLua.LuaTable p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, float p4);

    [HotfixDelegateAttribute]
    public delegate SpringPanel __Gen_Hotfix_Delegate134(object p0, UnityEngine.Vector3 p1, float p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1340(ref UnityEngine.Matrix4x4 p0, UnityEngine.Vector4 p1);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<string, string[]> __Gen_Hotfix_Delegate1341();

    [HotfixDelegateAttribute]
    public delegate string[] __Gen_Hotfix_Delegate1342();

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1343(float p0, float p1, float p2);

    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate1344(char p0);

    [HotfixDelegateAttribute]
    public delegate System.Char __Gen_Hotfix_Delegate1345(int p0);

    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate1346(UnityEngine.Color p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1347(int p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1348(System.UInt32 p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1349(UnityEngine.Rect p0, int p1, int p2);

    [HotfixDelegateAttribute]
    public delegate BetterList<UIDrawCall> __Gen_Hotfix_Delegate135();

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1350(UnityEngine.Rect p0, int p1, int p2, bool p3);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1351(UnityEngine.Rect p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1352(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1353(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1354(object p0, bool p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1355(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1356(object p0, object p1, bool p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1357(object p0, bool p1, bool p2, ref UnityEngine.Matrix4x4 p3, ref UnityEngine.Vector3 p4, ref UnityEngine.Vector3 p5, ref System.Boolean p6);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1358(ref UnityEngine.Vector3 p0, float p1, float p2);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1359(ref UnityEngine.Vector2 p0, float p1, float p2);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Material __Gen_Hotfix_Delegate136(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1360(float p0, float p1);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1361(float p0, float p1, float p2, float p3);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1362(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, float p2, float p3);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1363(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2, float p3);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate1364(UnityEngine.Quaternion p0, UnityEngine.Quaternion p1, float p2, float p3);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1365(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1366(object p0, UnityEngine.Vector2 p1);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1367(object p0, UnityEngine.Vector2 p1, object p2);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1368(UIWidget.Pivot p0);

    [HotfixDelegateAttribute]
    public delegate UIWidget.Pivot __Gen_Hotfix_Delegate1369(UnityEngine.Vector2 p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Texture __Gen_Hotfix_Delegate137(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1370(object p0, float p1, float p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1371(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1372(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5, int p6, int p7);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1373(object p0, float p1, float p2, float p3, float p4);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1374(object p0, float p1, float p2, float p3, float p4, int p5, int p6);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1375(object p0, float p1, float p2, float p3, float p4, int p5, int p6, int p7, int p8);

    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate1376(float p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1377(UnityEngine.Vector2 p0, object p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1378(UnityEngine.Vector3 p0, object p1, object p2, object p3);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1379(object p0, UnityEngine.Vector3 p1, object p2, object p3);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Shader __Gen_Hotfix_Delegate138(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1380(object p0, UnityEngine.Vector3 p1, object p2);

    [HotfixDelegateAttribute]
    public delegate BMSymbol __Gen_Hotfix_Delegate1381(object p0, int p1, int p2);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1382(int p0, int p1);

    [HotfixDelegateAttribute]
    public delegate NGUIText.GlyphInfo __Gen_Hotfix_Delegate1383(int p0, int p1);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1384(object p0, int p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1385(object p0, int p1);

    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate1386(float p0);

    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate1387(object p0, ref int p1);

    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate1388(object p0, ref int p1, object p2, System.Boolean p3, ref int p4, ref System.Boolean p5, ref System.Boolean p6, ref System.Boolean p7, ref System.Boolean p8);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1389(object p0, int p1, float p2);

    [HotfixDelegateAttribute]
    public delegate int[] __Gen_Hotfix_Delegate139(XLua.LuaTable p0, int p1, int p2);

    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate1390(object p0, object p1, UnityEngine.Vector2 p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1391(ref System.Text.StringBuilder p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1392(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate1393(object p0, out string p1);

    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate1394(object p0, out string p1, System.Boolean p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1395(object p0, object p1, object p2, object p3);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1396(object p0, int p1, int p2, object p3, object p4);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate1397(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate1398(object p0, float p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate1399(object p0, float p1, float p2);

    [HotfixDelegateAttribute]
    public delegate object __Gen_Hotfix_Delegate14(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate140(XLua.LuaTable p0, int p1, UnityEngine.Vector4 p2, UnityEngine.Vector2 p3, float p4);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate1400(int p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1401(object p0, bool p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate1402(object p0, bool p1);

    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate1403(object p0, bool p1);

    [HotfixDelegateAttribute]
    public delegate UIPanel __Gen_Hotfix_Delegate1404(bool p0);

    [HotfixDelegateAttribute]
    public delegate UIPanel __Gen_Hotfix_Delegate1405(bool p0, int p1);

    [HotfixDelegateAttribute]
    public delegate UISprite __Gen_Hotfix_Delegate1406(object p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1407(object p0, bool p1, bool p2);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1408(UnityEngine.Vector3 p0);

    [HotfixDelegateAttribute]
    public delegate byte[] __Gen_Hotfix_Delegate1409(object p0);

    [HotfixDelegateAttribute]
    public delegate UIDrawCall __Gen_Hotfix_Delegate141(object p0, object p1, object p2, object p3);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1410(UnityEngine.Color p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1411(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1412(object p0, float p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1413(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1414(object p0, float p1, object p2);

    [HotfixDelegateAttribute]
    public delegate UIBasicSprite.Type __Gen_Hotfix_Delegate1415(object p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1416(object p0, UIBasicSprite.Type p1);

    [HotfixDelegateAttribute]
    public delegate UIBasicSprite.Flip __Gen_Hotfix_Delegate1417(object p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1418(object p0, UIBasicSprite.Flip p1);

    [HotfixDelegateAttribute]
    public delegate UIBasicSprite.FillDirection __Gen_Hotfix_Delegate1419(object p0);

    [HotfixDelegateAttribute]
    public delegate UIDrawCall __Gen_Hotfix_Delegate142(object p0, object p1, object p2, object p3, object p4);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1420(object p0, UIBasicSprite.FillDirection p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1421(object p0, float p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate1422(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Color32 __Gen_Hotfix_Delegate1423(object p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1424(object p0, object p1, object p2, object p3, UnityEngine.Rect p4, UnityEngine.Rect p5);

    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate1425(object p0, object p1, float p2, System.Boolean p3, int p4);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1426(object p0, float p1, float p2, System.Boolean p3, int p4);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1427(object p0, object p1, object p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, UnityEngine.Color p11);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate1428(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate1429(object p0);

    [HotfixDelegateAttribute]
    public delegate UIDrawCall __Gen_Hotfix_Delegate143(object p0);

    [HotfixDelegateAttribute]
    public delegate UIRect __Gen_Hotfix_Delegate1430(object p0);

    [HotfixDelegateAttribute]
    public delegate UIRoot __Gen_Hotfix_Delegate1431(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1432(object p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1433(object p0, object p1, int p2, int p3, int p4, int p5);

    [HotfixDelegateAttribute]
    public delegate AnimationOrTween.Direction __Gen_Hotfix_Delegate1434(object p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1435(object p0, float p1, System.Boolean p2);

    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate1436(object p0, float p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1437(System.Object p0, object[] p1);

    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate1438(UnityEngine.LogType p0, object p1);

    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate1439(UnityEngine.LogType p0);

    [HotfixDelegateAttribute]
    public delegate UIEventListener __Gen_Hotfix_Delegate144(object p0);

    [HotfixDelegateAttribute]
    public delegate System.Delegate __Gen_Hotfix_Delegate1440(object p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate System.Delegate __Gen_Hotfix_Delegate1441(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate ChatInfo.ChatItemBase __Gen_Hotfix_Delegate1442(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate System.Collections.ArrayList __Gen_Hotfix_Delegate1443(object p0);

    [HotfixDelegateAttribute]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate1444(object p0);

    [HotfixDelegateAttribute]
    public delegate System.Text.StringBuilder __Gen_Hotfix_Delegate1445(int p0);

    [HotfixDelegateAttribute]
    public delegate WedDownloads __Gen_Hotfix_Delegate1446(object p0, object p1, object p2, object p3, object p4, int p5);

    [HotfixDelegateAttribute]
    public delegate WedDownloads __Gen_Hotfix_Delegate1447(object p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate SceneLoader __Gen_Hotfix_Delegate1448(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Object __Gen_Hotfix_Delegate1449(object p0, object p1, object p2);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate145(XLua.LuaTable p0, UnityEngine.Matrix4x4 p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.AssetBundle __Gen_Hotfix_Delegate1450(object p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.AssetBundle __Gen_Hotfix_Delegate1451(object p0, object p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate1452(object p0, ref System.Collections.Generic.List<string> p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate146(XLua.LuaTable p0, object p1, object p2, object p3, object p4, object p5);

    [HotfixDelegateAttribute]
    public delegate UIDrawCall.OnRenderCallback __Gen_Hotfix_Delegate147(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate148(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate149(XLua.LuaTable p0, UnityEngine.Vector4 p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate15(object p0);

    [HotfixDelegateAttribute]
    public delegate UIWidget.Pivot __Gen_Hotfix_Delegate150(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate151(XLua.LuaTable p0, UIWidget.Pivot p1);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate152(XLua.LuaTable p0);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate153(XLua.LuaTable p0, object p1);

    [HotfixDelegateAttribute]
    public delegate System.Single __Gen_Hotfix_Delegate154(XLua.LuaTable p0, int p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate155(XLua.LuaTable p0, float p1, float p2, float p3, float p4);

    [HotfixDelegateAttribute]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate156(XLua.LuaTable p0, object p1);

    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate157(XLua.LuaTable p0, bool p1, bool p2);

    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate158(XLua.LuaTable p0, int p1);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate159(XLua.LuaTable p0, object p1, object p2, object p3);

    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate16(object p0, int p1);
}
