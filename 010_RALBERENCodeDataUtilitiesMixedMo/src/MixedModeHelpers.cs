/*
 * Static helpers that let pointer-based code reach managed streams, files and exceptions.
 * ToManaged copies a pointer-and-count buffer into a new byte array, and WriteBytesToStream writes
 * that copy to a stream. The other methods each wrap a single Path, File or Stream call.
 */
using System;
using System.IO;

namespace RALBEREN.CodeData.Utilities.MixedMode
{
    public static class MixedModeHelpers
    {
        /// <summary>
        /// The length is read through the count pointer, and that many bytes from data are copied
        /// one at a time. For example, *count = 3 yields an array of data[0], data[1] and data[2];
        /// zero yields an empty array.
        /// </summary>
        public unsafe static byte[] ToManaged(byte* data, int* count)
        {
            byte[] dataBytes = new byte[(*count)];
            for (int i = 0; i < (*count); i++)
            {
                dataBytes[i] = data[i];
            }
            
            return dataBytes;
        }

        public unsafe static void WriteBytesToStream(Stream outputStream, byte* data, int* count)
        {
            byte[] dataBytes = ToManaged(data, count);
            // Writes exactly *count bytes, which is the whole array built by ToManaged.
            outputStream.Write(dataBytes, 0, *count);
        }

        public static void ThrowException(string text)
        {
            // Turns a message into a managed ApplicationException.
            throw new ApplicationException(text);
        }

        public static string GetTempFileName()
        {
            // Path.GetTempFileName creates an empty file on disk and returns its full path.
            return Path.GetTempFileName();
        }

        public static Stream FileOpenWrite(string path)
        {
            return File.OpenWrite(path);
        }

        /// <summary>
        /// The Exists check means no File.Delete call is made when the path is absent.
        /// </summary>
        public static void FileDeleteIfExists(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public static void StreamCopyTo(Stream inputStream, Stream outputStream)
        {
            inputStream.CopyTo(outputStream);
        }

        public static void StreamFlush(Stream stream)
        {
            stream.Flush();
        }

        public static void StreamClose(Stream stream)
        {
            stream.Close();
        }
        public static void StreamSeekFromBegin(Stream stream, int count)
        {
            stream.Seek(0, SeekOrigin.Begin);
        }

    }
}
