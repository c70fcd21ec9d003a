/*
 * Gives typed access to the bitmaps embedded in the assembly under the resource base name
 * DorveVio.Images. One ResourceManager, created on first use, is shared by all the properties.
 * Each property asks it for one named entry and casts the result to Bitmap. A getter calls
 * GetObject on every access rather than keeping the bitmap in a field.
 */
using System.Drawing;
using System.Resources;

namespace DorveVio {
    /// <summary>
    /// The program's pictures, embedded from Images.resx (files in Resources\).
    /// </summary>
    internal class Images {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager {
            get {
                // Built only on first access, so the resource set is not located until a picture
                // is wanted; later calls reuse the same manager.
                if (_resourceManager == null) {
                    // The base name must equal the namespace-qualified name of the embedded
                    // .resources; if it does not, GetObject throws
                    // MissingManifestResourceException.
                    _resourceManager = new ResourceManager("DorveVio.Images", typeof(Images).Assembly);
                }
                return _resourceManager;
            }
        }

        internal static Bitmap check16 {
            // For a name the resources lack, GetObject returns null and the cast passes the null
            // on; an entry of another type makes the cast throw InvalidCastException.
            get { return (Bitmap)ResourceManager.GetObject("check16"); }
        }

        internal static Bitmap warning16 {
            get { return (Bitmap)ResourceManager.GetObject("warning16"); }
        }

        internal static Bitmap error16 {
            get { return (Bitmap)ResourceManager.GetObject("error16"); }
        }

        internal static Bitmap eye_open16 {
            get { return (Bitmap)ResourceManager.GetObject("eye_open16"); }
        }

        internal static Bitmap eye_closed16 {
            get { return (Bitmap)ResourceManager.GetObject("eye_closed16"); }
        }

        internal static Bitmap lock32 {
            get { return (Bitmap)ResourceManager.GetObject("lock32"); }
        }

        internal static Bitmap lock_open32 {
            get { return (Bitmap)ResourceManager.GetObject("lock_open32"); }
        }

        internal static Bitmap warn_20 {
            get { return (Bitmap)ResourceManager.GetObject("warn_20"); }
        }

        internal static Bitmap warn_10 {
            get { return (Bitmap)ResourceManager.GetObject("warn_10"); }
        }

        internal static Bitmap warn0 {
            get { return (Bitmap)ResourceManager.GetObject("warn0"); }
        }

        internal static Bitmap warn10 {
            get { return (Bitmap)ResourceManager.GetObject("warn10"); }
        }

        internal static Bitmap splashLogoOEM2 {
            get { return (Bitmap)ResourceManager.GetObject("splashLogoOEM2"); }
        }

        internal static Bitmap oem_logo2 {
            get { return (Bitmap)ResourceManager.GetObject("oem_logo2"); }
        }

        internal static Bitmap ethernet32 {
            get { return (Bitmap)ResourceManager.GetObject("ethernet32"); }
        }

        internal static Bitmap Hazel32 {
            get { return (Bitmap)ResourceManager.GetObject("Hazel32"); }
        }
    }
}
