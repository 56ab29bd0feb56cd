/*
 * Decides whether an image file fits a search's limits: files the media library reports as
 * supported are loaded, and only image results are tested against the inclusive width and height
 * ranges in ImageOptions.
 */
using MediaInfo;

namespace MyFileFinder.Net
{
    public class ImageOptions : FindOptions
    {
        public int WidthFrom;
        public int WidthTo;
        public int HeightFrom;
        public int HeightTo;
        public int BitDepth;
    }

    class ImageFormat : FindFormat
    {
        public static bool Match(string Filename, ImageOptions opts)
        {
            bool bmatch = false;
            if(MediaUtils.IsImageSupported( Filename ) )
            {
                MediaInfo.MediaInfo mi=MediaUtils.Load(Filename);
                if(mi is MediaInfo.ImageInfo)
                {
                    ImageInfo iinfo=(ImageInfo)mi;

                    if(iinfo.Width>=opts.WidthFrom && iinfo.Width<= opts.WidthTo &&
                        iinfo.Height>=opts.HeightFrom && iinfo.Height<=opts.HeightTo)
                    {
                        // A BitDepth of -1 accepts any depth; otherwise it must equal the loaded
                        // bits per pixel exactly.
                        if(iinfo.BitsPerPixel==opts.BitDepth || opts.BitDepth==-1)
                        {
                            bmatch = true;
                        }
                    }
                }
            }
            
           
            return bmatch;
        }
    }
}
