/*
 * Maps a file's extension to a new header reader and then has that reader load the file.
 * IsImageSupported and Load both go through Create, so an extension added there is seen by both.
 */
using System.IO;
using MediaInfo.Images;

namespace MediaInfo
{
    /// <summary>
    /// Picks the header reader for a file by its extension.
    /// </summary>
    class MediaUtils
    {
        private static MediaInfo Create(string Filename)
        {
            // ToLower makes the match ignore case, so "PHOTO.JPG" takes the .jpg case; an
            // extension with no case here falls through to null.
            switch (Path.GetExtension(Filename).ToLower())
            {
                case ".bmp": return new Bitmap();
                case ".jpg":
                case ".jpeg":
                case ".jfif": return new JointPictureExpertsGroup();
                case ".jp2": return new JPEG2000();
                case ".j2k":
                case ".j2c": return new JPEG2000CodeStream();
                case ".tif":
                case ".tiff": return new TaggedImageFileFormat();
                case ".pcx": return new ZSoft();
                case ".lbm":
                case ".iff": return new DeluxePaint();
                case ".img": return new GemPaint();
                case ".mac": return new MacPaint();
                case ".cut": return new DrHalo();
                case ".sgi":
                case ".rgb": return new SiliconGraphicsIncorporated();
            }
            return null;
        }

        public static bool IsImageSupported(string Filename)
        {
            // A null from Create fails the is test, so an unknown extension gives false. No file
            // is opened here.
            return Create(Filename) is ImageInfo;
        }

        /// <summary>
        /// Null when the extension has no reader or the file cannot be read as one.
        /// </summary>
        public static MediaInfo Load(string Filename)
        {
            MediaInfo mi = Create(Filename);
            if (mi == null)
                return null;
            try
            {
                // Only IOException, ArgumentException and their subclasses become null; any other
                // exception from the reader's Load reaches the caller.
                mi.Load(Filename);
            }
            catch (IOException) { return null; }
            catch (System.ArgumentException) { return null; }
            return mi;
        }
    }
}
