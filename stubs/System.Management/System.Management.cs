// Stand-in for WMI (System.Management), whose Mono build throws NotImplementedException from
// ManagementObjectSearcher.Get(). It answers the one query AssistantTalabe asks,
// "select name from CIM_Process where name = '...'", from the processes running on this machine.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>One process that the query matched.</summary>
    public class ManagementObject
    {
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private static readonly Regex ProcessQuery = new Regex(@"^select\s+name\s+from\s+CIM_Process\s+where\s+name\s*=\s*'((?:[^'\\]|\\.)*)'\s*$", RegexOptions.IgnoreCase);
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match match = ProcessQuery.Match(query);
            if (!match.Success)
                throw new NotSupportedException("The WMI stand-in answers only the CIM_Process name query: " + query);
            // The literal is unescaped, and the path part dropped: processes are known by file name.
            string name = Regex.Replace(match.Groups[1].Value, @"\\(.)", "$1");
            string wanted = Path.GetFileNameWithoutExtension(name.Substring(name.LastIndexOfAny(new[] { '\\', '/' }) + 1));
            var found = new List<ManagementObject>();
            foreach (Process process in Process.GetProcesses())
            {
                if (string.Equals(process.ProcessName, wanted, StringComparison.OrdinalIgnoreCase))
                    found.Add(new ManagementObject());
            }
            return new ManagementObjectCollection(found);
        }
    }
}
