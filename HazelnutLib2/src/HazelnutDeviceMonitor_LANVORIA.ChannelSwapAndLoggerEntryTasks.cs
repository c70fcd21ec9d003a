using System;
using System.Data;
using System.Data.SqlClient;
using System.Timers;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using pririVan;

namespace HazelnutLib2
{
    /// <summary>
    /// Contains methods and properties speciffic to LANVORIA devices.
    /// </summary>
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        #region INNER CLASSES
        #region SetNewChannelSwapTask CLASS
		private partial class SetNewChannelSwapTask : HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase
		{
			public override void doSomeWork()
			{
				_level++;

				try
				{
					if (_level == 1)
					{	
						// Firmware below 319 uses 28-byte sensor-type frames and 8-byte value
						// frames with no access level. From 319 on, each frame gets a 2-byte
						// access level, giving 30 and 10 bytes, and every later field moves up by
						// two.
						if (_monitor.Connection.Firmware < 319) // PRESSURE/SCALE (OLD) ====================
						{
							// Sensor Type

                            convNbr = BitConverter.GetBytes(charId1);
							// The frame sizes and byte offsets must match the firmware layout
							// exactly. executeCommand receives the raw array.
							data = new byte[28];

                            data[0] = 2;			// Device code;
                            data[1] = 0;			// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
                            data[2] = convNbr[0];	// Property ID
                            data[3] = convNbr[1];	// Property ID

                            data[4] = 0;			// Auto-generated
                            data[5] = 0;			// Auto-generated

                            data[6] = 255;			// Access level caution WRITE
                            data[7] = 255;			// Access level IDENTIFY
                            data[8] = 0;			// Access level READ
                            data[9] = 0;			// Access level WRITE

                            data[10] = 0;			// Custom field (unused here)
                            data[11] = 0;			// Custom field (unused here)


                            // Min and Max are scaled by 1000 to whole numbers before conversion.
                            // Example: a Max of 2.5 is sent as 2500.
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Min * 1000));

                            data[12] = 0;			// Byte 0 (lsb) Min value for this property - FLOAT
                            data[13] = 0;			// Byte 1 Min value for this property - FLOAT
                            data[14] = 0;			// Byte 2 Min value for this property - FLOAT
                            // Bytes 0x00 0x00 0x00 0x80 read as a little-endian IEEE float are
                            // negative zero.
                            data[15] = 128;			// Byte 3 Min value for this property - FLOAT   // 0

                            data[16] = convNbr[0];	// Byte 0 (lsb) Default value - FLOAT
                            data[17] = convNbr[1];	// Byte 1 Default value - FLOAT
                            data[18] = convNbr[2];	// Byte 2 Default value - FLOAT
                            data[19] = convNbr[3];	// Byte 3 Default value - FLOAT


                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Max * 1000));

                            data[20] = 0;		// Byte 0 (lsb) Max value for this property - FLOAT
                            data[21] = 0;		// Byte 1 Max value for this property - FLOAT
                            data[22] = 0;		// Byte 2 Max value for this property - FLOAT
                            data[23] = 128;		// Byte 3 Max value for this property - FLOAT    // 0

                            data[24] = convNbr[0];		// Property Value Byte 0 (Lsb)- INT
                            data[25] = convNbr[1];		// Property Value Byte 1 - INT
                            data[26] = convNbr[2];		// Property Value Byte 2 - INT
                            data[27] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							// Channel 2's settings are written to the first set of property IDs,
							// and channel 1's go to the second. The order of the four writes per
							// channel is kept the same in both firmware layouts.
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);

							// Offset

							data = new byte[8];

                            convNbr = BitConverter.GetBytes(offsetId1);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.DefaultValue));

							data[4] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[5] = convNbr[1];		// Property Value Byte 1 - INT
							data[6] = convNbr[2];		// Property Value Byte 2 - INT
							data[7] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

							// Fixed

							data = new byte[8];

                            convNbr = BitConverter.GetBytes(fixedId1);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

                            // A CurrentValue of -1 means none is set, so the default value is
                            // written instead.
                            if (channelConfig2.CurrentValue != -1)
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.CurrentValue));
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.DefaultValue));
                            }

							data[4] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[5] = convNbr[1];		// Property Value Byte 1 - INT
							data[6] = convNbr[2];		// Property Value Byte 2 - INT
							data[7] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

							// Filter

							data = new byte[8];

                            convNbr = BitConverter.GetBytes(filterId1);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Filter.CurrentValue));

							data[4] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[5] = convNbr[1];		// Property Value Byte 1 - INT
							data[6] = convNbr[2];		// Property Value Byte 2 - INT
							data[7] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);


							// Sensor Type

                            convNbr = BitConverter.GetBytes(charId2);

							data = new byte[28];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							data[4] = 0x00;				// Auto-generated
							data[5] = 0x00;				// Auto-generated

							data[6] = 0xFF;				// Access level caution WRITE
							data[7] = 0xFF;				// Access level IDENTIFY
							data[8] = 0x00;				// Access level READ
							data[9] = 0x00;				// Access level WRITE

							data[10] = 0x00;			// Custom field (unused here)
							data[11] = 0x00;			// Custom field (unused here)

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Min * 1000));

							data[12] = 0x00;			// Byte 0 (lsb) Min value for this property - FLOAT
							data[13] = 0x00;			// Byte 1 Min value for this property - FLOAT
							data[14] = 0x00;			// Byte 2 Min value for this property - FLOAT
							data[15] = 0x80;			// Byte 3 Min value for this property - FLOAT   // 0

							data[16] = convNbr[0];		// Byte 0 (lsb) Default value - FLOAT
							data[17] = convNbr[1];		// Byte 1 Default value - FLOAT
							data[18] = convNbr[2];		// Byte 2 Default value - FLOAT
							data[19] = convNbr[3];		// Byte 3 Default value - FLOAT

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Max * 1000));

							data[20] = 0x00;		// Byte 0 (lsb) Max value for this property - FLOAT
							data[21] = 0x00;		// Byte 1 Max value for this property - FLOAT
							data[22] = 0x00;		// Byte 2 Max value for this property - FLOAT
							data[23] = 0x80;		// Byte 3 Max value for this property - FLOAT    // 0

							data[24] = convNbr[0];		// Property Value Byte 0 (Lsb)- INT
							data[25] = convNbr[1];		// Property Value Byte 1 - INT
							data[26] = convNbr[2];		// Property Value Byte 2 - INT
							data[27] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);

							// Offset

							data = new byte[8];

                            convNbr = BitConverter.GetBytes(offsetId2);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.DefaultValue));

							data[4] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[5] = convNbr[1];		// Property Value Byte 1 - INT
							data[6] = convNbr[2];		// Property Value Byte 2 - INT
							data[7] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

							// Fixed

							data = new byte[8];

                            convNbr = BitConverter.GetBytes(fixedId2);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

                            if (channelConfig1.CurrentValue != -1)
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.CurrentValue));
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.DefaultValue));
                            }

							data[4] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[5] = convNbr[1];		// Property Value Byte 1 - INT
							data[6] = convNbr[2];		// Property Value Byte 2 - INT
							data[7] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                            // Filter

                            data = new byte[8];

                            convNbr = BitConverter.GetBytes(filterId2);

                            retVal = new byte[32];

                            data[0] = 0x02;				// Device code;
                            data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
                            data[2] = convNbr[0];		// Property ID
                            data[3] = convNbr[1];		// Property ID

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Filter.CurrentValue));

                            data[4] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
                            data[5] = convNbr[1];		// Property Value Byte 1 - INT
                            data[6] = convNbr[2];		// Property Value Byte 2 - INT
                            data[7] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						else // PRESSURE/SCALE (NEW) ========================
						{
							// Sensor Type

                            convNbr = BitConverter.GetBytes(charId1);

							data = new byte[30];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							data[4] = 0x00;				// Auto-generated
							data[5] = 0x00;				// Auto-generated

							data[6] = 0xFF;				// Access level caution WRITE
							data[7] = 0xFF;				// Access level IDENTIFY
							data[8] = 0x00;				// Access level READ
							data[9] = 0x00;				// Access level WRITE

							data[10] = 0x00;			// Custom field (unused here)
							data[11] = 0x00;			// Custom field (unused here)

							int _accessLevel = propAccessLevel;

							// A propAccessLevel of -1 means none is set, so access level 1 is
							// sent. Only the low two bytes of the int are used.
							if (_accessLevel == -1)
							{
								_accessLevel = 1;
							}

							convNbr = BitConverter.GetBytes(_accessLevel);

							data[12] = convNbr[0];	// Access level WRITE (No caution)
							data[13] = convNbr[1];	// Access level WRITE (No caution)

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Min * 1000));

							data[14] = 0x00;			// Byte 0 (lsb) Min value for this property - FLOAT
							data[15] = 0x00;			// Byte 1 Min value for this property - FLOAT
							data[16] = 0x00;			// Byte 2 Min value for this property - FLOAT
							data[17] = 0x80;			// Byte 3 Min value for this property - FLOAT   // 0

							data[18] = convNbr[0];		// Byte 0 (lsb) Default value - FLOAT
							data[19] = convNbr[1];		// Byte 1 Default value - FLOAT
							data[20] = convNbr[2];		// Byte 2 Default value - FLOAT
							data[21] = convNbr[3];		// Byte 3 Default value - FLOAT

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Max * 1000));

							data[22] = 0x00;		// Byte 0 (lsb) Max value for this property - FLOAT
							data[23] = 0x00;		// Byte 1 Max value for this property - FLOAT
							data[24] = 0x00;		// Byte 2 Max value for this property - FLOAT
							data[25] = 0x80;		// Byte 3 Max value for this property - FLOAT    // 0

							data[26] = convNbr[0];		// Property Value Byte 0 (Lsb)- INT
							data[27] = convNbr[1];		// Property Value Byte 1 - INT
							data[28] = convNbr[2];		// Property Value Byte 2 - INT
							data[29] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);

							// Offset

							data = new byte[10];

                            convNbr = BitConverter.GetBytes(offsetId1);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							_accessLevel = propAccessLevel;

							if (_accessLevel == -1)
							{
								_accessLevel = 1;
							}

							convNbr = BitConverter.GetBytes(_accessLevel);

							data[4] = convNbr[0];	// Access level WRITE (No caution)
							data[5] = convNbr[1];	// Access level WRITE (No caution)

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.DefaultValue));

							data[6] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[7] = convNbr[1];		// Property Value Byte 1 - INT
							data[8] = convNbr[2];		// Property Value Byte 2 - INT
							data[9] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

							// Fixed

							data = new byte[10];

                            convNbr = BitConverter.GetBytes(fixedId1);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							_accessLevel = propAccessLevel;

							if (_accessLevel == -1)
							{
								_accessLevel = 1;
							}

							convNbr = BitConverter.GetBytes(_accessLevel);

							data[4] = convNbr[0];	// Access level WRITE (No caution)
							data[5] = convNbr[1];	// Access level WRITE (No caution)

                            if (channelConfig2.CurrentValue != -1)
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.CurrentValue));
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.DefaultValue));
                            }

							data[6] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[7] = convNbr[1];		// Property Value Byte 1 - INT
							data[8] = convNbr[2];		// Property Value Byte 2 - INT
							data[9] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

							// Filter

							data = new byte[10];

                            convNbr = BitConverter.GetBytes(filterId1);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							_accessLevel = propAccessLevel;

							if (_accessLevel == -1)
							{
								_accessLevel = 1;
							}

							convNbr = BitConverter.GetBytes(_accessLevel);

							data[4] = convNbr[0];	// Access level WRITE (No caution)
							data[5] = convNbr[1];	// Access level WRITE (No caution)

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Filter.CurrentValue));

							data[6] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[7] = convNbr[1];		// Property Value Byte 1 - INT
							data[8] = convNbr[2];		// Property Value Byte 2 - INT
							data[9] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);


							// Sensor Type

                            convNbr = BitConverter.GetBytes(charId2);

							data = new byte[30];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							data[4] = 0x00;				// Auto-generated
							data[5] = 0x00;				// Auto-generated

							data[6] = 0xFF;				// Access level caution WRITE
							data[7] = 0xFF;				// Access level IDENTIFY
							data[8] = 0x00;				// Access level READ
							data[9] = 0x00;				// Access level WRITE

							data[10] = 0x00;			// Custom field (unused here)
							data[11] = 0x00;			// Custom field (unused here)

							_accessLevel = propAccessLevel;

							if (_accessLevel == -1)
							{
								_accessLevel = 1;
							}

							convNbr = BitConverter.GetBytes(_accessLevel);

							data[12] = convNbr[0];	// Access level WRITE (No caution)
							data[13] = convNbr[1];	// Access level WRITE (No caution)

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Min * 1000));

							data[14] = 0x00;			// Byte 0 (lsb) Min value for this property - FLOAT
							data[15] = 0x00;			// Byte 1 Min value for this property - FLOAT
							data[16] = 0x00;			// Byte 2 Min value for this property - FLOAT
							data[17] = 0x80;			// Byte 3 Min value for this property - FLOAT   // 0

							data[18] = convNbr[0];		// Byte 0 (lsb) Default value - FLOAT
							data[19] = convNbr[1];		// Byte 1 Default value - FLOAT
							data[20] = convNbr[2];		// Byte 2 Default value - FLOAT
							data[21] = convNbr[3];		// Byte 3 Default value - FLOAT

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Max * 1000));

							data[22] = 0x00;		// Byte 0 (lsb) Max value for this property - FLOAT
							data[23] = 0x00;		// Byte 1 Max value for this property - FLOAT
							data[24] = 0x00;		// Byte 2 Max value for this property - FLOAT
							data[25] = 0x80;		// Byte 3 Max value for this property - FLOAT    // 0

							data[26] = convNbr[0];		// Property Value Byte 0 (Lsb)- INT
							data[27] = convNbr[1];		// Property Value Byte 1 - INT
							data[28] = convNbr[2];		// Property Value Byte 2 - INT
							data[29] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);

							// Offset

							data = new byte[10];

                            convNbr = BitConverter.GetBytes(offsetId2);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							_accessLevel = propAccessLevel;

							if (_accessLevel == -1)
							{
								_accessLevel = 1;
							}

							convNbr = BitConverter.GetBytes(_accessLevel);

							data[4] = convNbr[0];	// Access level WRITE (No caution)
							data[5] = convNbr[1];	// Access level WRITE (No caution)

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.DefaultValue));

							data[6] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[7] = convNbr[1];		// Property Value Byte 1 - INT
							data[8] = convNbr[2];		// Property Value Byte 2 - INT
							data[9] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

							// Fixed

							data = new byte[10];

                            convNbr = BitConverter.GetBytes(fixedId2);

							retVal = new byte[32];

							data[0] = 0x02;				// Device code;
							data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
							data[2] = convNbr[0];		// Property ID
							data[3] = convNbr[1];		// Property ID

							_accessLevel = propAccessLevel;

							if (_accessLevel == -1)
							{
								_accessLevel = 1;
							}

							convNbr = BitConverter.GetBytes(_accessLevel);

							data[4] = convNbr[0];	// Access level WRITE (No caution)
							data[5] = convNbr[1];	// Access level WRITE (No caution)

                            if (channelConfig1.CurrentValue != -1)
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.CurrentValue));
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.DefaultValue));
                            }


							data[6] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
							data[7] = convNbr[1];		// Property Value Byte 1 - INT
							data[8] = convNbr[2];		// Property Value Byte 2 - INT
							data[9] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);


                            // Filter

                            data = new byte[10];

                            convNbr = BitConverter.GetBytes(filterId2);

                            retVal = new byte[32];

                            data[0] = 0x02;				// Device code;
                            data[1] = 0x00;				// High part of byte. Set to zero as only the low part of this word is connected to the DFMT.
                            data[2] = convNbr[0];		// Property ID
                            data[3] = convNbr[1];		// Property ID

                            _accessLevel = propAccessLevel;

                            if (_accessLevel == -1)
                            {
                                _accessLevel = 1;
                            }

                            convNbr = BitConverter.GetBytes(_accessLevel);

                            data[4] = convNbr[0];	// Access level WRITE (No caution)
                            data[5] = convNbr[1];	// Access level WRITE (No caution)

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Filter.CurrentValue));

                            data[6] = convNbr[0];		// Property Value Byte 0 (Lsb) - INT
                            data[7] = convNbr[1];		// Property Value Byte 1 - INT
                            data[8] = convNbr[2];		// Property Value Byte 2 - INT
                            data[9] = convNbr[3];		// Property Value Byte 3 (Msb) - INT

                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}

						// The channel indexes are set only after all eight writes, so an exception
						// part way through leaves the configs unchanged. The catch below then ends
						// the task, so level 2 does not report the swap.
						if (swapped)
						{
							channelConfig1.ChannelIndex = channelConfig1.TrueIndex;
							channelConfig1.Virtual = false;
							channelConfig2.ChannelIndex = channelConfig2.TrueIndex;
							channelConfig2.Virtual = true;
						}
						else
						{
							channelConfig1.ChannelIndex = channelConfig2.TrueIndex;
							channelConfig1.Virtual = true;
							channelConfig2.ChannelIndex = channelConfig1.TrueIndex;
							channelConfig2.Virtual = false;
						}
					}
					else if (_level == 2)
					{
						// Level 2 runs on the next call, after the writes. The key suffix selects
						// whether the A or B data names are notified, and any other key notifies
						// nothing before finishing.
						if (key.EndsWith("_A_TASK"))
						{
							if (swapped)
							{
								// After a swap, channelConfig2 is reported as temperature and
								// channelConfig1 as pressure, the reverse of the unswapped case.
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_A", channelConfig2, true));
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_A", channelConfig1, true));
							}
							else
							{
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_A", channelConfig1, true));
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_A", channelConfig2, true));
							}

							_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("CHANNELS_SWAPPED_A", "1", true));
						}
						else if (key.EndsWith("_B_TASK"))
						{
							if (swapped)
							{
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_B", channelConfig2, true));
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_B", channelConfig1, true));
							}
							else
							{
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_B", channelConfig1, true));
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_B", channelConfig2, true));
							}

							_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("CHANNELS_SWAPPED_B", "1", true));
						}
					

						_finished = true;
					}
					else
					{
						_finished = true;
					}
				}
				catch (System.Exception)
				{
					_finished = true;
				}
			}
		}
		#endregion

        #region GetDataLoggerEntriesTask CLASS
		private class GetDataLoggerEntriesTask : HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase
		{
			HazelnutDataLoggerEntries retData;

			string key;
			int counter;
			int ignored;
			BitArray usedChannels; 

            byte[] convNbr;
            byte[] data = new byte[2];
            byte[] retVal = new byte[4];

			public GetDataLoggerEntriesTask():base()
			{
				// The parameterless form uses a fresh monitor and empty entries. The task then has
				// no working connection of its own.
				init("UNKOWN", new HazelnutDataLoggerEntries(), new HazelnutDeviceMonitor());
			}

			public GetDataLoggerEntriesTask(string id, HazelnutDataLoggerEntries baseHdle, HazelnutDeviceMonitor hdm):base()
			{
				init(id, baseHdle, hdm);
			}

            private void init(string id, HazelnutDataLoggerEntries baseHdle, HazelnutDeviceMonitor hdm)
            {
                key = id;
                retData = baseHdle.Clone();
                // The packing above assumes no more than 128 logger channels, one slot each.
                retData.DataLoggerEntries = new HazelnutDataLoggerEntry[128];

                counter = 0;

                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                retVal = new byte[4];

            }

			public override void doSomeWork()
			{
				_level++;

				try
				{
					if (_level == 1)
					{
                        data[0] = 0x1F;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                        if (retVal == null)
                        {
                            // A null reply aborts the task here. The catch below ends the
                            // task, so no entries are published.
                            throw new Exception();
                        }


                        // Bit n of the reply, counted from the least significant bit of byte 0,
                        // marks logger channel n as used. Example: a first byte of 0x05 marks
                        // channels 0 and 2.
                        usedChannels = new BitArray(retVal);
					}
					else if (_level == 2)
					{
						// Go through all logger entries and fill in retData.DataLoggerEntries

						bool cont = false;

						while (!cont)
						{
							// At most 16 channels are looked at per pass of the while loop. The
							// while only runs again if none of them was used and the bitmap is not
							// exhausted.
							for (int _j = 0; _j < 16; _j++)
							{
								counter++;

								// Once 'counter' passes the number of bits in the SD card reply,
								// the loop stops and the next call moves on to level 3. The bit
								// count is eight times the reply length, so a reply longer than 16
								// bytes would hold more than the 128 slots in retData.
								if (counter <= usedChannels.Length)
								{
									if (usedChannels[(counter - 1)])
									{
										// USED, RECORD DETAILS

                                        cont = true;
                                        // Stepping _level back makes the next doSomeWork call run
                                        // level 2 again, so the logger is read at most one used
                                        // channel per call, resuming from 'counter'. Unused
                                        // channels before it are filled in within the same call.
                                        _level--;

										HazelnutDataLoggerEntry loggerEntry = new HazelnutDataLoggerEntry();

										// Signal Channel

                                        convNbr = BitConverter.GetBytes(counter - 1);

										data = new byte[4];
                                        data[0] = 0x0F; // read signal channel
                                        data[2] = convNbr[0]; // read signal channel
                                        data[3] = convNbr[1]; // read signal channel

                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                                        convNbr = new byte[4];

                                        convNbr[0] = retVal[0];
                                        convNbr[1] = retVal[1];
                                        convNbr[2] = retVal[2];
                                        convNbr[3] = retVal[3];

                                        // The first four reply bytes are read as a little-endian
                                        // int and shown as eight hex digits. The top two digits,
                                        // the most significant byte, carry the flag bits tested
                                        // below.
                                        loggerEntry.SignalCode = String.Format("{0:X8}", BitConverter.ToInt32(convNbr, 0));

                                        string _testSignalCodeStr = loggerEntry.SignalCode.Substring(0,2);
                                        int _testSignalCode = Convert.ToInt32(_testSignalCodeStr, 16);

                                        // _tsc holds the bits of the top byte. Bit 7 marks a
                                        // differential signal, bit 5 marks an event-based or
                                        // interval-coded signal, and bits 0 to 3 hold the interval
                                        // code.
                                        BitArray _tsc = new BitArray(BitConverter.GetBytes(_testSignalCode));

										// From firmware 508 the flags are only read here.
										// Utils.getFilteredSignalCode then strips them from the
										// whole code, so the per-byte subtraction used by the
										// older branches does not apply.
										if (_monitor.Connection.Firmware >= 508)
										{
                                            if (_tsc[7] == true)
                                            {
                                                loggerEntry.Differential = true;
                                            }


                                            if (_tsc[5] == true)
                                            {
                                                // Bit 2 is not part of this test, although it is
                                                // copied into the code below. A code made only of
                                                // bit 2, value 4, counts as event-based here and
                                                // never reaches case 4.
                                                if ((_tsc[0] == true) || (_tsc[1] == true) || (_tsc[3] == true) || (_tsc[4] == true))
                                                {
                                                    BitArray _tmpBA3 = new BitArray(32);
                                                    _tmpBA3[0] = _tsc[0];
                                                    _tmpBA3[1] = _tsc[1];
                                                    _tmpBA3[2] = _tsc[2];
                                                    _tmpBA3[3] = _tsc[3];

                                                    // Only bits 0 to 3 are copied, so the code is 0 to
                                                    // 15. Code 4 and, in the firmware 508 branches, code
                                                    // 0 are not mapped and throw, which drops the whole
                                                    // task.
                                                    int _3ByteTest1Code = Misc.BitArrayToInt(_tmpBA3);

                                                    switch (_3ByteTest1Code)
                                                    {
                                                        case 1:
                                                            // Intervals are in milliseconds: code 1 is one
                                                            // second, code 15 is one day (86400000).
                                                            loggerEntry.Interval = 1000;
                                                            break;
                                                        case 2:
                                                            loggerEntry.Interval = 5000;
                                                            break;
                                                        case 3:
                                                            loggerEntry.Interval = 10000;
                                                            break;
                                                        case 5:
                                                            loggerEntry.Interval = 30000;
                                                            break;
                                                        case 6:
                                                            loggerEntry.Interval = 60000;
                                                            break;
                                                        case 7:
                                                            loggerEntry.Interval = 300000;
                                                            break;
                                                        case 8:
                                                            loggerEntry.Interval = 600000;
                                                            break;
                                                        case 9:
                                                            loggerEntry.Interval = 900000;
                                                            break;
                                                        case 10:
                                                            loggerEntry.Interval = 1800000;
                                                            break;
                                                        case 11:
                                                            loggerEntry.Interval = 3600000;
                                                            break;
                                                        case 12:
                                                            loggerEntry.Interval = 7200000;
                                                            break;
                                                        case 13:
                                                            loggerEntry.Interval = 10800000;
                                                            break;
                                                        case 14:
                                                            loggerEntry.Interval = 21600000;
                                                            break;
                                                        case 15:
                                                            loggerEntry.Interval = 86400000;
                                                            break;
                                                        default:
                                                            throw new Exception();
                                                    }
                                                }
                                                else
                                                {
                                                    loggerEntry.EventBased = true;
                                                }
                                            }

                                            loggerEntry.SignalCode = String.Format("{0:X8}", Utils.getFilteredSignalCode(int.Parse(loggerEntry.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier)));
										}
										else if ((_tsc[7] == true) && (_tsc[5] == true))
										{
											// Clearing bits 7 and 5 takes 128 + 32 off the top
											// byte. Example: 0xA3 gives 0xA3 - 0xA0 = 0x03. The
											// lower six hex digits are kept unchanged.
											loggerEntry.SignalCode = String.Format("{0:X2}", _testSignalCode - (128 + 32)) + loggerEntry.SignalCode.Substring(2, 6);
											loggerEntry.Differential = true;
											loggerEntry.EventBased = true; 
										}
										else if (_tsc[7] == true)
										{
											loggerEntry.SignalCode = String.Format("{0:X2}", _testSignalCode - 128) + loggerEntry.SignalCode.Substring(2, 6);
											loggerEntry.Differential = true;
										}
										else if (_tsc[5] == true)
                                        {
                                            // Firmware 508 or later is already handled by the
                                            // first branch, so this inner check is never true. The
                                            // code always takes the else path here.
                                            if (_monitor.Connection.Firmware >= 508)
                                            {
                                                if ((_tsc[0] == true) || (_tsc[1] == true) || (_tsc[3] == true) || (_tsc[4] == true))
                                                {
                                                    BitArray _tmpBA3 = new BitArray(32);
                                                    _tmpBA3[0] = _tsc[0];
                                                    _tmpBA3[1] = _tsc[1];
                                                    _tmpBA3[2] = _tsc[2];
                                                    _tmpBA3[3] = _tsc[3];

                                                    int _3ByteTest1Code = Misc.BitArrayToInt(_tmpBA3);

                                                    switch (_3ByteTest1Code)
                                                    {
                                                        case 1:
                                                            loggerEntry.Interval = 1000;
                                                            break;
                                                        case 2:
                                                            loggerEntry.Interval = 5000;
                                                            break;
                                                        case 3:
                                                            loggerEntry.Interval = 10000;
                                                            break;
                                                        case 5:
                                                            loggerEntry.Interval = 30000;
                                                            break;
                                                        case 6:
                                                            loggerEntry.Interval = 60000;
                                                            break;
                                                        case 7:
                                                            loggerEntry.Interval = 300000;
                                                            break;
                                                        case 8:
                                                            loggerEntry.Interval = 600000;
                                                            break;
                                                        case 9:
                                                            loggerEntry.Interval = 900000;
                                                            break;
                                                        case 10:
                                                            loggerEntry.Interval = 1800000;
                                                            break;
                                                        case 11:
                                                            loggerEntry.Interval = 3600000;
                                                            break;
                                                        case 12:
                                                            loggerEntry.Interval = 7200000;
                                                            break;
                                                        case 13:
                                                            loggerEntry.Interval = 10800000;
                                                            break;
                                                        case 14:
                                                            loggerEntry.Interval = 21600000;
                                                            break;
                                                        case 15:
                                                            loggerEntry.Interval = 86400000;
                                                            break;
                                                        default:
                                                            throw new Exception();
                                                    }

                                                    // Both the bit-5 flag and the interval code are
                                                    // taken out of the top byte. Example: 0x25 with code
                                                    // 5 gives 0x25 - 32 - 5 = 0x00.
                                                    loggerEntry.SignalCode = String.Format("{0:X2}", (_testSignalCode - 32) - _3ByteTest1Code) + loggerEntry.SignalCode.Substring(2, 6);
                                                }
                                                else
                                                {
                                                    loggerEntry.SignalCode = String.Format("{0:X2}", _testSignalCode - 32) + loggerEntry.SignalCode.Substring(2, 6);
                                                    loggerEntry.EventBased = true; 
                                                }
                                            }
                                            else
                                            {
                                                loggerEntry.SignalCode = String.Format("{0:X2}", _testSignalCode - 32) + loggerEntry.SignalCode.Substring(2, 6);
                                                loggerEntry.EventBased = true; 
                                            }
                                            
										}
										else
										{
											// On firmware 500 to 507 a plain signal can still
											// carry an interval code in bits 0 to 3. Code 0 means
											// no code, and the signal code is then left as read.
											if (_monitor.Connection.Firmware >= 500)
											{
                                                BitArray _tmpBA3 = new BitArray(32);
                                                _tmpBA3[0] = _tsc[0];
                                                _tmpBA3[1] = _tsc[1];
                                                _tmpBA3[2] = _tsc[2];
                                                _tmpBA3[3] = _tsc[3];

                                                int _3ByteTest1Code = Misc.BitArrayToInt(_tmpBA3);

												switch (_3ByteTest1Code)
												{
													case 0:
														break;
													case 1:					
														loggerEntry.Interval = 1000;
														break;
													case 2:
														loggerEntry.Interval = 5000;
														break;
													case 3:
														loggerEntry.Interval = 10000;
														break;
													case 5:
														loggerEntry.Interval = 30000;
														break;
													case 6:
														loggerEntry.Interval = 60000;
														break;
													case 7:
														loggerEntry.Interval = 300000;
														break;
													case 8:
														loggerEntry.Interval = 600000;
														break;
													case 9:
														loggerEntry.Interval = 900000;
														break;
													case 10:
														loggerEntry.Interval = 1800000;
														break;
													case 11:
														loggerEntry.Interval = 3600000;
														break;
													case 12:
														loggerEntry.Interval = 7200000;
														break;
													case 13:
														loggerEntry.Interval = 10800000;
														break;
													case 14:
														loggerEntry.Interval = 21600000;
														break;
													case 15:
														loggerEntry.Interval = 86400000;
														break;
													default:
														throw new Exception();
												}

												if (_3ByteTest1Code != 0)
												{
													// Bit 5 is clear in this branch, so only the interval
													// code is taken out of the top byte. Example: 0x03
													// with code 3 gives 0x00.
													loggerEntry.SignalCode = String.Format("{0:X2}", _testSignalCode - _3ByteTest1Code) + loggerEntry.SignalCode.Substring(2, 6);
												}
											}
											else
											{
												loggerEntry.SignalCode = String.Format("{0:X2}", _testSignalCode) + loggerEntry.SignalCode.Substring(2, 6);
											}
										}

                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];

										// Before firmware 508 the interval comes as a full int in
										// reply bytes 4 to 7. It replaces any value taken from the
										// signal code flags.
										if (_monitor.Connection.Firmware < 508)
										{
											loggerEntry.Interval = BitConverter.ToInt32(convNbr, 0);
										}

										if (_monitor.Connection.Firmware >= 500)
										{
											// Track

                                            convNbr = new byte[4];

											// The track is a 16-bit little-endian value. It sits
											// at reply bytes 8 and 9 before firmware 508 and at
											// bytes 4 and 5 from firmware 508 on.
											if (_monitor.Connection.Firmware < 508)
											{
                                                convNbr[0] = retVal[8];
                                                convNbr[1] = retVal[9];
											} 
                                            else
                                            {
                                                convNbr[0] = retVal[4];
                                                convNbr[1] = retVal[5];
                                            }

											loggerEntry.Track = BitConverter.ToInt32(convNbr, 0);
										}


										loggerEntry.Index = (counter - 1);

										int _signalCode = 0;

										try
										{
											// If the signal code does not parse, _signalCode stays
											// 0 and the entry is kept.
											_signalCode = int.Parse(loggerEntry.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier);
										}
										catch (System.Exception)
										{
										}

										switch (_signalCode)
										{
                                            case 0x40190004:
                                            case 0x40190104:
                                            case 0x40190204:
                                            case 0x40190304:
                                            case 0x40190404:
                                            case 0x40190504:
                                            case 0x40190604:
                                            case 0x40190704:
                                            case 0x40190804:
                                            case 0x40190904:
                                            case 0x40190A04:
                                            case 0x40190B04:
                                            case 0x40190C04:
                                            case 0x40190D04:
                                            case 0x40190E04:
                                            case 0x40190F04:
												ignored++;
												// A matching signal code skips this entry entirely:
												// 'ignored' grows so every later entry, used or
												// unused, moves down one slot and the array stays
												// without gaps. The continue still counts against
												// the 16 channels of this pass.
												continue;
											default:
												// The slot is counter - 1 - ignored, so entries stay
												// packed after skipped ones. Each entry keeps its
												// true channel number in Index.
												retData.DataLoggerEntries[counter - 1 - ignored] = loggerEntry.Clone();
												break;
										}
									}
									else
									{
										// NOT USED, SET TO DEFAULT
                                        retData.DataLoggerEntries[counter - 1 - ignored] = new HazelnutDataLoggerEntry(counter - 1 - ignored, 0, "00000000");
									}
								}
								else
								{
									cont = true;
								}
							}
						}

					}
					else if (_level == 3)
					{
						// Count Tracking

						// Only output signals donated by Track 1

						int _selectTrack = 1;

						// Default, changed by key
						if (key == "DATA_LOGGER_ENTRIES_A")
						{
							_selectTrack = 1;
						}
						else if (key == "DATA_LOGGER_2_ENTRIES_A")
						{
							// This key selects track 0. Every other key, including the default,
							// selects track 1.
							_selectTrack = 0;
						}


						// Only RefreshInterval is carried over into the published list. Any other
						// settings cloned into retData are not passed on.
						HazelnutDataLoggerEntries _tmp = new HazelnutDataLoggerEntries(retData.RefreshInterval);

						_tmp.DataLoggerEntries = new HazelnutDataLoggerEntry[128];

						int _cleanIndex = 0;

						// Level 3 packs the entries of the selected track to the front. The
						// remaining slots, up to 128, are filled with empty entries on the same
						// track, so listeners always get 128 entries.
						for (int _i = 0; _i < 128; _i++)
						{
							HazelnutDataLoggerEntry _tmpEntry = retData.DataLoggerEntries[_i];

							if ((_tmpEntry != null) && (_tmpEntry.Track == _selectTrack))
							{
								_tmp.DataLoggerEntries[_cleanIndex] = _tmpEntry;
								_cleanIndex++;
							}
						}

						for (int _i = _cleanIndex; _i < 128; _i++)
						{
							_tmp.DataLoggerEntries[_i] = new HazelnutDataLoggerEntry(_i, 0, "00000000");
							_tmp.DataLoggerEntries[_i].Track = _selectTrack;
						}


						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, _tmp, true));

						_finished = true;
					}
				}
				catch (System.Exception)
				{
					_finished = true;
				}
			}
		}
		#endregion
		#endregion
	}
}
