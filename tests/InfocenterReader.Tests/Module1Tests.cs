/*
 * Tests Main end to end by writing an input file in the format Main decodes and checking the
 * appended output.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;
using Xunit;

namespace InfocenterReader.Tests
{
    public class Module1Tests
    {
        private static string Encode(string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            MemoryStream ms = new MemoryStream();
            // Four-byte length prefix that Main reads back with ReadInt32; for the second test
            // string it is 28.
            ms.Write(BitConverter.GetBytes(data.Length), 0, 4);
            using (BZip2OutputStream bz = new BZip2OutputStream(ms))
            {
                // Keeps ms open when bz is disposed, and disposing bz finishes the compressed data
                // before ToArray.
                bz.IsStreamOwner = false;
                bz.Write(data, 0, data.Length);
            }
            return Convert.ToBase64String(ms.ToArray());
        }

        [Fact]
        public void Main_AppendsDecodedLastLineToOutputFile()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            string infile = Path.Combine(dir, "in.txt");
            string outfile = Path.Combine(dir, "out.txt");
            // Two encoded lines, so Main must decode only the last one.
            File.WriteAllText(infile, Encode("earlier line") + "\r\n" + Encode("Infocenter text\r\nsecond line") + "\r\n");
            // Existing text shows that Main appends rather than overwrites.
            File.WriteAllText(outfile, "before|");
            My.MySettings.Default["file_in"] = infile;
            My.MySettings.Default["file_out"] = outfile;

            Module1.Main();

            Assert.Equal("before|Infocenter text\r\nsecond line", File.ReadAllText(outfile));
        }
    }
}
