using System.Text;

// First 33 Bytes of a GEM file
/*
    Headerbytes =   Description                     Value   
 0. 2               Version (always 01)             01 00   1
 2. 2               Header Length                   02 00   2
 4. 2               Resolution (Planes)             01 00   1
 6. 2               XY-Aspect (not relevant)        00 00   0
 8. 2               XY-Aspect (not relevant)        00 00   0
10. 2               Orientation (not relevant)      00 00   0
12. 2               Max. Pixel Width                7f 02 (= 639 d)
14. 2               Max. Scan Lines (Height)        2b 01 (= 219 d)
16. 2               Reserved (not relevant)         0b 00   0
18. 2               XYWH-X                          00 00   0
20. 2               XYWH-Y                          00 00   0
22. 2               XYWH-W                          7f 02 (= 639 d)
24. 2               XYWH-H                          2b 01 (= 219 d)
26. 2               Ext. Palette addr. (not rel.)   00 00   0
28. 2               Ext. Pal. size (not rel.)       00 00   0
30. 2               Zeroes (not relevant)           00 00   0
32. 1               Image Data                      80      0
*/

namespace MediaInfo.Images
{
    class GemPaint : ImageInfo
    {
        /// <summary>
        /// Only the first 16 header bytes are read: version, header length, planes, two aspect
        /// fields and orientation, then width at offset 12 and height at 14.
        /// </summary>
        public override void Load(string Filename)
        {
            System.IO.FileStream fs;
            System.IO.BinaryReader br;

            fs = System.IO.File.OpenRead(Filename);
            br = new System.IO.BinaryReader(fs, System.Text.Encoding.UTF7);
            try
            {
                ushort iVersion = FileUtils.SwapUInt16(br.ReadUInt16());
                ushort iHeaderLength = FileUtils.SwapUInt16(br.ReadUInt16());
                // The plane count at offset 4 is stored as the bit depth, so one plane gives 1.
                iBitsPerPixel = FileUtils.SwapUInt16(br.ReadUInt16());
                ushort iXYAspect = FileUtils.SwapUInt16(br.ReadUInt16());
                ushort iXYAspectRatio = FileUtils.SwapUInt16(br.ReadUInt16());
                ushort iOrientation = FileUtils.SwapUInt16(br.ReadUInt16());
                iWidth = FileUtils.SwapUInt16(br.ReadUInt16());
                iHeight = FileUtils.SwapUInt16(br.ReadUInt16());
                // This is set to RLE for every file, and no header field is checked.
                strCompression = "RLE";
            }
            finally
            {
                br.Close();
                fs.Close();
            }
        }
    }
}
