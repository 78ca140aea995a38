// Stand-in for WMI (System.Management), a Windows service that Mono does not implement: a plain replacement
// that answers Form1's Win32_SerialPort query with this machine's serial ports. Only the members Form1
// calls are here. The Bluetooth serial ports are the rfcomm* devices in /dev, or in the folder named by
// the environment variable WMI_DEVICE_DIR; only their Caption contains "Bluetooth".
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> vlastnosti = new Dictionary<string, object>();

        internal ManagementObject(string caption, string deviceId)
        {
            vlastnosti["Caption"] = caption;
            vlastnosti["DeviceId"] = deviceId;
        }

        public object this[string propertyName]
        {
            get { return vlastnosti[propertyName]; }
        }
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public IEnumerable<ManagementObject> Get()
        {
            string slozka = Environment.GetEnvironmentVariable("WMI_DEVICE_DIR") ?? "/dev";
            foreach (string port in SerialPort.GetPortNames())
            {
                if (!Path.GetFileName(port).StartsWith("rfcomm"))
                {
                    yield return new ManagementObject("Communications Port (" + port + ")", port);
                }
            }
            string[] bluetooth = Directory.GetFiles(slozka, "rfcomm*");
            Array.Sort(bluetooth);
            foreach (string port in bluetooth)
            {
                yield return new ManagementObject("Standard Serial over Bluetooth link (" + Path.GetFileName(port) + ")", port);
            }
        }
    }
}
