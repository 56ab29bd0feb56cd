/*
 * Reads the 128-byte PCX header field by field, keeping the bits per pixel and image size and
 * skipping the other fields. It then checks the manufacturer byte and maps the encoding byte to a
 * compression name. Width and height are the stored maximum coordinates plus one, and the minimum
 * coordinates are read but not subtracted.
 */
using System;
using System.IO;

namespace MediaInfo.Images
{
	class ZSoft : ImageInfo
	{
        public override void Load(string Filename)
		{
            FileStream fstream = File.OpenRead(Filename);
            BinaryReader binaryReader = new BinaryReader(fstream, System.Text.Encoding.UTF7);
            try
            {
                byte iManufacturer = binaryReader.ReadByte();
                /*byte Version = */binaryReader.ReadByte();
                byte Encoding = binaryReader.ReadByte();
                // The header byte is taken as is, and the plane count read later is not multiplied
                // in, so three 8-bit planes report 8.
                iBitsPerPixel = binaryReader.ReadByte();
                /*UInt16 Xmin = */binaryReader.ReadUInt16();
                /*UInt16 Ymin = */binaryReader.ReadUInt16();
                // A stored value of 639 gives a width of 640.
                iWidth = binaryReader.ReadUInt16() + 1;
                iHeight = binaryReader.ReadUInt16() + 1;
                /*UInt16 HDPI = */binaryReader.ReadUInt16();
                /*UInt16 VDPI = */binaryReader.ReadUInt16();
                /*byte[] Colormap = */binaryReader.ReadBytes(48);
                /*byte Reserved = */binaryReader.ReadByte();
                /*byte NPlanes = */binaryReader.ReadByte();
                /*UInt16 BytesPerLine = */binaryReader.ReadUInt16();
                /*UInt16 PaletteInfo = */binaryReader.ReadUInt16();
                /*byte[] Filler = */binaryReader.ReadBytes(58);

                /* ZSoft Files are ZSOFT 24-bits Publisher's Paintbrush PCX */
                if (iManufacturer != 0x0A)
                {
                    // When the first byte is not 0x0A, the size and depth set above stay in place
                    // and strCompression is left unchanged.
                    binaryReader.Close();
                    fstream.Close();
                    return;
                }

                /* Check the encoding for RLE */
                switch (Encoding)
                {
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
                binaryReader.Close();
                fstream.Close();
            }
        }
	}
}
