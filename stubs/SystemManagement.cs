// Stand-in for System.Management (WMI), which Mono does not implement.
// Only the query the program makes is served: "SELECT * FROM Win32_SerialPort" lists this machine's
// USB serial ports (/dev/ttyUSB*, /dev/ttyACM*) as SerialPort.GetPortNames() finds them, each with
// its name as "DeviceID". The built-in UARTs /dev/ttyS* stand where Windows has COM1/COM2 and are
// not listed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public IEnumerable Get()
        {
            if (!queryString.Contains("Win32_SerialPort"))
                throw new NotSupportedException(queryString);
            return SerialPort.GetPortNames()
                .Where(name => name.StartsWith("/dev/ttyUSB") || name.StartsWith("/dev/ttyACM"))
                .OrderBy(name => name)
                .Select(name => new ManagementObject { ["DeviceID"] = name })
                .ToList();
        }

        public void Dispose() { }
    }
}
