/*
 * Reads the width, height, bits per pixel and compression label of a JPEG 2000 image into fields
 * inherited from ImageInfo, with one reader for each file layout. JPEG2000CodeStream walks a bare
 * codestream marker by marker, takes the sizes from the SIZ segment and stops where the compressed
 * data begins. JPEG2000 walks the boxes of a JP2 file, reading ihdr inside the jp2h superbox and,
 * when component depths differ, bpcc. Each reads the file front to back and closes its reader and
 * stream in finally, so a file that ends early still releases them before the read exception
 * propagates.
 */
using System.Text;
using System.IO;

namespace MediaInfo.Images
{
    internal class JPEG2000CodeStream : ImageInfo
    {
        public enum MarkerTypes
        {
            StartOfCodeStream = 0x4F,
            StartOfTilePart = 0x90,
            StartOfData = 0x93,
            EndOfCodeStream = 0xD9,
            ImageSize = 0x51
        };

        public override void Load(string Filename)
        {
            FileStream fs = File.OpenRead(Filename);
            BinaryReader br = new BinaryReader(fs, Encoding.UTF7);
            try
            {
                while (fs.Position < fs.Length)
                {
                    // Each marker is two bytes, 0xFF and then the code; the first byte is consumed
                    // without being checked.
                    br.ReadByte();
                    byte marker = br.ReadByte();
                    switch ((MarkerTypes)marker)
                    {
                        case MarkerTypes.ImageSize:
                            {
                                // SIZ fields in order: segment length, capabilities, width,
                                // height, six 32-bit offset and tile fields, component count, then
                                // per component a depth byte and two subsampling bytes; reads
                                // whose results are dropped only advance the position.
                                FileUtils.SwapUInt16(br.ReadUInt16());
                                FileUtils.SwapUInt16(br.ReadUInt16());
                                iWidth = (int)FileUtils.SwapUInt32(br.ReadUInt32());
                                iHeight = (int)FileUtils.SwapUInt32(br.ReadUInt32());
                                FileUtils.SwapUInt32(br.ReadUInt32());
                                FileUtils.SwapUInt32(br.ReadUInt32());
                                FileUtils.SwapUInt32(br.ReadUInt32()); 
                                FileUtils.SwapUInt32(br.ReadUInt32());
                                FileUtils.SwapUInt32(br.ReadUInt32());
                                FileUtils.SwapUInt32(br.ReadUInt32());
                                ushort numComponents = FileUtils.SwapUInt16(br.ReadUInt16());
                                // The low seven bits of Ssiz hold the depth minus one and the top
                                // bit marks signed samples, so adding one and masking gives the
                                // depth: 0x07 gives 8, and a signed 0x87 becomes 0x88, masked to
                                // 8.
                                byte Ssiz = (byte)((br.ReadByte() + 1) & 0x7F);
                                // Every component is counted at the first one's depth, so three
                                // 8-bit components give 24.
                                iBitsPerPixel = numComponents * Ssiz;  
                                br.ReadByte();
                                br.ReadByte();
                                // The other components' three bytes each; the depth is taken from the first.
                                fs.Seek((numComponents - 1) * 3, SeekOrigin.Current);
                                break;
                            }
                        // SOC and EOC carry no length field, so nothing follows them to skip.
                        case MarkerTypes.StartOfCodeStream:
                            break;
                        // The compressed data follows, so the header ends here.
                        case MarkerTypes.StartOfData:
                            // Jumping to the end makes the loop condition false, ending the scan.
                            fs.Seek(0, SeekOrigin.End);
                            break;
                        case MarkerTypes.EndOfCodeStream:
                            break;
                        default:
                            {
                                // Every other marker, StartOfTilePart included since it has no
                                // case of its own, is followed by a 16-bit length that counts its
                                // own two bytes, so seeking length - 2 lands on the next marker: a
                                // length of 10 skips 8 bytes.
                                ushort length = FileUtils.SwapUInt16(br.ReadUInt16());
                                fs.Seek(length - 2, SeekOrigin.Current);
                                break;
                            }
                    }
                }

                // Only set when the loop finishes without an exception.
                strCompression = "JPEG 2000";
            }
            finally
            {
                br.Close();
                fs.Close();
            }
        }
    }

    internal class JPEG2000 : ImageInfo
    {
        public override void Load(string Filename)
        {
            // Declared outside the loop because bpcc reads as many bytes as the count taken from
            // ihdr, so ihdr has to come first for bpcc to be read.
            ushort numComponents = 0;

            FileStream fs = File.OpenRead(Filename);
            BinaryReader br = new BinaryReader(fs, Encoding.UTF7);
            try
            {
                // the superbox
                while (fs.Position < fs.Length)
                {
                    // Each box starts with a 4-byte length that includes this 8-byte header,
                    // followed by a 4-character type.
                    uint boxSize = FileUtils.SwapUInt32(br.ReadUInt32());
                    string boxType = new string(br.ReadChars(4));
                    switch (boxType)
                    {
                        // Not skipped: breaking leaves the position at the superbox's first child,
                        // so ihdr and bpcc are read on the next passes.
                        case "jp2h":
                            break;
                        case "ihdr":
                            {
                                // ihdr stores the height before the width.
                                iHeight = (int)FileUtils.SwapUInt32(br.ReadUInt32());
                                iWidth = (int)FileUtils.SwapUInt32(br.ReadUInt32());
                                numComponents = FileUtils.SwapUInt16(br.ReadUInt16());
                                byte bpc = br.ReadByte();
                                // 0xFF means the depths differ, and a bpcc box gives them.
                                if (bpc != 0xFF)
                                {
                                    iBitsPerPixel = numComponents * ((bpc & 0x7F) + 1);
                                }
                                byte compressionType = br.ReadByte();
                                switch (compressionType)
                                {
                                    case 7:
                                        strCompression = "JPEG2000";
                                        break;
                                    default:
                                        strCompression = "Unknown";
                                        break;
                                }
                                br.ReadByte();
                                br.ReadByte();
                                break;
                            }
                        case "bpcc":
                            {
                                iBitsPerPixel = 0;
                                for (int i = 0; i < numComponents; i++)
                                {
                                    // Same decoding as Ssiz: each byte 0x07 adds 8, so depths of
                                    // 8, 8 and 16 total 32.
                                    iBitsPerPixel += ((br.ReadByte() + 1) & 0x7F);
                                }
                                break;
                            }
                        default:
                            {
                                // Any other box is skipped by its length minus the header: a
                                // 20-byte box skips 12 bytes.
                                fs.Seek(boxSize - 8u, SeekOrigin.Current);
                                break;
                            }
                    }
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
