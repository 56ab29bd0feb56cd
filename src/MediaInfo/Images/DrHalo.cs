/*
 * Reads the image size from the first two 16-bit little-endian words of the file, skips the next
 * four bytes, and fills in fixed depth and compression values.
 */
using System;
using System.IO;

namespace MediaInfo.Images
{
	class DrHalo : ImageInfo
	{
        public override void Load(string Filename)
		{
            FileStream fstream = File.OpenRead(Filename);
            BinaryReader binaryReader = new BinaryReader(fstream, System.Text.Encoding.UTF7);
            try
            {
                iWidth = binaryReader.ReadUInt16();
                iHeight = binaryReader.ReadUInt16();
                /*UInt32 Flags = */binaryReader.ReadUInt32();

                // Neither value comes from the header, so every file of this type reports 8 bits
                // per pixel and RLE.
                iBitsPerPixel = 8;
                strCompression = "RLE";
            }
            finally
            {
                binaryReader.Close();
                fstream.Close();
            }
        }
	}
}
