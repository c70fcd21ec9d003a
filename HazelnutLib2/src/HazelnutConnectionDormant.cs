/*
 * Holds a device's serial, device code, equipment code and option flags with no live link. Open
 * returns the _opened flag, which the constructor sets false, and both executeCommand overloads
 * return null.
 */
using pririVan;

namespace HazelnutLib2 {
  public class HazelnutConnectionDormant : HazelnutConnection {

    public HazelnutConnectionDormant(string serial, int devCode, int devEquip, HazelnutEquipmentOptionBits optBits, bool initOptBits) {
      _devCode = devCode;
      _devEquip = devEquip;
      _serial = serial;
      _optBits = optBits;

      // Flags are only switched on here, never cleared. Codes 3010 and 6000, and any code not
      // listed, leave optBits exactly as passed in.
      if (initOptBits) {
        switch (_devCode) {
          case 3010:
          case 6000:
            break;
          case 3020:
            _optBits.AnalogInput1 = true;
            break;
          case 1408:
            _optBits.ChannelA = true;
            _optBits.GateInput = true;
            _optBits.CurrentOutputA = true;
            _optBits.CurrentOutputB = true;
            _optBits.AdvancedPowerManagement = true;
            _optBits.GasAnalyzer = true;
            break;
          case 1201:
            _optBits.ChannelA = true;
            _optBits.ChannelB = true;
            _optBits.GateInput = true;
            break;
        }
      }
      // Open returns this flag, and nothing in this class sets it back to true.
      _opened = false;
    }

    public override bool Open() {
      return _opened;
    }

    public override bool Close() {
      return true;
    }

    public void setFirmwareVersion(int newFirmwareVersion) {
      _firmware = newFirmwareVersion;
    }

    public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data) {
      return null;
    }

    public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte subCommand, byte[] data) {
      return null;
    }

  }
}
