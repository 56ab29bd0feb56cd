/*
 * Reads width, height, bits per pixel and compression from a TIFF file by walking its chain of
 * image file directories. The byte-order mark at the start decides whether later multi-byte fields
 * are little- or big-endian, and every one of them goes through the ReadUInt16 and ReadUInt32
 * helpers. Each 12-byte directory entry is decoded, its value is read inline or from an offset,
 * the stream is moved back to the next entry, and the value is then applied by tag. For
 * BitsPerSample only the data position is saved; those values are summed after all directories,
 * once SamplesPerPixel is known. When there are several directories, a tag seen later overwrites
 * the value from an earlier one.
 */
using System;
using System.IO;

namespace MediaInfo.Images
{
	class TaggedImageFileFormat : ImageInfo
	{
        public override void Load(string Filename)
		{
            uint uiDataPosition = 0;
            uint uiSampleSize = 0;  //Number of bits per sample

            FileStream fstream = File.OpenRead(Filename);
            BinaryReader binaryReader = new BinaryReader(fstream, System.Text.Encoding.UTF7);
            try
            {
                //Identifies the byte order used within the file. II is Intel order in which the least significant byte is stored first. MM is Motorola order in which the most significant byte is stored first.
                UInt16 uiByteOrder = binaryReader.ReadUInt16();    //The two bytes of "II" in ASCII.
                bool bIsLSB = true;
                // Each mark is two equal bytes, so it reads the same under BinaryReader's
                // little-endian order. Any other value is not a TIFF, and the method returns with
                // every field left unchanged.
                switch (uiByteOrder)
                {
                    case 0x4949:    //"II"
                    case 0x4D4D:    //"MM"
                        bIsLSB = (uiByteOrder == 0x4949);
                        break;
                    default:
                        binaryReader.Close();
                        fstream.Close();
                        return;
                }

                /*Function is on the pretext that the TIFF file is valid atm, else I'd have done some basic error checkings.*/

                /* UInt16 TIFFVersion =  */ReadUInt16(binaryReader, bIsLSB);
                UInt32 uiNextImageFileDirectoryOffset = ReadUInt32(binaryReader, bIsLSB);

                // Directory offsets are rounded up to an even byte, so a stored offset of 9 is
                // used as 10.
                if (uiNextImageFileDirectoryOffset % 2 > 0)              //Pad
                    uiNextImageFileDirectoryOffset++;

                /* IFD (Image File Directory) */
                UInt16 uiCount = 0;
                UInt16 uiTag = 0;                       //tbl entry 1.
                UInt16 uiType = 0;                      //tbl entry 2.
                UInt32 uiNumOfValues = 0;               //count, tbl entry 3
                UInt32 uiOffsetToDataValue = 0;         //DATA, tbl entry 4.
                UInt32 uiNumOfBytesPerValue = 0;

                // The offset of the next directory is read after the last entry of the current
                // one, and a value of zero ends the chain.
                while (uiNextImageFileDirectoryOffset != 0)
                {
                    fstream.Seek(uiNextImageFileDirectoryOffset, SeekOrigin.Begin);
                    // Number of 12-byte entries in this directory.
                    uiCount = ReadUInt16(binaryReader, bIsLSB);

                    for (int j = 0; j < uiCount; j++)
                    {
                        uiTag = ReadUInt16(binaryReader, bIsLSB);
                        uiType = ReadUInt16(binaryReader, bIsLSB);
                        uiNumOfValues = ReadUInt32(binaryReader, bIsLSB);
                        uiNumOfBytesPerValue = 0;
                        uiOffsetToDataValue = 0;
                        // The type code sets the size of one value: BYTE, ASCII, SBYTE and
                        // UNDEFINED take 1 byte, SHORT and SSHORT 2, LONG, SLONG and FLOAT 4, and
                        // RATIONAL, SRATIONAL and DOUBLE 8. uiNumOfBytesPerValue becomes count
                        // times size, so three SHORTs give 6, and an unknown type gives 0.
                        switch (uiType)
                        {
                            case 1:
                            case 2:
                            case 6:
                            case 7:
                                uiNumOfBytesPerValue = uiNumOfValues;     //each value in tbl entry 3 denotes a single byte.
                                break;

                            case 3:
                            case 8:
                                uiNumOfBytesPerValue = 2 * uiNumOfValues; //each value in tbl entry 3 denotes a 2-byte arr.
                                break;

                            case 4:
                            case 9:
                            case 11:
                                uiNumOfBytesPerValue = 4 * uiNumOfValues; //each value in tbl entry 3 denotes a 4-byte arr.
                                break;

                            case 5:
                            case 10:
                            case 12:
                                uiNumOfBytesPerValue = 8 * uiNumOfValues; //each value in tbl entry 3 denotes a 8-byte arr.
                                break;
                            default:
                                break;
                        }

                        // Data of up to 4 bytes sits inline in the entry's value field, where the
                        // reader already stands. Larger data lives elsewhere, so its offset is
                        // read, rounded up to even and sought. For example, three 8-bit
                        // BitsPerSample SHORTs are 6 bytes and are reached through the offset.
                        if (uiNumOfBytesPerValue > 4)
                        {
                            uiOffsetToDataValue = ReadUInt32(binaryReader, bIsLSB);
                            if (uiOffsetToDataValue % 2 > 0)          //Pad
                                uiOffsetToDataValue++;
                            fstream.Seek(uiOffsetToDataValue, SeekOrigin.Begin);
                        }

                        // For BitsPerSample only the position of its data is remembered, either
                        // the inline field or the sought offset. The values are added up after the
                        // loop, because SamplesPerPixel may come later.
                        if (uiTag == 258)
                        {
                            uiDataPosition = (uint)fstream.Position;  //to get data pos for BitsPerSample, if foll. ope.
                        }
                        else
                        {
                            // Every value is read, but only the last one stays in
                            // uiOffsetToDataValue, so single-valued tags such as width, height and
                            // compression get their one value.
                            switch (uiType)
                            {
                                case 1:
                                case 2:
                                case 6:
                                case 7:
                                    for (int y = 0; y < uiNumOfValues; y++)
                                    {
                                        uiOffsetToDataValue = binaryReader.ReadByte();
                                    }
                                    break;

                                case 3:
                                case 8:
                                    for (int y = 0; y < uiNumOfValues; y++)
                                    {
                                        uiOffsetToDataValue = ReadUInt16(binaryReader, bIsLSB);
                                    }
                                    break;

                                case 4:
                                case 9:
                                case 11:
                                    for (int y = 0; y < uiNumOfValues; y++)
                                    {
                                        uiOffsetToDataValue = ReadUInt32(binaryReader, bIsLSB);
                                    }
                                    break;

                                // Eight-byte values are read as two 4-byte words, and only the
                                // second word is kept.
                                case 5:
                                case 10:
                                    uiOffsetToDataValue = ReadUInt32(binaryReader, bIsLSB);
                                    uiOffsetToDataValue = ReadUInt32(binaryReader, bIsLSB);
                                    break;

                                case 12:
                                    uiOffsetToDataValue = ReadUInt32(binaryReader, bIsLSB);
                                    uiOffsetToDataValue = ReadUInt32(binaryReader, bIsLSB);
                                    break;

                                default:
                                    break;
                            }
                        }

                        /*Start previous loc.*/
                        if (j < uiCount - 1)    //each directory entry is 12 bytes: tag (2), type (2), count (4), value/offset (4).
                        {
                            // The seek is computed from the directory start because reading the
                            // value may have jumped to an offset or consumed fewer than 4 bytes.
                            // For a directory at 8, entry j+1 begins at 8 + 2 + (j+1)*12.
                            fstream.Seek(uiNextImageFileDirectoryOffset + 2 + ((j + 1) * 12), SeekOrigin.Begin);
                        }
                        else                    //after the last entry comes the offset of the next directory
                        {
                            // This replaces the current directory offset with the next one. The
                            // loop condition and the next pass therefore work on the new
                            // directory, while the tag switch below still uses the value just
                            // read.
                            fstream.Seek(uiNextImageFileDirectoryOffset + 2 + (uiCount * 12), SeekOrigin.Begin);
                            uiNextImageFileDirectoryOffset = ReadUInt32(binaryReader, bIsLSB);
                        }
                        /*End*/

                        switch (uiTag)
                        {
    				        // BitsPerSample was handled through its saved position, and tags not
    				        // listed here are ignored.
    				        case 258:
    					        break;
    				        case 256:		//Width
    					        iWidth = (int)uiOffsetToDataValue;
    					        break;
    				        case 257:		//Height
    					        iHeight = (int)uiOffsetToDataValue;
    					        break;
    				        case 277:		//Sample Size (Normally 3 for RGB, 1 for B&W, 4 for CYMK.)
    					        uiSampleSize = uiOffsetToDataValue;
    					        break;
    				        case 259:		//Compression
    					        // Known compression codes map to names, and any code not listed
    					        // gives "Unknown".
    					        switch (uiOffsetToDataValue)
    					        {
    						        case 1:
    							        strCompression = "None";
    							        break;
    						        case 32773:
    							        strCompression = "Packbits";
    							        break;
    						        case 5:
    							        strCompression = "LZW";
    							        break;
    						        case 2:
    							        strCompression = "CCITT 1D";
    							        break;
    						        case 3:
    							        strCompression = "G3 fax";
    							        break;
    						        case 4:
    							        strCompression = "G4 fax";
    							        break;
    						        case 6:
    							        strCompression = "JPEG";
    							        break;
    						        default:
    							        strCompression = "Unknown";
    							        break;
    					        }
    					        break;
                        }
    		        }
                }

    	        // A SamplesPerPixel of zero, whether the tag is absent or stores 0, counts as one
    	        // sample.
    	        if (uiSampleSize == 0)
    		        uiSampleSize = 1;

                // A missing BitsPerSample tag (258) counts as 1 bit per sample.
                if (uiDataPosition == 0)
                    iBitsPerPixel = (int)uiSampleSize;
                else
                {
                    // Reads one 16-bit BitsPerSample value per sample from the saved position and
                    // adds each to iBitsPerPixel, so three samples of 8 bits give 24.
                    fstream.Seek(uiDataPosition, SeekOrigin.Begin);
                    for (int k=0; k < uiSampleSize; k++)
                    {
                        iBitsPerPixel += ReadUInt16(binaryReader, bIsLSB);
                    }
                }
            }
            finally
            {
                binaryReader.Close();
                fstream.Close();
            }
        }

        /// <summary>
        /// BinaryReader always reads little-endian, so values from a big-endian ("MM") file are
        /// passed through FileUtils.SwapUInt16.
        /// </summary>
        private UInt16 ReadUInt16(BinaryReader br, bool bIsLSB)
        {
            if (bIsLSB)
                return br.ReadUInt16();

            return FileUtils.SwapUInt16(br.ReadUInt16());
        }

        /// <summary>
        /// Same as ReadUInt16, for 32-bit values, using FileUtils.SwapUInt32.
        /// </summary>
        private UInt32 ReadUInt32(BinaryReader br, bool bIsLSB)
        {
            if (bIsLSB)
                return br.ReadUInt32();

            return FileUtils.SwapUInt32(br.ReadUInt32());
        }
	}
}
