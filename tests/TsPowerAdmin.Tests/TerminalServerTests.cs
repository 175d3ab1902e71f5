/*
 * Drives TerminalServer and the MainProgram form against a real session that the constructor
 * starts and Dispose ends. Process and session records come back as strings of fields separated by
 * ';'. Process records are also parsed into key/value maps, so each test can find the session's
 * own processes by SessionId.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TsPowerAdmin.Tests
{
    public class TerminalServerTests : IDisposable
    {
        /// <summary>
        /// The setsid process; its Id is both the session id and the leader's process id.
        /// </summary>
        private readonly Process session;
        private readonly TerminalServer server = new TerminalServer();

        /// <summary>
        /// Five levels up from the test assembly's folder; the trailing slash lets tskill.exe be
        /// appended directly.
        /// </summary>
        private static readonly string Tools = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TerminalServerTests).Assembly.Location), "../../../../../stubs/tools/"));

        /// <summary>
        /// A session of the current user without a terminal and with two processes: setsid makes
        /// its process the leader, which starts a second sleep and becomes the first.
        /// </summary>
        public TerminalServerTests()
        {
            ProcessStartInfo start = new ProcessStartInfo("setsid", "sh -c \"sleep 300 & exec sleep 301\"");
            start.UseShellExecute = false;
            session = Process.Start(start);
            // Polls for up to about one second (50 × 20 ms) until both sleeps are visible; if they
            // never appear, the constructor goes on and the tests fail later.
            for (int i = 0; i < 50 && SessionProcesses().Count(process => process["Name"] == "sleep") < 2; i++)
            {
                System.Threading.Thread.Sleep(20);
            }
        }

        private List<Dictionary<string, string>> SessionProcesses()
        {
            return Processes().Where(process => process["SessionId"] == session.Id.ToString()).ToList();
        }

        /// <summary>
        /// Kills the leader if it is still running, such as when a test failed before logging the
        /// session off.
        /// </summary>
        public void Dispose()
        {
            if (!session.HasExited)
            {
                session.Kill();
            }
        }

        private static Dictionary<string, string> Fields(string process)
        {
            // Each record looks like "Name:sleep;ProcessId:42"; only the text between the first
            // and second ':' of a pair is kept, and a repeated key throws.
            return process.Split(';').ToDictionary(pair => pair.Split(':')[0], pair => pair.Split(':')[1]);
        }

        private List<Dictionary<string, string>> Processes()
        {
            return server.GetProcesses("localhost").Cast<string>().Select(Fields).ToList();
        }

        [Fact]
        public void SessionIsListedUntilItIsLoggedOff()
        {
            // Single requires exactly one record whose second field is this session's id.
            string found = server.GetSessionInfo("localhost", Environment.UserName).Cast<string>()
                                 .Single(info => info.Split(';')[1] == session.Id.ToString());
            server.LogOff();
            // Both checks read the record captured before LogOff; field 2 is the state and field 4
            // the address.
            Assert.Equal("Disconnected", found.Split(';')[2]);
            Assert.Equal("127.0.0.1", found.Split(';')[4]);

            // Logging the session out must end its leader within five seconds and drop it from the
            // listing.
            server.LogOutUser("127.0.0.1", session.Id.ToString());
            Assert.True(session.WaitForExit(5000));
            Assert.DoesNotContain(server.GetSessionInfo("localhost", Environment.UserName).Cast<string>(),
                                  info => info.Split(';').ElementAtOrDefault(1) == session.Id.ToString());
            // An unknown user yields a single empty string rather than an empty list.
            Assert.Equal(new[] { "" }, server.GetSessionInfo("localhost", "nosuchuser").Cast<string>());
        }

        [Fact]
        public void ServerThatIsNotThisMachineIsUnavailable()
        {
            // A host other than this machine yields the single string "1722" instead of session
            // records.
            Assert.Equal(new[] { "1722" }, server.GetSessionInfo("server.invalid", Environment.UserName).Cast<string>());
        }

        [Fact]
        public void UserProcessesViewKeepsOnlyTheSessionsProcessesAndKillsOne()
        {
            Assert.Contains(SessionProcesses(), process => process["ProcessId"] == session.Id.ToString() && process["Name"] == "sleep");
            // The session's only process besides the leader is the background sleep, the one to
            // kill.
            string other = SessionProcesses().Single(process => process["ProcessId"] != session.Id.ToString())["ProcessId"];
            RW_Registry settings = new RW_Registry();
            settings.Check_Registry();
            // Points the tskill path at the stub tools folder, which the kill button then uses.
            settings.Set_Tskill_Path(Tools);

            MainProgram program = Ui.Show(new MainProgram());
            Ui.Get<TabControl>(program, "tcUserManagement").SelectedTab = Ui.Get<TabPage>(program, "tpUserProcesses");
            Ui.Get<TextBox>(program, "txtSessionID").Text = session.Id.ToString();
            Ui.Get<TextBox>(program, "txtUsername").Text = Environment.UserName;
            Ui.Get<Label>(program, "lblSelectedTerminal").Text = "localhost";
            Ui.Run(program, "btnGetProcesses_Click");

            TreeView processes = Ui.Get<TreeView>(program, "tvRunningProcesses");
            // Only the two sleeps of this session are listed, as nodes labelled by process name.
            Assert.Equal(new[] { "sleep", "sleep" }, processes.Nodes.Cast<TreeNode>().Select(node => node.Text));
            // The node's Tag holds the record with ';' around the id, so ";12;" cannot match
            // inside 123.
            processes.SelectedNode = processes.Nodes.Cast<TreeNode>().Single(node => node.Tag.ToString().Contains(";" + other + ";"));
            // Lets queued window messages run before txtProcessID is read.
            Application.DoEvents();
            Assert.Equal(other, Ui.Get<TextBox>(program, "txtProcessID").Text);

            Ui.Run(program, "btnKillSelectedProcess_Click");
            // After the kill, one node remains and the process is gone from the session.
            Assert.Equal(new[] { "sleep" }, processes.Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.DoesNotContain(SessionProcesses(), process => process["ProcessId"] == other);
        }

        [Fact]
        public void StartedProcessIsListedAndEndedByTskill()
        {
            // Records the ids already running, so the new tail is not confused with an older one.
            HashSet<string> before = new HashSet<string>(Processes().Select(process => process["ProcessId"]));

            server.StartProcess("localhost", "tail -f /dev/null");
            // Waits for the started process to appear; Single fails if none or several new tails
            // show up.
            System.Threading.Thread.Sleep(500);
            string started = Processes().Single(process => process["Name"] == "tail" && !before.Contains(process["ProcessId"]))["ProcessId"];

            server.EndProcess(Tools + "tskill.exe", "localhost", started, started);
            Assert.DoesNotContain(Processes(), process => process["ProcessId"] == started);
        }
    }
}
