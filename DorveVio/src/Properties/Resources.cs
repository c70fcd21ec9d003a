/*
 * Gives typed access to embedded pictures. One ResourceManager is created on first use and kept in
 * a static field. Each getter looks up a picture by its resource name through it and casts the
 * result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace DorveVio.Properties {
    /// <summary>
    /// The program's tab and limit type pictures, embedded from Properties\Resources.resx (files in Resources\).
    /// </summary>
    internal class Resources {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager {
            get {
                if (_resourceManager == null) {
                    // The base name must equal the namespace-qualified name of the embedded
                    // resource, and the lookup runs in the assembly that holds this class.
                    _resourceManager = new ResourceManager("DorveVio.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resourceManager;
            }
        }

        internal static Bitmap USB_32x32 {
            // The key must match the entry name in Resources.resx. For an unknown name GetObject
            // returns null, and the cast passes that null on.
            get { return (Bitmap)ResourceManager.GetObject("USB_32x32"); }
        }

        internal static Bitmap note32 {
            get { return (Bitmap)ResourceManager.GetObject("note32"); }
        }

        internal static Bitmap LMTSTYPE1 {
            get { return (Bitmap)ResourceManager.GetObject("LMTSTYPE1"); }
        }

        internal static Bitmap LMTSTYPE2 {
            get { return (Bitmap)ResourceManager.GetObject("LMTSTYPE2"); }
        }

        internal static Bitmap LMTSTYPE3 {
            get { return (Bitmap)ResourceManager.GetObject("LMTSTYPE3"); }
        }

        internal static Bitmap LMTSTYPE4 {
            get { return (Bitmap)ResourceManager.GetObject("LMTSTYPE4"); }
        }
    }
}
