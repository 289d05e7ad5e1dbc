// Stand-in for WMI (System.Management), whose Mono build throws NotImplementedException from
// ManagementObjectSearcher.Get(). It answers the one query AssistantTalabe asks,
// "select name from CIM_Process where name = '...'", from the processes running on this machine: those
// named like the file, and those that Mono runs as "mono file.exe".
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>One process that the query matched. It holds nothing to release.</summary>
    public class ManagementObject : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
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

        public void Dispose()
        {
            items.Clear();
        }
    }

    /// <summary>Runs the query when asked; it holds nothing to release.</summary>
    public class ManagementObjectSearcher : IDisposable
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
            string file = FileName(name);
            var found = new List<ManagementObject>();
            foreach (Process process in Process.GetProcesses())
            {
                if (Runs(process, file))
                    found.Add(new ManagementObject());
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose()
        {
        }

        private static string FileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        /// <summary>
        /// Whether the process runs the program file: by its process name, as on Windows, or, where
        /// Mono runs it as "mono program.exe", by an argument of its command line.
        /// </summary>
        private static bool Runs(Process process, string file)
        {
            try
            {
                if (string.Equals(process.ProcessName, Path.GetFileNameWithoutExtension(file), StringComparison.OrdinalIgnoreCase))
                    return true;
                string commandLine = "/proc/" + process.Id + "/cmdline";
                if (!File.Exists(commandLine))
                    return false;
                foreach (string argument in File.ReadAllText(commandLine).Split('\0'))
                {
                    if (string.Equals(FileName(argument), file, StringComparison.OrdinalIgnoreCase))
                        return true;
                }
            }
            catch (InvalidOperationException)
            {
                // The process ended meanwhile.
            }
            catch (IOException)
            {
            }
            return false;
        }
    }
}
