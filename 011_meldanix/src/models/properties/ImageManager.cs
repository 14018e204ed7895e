/*
 * Resolves GIF icon names to file paths under an Images folder next to the current working
 * directory and loads them as System.Drawing images. Callers use the static GetImage methods: the
 * unsized one first tries the name as a path of its own, and each sized variant looks only in its
 * own folder. When no file exists, an error is logged and a shared placeholder instance of the
 * matching size is loaded instead. Each lookup builds a short-lived instance that holds one path,
 * and its GetImage reads the file from disk. No images are cached.
 */
using System;
using System.Drawing;
using System.IO;
using log4net;

namespace meldanix.models.properties
{
    internal partial class ImageManager
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof (ImageManager));

        /// <summary>
        /// Static initializers run in text order, so this must stay above the UNKNOWN_IMAGE fields;
        /// declared below them, it would still be null there and String.Concat would build
        /// placeholder paths with no ".gif" ending.
        /// </summary>
        private static string imageFormat = ".gif";
        private readonly string filePath;

        /// <summary>
        /// Captured once, when the type is first initialized, so a later change of working
        /// directory has no effect; with a working directory of C:\app this is C:\app\Images\ and
        /// the 16 pixel folder is C:\app\Images\16_16\.
        /// </summary>
        private static readonly string ImagesFolder = String.Concat(Directory.GetCurrentDirectory(), "\\Images\\");
        private static readonly string ImagesFolder16_16 = String.Concat(ImagesFolder, "16_16\\");
        private static readonly string ImagesFolder24_24 = String.Concat(ImagesFolder, "24_24\\");
        private static readonly string ImagesFolder32_32 = String.Concat(ImagesFolder, "32_32\\");
        private static readonly string ImagesFolder48_48 = String.Concat(ImagesFolder, "48_48\\");
        private static readonly string ImagesFolder64_64 = String.Concat(ImagesFolder, "64_64\\");


        /// <summary>
        /// Each placeholder only stores a path; its file is not checked or read until GetImage is
        /// called on it.
        /// </summary>
        public static readonly ImageManager UNKNOWN_IMAGE =
            new ImageManager(String.Concat(ImagesFolder, meldanix.apps.diskutilityapp.bs.qh(), imageFormat));
        public static readonly ImageManager UNKNOWN_IMAGE_16_16 =
            new ImageManager(String.Concat(ImagesFolder16_16, meldanix.apps.diskutilityapp.bs.qh(), imageFormat));
        public static readonly ImageManager UNKNOWN_IMAGE_24_24 =
            new ImageManager(String.Concat(ImagesFolder24_24, meldanix.apps.diskutilityapp.bs.qh(), imageFormat));
        public static readonly ImageManager UNKNOWN_IMAGE_32_32 =
            new ImageManager(String.Concat(ImagesFolder32_32, meldanix.apps.diskutilityapp.bs.qh(), imageFormat));
        public static readonly ImageManager UNKNOWN_IMAGE_48_48 =
            new ImageManager(String.Concat(ImagesFolder48_48, meldanix.apps.diskutilityapp.bs.qh(), imageFormat));
        public static readonly ImageManager UNKNOWN_IMAGE_64_64 =
            new ImageManager(String.Concat(ImagesFolder64_64, meldanix.apps.diskutilityapp.bs.qh(), imageFormat));


        /// <summary>
        /// Only stores the path, without checking that the file exists.
        /// </summary>
        private ImageManager(String path)
        {
            filePath = path;
        }

        #region !!GetImage!!

        /// <summary>
        /// For "disk", the first try is "disk.gif", resolved against the working directory unless
        /// the name is already an absolute path. The second try is the Images folder plus bs.qj()
        /// plus "disk.gif".
        /// </summary>
        public static Image GetImage(String imageName)
        {
            String imgPath = imageName + imageFormat;

            if (File.Exists(imgPath))
            {
                var im = new ImageManager(imgPath);
                return im.GetImage();
            }

            imgPath = String.Concat(ImagesFolder, meldanix.apps.diskutilityapp.bs.qj(), imageName, imageFormat);

            if (File.Exists(imgPath))
            {
                var im = new ImageManager(imgPath);
                return im.GetImage();
            }

            // The log shows the second path tried, not the first.
            LOG.Error(String.Concat("An Imageplacement error: Image filename[", imgPath,
                                    "] Error in ImageClass, Place the image in the Image folder structure under this folder <Current working Directory of the Appikation>/Images"));

            // Image.FromFile throws FileNotFoundException when the placeholder file is missing as
            // well, so an exception can still reach the caller.
            return UNKNOWN_IMAGE.GetImage();
        }


        /// <summary>
        /// Unlike GetImage, the sized variants skip the bare-name attempt and look only inside
        /// their own size folder before falling back to the placeholder of that size.
        /// </summary>
        public static Image GetImage16(String imageName)
        {
            String imgPath = ImagesFolder16_16 + meldanix.apps.diskutilityapp.bs.qj() + imageName + imageFormat;

            if (File.Exists(imgPath))
            {
                var im = new ImageManager(imgPath);
                return im.GetImage();
            }
            LOG.Error(String.Concat("An Imageplacement error: Image filename[", imgPath,
                                    "] Error in ImageClass, Place the image in the Image folder structure under this folder <Current working Directory of the Appikation>/Images"));

            return UNKNOWN_IMAGE_16_16.GetImage();
        }

        public static Image GetImage24(String imageName)
        {
            String imgPath = ImagesFolder24_24 + meldanix.apps.diskutilityapp.bs.qj() + imageName + imageFormat;

            if (File.Exists(imgPath))
            {
                var im = new ImageManager(imgPath);
                return im.GetImage();
            }
            LOG.Error(String.Concat("An Imageplacement error: Image filename[", imgPath,
                                    "] Error in ImageClass, Place the image in the Image folder structure under this folder <Current working Directory of the Appikation>/Images"));

            return UNKNOWN_IMAGE_24_24.GetImage();
        }

        public static Image GetImage32(String imageName)
        {
            String imgPath = ImagesFolder32_32 + meldanix.apps.diskutilityapp.bs.qj() + imageName + imageFormat;

            if (File.Exists(imgPath))
            {
                var im = new ImageManager(imgPath);
                return im.GetImage();
            }
            LOG.Error(String.Concat("An Imageplacement error: Image filename[", imgPath,
                                    "] Error in ImageClass, Place the image in the Image folder structure under this folder <Current working Directory of the Appikation>/Images"));

            return UNKNOWN_IMAGE_32_32.GetImage();
        }

        public static Image GetImage48(String imageName)
        {
            String imgPath = ImagesFolder48_48 + meldanix.apps.diskutilityapp.bs.qj() + imageName + imageFormat;

            if (File.Exists(imgPath))
            {
                var im = new ImageManager(imgPath);
                return im.GetImage();
            }
            LOG.Error(String.Concat("An Imageplacement error: Image filename[", imgPath,
                                    "] Error in ImageClass, Place the image in the Image folder structure under this folder <Current working Directory of the Appikation>/Images"));

            return UNKNOWN_IMAGE_48_48.GetImage();
        }

        public static Image GetImage64(String imageName)
        {
            String imgPath = ImagesFolder64_64 + meldanix.apps.diskutilityapp.bs.qj() + imageName + imageFormat;

            if (File.Exists(imgPath))
            {
                var im = new ImageManager(imgPath);
                return im.GetImage();
            }
            LOG.Error(String.Concat("An Imageplacement error: Image filename[", imgPath,
                                    "] Error in ImageClass, Place the image in the Image folder structure under this folder <Current working Directory of the Appikation>/Images"));

            return UNKNOWN_IMAGE_64_64.GetImage();
        }

        public Image GetImage()
        {
            LOG.Debug(String.Concat("Reading image from path: ",  filePath));
            // Returns a new Image on every call, which the caller owns and should dispose; GDI+
            // keeps the file locked until the Image is disposed.
            return Image.FromFile(filePath);
        }

        #endregion
    }
}
