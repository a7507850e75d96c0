using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Reads the files of a zip archive, such as the assets inside the APK.
/// </summary>
public class AssetZip
{
    ZipFile zip = null;

    /// <summary>
    /// Opens the archive at path when the file is there; a password of "" means none.
    /// </summary>
    public void Init(string path, string password)
    {
        if (!File.Exists(path))
            return;
        zip = new ZipFile(path);
        if (password != "")
            zip.Password = password;
    }

    public void Release()
    {
        if (zip != null)
        {
            zip.Close();
            zip = null;
        }
    }

    /// <summary>
    /// The entry's stream, or null when there is no such entry.
    /// </summary>
    public Stream FindFileStream(string name)
    {
        if (zip == null)
            return null;
        ZipEntry entry = zip.GetEntry(name);
        if (entry == null)
            return null;
        return zip.GetInputStream(entry);
    }

    public void EachAllFile(Action<string> fun)
    {
        if (zip == null)
            return;
        foreach (ZipEntry entry in zip)
        {
            if (entry.IsFile)
                fun(entry.Name);
        }
    }
}
