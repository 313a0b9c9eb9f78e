/*
 * Renders a thumbnail for an .ArTree file by passing the target file and requested width to
 * AccuRender's scene extractor, and ties this handler to the extension during COM registration and
 * unregistration.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using LogicNP.EZShellExtensions;

namespace ArTreeThumbnailProvider
{
    /// <summary>
    /// Thumbnail handler for .ArTree files so Windows Explorer can display tree thumbnails
    /// instead of a blank image.
    /// </summary>
    [Guid("D76EF1A2-F67B-46CB-9D2B-46E8A4964015")]
    [ComVisible(true)]
    [ThumbnailProvider(".ArTree", true)]
    public class ArTreeThumbnailProvider : ThumbnailProvider
    {
        protected override Bitmap OnGetThumbnail(GetThumbnailEventArgs e)
        {
            try
            {
                return AccuRender.Scene.ExtractThumbnail(TargetFile, e.Width);
            }
            catch
            {
                // Any exception during extraction is swallowed and null is returned, so an
                // unreadable file does not throw out of the handler.
                return null;
            }
        }

        /// <summary>
        /// Invoked when the assembly is registered for COM, which is when the handler gets
        /// associated with the extension.
        /// </summary>
        [ComRegisterFunction]
        public static void Register(System.Type t)
        {
            ThumbnailProvider.RegisterExtension(typeof(ArTreeThumbnailProvider));
        }

        [ComUnregisterFunction]
        public static void UnRegister(System.Type t)
        {
            ThumbnailProvider.UnRegisterExtension(typeof(ArTreeThumbnailProvider));
        }
    }
}
