/*
 * Walks a JPEG file's marker segments from the start to find the picture's width and height, then
 * reports a fixed 24 bits per pixel and "JPEG" compression. Each loop pass reads a two-byte marker
 * and switches on its second byte through MarkerTypes. The matching case either reads the
 * segment's fields or skips it by its length, so each case must leave the stream on the next
 * marker. The loop stops after Start of Scan or at end of file.
 */
using System.Text;

namespace MediaInfo.Images
{
    class JointPictureExpertsGroup : ImageInfo
    {
        /// <summary>
        /// Each value is the second byte of a two-byte marker; the first byte goes into
        /// iMarkerIndicator and the switch uses only the second.
        /// </summary>
        public enum MarkerTypes
        {
            StartOfImage = 0xD8,

            Application0 = 0xE0,
            Application1 = 0xE1,
            Application2 = 0xE2,
            Application3 = 0xE3,
            Application4 = 0xE4,
            Application5 = 0xE5,
            Application6 = 0xE6,
            Application7 = 0xE7,
            Application8 = 0xE8,
            Application9 = 0xE9,
            Application10 = 0xEA,
            Application11 = 0xEB,
            Application12 = 0xEC,
            Application13 = 0xED,
            Application14 = 0xEE,
            Application15 = 0xEF,

            StartOfFrame0 = 0xC0,
            StartOfFrame1 = 0xC1,
            StartOfFrame2 = 0xC2,
            StartOfFrame3 = 0xC3,
            StartOfFrame4 = 0xC4,
            StartOfFrame5 = 0xC5,
            StartOfFrame6 = 0xC6,
            StartOfFrame7 = 0xC7,
            StartOfFrame8 = 0xC8,
            StartOfFrame9 = 0xC9,
            StartOfFrame10 = 0xCA,
            StartOfFrame11 = 0xCB,
            StartOfFrame12 = 0xCC,
            StartOfFrame13 = 0xCD,
            StartOfFrame14 = 0xCE,
            StartOfFrame15 = 0xCF,

            StartOfScan = 0xDA,

            EndOfImage = 0xD9
        }

        public override void Load(string Filename)
        {
            System.IO.FileStream fs;
            System.IO.BinaryReader br;

            fs = System.IO.File.OpenRead(Filename);
            br = new System.IO.BinaryReader(fs, System.Text.Encoding.UTF7);
            try
            {
                // Segments are walked up to Start of Scan, after which the compressed picture data
                // follows, so whichever APPn or SOF segment comes last before it sets Width and Height.
                byte iMarkerType = 0;
                while (fs.Position < fs.Length && iMarkerType != (byte)MarkerTypes.StartOfScan)
                {
                    byte iMarkerIndicator = br.ReadByte();
                    iMarkerType = br.ReadByte();
 
                    switch ((MarkerTypes)iMarkerType)
                    {
                        // These two markers have no length field, so only the two marker bytes are
                        // consumed before the next pass.
                        case MarkerTypes.StartOfImage:
                        case MarkerTypes.EndOfImage:
                            break;

                        case MarkerTypes.Application0:
                        case MarkerTypes.Application1:
                        case MarkerTypes.Application2:
                        case MarkerTypes.Application3:
                        case MarkerTypes.Application4:
                        case MarkerTypes.Application5:
                        case MarkerTypes.Application6:
                        case MarkerTypes.Application7:
                        case MarkerTypes.Application8:
                        case MarkerTypes.Application9:
                        case MarkerTypes.Application10:
                        case MarkerTypes.Application11:
                        case MarkerTypes.Application12:
                        case MarkerTypes.Application13:
                        case MarkerTypes.Application14:
                        case MarkerTypes.Application15:

                            // Every APPn is read with the same field layout: length, terminated
                            // string, version, units, two densities and thumbnail size. Then the
                            // segment is skipped by its length, which counts its own two bytes.
                            long iAppStart = fs.Position;
                            ushort iAppLength = FileUtils.SwapUInt16(br.ReadUInt16());
                            string strApp = FileUtils.ReadTerminatedString(br);
                            ushort iVersion = FileUtils.SwapUInt16(br.ReadUInt16());
                            byte iUnits = br.ReadByte();
                            ushort iDensityX = FileUtils.SwapUInt16(br.ReadUInt16());
                            ushort iDensityY = FileUtils.SwapUInt16(br.ReadUInt16());
 
                            byte iXThumb = br.ReadByte();
                            byte iYThumb = br.ReadByte();
                            // skip thumb pixels because it's probably corrupt.
                            fs.Seek(iXThumb * iYThumb * 3, System.IO.SeekOrigin.Current);

                            // The two densities are copied into Width and Height only when units
                            // is 0; for any other units value they are left as they were, and a
                            // later SOF0 to SOF2 segment overwrites them either way.
                            if (iUnits == 0)
                            {
                                iWidth = iDensityX;
                                iHeight = iDensityY;
                            }

                            // iAppStart is the position of the length field, so this lands on the
                            // next marker whatever the thumbnail seek did. Example: marker bytes
                            // at offsets 2 and 3 give iAppStart 4, and a length of 16 leaves the
                            // position at 20.
                            fs.Seek(iAppStart + iAppLength, System.IO.SeekOrigin.Begin);

                            break;

                        case MarkerTypes.StartOfFrame0:
                        case MarkerTypes.StartOfFrame1:
                        case MarkerTypes.StartOfFrame2:
                            // This case does not seek by iSOFLength; it relies on the bytes read
                            // here plus three per component ending the segment exactly.
                            ushort iSOFLength = FileUtils.SwapUInt16(br.ReadUInt16());
                            byte iSampleRate = br.ReadByte();
                            // SOF0, SOF1 and SOF2 store height before width.
                            iHeight = FileUtils.SwapUInt16(br.ReadUInt16());
                            iWidth = FileUtils.SwapUInt16(br.ReadUInt16());
                            byte iComponents = br.ReadByte();
                            // Example: with 3 components, 9 bytes are skipped, so the case
                            // consumes 2 + 1 + 2 + 2 + 1 + 9 = 17 bytes after the marker.
                            fs.Seek(iComponents * 3, System.IO.SeekOrigin.Current);

                            break;

                        default:
                            //  skip it.
                            ushort iLength = FileUtils.SwapUInt16(br.ReadUInt16());
                            // The length counts its own two bytes, which are already read, hence
                            // the minus 2; a length of 4 skips 2 more bytes. StartOfFrame3 to
                            // StartOfFrame15 and every marker not in MarkerTypes take this path,
                            // and no size is read from them.
                            fs.Seek(iLength - 2, System.IO.SeekOrigin.Current);
                            break;
                    }
                }

                // These two values are fixed; only Width and Height come from the file.
                iBitsPerPixel = 24;
                strCompression = "JPEG";
            }
            finally
            {
                br.Close();
                fs.Close();
            }
        }
    }
}
