// Replacement for SharpZipLib's ZipFile, which the game builds from source with PartialInputStream
// public (the NuGet package keeps it private). Only the calls of AssetZip and StreamingAssetLoad:
// it reads the archive's central directory itself, gives a PartialInputStream over the bytes of a
// stored entry and a DeflateStream over those of a deflated one. Encrypted entries are not read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ICSharpCode.SharpZipLib.Zip
{
    public class ZipEntry
    {
        public string Name;
        internal int Flags;
        internal int Method;
        internal long CompressedSize;
        internal long LocalHeaderOffset;

        public bool IsFile
        {
            get { return !Name.EndsWith("/"); }
        }
    }

    public class ZipException : Exception
    {
        public ZipException(string message) : base(message)
        {
        }
    }

    public class ZipFile : IEnumerable
    {
        const int EndOfCentralDirectorySignature = 0x06054b50;
        const int CentralHeaderSignature = 0x02014b50;

        FileStream baseStream;
        List<ZipEntry> entries = new List<ZipEntry>();

        /// <summary>
        /// Kept but never read here, while SharpZipLib uses it to decrypt entries.
        /// </summary>
        public string Password { get; set; }

        public ZipFile(string name)
        {
            baseStream = File.OpenRead(name);
            BinaryReader reader = new BinaryReader(baseStream);
            long end = FindEndOfCentralDirectory();
            baseStream.Position = end + 10;
            // Takes the 16-bit entry count and, below, the 32-bit directory offset as they stand;
            // SharpZipLib also follows a Zip64 end record, which this stub does not.
            int count = reader.ReadUInt16();
            baseStream.Position = end + 16;
            baseStream.Position = reader.ReadUInt32();
            for (int i = 0; i < count; i++)
            {
                if (reader.ReadInt32() != CentralHeaderSignature)
                    throw new ZipException("bad central directory in " + name);
                byte[] header = reader.ReadBytes(42);
                ZipEntry entry = new ZipEntry();
                entry.Flags = BitConverter.ToUInt16(header, 4);
                entry.Method = BitConverter.ToUInt16(header, 6);
                entry.CompressedSize = BitConverter.ToUInt32(header, 16);
                int nameLength = BitConverter.ToUInt16(header, 24);
                int skip = BitConverter.ToUInt16(header, 26) + BitConverter.ToUInt16(header, 28);
                entry.LocalHeaderOffset = BitConverter.ToUInt32(header, 38);
                entry.Name = Encoding.UTF8.GetString(reader.ReadBytes(nameLength));
                baseStream.Position += skip;
                entries.Add(entry);
            }
        }

        long FindEndOfCentralDirectory()
        {
            long last = Math.Max(0, baseStream.Length - 22 - 0xffff);
            byte[] word = new byte[4];
            for (long position = baseStream.Length - 22; position >= last; position--)
            {
                baseStream.Position = position;
                baseStream.ReadExactly(word, 0, 4);
                if (BitConverter.ToInt32(word, 0) == EndOfCentralDirectorySignature)
                    return position;
            }
            throw new ZipException("not a zip archive: " + baseStream.Name);
        }

        public ZipEntry GetEntry(string name)
        {
            return entries.Find((entry) => entry.Name == name);
        }

        public Stream GetInputStream(ZipEntry entry)
        {
            if ((entry.Flags & 1) != 0)
                throw new ZipException("encrypted entries are not read: " + entry.Name);
            long start;
            lock (baseStream)
            {
                byte[] header = new byte[30];
                baseStream.Position = entry.LocalHeaderOffset;
                baseStream.ReadExactly(header, 0, 30);
                start = entry.LocalHeaderOffset + 30 + BitConverter.ToUInt16(header, 26) + BitConverter.ToUInt16(header, 28);
            }
            Stream data = new PartialInputStream(baseStream, start, entry.CompressedSize);
            if (entry.Method == 0)
                return data;
            if (entry.Method == 8)
                return new DeflateStream(data, CompressionMode.Decompress);
            throw new ZipException("unsupported compression method " + entry.Method + ": " + entry.Name);
        }

        public IEnumerator GetEnumerator()
        {
            return entries.GetEnumerator();
        }

        public void Close()
        {
            baseStream.Dispose();
        }

        /// <summary>
        /// The bytes of one entry inside the archive; Position is the offset in the archive, and
        /// starts where the entry's bytes start.
        /// </summary>
        public class PartialInputStream : Stream
        {
            FileStream baseStream;
            long start;
            long end;
            long position;

            public PartialInputStream(FileStream baseStream, long start, long length)
            {
                this.baseStream = baseStream;
                this.start = start;
                end = start + length;
                position = start;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                count = (int)Math.Min(count, end - position);
                if (count <= 0)
                    return 0;
                lock (baseStream)
                {
                    baseStream.Position = position;
                    count = baseStream.Read(buffer, offset, count);
                }
                position += count;
                return count;
            }

            /// <summary>
            /// Cannot be set here; SharpZipLib's PartialInputStream counts Position from the
            /// entry's start and lets it be set.
            /// </summary>
            public override long Position
            {
                get { return position; }
                set { throw new NotSupportedException(); }
            }

            public override long Length
            {
                get { return end - start; }
            }

            public override bool CanRead
            {
                get { return true; }
            }

            /// <summary>
            /// False here, unlike SharpZipLib's PartialInputStream, which supports Seek.
            /// </summary>
            public override bool CanSeek
            {
                get { return false; }
            }

            public override bool CanWrite
            {
                get { return false; }
            }

            public override void Flush()
            {
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                throw new NotSupportedException();
            }

            public override void SetLength(long value)
            {
                throw new NotSupportedException();
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                throw new NotSupportedException();
            }
        }
    }
}
