/*
 * Manages user sessions and processes on a remote terminal server. GetSessionInfo opens the server
 * into ServerHandle and leaves it open, because QuerySessionString and QueryClientAddress query
 * through that shared handle. LogOff is the matching close, so those helpers only work between the
 * two calls. SendMessage and LogOutUser each open and close their own handle and never touch
 * ServerHandle. Results go back as flat ';'-separated strings for the caller to split, and most
 * failures are shown in a message box instead of being thrown.
 */
#region

using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace TsPowerAdmin
{
    /// <summary>
    /// Sessions and processes on a terminal server: sessions through the Terminal Services API
    /// (wtsapi32.dll), processes through WMI, shadowing and ending processes through shadow.exe
    /// and tskill.exe.
    /// </summary>
    internal class TerminalServer
    {
        /// <summary>
        /// The server GetSessionInfo opened. It stays open until LogOff closes it.
        /// </summary>
        private IntPtr ServerHandle = IntPtr.Zero;

        /// <summary>
        /// Members are numbered 0 to 9 by position and must keep this order, because State is
        /// marshalled straight from the native integer. The session string shows the member's name,
        /// such as Active or Disconnected, through ToString.
        /// </summary>
        private enum WTS_CONNECTSTATE_CLASS
        {
            Active,
            Connected,
            ConnectQuery,
            Shadow,
            Disconnected,
            Idle,
            Listen,
            Reset,
            Down,
            Init
        }

        /// <summary>
        /// Only the three classes queried here are listed. The numbers go unchanged to
        /// WTSQuerySessionInformation, so each must equal the native WTS_INFO_CLASS value.
        /// </summary>
        private enum WTS_INFO_CLASS
        {
            WTSUserName = 5,
            WTSClientName = 10,
            WTSClientAddress = 14
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct WTS_SESSION_INFO
        {
            public int SessionID;
            /// <summary>
            /// These imports set no CharSet, so they default to ANSI and bind to the A versions of
            /// the functions. That is why the station name is read as an LPStr and
            /// QuerySessionString uses PtrToStringAnsi.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string pWinStationName;
            public WTS_CONNECTSTATE_CLASS State;
        }

        private const int AF_INET = 2;

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern IntPtr WTSOpenServer(string pServerName);

        [DllImport("wtsapi32.dll")]
        private static extern void WTSCloseServer(IntPtr hServer);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSEnumerateSessions(IntPtr hServer, int Reserved, int Version, out IntPtr ppSessionInfo, out int pCount);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSQuerySessionInformation(IntPtr hServer, int SessionId, WTS_INFO_CLASS WTSInfoClass, out IntPtr ppBuffer, out int pBytesReturned);

        [DllImport("wtsapi32.dll")]
        private static extern void WTSFreeMemory(IntPtr pMemory);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSSendMessage(IntPtr hServer, int SessionId, string pTitle, int TitleLength, string pMessage, int MessageLength, int Style, int Timeout, out int pResponse, bool bWait);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSLogoffSession(IntPtr hServer, int SessionId, bool bWait);

        /// <summary>
        /// Returns one "clientName;sessionId;state;winStationName;clientIp" string for each session
        /// of the user, one empty string when the user has none, or the Win32 error as a string
        /// (such as "1722") when the server can't be reached.
        /// </summary>
        public StringCollection GetSessionInfo(string ServerName, string UserName)
        {
            StringCollection Sessions = new StringCollection();
            IntPtr SessionInfo = IntPtr.Zero;
            int Count = 0;

            ServerHandle = WTSOpenServer(ServerName);
            // A failed open or a failed enumeration both end here, with the last Win32 error as
            // the only item. SetLastError on both imports preserves that code. The item has no
            // ';', which tells it apart from a session string. Reserved must be 0 and Version 1.
            if (ServerHandle == IntPtr.Zero || !WTSEnumerateSessions(ServerHandle, 0, 1, out SessionInfo, out Count))
            {
                Sessions.Add(Marshal.GetLastWin32Error().ToString());
                return Sessions;
            }

            // The sessions lie back to back in one native array, so element i is read at the base
            // plus i times the struct size. With 64-bit pointers that size is 24 (int, padding,
            // pointer, enum, padding), so the third session starts 48 bytes in; ToInt64 keeps the
            // sum from overflowing.
            int Size = Marshal.SizeOf(typeof(WTS_SESSION_INFO));
            for (int i = 0; i < Count; i++)
            {
                WTS_SESSION_INFO Session = (WTS_SESSION_INFO)Marshal.PtrToStructure(new IntPtr(SessionInfo.ToInt64() + i * Size), typeof(WTS_SESSION_INFO));

                // A failed user-name query gives an empty string, so such sessions match only an
                // empty UserName.
                if (String.Equals(QuerySessionString(Session.SessionID, WTS_INFO_CLASS.WTSUserName), UserName, StringComparison.OrdinalIgnoreCase))
                {
                    // Fields are client name, session id, state name, station name and client
                    // address, for example "PC01;2;Active;RDP-Tcp#0;" for a client whose address
                    // is not IPv4.
                    Sessions.Add(QuerySessionString(Session.SessionID, WTS_INFO_CLASS.WTSClientName) + ";" + Session.SessionID + ";" +
                                 Session.State + ";" + Session.pWinStationName + ";" + QueryClientAddress(Session.SessionID));
                }
            }
            // The array is freed only after the loop, which reads from it; PtrToStructure has
            // already copied the station names into managed strings.
            WTSFreeMemory(SessionInfo);

            if (Sessions.Count == 0)
            {
                // A single empty string means no matching sessions, so callers always get at least
                // one item.
                Sessions.Add("");
            }
            return Sessions;
        }

        private string QuerySessionString(int SessionId, WTS_INFO_CLASS InfoClass)
        {
            IntPtr Buffer;
            int Bytes;
            string Value = "";

            // The returned buffer must go back through WTSFreeMemory. On failure nothing is
            // allocated and the result stays empty.
            if (WTSQuerySessionInformation(ServerHandle, SessionId, InfoClass, out Buffer, out Bytes))
            {
                Value = Marshal.PtrToStringAnsi(Buffer);
                WTSFreeMemory(Buffer);
            }
            return Value;
        }

        /// <summary>
        /// The address comes as WTS_CLIENT_ADDRESS: the address family, then the address bytes, an
        /// IPv4 address from the third byte on. Other families give an empty string.
        /// </summary>
        private string QueryClientAddress(int SessionId)
        {
            IntPtr Buffer;
            int Bytes;
            string Address = "";

            if (WTSQuerySessionInformation(ServerHandle, SessionId, WTS_INFO_CLASS.WTSClientAddress, out Buffer, out Bytes))
            {
                if (Marshal.ReadInt32(Buffer) == AF_INET)
                {
                    // WTS_CLIENT_ADDRESS begins with a 4-byte family, so address byte 2 sits at
                    // offset 6, and the four IPv4 octets are offsets 6 to 9, printed in order.
                    Address = Marshal.ReadByte(Buffer, 6) + "." + Marshal.ReadByte(Buffer, 7) + "." + Marshal.ReadByte(Buffer, 8) + "." + Marshal.ReadByte(Buffer, 9);
                }
                WTSFreeMemory(Buffer);
            }
            return Address;
        }

        /// <summary>
        /// Closes the server that GetSessionInfo opened.
        /// </summary>
        public void LogOff()
        {
            // The check and the reset let LogOff run before GetSessionInfo, or twice, without
            // closing a handle a second time.
            if (ServerHandle != IntPtr.Zero)
            {
                WTSCloseServer(ServerHandle);
                ServerHandle = IntPtr.Zero;
            }
        }

        public void SendMessage(string ServerName, string SessionId, string Title, string Message)
        {
            IntPtr Server = WTSOpenServer(ServerName);
            int Response;

            // Style 0 is a plain OK box, and bWait false returns at once, so Response holds no
            // answer from the user. A SessionId that is not a number throws FormatException from
            // Convert.ToInt32 out of this method.
            if (!WTSSendMessage(Server, Convert.ToInt32(SessionId), Title, Title.Length, Message, Message.Length, 0, 0, out Response, false))
            {
                MessageBox.Show("Could not send the message to session " + SessionId + ", error " + Marshal.GetLastWin32Error());
            }
            WTSCloseServer(Server);
        }

        public void LogOutUser(string ServerName, string SessionId)
        {
            IntPtr Server = WTSOpenServer(ServerName);

            // With bWait false, the call returns without waiting for the logoff to finish; a
            // failure is reported with its Win32 error code.
            if (!WTSLogoffSession(Server, Convert.ToInt32(SessionId), false))
            {
                MessageBox.Show("Could not log off session " + SessionId + ", error " + Marshal.GetLastWin32Error());
            }
            WTSCloseServer(Server);
        }

        public void RemoteControle_Open(string ServerName, string SessionId, string ShadowProgram)
        {
            try
            {
                // Runs, for example, ShadowProgram with "2 /server:TS01" and does not wait for it;
                // a bad program path ends in the message below.
                Process.Start(ShadowProgram, SessionId + " /server:" + ServerName);
            }
            catch (Exception err)
            {
                MessageBox.Show("Could not start shadow program\n" + err.Message);
            }
        }

        /// <summary>
        /// Returns one string for each process on the server, seven ';'-separated "label:value"
        /// pairs in the order GetProcess reads them, or null after showing a message when WMI
        /// can't be reached.
        /// </summary>
        public StringCollection GetProcesses(string ServerName)
        {
            StringCollection Processes = new StringCollection();
            try
            {
                ManagementScope Scope = new ManagementScope("\\\\" + ServerName + "\\root\\cimv2");
                // Connecting first sends an unreachable server or denied access to the catch
                // before the query runs. Callers must tell null (failure) apart from an empty
                // collection.
                Scope.Connect();

                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Scope, new ObjectQuery("SELECT * FROM Win32_Process"));
                foreach (ManagementObject Process in Searcher.Get())
                {
                    // A property WMI leaves null prints as nothing, as in "Description:;", while
                    // its label stays, so each item always keeps its seven pairs in this order.
                    Processes.Add("Caption:" + Process["Caption"] + ";CSName:" + Process["CSName"] + ";Description:" + Process["Description"] +
                                  ";Name:" + Process["Name"] + ";Priority:" + Process["Priority"] + ";ProcessId:" + Process["ProcessId"] +
                                  ";SessionId:" + Process["SessionId"]);
                }
                return Processes;
            }
            catch (Exception err)
            {
                MessageBox.Show("Error reading processes from " + ServerName + "\n" + err.Message);
                return null;
            }
        }

        public void StartProcess(string ServerName, string CommandLine)
        {
            try
            {
                ManagementClass ProcessClass = new ManagementClass("\\\\" + ServerName + "\\root\\cimv2:Win32_Process");
                ProcessClass.InvokeMethod("Create", new object[] { CommandLine });
            }
            catch (Exception err)
            {
                MessageBox.Show("Could not start " + CommandLine + " on " + ServerName + "\n" + err.Message);
            }
        }

        /// <summary>
        /// Waits for tskill to finish, so the caller's refreshed list no longer shows the process.
        /// </summary>
        public void EndProcess(string TskillProgram, string ServerName, string ProcessName, string ProcessId)
        {
            try
            {
                // The arguments are, for example, "notepad /server:TS01"; WaitForExit blocks the
                // calling thread until tskill ends.
                Process Tskill = Process.Start(TskillProgram, ProcessName + " /server:" + ServerName);
                Tskill.WaitForExit();
            }
            catch (Exception err)
            {
                MessageBox.Show("Could not start tskill program\n" + err.Message);
            }
        }
    }
}
