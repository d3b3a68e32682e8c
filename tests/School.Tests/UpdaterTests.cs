/*
 * Tests for the program's update check. Each test writes update.xml, plus a new School.exe,
 * files.zip, the worker and update.sql when it publishes a real update, into a fresh temp folder.
 * It serves that folder with python3's http.server, points Settings.UpdateUri at it, clicks the
 * main window's update button and answers the dialogs in the order they appear. The constructor
 * and Dispose bracket every test; Dispose removes settings rows 90 and up and the downloaded temp
 * files. The last test runs the whole handover in a mono child process, because a successful
 * update ends the program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Ionic.Zip;
using School.Libs.Dapper;
using School.Libs.Updater;
using Xunit;

namespace School.Tests
{
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// Inserts setting 90 holding the new version and reads it back, with GO; separating the
        /// batches. Replacing "90" with "91" changes both SettingId literals, so a second script
        /// touches only row 91.
        /// </summary>
        const string Script = "INSERT INTO App.[Setting] (SettingId, ValueType, TextValue, [Description]) VALUES (90, 'Text', '1.0.0.1', 'Program Version')\nGO;\nSELECT TextValue FROM App.[Setting] WHERE SettingId = 90";
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own empty folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Port 0 lets the OS pick a port. The listener is started but never accepts, so an HTTP
        /// request sent to it never gets an answer.
        /// </summary>
        readonly TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Set one second earlier so temp files written right after the test starts still pass the
        /// &gt;= write-time filter in Dispose.
        /// </summary>
        readonly DateTime begun = DateTime.Now.AddSeconds(-1);
        /// <summary>
        /// Assigned by Serve, which each test calls at most once, so Dispose kills the only server
        /// started.
        /// </summary>
        Process server;

        public UpdaterTests() { Behind.SignIn(); Directory.CreateDirectory(folder); silent.Start(); }

        public void Dispose()
        {
            // Forms are closed first, before the listener and server they may still be talking to
            // go away.
            Ui.CloseAll();
            silent.Stop();
            if (server != null && !server.HasExited) server.Kill();
            // The >= 90 test covers both row 90 and row 91 written by the scripts.
            Connection.ExecuteSql("DELETE FROM App.[Setting] WHERE SettingId >= 90");
            // Recursive, so the program copy made under the folder by the handover test goes too.
            // The loop below deletes only files written since begun whose text before the first
            // underscore parses as a Guid.
            Directory.Delete(folder, true);
            // The downloads' temporary files ("<guid>_<file name>").
            foreach (var file in Directory.GetFiles(Path.GetTempPath(), "*_*").Where(f => File.GetLastWriteTime(f) >= begun && Guid.TryParse(Path.GetFileName(f).Split('_')[0], out _)))
                File.Delete(file);
        }

        [Fact]
        public void WithNoServerAnsweringNoUpdatesAreAvailableAndTheButtonComesBack()
        {
            // The port was bound and released by FreePort, so nothing listens there and the
            // request is refused.
            Settings.UpdateUri = new Uri($"http://127.0.0.1:{FreePort()}/update.xml");
            var dialogs = ClickUpdate(Main(), DialogResult.OK);
            Assert.Equal("No new updates available!", dialogs.Single().Text);
        }

        [Fact]
        public void TheRunningVersionOnTheServerIsAlreadyTheLatestAndAnotherProgramFindsNoUpdate()
        {
            Settings.UpdateUri = Serve("1.0.0.0");
            var main = Main();
            var dialogs = ClickUpdate(main, DialogResult.OK);
            Assert.Equal("You already have the latest version of SIMS installed", dialogs.Single().Text);
            // The server describes program 99 only.
            Settings.AppId = "7";
            Assert.Equal("No new updates available!", ClickUpdate(main, DialogResult.OK).Single().Text);
        }

        [Fact]
        public void ANewerVersionShowsWhatsNewAndSkipOrACancelledDownloadLeavesTheProgram()
        {
            // The executable URI points at the silent listener, so the download started by Yes
            // hangs until it is cancelled.
            Settings.UpdateUri = Serve("1.0.0.1", $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}/School.exe");
            var main = Main();
            Action<Form> whatsNewThenSkip = f =>
            {
                var link = Ui.Find<LinkLabel>(f, "linkLabel1");
                // LinkLabel has no public click method, so its protected OnLinkClicked is invoked
                // with the first link to raise LinkClicked.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Ui.Find<SimpleButton>(f, "btnNo").PerformClick();
            };
            // dialogs[0] is the offer and dialogs[1] the what's-new form its link opens. OK closes
            // the what's-new form, and btnNo then skips the update.
            var dialogs = ClickUpdate(main, whatsNewThenSkip, DialogResult.OK);
            Assert.Equal("Update Available", dialogs[0].Title);
            Assert.Contains("1.0.0.1", dialogs[0].Text);
            Assert.Equal("Current version: 1.0.0.0    New version: 1.0.0.1", dialogs[1].Text);
            // The text comes from the Description element that Serve writes into update.xml.
            Assert.Equal("Fixes the payroll.", Ui.Run(() => Behind.Get<MemoEdit>(dialogs[1].Form, "txtWhatsNew").Text));
            Assert.Equal(2, dialogs.Count);

            // The executable's download never gets an answer: Cancel stops it.
            dialogs = ClickUpdate(main, Click("btnYes"), Click("btnCancel"), DialogResult.OK);
            // Yes on the offer opens the download form as dialogs[1]. Cancel there leads to the
            // closing message in dialogs[2].
            Assert.Equal("Downloading School.exe", dialogs[1].Text);
            // Stripping "\r" makes the comparison independent of the platform's line endings.
            Assert.Equal("The update download was cancelled.\nThis program has not been modified.", dialogs[2].Text.Replace("\r", ""));
        }

        [Fact]
        public void AFailingUpdateScriptIsRolledBackAndTheProgramStays()
        {
            // Row 91 is inserted in an early batch and the last batch fails on a table that does
            // not exist. An empty query result therefore proves the whole script was rolled back,
            // not just the failing batch.
            Settings.UpdateUri = Publish(Script.Replace("90", "91") + "\nGO;\nUPDATE App.[NoSuchTable] SET Id = 1");
            var main = Main();
            var dialogs = ClickUpdate(main, Click("btnYes"), OkUnlessDownloading, OkUnlessDownloading, OkUnlessDownloading, OkUnlessDownloading);
            Assert.Equal("Updates could not be applied.\nSQL update error!", dialogs.Last().Text.Replace("\r", ""));
            Assert.Empty(Behind.Query<string>("SELECT TextValue FROM App.[Setting] WHERE SettingId = 91"));
            // The main window is still shown, so the program did not exit for the worker.
            Assert.True(Ui.Run(() => main.Visible));
        }

        [Fact]
        public void UpdateRunsTheScriptAndTheWorkerStartsTheNewVersionInPlace()
        {
            var uri = Publish(Script + "\nGO;");
            // The program ends with Application.Exit and starts the worker: it runs in a child process from a copy of the bin folder.
            string program = Path.Combine(folder, "program"), bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(program);
            foreach (var file in Directory.GetFiles(bin).Where(f => Path.GetFileName(f) != "Updater.Worker.exe"))
                File.Copy(file, Path.Combine(program, Path.GetFileName(file)));
            // Launch.exe's Main calls Child.HandOver with the update URI, which drives the
            // program's update inside the child.
            Emit(Path.Combine(program, "Launch.exe"), new Version(1, 0), typeof(Child).GetMethod(nameof(Child.HandOver)), uri.ToString());
            var start = new ProcessStartInfo("mono", $"\"{Path.Combine(program, "Launch.exe")}\"") { UseShellExecute = false, WorkingDirectory = program };
            // MONO_IOMAP=all makes Mono map file paths case-insensitively.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var child = Process.Start(start))
                Assert.True(child.WaitForExit(60000));

            string started = Path.Combine(program, "started");
            // The new School.exe writes "started" through a relative path, so the file appears in
            // program only if the worker launches it there.
            Assert.True(Ui.Pump(() => File.Exists(started), 30000));
            Assert.Equal("1.0.0.1", File.ReadAllText(started));
            Assert.Equal(new Version(1, 0, 0, 1), AssemblyName.GetAssemblyName(Path.Combine(program, "School.exe")).Version);
            // whatsnew.txt comes from files.zip, so the archive was extracted into the program
            // folder.
            Assert.Equal("New files.", File.ReadAllText(Path.Combine(program, "whatsnew.txt")));
            Assert.True(File.Exists(Path.Combine(program, "Updater.Worker.exe")));
            Assert.Equal(new[] { "1.0.0.1" }, Behind.Query<string>("SELECT TextValue FROM App.[Setting] WHERE SettingId = 90"));
        }

        /// <summary>
        /// Public, so the emitted Launch.exe, a separate assembly, can call HandOver.
        /// </summary>
        public static class Child
        {
            /// <summary>In the child process: the main window's update button, accepted, until the program exits.</summary>
            public static void HandOver(string updateUri)
            {
                Behind.SignIn();
                Settings.UpdateUri = new Uri(updateUri);
                // Yes accepts the update, and the rest answer messages until the program ends,
                // which also ends the child process.
                ClickUpdate(Main(), Click("btnYes"), OkUnlessDownloading, OkUnlessDownloading, OkUnlessDownloading);
            }
        }

        /// <summary>
        /// The download form is given no result, so it stays open until its download finishes.
        /// </summary>
        static readonly Action<Form> OkUnlessDownloading = f => { if (!(f is XtraFrmDownload)) f.DialogResult = DialogResult.OK; };
        static Action<Form> Click(string button) => f => Ui.Find<SimpleButton>(f, button).PerformClick();

        static XtraFrmMain Main() => Ui.Run(() => { var main = new XtraFrmMain(); main.Show(); return main; });

        /// <summary>Clicks the update button and answers the dialogs until the button is enabled again or the program ends.</summary>
        static List<Dialog> ClickUpdate(XtraFrmMain main, params object[] answers) => Ui.Answer(() =>
        {
            // Right after the click the button is disabled and the caption reads "Checking for
            // update...", so the check runs after PerformClick returns. The wait ends when the
            // button is enabled again, or when the main window is hidden because the program is
            // exiting for the worker.
            var button = Behind.Get<BarButtonItem>(main, "btnUpdate");
            button.PerformClick();
            Assert.False(button.Enabled);
            Assert.Equal("Checking for update...", Behind.Get<BarStaticItem>(main, "lblUpdate").Caption);
            Assert.True(Ui.Pump(() => button.Enabled || !main.Visible, 30000));
            if (main.Visible) Assert.Equal("Check for update", Behind.Get<BarStaticItem>(main, "lblUpdate").Caption);
        }, answers);

        static int FreePort()
        {
            // Binding port 0 and stopping at once yields a port that had no listener a moment ago;
            // Serve and the no-server test rely on this.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts the update server stand-in over the folder, whose update.xml offers the version.</summary>
        Uri Serve(string version, string executableUri = null)
        {
            int port = FreePort();
            string at = $"http://127.0.0.1:{port}/";
            executableUri = executableUri ?? at + "School.exe";
            // Only App 99 is described, which is why AppId 7 finds no update.
            File.WriteAllText(Path.Combine(folder, "update.xml"), $@"<Updates><App Id=""99""><Version>{version}</Version>
<QueryUri>{at}update.sql</QueryUri><ExecutableUri>{executableUri}</ExecutableUri><ExecutableName>School.exe</ExecutableName>
<Description>Fixes the payroll.</Description><UpdateFilesUri>{at}files.zip</UpdateFilesUri><UpdateWorkerUri>{at}Updater.Worker.exe</UpdateWorkerUri></App></Updates>");
            // The python server's request log goes to stderr; BeginErrorReadLine keeps reading it,
            // so the redirected pipe is drained while the server runs.
            var start = new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1 --directory \"{folder}\"") { UseShellExecute = false, RedirectStandardError = true };
            server = Process.Start(start);
            server.BeginErrorReadLine();
            // Retries a TCP connect until the server accepts, so the program's first request does
            // not race the server's startup.
            Assert.True(Ui.Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 10000));
            return new Uri(at + "update.xml");
        }

        /// <summary>Lays out version 1.0.0.1 as the README says: the new School.exe, files.zip, Updater.Worker.exe and update.sql.</summary>
        Uri Publish(string script)
        {
            Emit(Path.Combine(folder, "School.exe"), new Version(1, 0, 0, 1), typeof(File).GetMethod("WriteAllText", new[] { typeof(string), typeof(string) }), "started", "1.0.0.1");
            using (var zip = new ZipFile())
            {
                zip.AddEntry("whatsnew.txt", "New files.");
                zip.Save(Path.Combine(folder, "files.zip"));
            }
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.Worker.exe"), Path.Combine(folder, "Updater.Worker.exe"));
            File.WriteAllText(Path.Combine(folder, "update.sql"), script);
            return Serve("1.0.0.1");
        }

        /// <summary>Writes a console program whose Main calls the static method with the given strings.</summary>
        static void Emit(string path, Version version, MethodInfo call, params string[] args)
        {
            var name = new AssemblyName(Path.GetFileNameWithoutExtension(path)) { Version = version };
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, Path.GetDirectoryName(path));
            var type = assembly.DefineDynamicModule(name.Name, Path.GetFileName(path)).DefineType("Start");
            // Each string is pushed with ldstr in order and then passed to the call. So call must
            // be static, return void and take exactly args.Length string parameters, or the stack
            // left at ret is wrong.
            var main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            var il = main.GetILGenerator();
            foreach (var arg in args) il.Emit(OpCodes.Ldstr, arg);
            il.Emit(OpCodes.Call, call);
            il.Emit(OpCodes.Ret);
            // The type must be created before the entry point is set and the assembly saved.
            type.CreateType();
            assembly.SetEntryPoint(main, PEFileKinds.ConsoleApplication);
            // The bare file name is resolved against the directory given to DefineDynamicAssembly.
            assembly.Save(Path.GetFileName(path));
        }
    }
}
