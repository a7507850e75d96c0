/*
 * Reads files stored under assets/ in the archive at Application.dataPath, through one lazily
 * opened AssetZip that every method shares. Each lookup calls Init itself; Release drops the
 * archive, and the next lookup reopens it.
 */
using UnityEngine;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

public class StreamingAssetLoad
{
    static AssetZip ApkFile = null;
    public static void Init()
    {
        if (ApkFile == null)
        {
            ApkFile = new AssetZip(); 
            ApkFile.Init(Application.dataPath, "");
        }
    }

    public static void Release()
    {
        if (ApkFile != null)
        {
            ApkFile.Release();
            ApkFile = null;
            System.GC.Collect();
        }
    }

    public static bool GetFile(string file,out string dstfile,out int offset)
    {
        Init();
        // Only a ZipFile.PartialInputStream counts as found; null or any other stream gives false,
        // an empty path and offset 0.
        var s = ApkFile.FindFileStream("assets/"+file) as ZipFile.PartialInputStream;
        if (s == null)
        {
            dstfile = "";
            offset = 0;
            return false;
        }
        dstfile = Application.dataPath;
        // The entry stream's Position is returned together with the archive path.
        offset = (int)s.Position;
        return true;
    }

    public static Stream GetFile(string file)
    {
        Init();
        return ApkFile.FindFileStream("assets/" + file);
    }

    public static void EachAllFile(System.Action<string> fun)
    {
        Init();
        ApkFile.EachAllFile((file) => {
            // Entries outside assets/ are skipped, and the 7-character prefix is cut so names
            // match what GetFile expects.
            if(file.StartsWith("assets/"))
                fun(file.Substring(7));
            });
    }
}
