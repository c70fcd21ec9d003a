// Stand-in for the data-logging device: starts DeviceStandIn.Device with the settings given as
// arguments and runs until stopped.
using System;
using System.Globalization;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        private const string USAGE = "Device [--address 127.0.0.1] [--port 1500] [--discovery-port 30303] [--serial SN000001] [--nickname NAME]\n"
            + "       [--firmware F05.40] [--old] [--device-code 1404] [--options 15] [--equipment 1] [--service-pin 1111] [--oem-pin 2222] [--error-code 0] [--verbose]\n"
            + "       [--group 0] [--position 0] [--clock 2024-01-31T12:00:00]\n"
            + "       [--reading NAME=VALUE[~SWING]]...\n"
            + "       [--gas CH4,CO2,O2,H2S] [--inputs 0]\n"
            + "--old: short telegrams and the older commands; give the firmware as Vxx.yy then. --verbose: print each telegram received.\n"
            + "--reading: a sensor's reading by its process data name (TEMPERATURE_A, VOLUMETRIC_FLOW_B, IOCARD3_A, ...), with a swing\n"
            + "           to either side of the value and back every 10 minutes; readings not given are 0.\n"
            + "--clock: the device's clock at the start, as the clock sync sets it (UTC from firmware F03.45 on); the PC's when left out.";

        public static int Main(string[] args)
        {
            Device device = new Device();
            string clock = null;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string name = args[i];
                    if (name == "--old")
                    {
                        device.NewTelegrams = false;
                        continue;
                    }
                    if (name == "--verbose")
                    {
                        device.Log = Console.Out;
                        continue;
                    }
                    string value = args[++i];
                    switch (name)
                    {
                        case "--address": device.Address = value; break;
                        case "--port": device.Port = Convert.ToInt32(value); break;
                        case "--discovery-port": device.DiscoveryPort = Convert.ToInt32(value); break;
                        case "--serial": device.Serial = value; break;
                        case "--nickname": device.Nickname = value; break;
                        case "--firmware": device.Firmware = value; break;
                        case "--device-code": device.DeviceCode = Convert.ToInt32(value); break;
                        case "--options": device.Options = Convert.ToInt32(value); break;
                        case "--equipment": device.Equipment = Convert.ToInt32(value); break;
                        case "--service-pin": device.ServicePin = Convert.ToInt32(value); break;
                        case "--oem-pin": device.OemPin = Convert.ToInt32(value); break;
                        case "--error-code": device.ErrorCode = Convert.ToInt32(value); break;
                        case "--group": device.setParameter(Device.GROUP, BitConverter.GetBytes(Convert.ToInt32(value))); break;
                        case "--position": device.setParameter(Device.POSITION, BitConverter.GetBytes(Convert.ToInt32(value))); break;
                        case "--clock": clock = value; break;
                        case "--reading":
                            string[] set = value.Split('=', '~');
                            device.setReading(set[0], Convert.ToDouble(set[1], CultureInfo.InvariantCulture), set.Length > 2 ? Convert.ToDouble(set[2], CultureInfo.InvariantCulture) : 0);
                            break;
                        case "--gas": device.Gas = Array.ConvertAll(value.Split(','), x => Convert.ToDouble(x, CultureInfo.InvariantCulture)); break;
                        case "--inputs": device.Inputs = Convert.ToInt32(value); break;
                        default: throw new ArgumentException(name);
                    }
                }
                if (clock != null)
                {
                    // after the firmware, which gives the clock's form
                    device.Clock = DateTime.Parse(clock, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }

            device.Start();
            Console.WriteLine("Device " + device.Serial + " on " + device.Address + ":" + device.Port + ", discovery on UDP " + device.DiscoveryPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
