/*
 * Gives embedded sounds as streams. One ResourceManager is created on first use and cached in a
 * static field, and each getter asks it for a stream by resource name.
 */
using System.IO;
using System.Resources;

namespace DorveVio {
    /// <summary>
    /// The program's sounds, embedded from Sounds.resx (files in Resources\).
    /// </summary>
    internal class Sounds {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager {
            get {
                if (_resourceManager == null) {
                    _resourceManager = new ResourceManager("DorveVio.Sounds", typeof(Sounds).Assembly);
                }
                return _resourceManager;
            }
        }

        internal static Stream drumroll {
            // GetStream returns null when no resource of that name exists.
            get { return ResourceManager.GetStream("drumroll"); }
        }

        internal static Stream drumroll_end {
            get { return ResourceManager.GetStream("drumroll_end"); }
        }
    }
}
