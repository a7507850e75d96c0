/*
 * Builds a throwaway APK as a zip with one stored and one deflated entry under assets/ and a
 * classes.dex outside it, then points Application.dataPath at it. StreamingAssetLoad looks names
 * up relative to assets/ and keeps the opened archive until Release. Open therefore releases
 * first, dropping any archive an earlier test left open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using Xunit;

public class StreamingAssetLoadTests
{
    static string MakeApk(string stored, string deflated)
    {
        string path = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid() + ".apk");
        using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            Add(zip, "assets/stored.txt", stored, CompressionLevel.NoCompression);
            Add(zip, "assets/lua/deflated.txt", deflated, CompressionLevel.Optimal);
            Add(zip, "classes.dex", "dex", CompressionLevel.Optimal);
        }
        return path;
    }

    static void Add(ZipArchive zip, string name, string text, CompressionLevel level)
    {
        using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name, level).Open()))
        {
            writer.Write(text);
        }
    }

    static string Read(Stream stream)
    {
        using (StreamReader reader = new StreamReader(stream))
        {
            return reader.ReadToEnd();
        }
    }

    static string Open(string stored, string deflated)
    {
        StreamingAssetLoad.Release();
        Application.dataPath = MakeApk(stored, deflated);
        return Application.dataPath;
    }

    [Fact]
    public void GetFileGivesPathAndOffsetOfStoredEntryOnly()
    {
        string apk = Open("stored text", new string('z', 1000));
        string path;
        int offset;
        // The path is the APK itself, and offset is where the stored bytes start, so a caller can
        // read them straight from the file. A deflated entry has no raw bytes to point at, so it
        // gives false with an empty path and offset 0.
        Assert.True(StreamingAssetLoad.GetFile("stored.txt", out path, out offset));
        Assert.Equal(apk, path);
        byte[] bytes = File.ReadAllBytes(apk);
        Assert.Equal("stored text", Encoding.UTF8.GetString(bytes, offset, "stored text".Length));

        Assert.False(StreamingAssetLoad.GetFile("lua/deflated.txt", out path, out offset));
        Assert.Equal("", path);
        Assert.Equal(0, offset);
        Assert.False(StreamingAssetLoad.GetFile("missing.txt", out path, out offset));
        Assert.Equal(0, offset);
    }

    [Fact]
    public void GetFileStreamReadsBothKindsAndNullForMissing()
    {
        Open("stored text", new string('z', 1000));
        Assert.Equal("stored text", Read(StreamingAssetLoad.GetFile("stored.txt")));
        Assert.Equal(new string('z', 1000), Read(StreamingAssetLoad.GetFile("lua/deflated.txt")));
        // classes.dex is outside assets/, so it is not found and gives null.
        Assert.Null(StreamingAssetLoad.GetFile("classes.dex"));
    }

    [Fact]
    public void EachAllFileGivesAssetNamesWithoutPrefix()
    {
        Open("a", "b");
        var names = new List<string>();
        StreamingAssetLoad.EachAllFile(names.Add);
        // Names come in archive order without the assets/ prefix, and classes.dex is left out.
        Assert.Equal(new[] { "stored.txt", "lua/deflated.txt" }, names);
    }

    [Fact]
    public void ReleaseMakesTheNextCallOpenTheArchiveAfresh()
    {
        string apk = Open("first", "b");
        Assert.Equal("first", Read(StreamingAssetLoad.GetFile("stored.txt")));
        StreamingAssetLoad.Release();
        // The same path now holds new content, and reading "second" shows that the archive was
        // opened again after Release.
        File.Copy(MakeApk("second", "b"), apk, true);
        Assert.Equal("second", Read(StreamingAssetLoad.GetFile("stored.txt")));
    }
}
