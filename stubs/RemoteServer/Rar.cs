// Part of the remote-server stand-in: writes RAR 4.x archives with stored (method 0x30) entries, as no
// package at hand writes RAR. Names use '\' as WinRAR does; an entry without data is a folder.
using System;
using System.IO;
using System.Text;

static class Rar
{
    public static byte[] Write(params (string Name, byte[] Data)[] entries)
    {
        var archive = new MemoryStream();
        archive.Write(Encoding.ASCII.GetBytes("Rar!\x1a\x07\0"), 0, 7);
        Block(archive, 0x73, 0, new byte[6]);
        DateTime now = DateTime.Now;
        uint dosTime = (uint)((now.Year - 1980) << 25 | now.Month << 21 | now.Day << 16 | now.Hour << 11 | now.Minute << 5 | now.Second / 2);
        foreach (var (name, data) in entries)
        {
            byte[] fileName = Encoding.ASCII.GetBytes(name);
            var fields = new MemoryStream();
            var w = new BinaryWriter(fields);
            w.Write(data?.Length ?? 0);            // packed size
            w.Write(data?.Length ?? 0);            // unpacked size
            w.Write((byte)2);                      // host OS: Win32
            w.Write(data == null ? 0 : Crc(data, data.Length));
            w.Write(dosTime);
            w.Write((byte)20);                     // version needed: 2.0
            w.Write((byte)0x30);                   // method: stored
            w.Write((ushort)fileName.Length);
            w.Write(data == null ? 0x10 : 0x20);   // attributes: directory / archive
            w.Write(fileName);
            Block(archive, 0x74, data == null ? 0x80E0 : 0x8000, fields.ToArray());
            archive.Write(data ?? new byte[0], 0, data?.Length ?? 0);
        }
        Block(archive, 0x7B, 0x4000, new byte[0]);
        return archive.ToArray();
    }

    // Header: CRC16 (low half of the CRC32 of what follows), type, flags, size, fields.
    static void Block(Stream archive, byte type, int flags, byte[] fields)
    {
        var header = new MemoryStream();
        var w = new BinaryWriter(header);
        w.Write(type);
        w.Write((ushort)flags);
        w.Write((ushort)(7 + fields.Length));
        w.Write(fields);
        archive.Write(BitConverter.GetBytes((ushort)Crc(header.GetBuffer(), (int)header.Length)), 0, 2);
        header.WriteTo(archive);
    }

    static uint Crc(byte[] bytes, int count)
    {
        uint crc = 0xFFFFFFFF;
        for (int i = 0; i < count; i++)
        {
            crc ^= bytes[i];
            for (int bit = 0; bit < 8; bit++)
                crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
        }
        return ~crc;
    }
}
