// Stand-in for System.Management and the WMI service behind it (Mono's own throws
// NotImplementedException). This machine plays the terminal server: a scope must name it, and
// Win32_Process is this machine's processes, read from /proc. Only the members the snap-in calls
// are here.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementScope
    {
        private readonly string server;

        /// <summary>
        /// path is \\server\namespace.
        /// </summary>
        public ManagementScope(string path)
        {
            server = path.TrimStart('\\').Split('\\')[0];
        }

        /// <summary>
        /// Fails as an unreachable server does unless the scope names this machine: ".", its
        /// host name, or a name or address that resolves to a loopback address.
        /// </summary>
        public void Connect()
        {
            if (server == "." || string.Equals(server, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(server))
                {
                    if (IPAddress.IsLoopback(address))
                    {
                        return;
                    }
                }
            }
            catch (SocketException)
            {
            }
            throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; private set; }
    }

    public class ManagementObjectSearcher
    {
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        /// <summary>
        /// Answers "SELECT * FROM Win32_Process" with one object for each process on this machine.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            scope.Connect();
            string[] words = query.QueryString.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length != 4 || !string.Equals(words[3], "Win32_Process", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Only SELECT * FROM Win32_Process is answered: " + query.QueryString);
            }

            List<ManagementObject> processes = new List<ManagementObject>();
            foreach (string folder in Directory.GetDirectories("/proc"))
            {
                uint processId;
                string stat;
                try
                {
                    if (!uint.TryParse(Path.GetFileName(folder), out processId))
                    {
                        continue;
                    }
                    stat = File.ReadAllText(Path.Combine(folder, "stat"));
                }
                catch (IOException)
                {
                    continue;
                }
                // pid (comm) state ppid pgrp session tty_nr tpgid flags minflt cminflt majflt
                // cmajflt utime stime cutime cstime priority ...; an exited process (Z) is gone.
                string name = stat.Substring(stat.IndexOf('(') + 1, stat.LastIndexOf(')') - stat.IndexOf('(') - 1);
                string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                if (fields[0] == "Z")
                {
                    continue;
                }
                ManagementObject process = new ManagementObject();
                process.Properties["Caption"] = name;
                process.Properties["Name"] = name;
                process.Properties["Description"] = name;
                process.Properties["CSName"] = Dns.GetHostName();
                process.Properties["Priority"] = int.Parse(fields[15]);
                process.Properties["ProcessId"] = processId;
                process.Properties["SessionId"] = uint.Parse(fields[3]);
                processes.Add(process);
            }
            return new ManagementObjectCollection(processes);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }
    }

    public class ManagementClass
    {
        private readonly ManagementScope scope;
        private readonly string className;

        /// <summary>
        /// path is \\server\namespace:class.
        /// </summary>
        public ManagementClass(string path)
        {
            int colon = path.LastIndexOf(':');
            scope = new ManagementScope(path.Substring(0, colon));
            className = path.Substring(colon + 1);
        }

        /// <summary>
        /// Win32_Process.Create: starts the command line (args[0]) through the shell on this
        /// machine; returns 0 and leaves the new process id in args[3] when the array has room.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            scope.Connect();
            if (!string.Equals(className, "Win32_Process", StringComparison.OrdinalIgnoreCase) || !string.Equals(methodName, "Create", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Only Win32_Process.Create is answered.");
            }
            ProcessStartInfo start = new ProcessStartInfo("/bin/sh");
            start.Arguments = "-c \"exec " + ((string)args[0]).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            start.UseShellExecute = false;
            Process process = Process.Start(start);
            if (args.Length > 3)
            {
                args[3] = (uint)process.Id;
            }
            return 0u;
        }
    }
}
