/*
 * Wraps System.IO.Compression for zip archives and gzip strings. The ZipCompress overloads write a
 * new archive at a path that must not exist yet. They take either one file or the top-level files
 * of a folder that match an extension. ZipDecompress works in memory and yields only the first
 * entry's bytes, while CompressString and DecompressString are UTF-8 inverses of each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Velrarix.CMS.Common
{
    public class CompressionHelper
    {
        public const string kZipFileExtension = ".zip";
        public static void ZipCompress(string sourceFilePath, string destinationFilePath)
        {
            // CreateNew throws IOException if the destination exists, so an existing file is never
            // overwritten.
            using (FileStream zipFile = new FileStream(destinationFilePath, FileMode.CreateNew))
            {
                // The archive is disposed before the file stream, which lets it finish writing its
                // directory into the still-open file.
                using (ZipArchive zipArchive = new ZipArchive(zipFile, ZipArchiveMode.Create))
                {
                    // The entry is named by file name alone, with no folder path inside the
                    // archive.
                    zipArchive.CreateEntryFromFile(sourceFilePath, Path.GetFileName(sourceFilePath));
                }
            }
        }
        /// <summary>
        /// Zips all the files of a directory excluding any directories in it
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="fileExtension"></param>
        /// <param name="destinationFilePath"></param>
        public static void ZipCompress(string sourcePath, string fileExtension, string destinationFilePath)
        {
            using (FileStream zipFile = new FileStream(destinationFilePath, FileMode.CreateNew))
            {
                using (ZipArchive zipArchive = new ZipArchive(zipFile, ZipArchiveMode.Create))
                {
                    var directory = new DirectoryInfo(sourcePath);
                    // Searches only the top directory; an empty extension gives "*" and takes
                    // every file.
                    foreach (FileInfo file in directory.GetFiles($"*{fileExtension}"))
                    {
                        // All entries sit flat at the archive root, named as the files are.
                        zipArchive.CreateEntryFromFile(Path.Combine(sourcePath, file.Name), Path.GetFileName(file.Name));
                    }
                }
            }
        }
        //Decompress a zip file to a byte array.
        public static byte[] ZipDecompress(byte[] compressedBytes)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(compressedBytes))
                {
                    using (ZipArchive zipArchive = new ZipArchive(ms, ZipArchiveMode.Read))
                    {
                        // Returns from inside the loop, so only the first entry is read and any
                        // later ones are ignored.
                        foreach (ZipArchiveEntry archiveEntry in zipArchive.Entries)
                        {
                            // Open returns a readable stream of the entry's uncompressed data,
                            // whether the entry is stored or deflated.
                            using (Stream decompressionStream = archiveEntry.Open())
                            {
                                using (MemoryStream sourceCompressedFileMemStream = new MemoryStream())
                                {
                                    decompressionStream.CopyTo(sourceCompressedFileMemStream);
                                    // GetBuffer exposes the stream's internal buffer, which can be
                                    // longer than the data, so exactly Length bytes are copied
                                    // out.
                                    byte[] targetUnCompressedFileMemBytes = new byte[sourceCompressedFileMemStream.Length];
                                    Array.Copy(sourceCompressedFileMemStream.GetBuffer(), targetUnCompressedFileMemBytes, sourceCompressedFileMemStream.Length);
                                    return targetUnCompressedFileMemBytes;
                                }
                            }
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                // Input that is not a readable zip gives null instead of an exception.
                return null;
            }
            // Reached for an archive with no entries.
            return null;
        }

        public static byte[] CompressString(string str)
        {
            byte[] input = Encoding.UTF8.GetBytes(str);
            using (MemoryStream outputStream = new MemoryStream())
            {
                using (GZipStream gZipStream = new GZipStream(outputStream, CompressionMode.Compress))
                {
                    gZipStream.Write(input, 0, input.Length);
                }
                // Read after the GZipStream is disposed, because disposal flushes the final
                // compressed block and gzip trailer.
                return outputStream.ToArray();
            }
        }

        public static string DecompressString(byte[] bytes)
        {
            // Disposing the GZipStream also closes the MemoryStream it wraps.
            using (GZipStream gZipStream = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            {
                using (MemoryStream outputStream = new MemoryStream())
                {
                    gZipStream.CopyTo(outputStream);
                    // Decodes as UTF-8 to match CompressString.
                    return Encoding.UTF8.GetString(outputStream.ToArray());
                }
            }
        }
    }
}
