/*
 * Reads the input file named in settings, keeps only its last line, Base64-decodes it, reads a
 * 4-byte length prefix, BZip2-decompresses that many bytes and appends them as ASCII text to the
 * output file. All steps run in Main in this fixed order.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.BZip2;
using Microsoft.VisualBasic;

namespace InfocenterReader
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class Module1
    {
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        [STAThread]
        public static void Main()
        {
            MemoryStream ms = null;
            string buff = null;
            BZip2InputStream bzStream = null;
            int fileLength;
            byte[] data;
            string outfilename = My.MySettings.Default.file_out;
            string infilename = My.MySettings.Default.file_in;
            FileSystem.FileOpen(1, infilename, OpenMode.Input);
            // Each read overwrites buff, so only the final line survives and earlier lines are
            // discarded.
            while (!FileSystem.EOF(1))
            {
                buff = FileSystem.LineInput(1);
            }
            FileSystem.FileClose(1);
            ms = new MemoryStream(Convert.FromBase64String(buff));
            // Reading the Int32 prefix moves ms past its first four bytes, so the BZip2 stream
            // starts at the compressed data.
            fileLength = (new BinaryReader(ms, System.Text.Encoding.ASCII)).ReadInt32();
            bzStream = new BZip2InputStream(ms);
            data = new byte[fileLength];
            bzStream.Read(data, 0, data.Length);
            bzStream.Close();
            ms.Close();
            buff = System.Text.Encoding.ASCII.GetString(data);
            StreamWriter SW = File.AppendText(outfilename);
            SW.Write(buff);
            SW.Flush();
            SW.Close();
        }
    }
}
