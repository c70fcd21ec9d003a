using System;

namespace HazelnutLib2
{
  public static class HazelnutConnectionUtils
  {
    public static String[] getCompatibleDeviceTypes()
    {
      String[] res = new String[1];
      res[0] = "Hazelnut Controller";

      return res;
    }
    /// <summary>
    /// True only for ADVANCED_INSTRUCTION on firmware 250 or later, when the first data byte is one
    /// of the listed sub-command ids. data must be non-null and non-empty in that case, or indexing
    /// throws.
    /// </summary>
    public static Boolean isBc30ConvertCommand(HAZELNUT_COMMANDS command, Byte[] data, Int32 firmwareVersion)
    {
      if (command == HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION && firmwareVersion >= 250)
      {
        if (data[0] == 0xB4 || data[0] == 0xB5 || data[0] == 0xB6 || data[0] == 0xB7 || data[0] == 0xB8 ||
          data[0] == 0xC6 || data[0] == 0xCB || data[0] == 0xCC || data[0] == 0xD2 || data[0] == 0xD3 || data[0] == 0xD4 || data[0] == 0xD5 ||
          data[0] == 0xD6 || data[0] == 0xD7 || data[0] == 0xD8 || data[0] == 0xD9 || data[0] == 0xDA)
          return true;

        return false;
      }

      return false;
    }

    #region Methods

    /// <summary>
    /// Check if command is a gas analysation command
    /// </summary>
    /// <param name="command">Hazelnut command as enumeration value</param>
    /// <param name="data">command data</param>
    /// <param name="firmwareVersion">firmware version</param>
    /// <returns>true = is gas analysation command</returns>
    public static Boolean isGasAnalysationConvertCommand(HAZELNUT_COMMANDS command, Byte[] data, Int32 firmwareVersion)
    {
      // Firmware 337 is the lowest version for which these two sub-commands count as gas
      // analysation. Below that, the bytes pass through unflagged.
      if (command == HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION && firmwareVersion >= 337)
      {
        if (data[0] == 0x99 || data[0] == 0xCD)
          return true;

        return false;
      }

      return false;
    }

    /// <summary>
    /// Convert gas analysation command id into firmware compatible value
    /// </summary>
    /// <param name="subcommand">Gas analysation command id</param>
    /// <returns>firmware compatible command id</returns>
    public static Byte convertGasAnalysationCommand(Byte subcommand)
    {
      if (subcommand == 0x99) // 153
        return 0x01;
      if (subcommand == 0xCD) // 205
        return 0x02;

      // Any other id is returned unchanged, so calling this on a byte that is not a gas
      // analysation command is harmless.
      return subcommand;
    }

    #endregion
  }
}
