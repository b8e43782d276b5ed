// Stand-in for WMI, which does not run under Mono: "select * from Win32_SerialPort" lists each
// file named COM<n> in the current directory as a serial port; other classes have no objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementBaseObject[] Get()
        {
            if (query != "select * from Win32_SerialPort") return new ManagementBaseObject[0];
            return Directory.GetFiles(".").Select(Path.GetFileName).Where(name => Regex.IsMatch(name, @"^COM[0-9]+$")).OrderBy(name => name)
                .Select(name => new ManagementBaseObject { Properties = { { "Caption", new PropertyData { Value = "Communications Port (" + name + ")" } } } })
                .ToArray();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementBaseObject
    {
        // An unknown property name throws, as WMI does.
        public readonly Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();
    }

    public class PropertyData
    {
        public object Value;
    }
}
