using MyFileFinder.Net;
using System.Linq;
using System.Text;
using System.IO;

namespace MediaInfo.Images
{
    /// <summary>
    /// Reads width, height, bit depth and compression from the header only; no pixel data is read.
    /// </summary>
    class Bitmap : ImageInfo
    {
        public override void Load(string Filename)
        {
            FileStream fs = File.OpenRead(Filename);
            BinaryReader br = new BinaryReader(fs, System.Text.Encoding.UTF7);
            try
            {
                // Skips the 14-byte file header: type, file size, two reserved words and the pixel
                // data offset.
                br.ReadUInt16();
                br.ReadUInt32();
                br.ReadUInt16();
                br.ReadUInt16();
                br.ReadUInt32();

                uint biCompression = 0;

                // In order to interpret the bitmap file, we need to know what
                // version of the Windows BITMAP file format was used to write the
                // file.There are three different versions of the format which may
                // be encountered, each with its own header.
                // Distinguishing between the three is made possible by the size
                // of each different header, which is recorded at the file offset
                // where each header begins.We will read this size as a four byte
                // unsigned integer stored at offset 14 from the beginning of
                // the file.
                uint headerSize = br.ReadUInt32();

                // Depending upon what version of Windows wrote the file we will
                // find one of these values here: 12, 40, 64, 108 or 124.Using
                // this header size value as a switch variable, we can set up
                // processing of the fields which follow this header size, and
                // which are a little different for each of the three versions
                // of the BITMAP file format.
                switch (headerSize)
                {
                    // Reads the remaining 36 bytes of this header. The 108- and 124-byte headers begin
                    // with the same fields, and their remaining bytes are not read.
                    case 108: //Windows 95, NT 4
                    case 124: //Windows 98, 2000, ...
                    case 40: //Windows 3.1x, 95, NT, ... 

                        // We then continue to read the bitmap file header, which is the same for all Windows 
                        // versions, up until the bitmap image width and height fields.

                        iWidth = br.ReadInt32();
                        iHeight = br.ReadInt32();
                        br.ReadUInt16();
                        iBitsPerPixel = br.ReadUInt16();
                        biCompression = br.ReadUInt32();
                        br.ReadUInt32();
                        br.ReadInt32();
                        br.ReadInt32();
                        br.ReadUInt32();
                        br.ReadUInt32();
                        break;

                    // Width and height are 16-bit in this header, unlike the 32-bit fields of the
                    // other two.
                    case 12: //OS/2 1.x 

                        iWidth = br.ReadUInt16();
                        iHeight = br.ReadUInt16();
                        br.ReadUInt16();
                        iBitsPerPixel = br.ReadUInt16();
                        break;

                    // Reads all 60 bytes following the size field, with the compression field in the
                    // same position as the 40-byte header.
                    case 64: //OS/2 2.x

                        iWidth = br.ReadInt32();
                        iHeight = br.ReadInt32();
                        br.ReadUInt16();
                        iBitsPerPixel = br.ReadUInt16();
                        biCompression = br.ReadUInt32();
                        br.ReadUInt32();
                        br.ReadInt32();
                        br.ReadInt32();
                        br.ReadUInt32();
                        br.ReadUInt32();
                        br.ReadUInt16();
                        br.ReadUInt16();
                        br.ReadUInt16();
                        br.ReadUInt16();
                        br.ReadUInt32();
                        br.ReadUInt32();
                        br.ReadUInt32();
                        br.ReadUInt32();
                        break;
                }

                // Stays 0 for the 12-byte header, so it reports "None"; other values leave
                // strCompression unchanged.
                switch (biCompression)
                {
                    case 0: strCompression = "None"; break;
                    case 1: strCompression = "RLE 8bit"; break;
                    case 2: strCompression = "RLE 4bit"; break;
                }
            }
            finally
            {
                br.Close();
                fs.Close();
            }
        }
    }
}
