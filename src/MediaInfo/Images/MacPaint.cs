using System.Text;

namespace MediaInfo.Images
{
    class MacPaint : ImageInfo
    {
        public override void Load(string Filename)
        {
            System.IO.FileStream fs;
            System.IO.BinaryReader br;

            fs = System.IO.File.OpenRead(Filename);
            br = new System.IO.BinaryReader(fs, System.Text.Encoding.UTF7);
            try
            {
                // check for magic number? there are none, only have version number
                uint iVersion = FileUtils.SwapUInt32(br.ReadUInt32());

                // always header of 512 bytes, width of 576px
                // and height of 720px.
                fs.Seek(512, System.IO.SeekOrigin.Begin);
                // Nothing read from the file affects these values, so every file gives the same
                // result.
                iWidth = 576;
                iHeight = 720;
                iBitsPerPixel = 1;
                strCompression = "Packbits";
            }
            finally
            {
                br.Close();
                fs.Close();
            }
        }
    }
}
