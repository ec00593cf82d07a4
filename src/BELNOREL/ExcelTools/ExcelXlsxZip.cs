/*
 * Rewrites a zip-packaged workbook so that each entry's CRC and sizes sit in its local header
 * instead of a trailing data descriptor. RewriteWithoutDataDescriptors reads all entries into
 * memory through the Telerik zip reader. WriteClassicZip then writes a fresh deflated archive to a
 * temporary file, which replaces the original. The CRC-32 table is built once for the type, and
 * each ZipPart carries one entry from reading through both writing passes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

using TRZip = Telerik.Windows.Zip;

namespace BELNOREL.ExcelTools
{
    internal static class ExcelXlsxZip
    {
        /// <summary>
        /// Built once, when the type is first used; Crc32 reads it for every byte.
        /// </summary>
        private static readonly uint[] CrcTable = CreateCrcTable();

        /// <summary>
        /// Name and Data come from ReadParts; the local-header loop fills NameBytes, Crc and
        /// CompressedLength, which the central-directory loop then reads, so the two loops must run
        /// in that order.
        /// </summary>
        private sealed class ZipPart
        {
            public string Name;
            public byte[] Data;
            public byte[] NameBytes;
            public uint Crc;
            public uint CompressedLength;
        }

        /// <summary>
        /// The original is deleted only after the using block has closed the temporary file;
        /// File.Create overwrites any existing file at the temporary path.
        /// </summary>
        public static void RewriteWithoutDataDescriptors(string path)
        {
            List<ZipPart> parts = ReadParts(path);
            string tempPath = path + ".xlsxcompat";

            using (FileStream output = File.Create(tempPath))
            {
                WriteClassicZip(output, parts);
            }

            File.Delete(path);
            File.Move(tempPath, path);
        }

        private static List<ZipPart> ReadParts(string path)
        {
            var parts = new List<ZipPart>();

            using (FileStream input = File.OpenRead(path))
            using (TRZip.ZipArchive archive = new TRZip.ZipArchive(input, TRZip.ZipArchiveMode.Read, true, Encoding.UTF8))
            {
                foreach (TRZip.ZipArchiveEntry entry in archive.Entries)
                {
                    // Entries with no name are dropped; backslashes become forward slashes, the
                    // separator zip names use.
                    if (entry == null || string.IsNullOrEmpty(entry.FullName))
                        continue;

                    using (Stream source = entry.Open())
                    using (MemoryStream buffer = new MemoryStream())
                    {
                        CopyStream(source, buffer);
                        parts.Add(new ZipPart
                        {
                            Name = entry.FullName.Replace('\\', '/'),
                            Data = buffer.ToArray()
                        });
                    }
                }
            }

            return parts;
        }

        private static void WriteClassicZip(Stream output, List<ZipPart> parts)
        {
            // BinaryWriter writes little-endian, as zip requires. It is flushed but never
            // disposed, because disposing it would close the caller's stream.
            var writer = new BinaryWriter(output, Encoding.ASCII);
            long[] localOffsets = new long[parts.Count];
            DateTime now = DateTime.Now;
            // A single MS-DOS timestamp is taken for all entries. The date packs years since 1980,
            // the month and the day; the time packs the hour, the minute and the seconds halved,
            // e.g. 13:45:30 gives (13<<11)|(45<<5)|15 = 28079.
            ushort date = (ushort)(((now.Year - 1980) << 9) | (now.Month << 5) | now.Day);
            ushort time = (ushort)((now.Hour << 11) | (now.Minute << 5) | (now.Second / 2));

            for (int i = 0; i < parts.Count; i++)
            {
                ZipPart part = parts[i];
                byte[] nameBytes = Encoding.ASCII.GetBytes(part.Name);
                byte[] compressed = Deflate(part.Data);
                uint crc = Crc32(part.Data);

                // Recorded before the header so the central directory can point back to it;
                // offsets must fit in 32 bits.
                localOffsets[i] = output.Position;

                // Local header: signature, version 2.0, flags 0 (bit 3 clear, so no data
                // descriptor follows), method 8 deflate, time, date, CRC, both sizes, name length
                // and an empty extra field.
                writer.Write(0x04034b50);
                writer.Write((ushort)20);
                writer.Write((ushort)0);
                writer.Write((ushort)8);
                writer.Write(time);
                writer.Write(date);
                writer.Write(crc);
                writer.Write((uint)compressed.Length);
                writer.Write((uint)part.Data.Length);
                writer.Write((ushort)nameBytes.Length);
                writer.Write((ushort)0);
                writer.Write(nameBytes);
                writer.Write(compressed);

                part.Crc = crc;
                part.CompressedLength = (uint)compressed.Length;
                part.NameBytes = nameBytes;
            }

            long centralDirectoryOffset = output.Position;

            for (int i = 0; i < parts.Count; i++)
            {
                ZipPart part = parts[i];
                // The central header repeats the local fields and adds zero comment length, disk
                // number and attributes, plus the local offset.
                writer.Write(0x02014b50);
                writer.Write((ushort)20);
                writer.Write((ushort)20);
                writer.Write((ushort)0);
                writer.Write((ushort)8);
                writer.Write(time);
                writer.Write(date);
                writer.Write(part.Crc);
                writer.Write(part.CompressedLength);
                writer.Write((uint)part.Data.Length);
                writer.Write((ushort)part.NameBytes.Length);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((uint)0);
                writer.Write((uint)localOffsets[i]);
                writer.Write(part.NameBytes);
            }

            long centralDirectorySize = output.Position - centralDirectoryOffset;

            // End record: both disk numbers 0, entry counts as 16-bit values, directory size and
            // offset, and no comment.
            writer.Write(0x06054b50);
            writer.Write((ushort)0);
            writer.Write((ushort)0);
            writer.Write((ushort)parts.Count);
            writer.Write((ushort)parts.Count);
            writer.Write((uint)centralDirectorySize);
            writer.Write((uint)centralDirectoryOffset);
            writer.Write((ushort)0);
            writer.Flush();
        }

        /// <summary>
        /// Raw deflate with no zlib wrapper, as method 8 expects. The DeflateStream must be
        /// disposed, which flushes its last block, before ToArray is called; leaveOpen keeps the
        /// buffer usable after that.
        /// </summary>
        private static byte[] Deflate(byte[] data)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                using (DeflateStream deflate = new DeflateStream(buffer, CompressionMode.Compress, true))
                {
                    deflate.Write(data, 0, data.Length);
                }
                return buffer.ToArray();
            }
        }

        private static void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[81920];
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                output.Write(buffer, 0, read);
        }

        /// <summary>
        /// Standard CRC-32: start at all ones, fold each byte in through the table, and invert at
        /// the end; empty data gives 0.
        /// </summary>
        private static uint Crc32(byte[] data)
        {
            uint crc = 0xffffffff;
            for (int i = 0; i < data.Length; i++)
                crc = CrcTable[(crc ^ data[i]) & 0xff] ^ (crc >> 8);
            return crc ^ 0xffffffff;
        }

        /// <summary>
        /// Entry i is i shifted right eight times, xoring in the reflected polynomial 0xEDB88320
        /// whenever the low bit was set.
        /// </summary>
        private static uint[] CreateCrcTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint value = i;
                for (int j = 0; j < 8; j++)
                    value = (value & 1) != 0 ? 0xedb88320 ^ (value >> 1) : value >> 1;
                table[i] = value;
            }
            return table;
        }
    }
}
