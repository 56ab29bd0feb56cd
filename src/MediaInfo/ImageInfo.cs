/*
 * Gives every image reader one common shape. MediaInfo declares Load(Filename), and ImageInfo
 * holds width, height, bits per pixel and compression fields that a subclass's Load fills and that
 * read-only properties expose. SiliconGraphicsIncorporated fills those fields from a header it
 * reads in sequence from the start of the file. Until Load has run, the properties return 0 and
 * null.
 */
using System.Text;

namespace MediaInfo
{
    abstract class MediaInfo
    {
        public abstract void Load(string Filename);
    }

    abstract class ImageInfo : MediaInfo
    {
        /// <summary>
        /// Only a subclass's Load writes these four fields; the properties below just return them.
        /// </summary>
        protected int iWidth;
        protected int iHeight;
        protected int iBitsPerPixel;
        protected string strCompression;
        
        public int Width { get { return iWidth; } }
        public int Height { get { return iHeight; } }
        public int BitsPerPixel { get { return iBitsPerPixel; } }
        public string Compression { get { return strCompression; } }
    }

    namespace Images
    {        
        class SiliconGraphicsIncorporated : ImageInfo
        {
            public override void Load(string Filename)
            {
                System.IO.FileStream fs;
                System.IO.BinaryReader br;

                fs = System.IO.File.OpenRead(Filename);
                br = new System.IO.BinaryReader(fs, System.Text.Encoding.UTF7);
                try
                {
                    // Each multi-byte field passes through the FileUtils swap helpers before use.
                    // If the file ends early, a read throws, and the finally block still closes
                    // the reader and the stream, keeping any fields already set.
                    ushort iMagicNumber = FileUtils.SwapUInt16(br.ReadUInt16());
                    byte iStorageFormat = br.ReadByte();
                    byte iBitsPerChannel = br.ReadByte();
                    ushort iNumberOfDimensions = FileUtils.SwapUInt16(br.ReadUInt16());
                    iWidth = FileUtils.SwapUInt16(br.ReadUInt16());
                    iHeight = FileUtils.SwapUInt16(br.ReadUInt16());
                    ushort iNumberOfChannels = FileUtils.SwapUInt16(br.ReadUInt16());
                    uint iMinPixelValue = FileUtils.SwapUInt32(br.ReadUInt32());
                    uint iMaxPixelValue = FileUtils.SwapUInt32(br.ReadUInt32());
                    uint iCorrupt = FileUtils.SwapUInt32(br.ReadUInt32());
                    string sImageName = new string(br.ReadChars(80));
                    uint iColourMapID = FileUtils.SwapUInt32(br.ReadUInt32());
                    byte[] iDummy = br.ReadBytes(404);

                    // Example: 3 channels with iBitsPerChannel of 1 give 3 * (1 * 8) = 24, and a
                    // value of 2 gives 48.
                    iBitsPerPixel = iNumberOfChannels * (iBitsPerChannel * 8);
                    switch (iStorageFormat)
                    {
                        case 0:
                            strCompression = "None";
                            break;
                        case 1:
                            strCompression = "RLE";
                            break;
                        default:
                            strCompression = "Unknown";
                            break;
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
}
