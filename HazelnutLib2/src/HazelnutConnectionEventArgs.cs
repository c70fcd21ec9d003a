/*
 * Carries either a USB index or a USB serial; each one-argument constructor marks the other field
 * as unused.
 */
using System;
using pririVan;

namespace HazelnutLib2 {
  public class HazelnutConnectionEventArgs : System.EventArgs {
    public int USBIndex;
    public string USBSerial;

    public HazelnutConnectionEventArgs() {}

    public HazelnutConnectionEventArgs(int usbIdx) {
      USBIndex = usbIdx;
      USBSerial = null;
    }

    public HazelnutConnectionEventArgs(string usbSerial) {
      USBSerial = usbSerial;
      USBIndex = -1;
    }

  }

}
