/*
 * Simulates a connection that is open from construction and answers from fixed replies.
 * executeCommand picks a reply by command. For ADVANCED_INSTRUCTION it compares the payload
 * against a list of known requests and returns a zero-filled buffer of a set size. The seconds
 * since construction are the one live value. Unknown commands or payloads, and every sub-command
 * call, return null.
 */
using System;
using System.Text;
using pririVan;
using System.IO.Ports;
using System.ServiceProcess;

namespace HazelnutLib2 {
  public class HazelnutConnectionVirtual : HazelnutConnection {
    /// <summary>
    /// Construction time, which the uptime reply subtracts from the current time.
    /// </summary>
    private DateTime _started;

    public HazelnutConnectionVirtual() {
      _opened = true;
      _started = DateTime.Now;
    }

    /// <summary>
    /// Unlike the parameterless constructor, this one also fills in the identity fields. Both mark
    /// the connection open at once, so Open succeeds without any setup.
    /// </summary>
    public HazelnutConnectionVirtual (string serial, int devType, int eqpCode, HazelnutEquipmentOptionBits optBits) {
      _devCode = devType;
      _devEquip = eqpCode;
      _optBits = optBits;
      _serial = serial;
      _opened = true;
      _started = DateTime.Now;
    }

    public override bool Open() {
      return _opened;
    }

    /// <summary>
    /// Close leaves _opened true, so Open still succeeds after a Close.
    /// </summary>
    public override bool Close() {
      return true;
    }

    public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data) {
      byte[] tmpBuf;

      if (command == HAZELNUT_COMMANDS.GET_CHARACTERISTIC_COUNT) {
        byte[] nullBuf = { 1, 1 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX) {
        byte[] nullBuf = { 1, 1 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_PARAMETER_INDEX) {
        // Parameter numbers 3600 to 3700 inclusive are echoed back as their own index. Any other
        // number gets the two-byte answer 1,1.
        if (Misc.ByteArrayToInt(data) >= 3600 && Misc.ByteArrayToInt(data) <= 3700)
          return data;
        byte[] nullBuf = { 1, 1 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE) {
        byte[] nullBuf = { 0, 0 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE) {
        byte[] nullBuf = { 0, 0 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_PARAMETER_VALUE) {
        // The same 3600 to 3700 range reads as 65535, packed as a four-byte int. Other parameters
        // come back as two zero bytes, so callers see replies of different lengths.
        if (Misc.ByteArrayToInt(data) >= 3600 && Misc.ByteArrayToInt(data) <= 3700)
          return BitConverter.GetBytes(65535);
        byte[] nullBuf = { 0, 0 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT) {
        byte[] nullBuf = { 0, 0 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_PARAMETER_MIN) {
        byte[] nullBuf = { 0, 0 };
        return nullBuf;
      }
      if (command == HAZELNUT_COMMANDS.GET_PARAMETER_MAX) {
        byte[] nullBuf = { 0, 0 };
        return nullBuf;
      }

      if (command == HAZELNUT_COMMANDS.GET_SOFTWARE_VERSION) {
        // ASCII gives one byte per character, so this reply is six bytes long.
        return Encoding.ASCII.GetBytes("V01.00");
      }

      if (command == HAZELNUT_COMMANDS.GET_HARDWARE_ID) {
        byte[] nullBuf = { 0, 0 };
        return nullBuf;
      }

      if (command == HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION) {

        // system input volatile 6
        tmpBuf = new byte[] { 6, 0 };
        // BitConverter.ToString yields hex pairs joined by dashes, so equal strings mean equal
        // length and equal bytes. A payload with extra bytes does not match.
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          DateTime now = DateTime.Now;
          TimeSpan ts = new TimeSpan(now.Ticks - _started.Ticks);
          // Elapsed seconds are rounded with Math.Round's default round-half-to-even rule, so 2.5
          // s reads as 2 and 90.6 s as 91. The value is then split into four bytes in the
          // machine's byte order.
          byte[] buf = BitConverter.GetBytes(Convert.ToInt32(Math.Round(ts.TotalSeconds)));
          // The seconds fill bytes 8 to 11 of a sixteen-byte reply, and every other byte stays
          // zero.
          byte[] sysVols = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, buf[0], buf[1], buf[2], buf[3], 0, 0, 0, 0 };
          return sysVols;
        }

        // opt output 0
        tmpBuf = new byte[] { 0, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[] { 0, 0, 0, 0 };
        }

        // opt output dac raw 8.1
        tmpBuf = new byte[] { 8, 0, 1, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[] { 0, 0, 0, 2 };
        }

        // input trig 19
        tmpBuf = new byte[] { 19, 0, 0, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[100];
        }

        // input trig flank falling 19.1
        tmpBuf = new byte[] { 19, 0, 1, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[100];
        }

        // input trig flank rising 19.2
        tmpBuf = new byte[] { 19, 0, 2, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[100];
        }

        // input trig hold 90.5
        tmpBuf = new byte[] { 90, 0, 5, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[100];
        }

        // input trig hold ch1 90.6
        tmpBuf = new byte[] { 90, 0, 6, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[100];
        }

        // input trig hold ch2 90.8
        tmpBuf = new byte[] { 90, 0, 8, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[100];
        }

        // input mode 115
        tmpBuf = new byte[] { 115, 0, 0, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[100];
        }

        // input trig power 134
        tmpBuf = new byte[] { 134, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[2];
        }

        // input raw 138
        tmpBuf = new byte[] { 138, 0, 0, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[50];
        }

        // amp adc raw temp 14
        tmpBuf = new byte[] { 14, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[15];
        }

        // hold off 36
        tmpBuf = new byte[] { 36, 0 };
        if ((BitConverter.ToString(data) == BitConverter.ToString(tmpBuf))) {
          return new byte[4];
        }

        // decay time 62
        tmpBuf = new byte[] { 62, 0 };
        // Only the first two bytes are compared here, so any payload starting with 62,0 matches
        // whatever follows. data needs at least two bytes for this indexing to succeed.
        if ((BitConverter.ToString(new byte[] { data[0], data[1] }) == BitConverter.ToString(tmpBuf))) {
          return new byte[24];
        }

      }
      // Commands with no rule above, and ADVANCED_INSTRUCTION payloads that match no entry, fall
      // through to null.
      return null;
    }

    public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte subCommand, byte[] data) {
      return null;
    }

  }

}
