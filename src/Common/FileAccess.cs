/*
 * Reads a whole file into a byte array, and writes a byte array either to a freshly created file
 * or after the end of an existing one. Each method opens its own stream, wraps it in a binary
 * reader or writer and closes both in a finally block, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace TelnoZo.UsbDevices.Common
{
    /// <summary>
    /// Functions for file management.
    /// </summary>
    static class FileAccess
    {
        public static Byte[] ReadFile(String filename)
        {
            List<Byte> retVal = new List<byte>();
            // The stream is closed in finally, also when reading throws.
            FileStream fs = File.OpenRead(filename);
            BinaryReader br = new BinaryReader(fs);
            try
            {
                // Reads one byte per pass until the position reaches the length; an empty file
                // yields an empty array.
                while (br.BaseStream.Position < br.BaseStream.Length)
                {
                    retVal.Add(br.ReadByte());
                }
            }
            finally
            {
                //release references
                br.Close();
                fs.Close();
            }

            return retVal.ToArray();
        }

        public static void WriteNewFile(String filename, Byte[] data)
        {
            // File.Create empties any existing file; 2048 is the stream buffer size.
            FileStream fs = File.Create(filename, 2048); 
            BinaryWriter bw = new BinaryWriter(fs);
            try
            {
                bw.Write(data);
            }
            finally
            {
                //release references
                bw.Close();
                fs.Close();
            }
        }

        public static void WriteToEndOfFile(String filename, Byte[] data)
        {
            FileStream fs = File.OpenWrite(filename);
            BinaryWriter bw = new BinaryWriter(fs);
            try
            {
                // OpenWrite keeps existing content but starts at offset 0, so without this seek
                // the data would overwrite the start of the file instead of appending.
                fs.Position = fs.Length;
                bw.Write(data);
            }
            finally
            {
                //release references
                bw.Close();
                fs.Close();
            }
        }
    }
}
