using System;

namespace pririVan.Connection
{
    /// <summary>
    /// Builds and checks the telegrams exchanged with a device over Ethernet and USB.
    /// A telegram is [start][command][length][data][checksum]:
    /// start is 0xA4, plus 1 for long telegrams and 2 for new telegrams;
    /// length is one byte for short telegrams and two bytes (low byte first) for long ones;
    /// checksum is the XOR of every byte before it.
    /// A reply has the same form, carries the command it answers and holds the returned data.
    /// </summary>
    public static class HazelnutConnectionUtils
    {
        #region Constants

        public const byte TELEGRAM_START = 0xA4;
        public const byte TELEGRAM_LONG = 0x01;
        public const byte TELEGRAM_NEW = 0x02;

        #endregion

        #region Methods

        /// <summary>
        /// Start byte of a telegram in the given format.
        /// </summary>
        public static byte StartByte(bool longTelegrams, bool newTelegrams)
        {
            return (byte)(TELEGRAM_START | (longTelegrams ? TELEGRAM_LONG : 0) | (newTelegrams ? TELEGRAM_NEW : 0));
        }

        /// <summary>
        /// Number of bytes before the data: start, command and length.
        /// </summary>
        public static int HeaderLength(bool longTelegrams)
        {
            return longTelegrams ? 4 : 3;
        }

        /// <summary>
        /// Builds the telegram that sends a command with its data.
        /// </summary>
        /// <param name="command">Command byte</param>
        /// <param name="data">Data sent along (null counts as none)</param>
        /// <param name="longTelegrams">Two length bytes instead of one</param>
        /// <param name="newTelegrams">New telegram structure</param>
        /// <returns>The telegram</returns>
        public static byte[] CommandStringBuilder(byte command, byte[] data, bool longTelegrams, bool newTelegrams)
        {
            if (data == null)
            {
                data = new byte[0];
            }
            if (data.Length > (longTelegrams ? 0xFFFF : 0xFF))
            {
                throw new ArgumentException("Data too long for the telegram format", "data");
            }

            int header = HeaderLength(longTelegrams);
            byte[] telegram = new byte[header + data.Length + 1];
            telegram[0] = StartByte(longTelegrams, newTelegrams);
            telegram[1] = command;
            telegram[2] = (byte)(data.Length & 0xFF);
            if (longTelegrams)
            {
                telegram[3] = (byte)(data.Length >> 8);
            }
            Array.Copy(data, 0, telegram, header, data.Length);
            telegram[telegram.Length - 1] = Checksum(telegram, telegram.Length - 1);

            return telegram;
        }

        /// <summary>
        /// Checks a reply against the telegram that was sent and returns its data.
        /// </summary>
        /// <param name="reply">Bytes received</param>
        /// <param name="sent">Telegram that was sent</param>
        /// <param name="longTelegrams">Two length bytes instead of one</param>
        /// <param name="newTelegrams">New telegram structure</param>
        /// <returns>The data of the reply, or null when the reply is too short, too long, of another
        /// format or command, or its checksum is wrong</returns>
        public static byte[] ExtractReturnValue(byte[] reply, byte[] sent, bool longTelegrams, bool newTelegrams)
        {
            int header = HeaderLength(longTelegrams);
            if (reply == null || sent == null || sent.Length < 2 || reply.Length < header + 1)
            {
                return null;
            }
            if (reply[0] != StartByte(longTelegrams, newTelegrams) || reply[1] != sent[1])
            {
                return null;
            }

            int length = reply[2];
            if (longTelegrams)
            {
                length |= reply[3] << 8;
            }
            if (reply.Length != header + length + 1 || reply[reply.Length - 1] != Checksum(reply, reply.Length - 1))
            {
                return null;
            }

            byte[] data = new byte[length];
            Array.Copy(reply, header, data, 0, length);

            return data;
        }

        /// <summary>
        /// XOR of the first count bytes.
        /// </summary>
        private static byte Checksum(byte[] telegram, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum ^= telegram[i];
            }
            return sum;
        }

        #endregion
    }
}
