// Stand-in for Windows WMI (System.Management), which exists only on Windows: it answers a
// Win32_Process query from this machine's process table, with only the members Game.cs calls.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex QueryPattern = new Regex(
            @"^\s*SELECT\s+(?<property>\w+)\s+FROM\s+(?<class>\w+)\s+WHERE\s+ProcessId\s*=\s*(?<id>\d+)\s*$",
            RegexOptions.IgnoreCase);

        private readonly string _QueryString;

        public ManagementObjectSearcher(string queryString)
        {
            _QueryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var match = QueryPattern.Match(_QueryString);
            if (!match.Success || !match.Groups["class"].Value.Equals("Win32_Process", StringComparison.OrdinalIgnoreCase)
                || !match.Groups["property"].Value.Equals("ExecutablePath", StringComparison.OrdinalIgnoreCase))
            {
                // This stub throws for any query other than a one-property Win32_Process lookup by
                // ProcessId, unlike WMI, which runs any WQL query.
                throw new NotSupportedException("Unsupported query: " + _QueryString);
            }

            var objects = new List<ManagementBaseObject>();
            try
            {
                using (var process = Process.GetProcessById(int.Parse(match.Groups["id"].Value)))
                {
                    var path = process.MainModule?.FileName;
                    objects.Add(new ManagementBaseObject(match.Groups["property"].Value, path));
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
            {
                // The process no longer runs.
            }

            return new ManagementObjectCollection(objects);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> _Objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            _Objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return _Objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementBaseObject
    {
        private readonly string _PropertyName;
        private readonly object _Value;

        internal ManagementBaseObject(string propertyName, object value)
        {
            _PropertyName = propertyName;
            _Value = value;
        }

        public object this[string propertyName]
        {
            get
            {
                if (!propertyName.Equals(_PropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    // This stub throws ArgumentException for a property name other than the one
                    // queried, where WMI throws a ManagementException.
                    throw new ArgumentException("Not found", nameof(propertyName));
                }

                return _Value;
            }
        }
    }
}
