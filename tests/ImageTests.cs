/*
 * Tests how pictures are read and how image search filters them. Pictures are either saved through
 * System.Drawing or assembled byte by byte as headers. MediaUtils.Load must read width, height and
 * bits per pixel from each of them. SearchingUtils.Match is checked against ImageOptions ranges
 * and bit depths. A search through the main form, with image options set, must list only the
 * matching pictures, with their sizes, depths and previews. Each test has its own temp folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MediaInfo;
using MyFileFinder.Net;
using Xunit;

namespace MyFileFinder.Tests
{
    public class ImageTests : IDisposable
    {
        private readonly TempDir dir = new TempDir();

        public void Dispose()
        {
            dir.Dispose();
        }

        /// <summary>
        /// Saves a new 24-bit picture of the given size and format into the temp folder and returns
        /// its path.
        /// </summary>
        private string Save(string strName, int iWidth, int iHeight, ImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb))
                bmp.Save(dir[strName], format);
            return dir[strName];
        }

        /// <summary>
        /// Writes a header: ushort and uint values big-endian, short and int little-endian, strings
        /// as ASCII, bytes as they are.
        /// </summary>
        private static byte[] Bytes(params object[] parts)
        {
            // Reversing BitConverter's bytes gives big-endian order on a little-endian machine.
            List<byte> data = new List<byte>();
            foreach (object part in parts)
            {
                if (part is byte) data.Add((byte)part);
                else if (part is ushort) data.AddRange(BitConverter.GetBytes((ushort)part).Reverse());
                else if (part is uint) data.AddRange(BitConverter.GetBytes((uint)part).Reverse());
                else if (part is short) data.AddRange(BitConverter.GetBytes((short)part));
                else if (part is int) data.AddRange(BitConverter.GetBytes((int)part));
                else if (part is string) data.AddRange(Encoding.ASCII.GetBytes((string)part));
                else data.AddRange((byte[])part);
            }
            return data.ToArray();
        }

        private static byte[] PCX(short iWidth, short iHeight)
        {
            // Width and height are written minus one, so PCX(40, 20) writes 39 and 19, and the
            // reader is expected to give back 40 and 20.
            return Bytes((byte)0x0A, (byte)5, (byte)1, (byte)8, (short)0, (short)0, (short)(iWidth - 1), (short)(iHeight - 1), new byte[116]);
        }

        [Fact]
        public void ImageSearchListsPicturesOfTheChosenSize()
        {
            // Four files: a.bmp at 40 by 30, b.jpg at 41 by 30, c.pcx at 40 by 20, and d.txt,
            // which is not a picture.
            Save("a.bmp", 40, 30, ImageFormat.Bmp);
            Save("b.jpg", 41, 30, ImageFormat.Jpeg);
            dir.Write("c.pcx", PCX(40, 20));
            dir.Write("d.txt", "not a picture");

            using (Finder finder = new Finder())
            using (frmImageOptions frmOpts = new frmImageOptions())
            {
                ((ComboBox)frmOpts.Controls["cboWidth"]).SelectedIndex = 0;
                // The items chosen in the combo boxes are judged here only by the result below:
                // width 40 passes and 41 does not, heights 30 and 20 both pass, and depths 24 and
                // 8 both pass.
                frmOpts.Controls["txtWidthFrom"].Text = "40";
                ((ComboBox)frmOpts.Controls["cboHeight"]).SelectedIndex = 4;
                ((ComboBox)frmOpts.Controls["cboBitDepth"]).SelectedIndex = 6;
                // The dialog's private OK handler is called by reflection in place of a click. It
                // builds Options from the controls.
                typeof(frmImageOptions).GetMethod("btnOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frmOpts, new object[] { null, EventArgs.Empty });
                finder.Check("radFileTypes");
                finder.Get<ComboBox>("cboFileTypes").SelectedIndex = 2;
                // The options are written straight into the form's private optsType field, so the
                // search runs without the dialog ever being shown.
                finder.Set("optsType", frmOpts.Options);

                // b.jpg drops out on its width, and d.txt drops out because it is not a picture.
                Assert.Equal(new[] { "a.bmp", "c.pcx" }, finder.Search("*", dir.Path));
                ListItemImageView[] views = finder.Results<ListItemImageView>().OrderBy(v => v.Filename).ToArray();
                // The views are sorted by name, so views[0] is a.bmp, with the 24-bit depth it was
                // saved with, and views[1] is c.pcx.
                Assert.Equal(new[] { 40, 30, 24 }, new[] { views[0].ImageWidth, views[0].ImageHeight, views[0].BitDepth });
                Assert.NotNull(views[0].Preview);
                Assert.Equal(new[] { 40, 20, 8 }, new[] { views[1].ImageWidth, views[1].ImageHeight, views[1].BitDepth });
                Assert.Null(views[1].Preview);
            }

            // This time txtWidthFrom is left empty. OK must then show exactly one message box and
            // leave Options null.
            using (frmImageOptions frmOpts = new frmImageOptions())
            {
                ((ComboBox)frmOpts.Controls["cboWidth"]).SelectedIndex = 0;
                Assert.Equal(1, Finder.CloseMessages(() => typeof(frmImageOptions).GetMethod("btnOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frmOpts, new object[] { null, EventArgs.Empty })));
                Assert.Null(frmOpts.Options);
            }
        }

        [Fact]
        public void ImageOptionsRangesAndBitDepthDecideTheMatch()
        {
            string strFile = Save("a.bmp", 40, 30, ImageFormat.Bmp);
            // Dates and the upper size limit are set as wide as their types allow, so only the
            // image options decide the match.
            SearchOptions opts = new SearchOptions { dtFrom = DateTime.MinValue, dtTo = DateTime.MaxValue, lSizeTo = long.MaxValue };

            // Both ranges include their ends: a height of 30 passes with HeightTo = 30.
            opts.optsFind = new ImageOptions { WidthFrom = 30, WidthTo = 50, HeightFrom = 0, HeightTo = 30, BitDepth = 24 };
            Assert.True(SearchingUtils.Match(strFile, "*.bmp", opts));
            // The same sizes with depth 8 fail, because the saved picture is 24-bit.
            opts.optsFind = new ImageOptions { WidthFrom = 30, WidthTo = 50, HeightFrom = 0, HeightTo = 30, BitDepth = 8 };
            Assert.False(SearchingUtils.Match(strFile, "*.bmp", opts));
            // WidthFrom = 41 excludes the width of 40, so this fails on width alone.
            opts.optsFind = new ImageOptions { WidthFrom = 41, WidthTo = int.MaxValue, HeightFrom = 0, HeightTo = int.MaxValue, BitDepth = -1 };
            Assert.False(SearchingUtils.Match(strFile, "*.bmp", opts));
        }

        /// <summary>
        /// Each row holds a file name, the header bytes, and the expected width, height and bits
        /// per pixel. Width 33 and height 22 differ, so a reader that swapped them would fail.
        /// </summary>
        public static IEnumerable<object[]> Headers()
        {
            byte[] tiffEntries = Bytes((ushort)5,
                (ushort)256, (ushort)3, (uint)1, (ushort)33, (ushort)0,
                (ushort)257, (ushort)3, (uint)1, (ushort)22, (ushort)0,
                (ushort)258, (ushort)3, (uint)3, (uint)74,
                (ushort)259, (ushort)3, (uint)1, (ushort)1, (ushort)0,
                (ushort)277, (ushort)3, (uint)1, (ushort)3, (ushort)0,
                (uint)0);
            // The TIFF entry list is built once and then placed after the file header.
            yield return new object[] { "mm.tif", Bytes("MM", (ushort)42, (uint)8, tiffEntries, (ushort)8, (ushort)8, (ushort)8), 33, 22, 24 };
            yield return new object[] { "bw.tif", Bytes("MM", (ushort)42, (uint)8, (ushort)2, (ushort)256, (ushort)3, (uint)1, (ushort)33, (ushort)0,
                (ushort)257, (ushort)3, (uint)1, (ushort)22, (ushort)0, (uint)0), 33, 22, 1 };
            yield return new object[] { "a.pcx", PCX(33, 22), 33, 22, 8 };
            yield return new object[] { "v5.bmp", Bytes("BM", (int)0, (short)0, (short)0, (int)138, (int)124, (int)33, (int)22, (short)1, (short)32, (int)3, new byte[100]), 33, 22, 32 };
            yield return new object[] { "p.jpg", Bytes((ushort)0xFFD8, (ushort)0xFFE0, (ushort)16, "JFIF", (byte)0, (ushort)0x0101, (byte)0, (ushort)1, (ushort)1, (byte)0, (byte)0,
                (ushort)0xFFC2, (ushort)17, (byte)8, (ushort)22, (ushort)33, (byte)3, new byte[9], (ushort)0xFFDA, (ushort)12, new byte[10],
                (byte)0x9E, (byte)0xED, new byte[12], (ushort)0xFFD9), 33, 22, 24 };
            yield return new object[] { "x.jpg", Bytes((ushort)0xFFD8, (ushort)0xFFE1, (ushort)22, "Exif", (ushort)0, "MM", (ushort)42, (uint)8, new byte[6],
                (ushort)0xFFC0, (ushort)17, (byte)8, (ushort)22, (ushort)33, (byte)3, new byte[9], (ushort)0xFFDA, (ushort)12, new byte[10], (ushort)0xFFD9), 33, 22, 24 };
            yield return new object[] { "a.sgi", Bytes((ushort)474, (byte)0, (byte)1, (ushort)3, (ushort)33, (ushort)22, (ushort)3, new byte[500]), 33, 22, 24 };
            yield return new object[] { "a.jp2", Bytes((uint)12, "jP  ", (uint)0x0D0A870A, (uint)20, "ftypjp2 ", (uint)0, "jp2 ",
                (uint)45, "jp2h", (uint)22, "ihdr", (uint)22, (uint)33, (ushort)3, (byte)7, (byte)7, (byte)0, (byte)0,
                (uint)15, "colr", (byte)1, (byte)0, (byte)0, (uint)16), 33, 22, 24 };
            yield return new object[] { "a.j2k", Bytes((ushort)0xFF4F, (ushort)0xFF51, (ushort)41, (ushort)0, (uint)33, (uint)22, (uint)0, (uint)0,
                (uint)33, (uint)22, (uint)0, (uint)0, (ushort)1, (byte)7, (byte)1, (byte)1, (ushort)0xFFD9), 33, 22, 8 };
            yield return new object[] { "c.j2k", Bytes((ushort)0xFF4F, (ushort)0xFF51, (ushort)47, (ushort)0, (uint)33, (uint)22, (uint)0, (uint)0,
                (uint)33, (uint)22, (uint)0, (uint)0, (ushort)3, new byte[] { 7, 1, 1, 7, 1, 1, 7, 1, 1 }, (ushort)0xFF52, (ushort)12, new byte[10],
                (ushort)0xFF90, (ushort)10, new byte[8], (ushort)0xFF93, Enumerable.Repeat((byte)0x51, 400).ToArray(), (ushort)0xFFD9), 33, 22, 24 };
            yield return new object[] { "a.lbm", Bytes("FORM", (uint)32, "ILBM", "BMHD", (uint)20, (ushort)33, (ushort)22, (ushort)0, (ushort)0,
                (byte)8, (byte)0, (byte)1, (byte)0, (ushort)0, (byte)1, (byte)1, (ushort)33, (ushort)22, "BODY", (uint)0), 33, 22, 8 };
            yield return new object[] { "a.img", Bytes((ushort)1, (ushort)8, (ushort)1, (ushort)2, (ushort)85, (ushort)85, (ushort)33, (ushort)22), 33, 22, 1 };
            yield return new object[] { "a.mac", new byte[640], 576, 720, 1 };
            yield return new object[] { "a.cut", Bytes((short)33, (short)22, (int)0), 33, 22, 8 };
        }

        [Theory]
        [MemberData(nameof(Headers))]
        public void ReadersTakeSizeAndDepthFromTheHeader(string strName, byte[] data, int iWidth, int iHeight, int iDepth)
        {
            // dir.Write returns the full path, which goes straight to MediaUtils.Load. The cast
            // fails the test if anything other than an ImageInfo comes back.
            ImageInfo info = (ImageInfo)MediaUtils.Load(dir.Write(strName, data));
            Assert.Equal(new[] { iWidth, iHeight, iDepth }, new[] { info.Width, info.Height, info.BitsPerPixel });
        }

        [Fact]
        public void ReadersTakeSizeAndDepthFromSavedPictures()
        {
            // File names come from the format name, such as "a.bmp" and "a.jpeg". Only a depth of
            // at least 24 is required, and the failure message names the format and the depth that
            // was read.
            foreach (ImageFormat format in new[] { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Tiff })
            {
                ImageInfo info = (ImageInfo)MediaUtils.Load(Save("a." + format.ToString().ToLower(), 33, 22, format));
                Assert.Equal(new[] { 33, 22 }, new[] { info.Width, info.Height });
                Assert.True(info.BitsPerPixel >= 24, format + " " + info.BitsPerPixel);
            }
        }
    }
}
