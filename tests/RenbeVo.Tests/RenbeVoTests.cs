/*
 * xUnit tests that drive RenbeVo's Form1, its Setting dialog and Ini against an in-process StandIn
 * service. The checks cover controls looked up by name (their Tag, colour and cursor), the RDP
 * text the stubbed launcher writes to Console.Out, and what remains in the ini file and the output
 * folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenbeVo;
using Xunit;

// Each test writes the zennoTra.ini beside this assembly that RenbeVo reads, so they run one after another.
public class RenbeVoTests
{
    // 14 entries as SetButtonStatus reads them: 0 PB1, 1 PB2 (with parameters), 2 PB3 (empty), 7 the RDP port, 12 drive redirection
    const string Products = @"C:\APP\A.EXE;C:\APP\B.EXE /B 1;;;;;;3389;;;;;1;";
    /// <summary>
    /// This is the same folder as StandIn.IniPath, where RenbeVo looks for its files.
    /// </summary>
    static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

    static void Click(Control control)
    {
        // Calls the protected OnClick through reflection, so the Click handlers run on any
        // Control, even one on a form that is never shown.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void StartListsRemoteAppsAndReplacesUpdater()
    {
        // The service reports Form1's own version; the test with 1.00.0001 shows the other path,
        // where products are not loaded.
        using (var server = new StandIn(Form1._cntVer, Products))
        {
            StandIn.WriteIni("[ZennoTraSet]\nURL=" + server.Url + "\nChkFg=0\n");
            // A VerUpdate.exe.bak placed beforehand must have replaced VerUpdate.exe by the time
            // the form is disposed.
            File.WriteAllText(Path.Combine(BaseDir, "VerUpdate.exe.bak"), "new updater");
            try
            {
                using (var form = new Form1())
                {
                    Assert.EndsWith("(1.00.0000)", form.Text);
                    Control pb2 = form.Controls["PB2"];
                    // PB2 gets entry 1 whole, parameters included, as its Tag; an entry that is
                    // set gives the red colour and hand cursor, while PB3's empty entry gives blue
                    // and the default cursor.
                    Assert.Equal(@"C:\APP\B.EXE /B 1", pb2.Tag);
                    Assert.Equal(Color.FromArgb(190, 47, 2), pb2.BackColor);
                    Assert.Equal(Cursors.Hand, pb2.Cursor);
                    Assert.Equal(Color.FromArgb(31, 109, 165), form.Controls["PB3"].BackColor);
                    Assert.Equal(Cursors.Default, form.Controls["PB3"].Cursor);
                }
                Assert.Equal("new updater", File.ReadAllText(Path.Combine(BaseDir, "VerUpdate.exe")));
                Assert.False(File.Exists(Path.Combine(BaseDir, "VerUpdate.exe.bak")));
            }
            finally
            {
                File.Delete(Path.Combine(BaseDir, "VerUpdate.exe"));
                File.Delete(Path.Combine(BaseDir, "VerUpdate.exe.bak"));
            }
        }
    }

    [Fact]
    public void AppButtonLaunchesRemoteAppAndLogs()
    {
        using (var server = new StandIn(Form1._cntVer, Products))
        using (var output = new StringWriter())
        {
            // ChkFg=1: the service stands at {URL}/webservice.asmx and the RDP host is the URL's host alone, with or without a path
            TextWriter console = Console.Out;
            // The stub launcher writes the RDP contents to Console.Out, so capturing it here shows
            // exactly what would be launched.
            Console.SetOut(output);
            try
            {
                foreach (string url in new[] { server.Url + "/lypweb", server.Url })
                {
                    // Log=1 makes the click also record the Tag and the RDP text in the ini, which
                    // is checked below.
                    StandIn.WriteIni("[ZennoTraSet]\nURL=" + url + "\nChkFg=1\nLog=1\n");
                    using (var form = new Form1())
                        Click(form.Controls["PB2"]);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            string nl = Environment.NewLine;
            // The Tag "C:\APP\B.EXE /B 1" is split at its first space: the program is C:\APP\B.EXE
            // and the command line keeps the leading space, " /B 1 ", followed by the computer
            // name. The port comes from entry 7 and the drive redirection from entry 12 being 1.
            string expected = "full address:s:127.0.0.1" + nl + "remoteapplicationmode:i:1" + nl
                + @"remoteapplicationprogram:s:C:\APP\B.EXE" + nl + "remoteapplicationcmdline:s: /B 1 " + SystemInformation.ComputerName + nl
                + "server port:i:3389" + nl + "drivestoredirect:s:*" + nl;
            Assert.Equal(expected + expected, output.ToString());
            var ini = new Ini(StandIn.IniPath);
            Assert.Equal(@"C:\APP\B.EXE /B 1", ini.ReadValue("ZennoTraSetLog", "Tag"));
            Assert.Contains("strContents=full address:s:127.0.0.1", File.ReadAllText(StandIn.IniPath));
        }
    }

    // Opens the Setting dialog from the main window, types an address and presses the given button.
    static void EditSetting(Form1 form, string url, string button)
    {
        // Clicking PBDownLoad blocks inside the modal dialog's message loop, so a Timer ticking on
        // that loop is what fills in and closes the dialog.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            Setting dialog = Application.OpenForms.OfType<Setting>().FirstOrDefault();
            // The timer keeps polling every 100 ms until the dialog is open.
            if (dialog == null) return;
            // Stopping first keeps the handler from firing a second time while the button click is
            // still being handled.
            timer.Stop();
            dialog.Controls["TxtUrl"].Text = url;
            ((Button)dialog.Controls[button]).PerformClick();
        };
        timer.Start();
        Click(form.Controls["PBDownLoad"]);
        // This runs only after Click returns, that is, once the dialog has closed.
        timer.Dispose();
    }

    [Fact]
    public void SettingOkReloadsMainWindowAndCancelChangesNothing()
    {
        using (var server = new StandIn(Form1._cntVer, Products))
        {
            // Nothing listens on this free port, so the first load fails and the title lacks the
            // version.
            StandIn.WriteIni("[ZennoTraSet]\nURL=127.0.0.1:" + StandIn.FreePort() + "\nChkFg=0\n");
            var ini = new Ini(StandIn.IniPath);
            using (var form = new Form1())
            {
                Assert.DoesNotContain("(1.00.0000)", form.Text);
                // After OK the form reloads from the new URL, so the title and PB1's Tag now come
                // from the server.
                EditSetting(form, server.Url, "BtnOK");
                Assert.Equal(server.Url, ini.ReadValue("ZennoTraSet", "URL"));
                Assert.EndsWith("(1.00.0000)", form.Text);
                Assert.Equal(@"C:\APP\A.EXE", form.Controls["PB1"].Tag);

                // Cancel writes nothing, so the stored URL stays the server's.
                EditSetting(form, "elsewhere:1", "BtnCancel");
                Assert.Equal(server.Url, ini.ReadValue("ZennoTraSet", "URL"));
            }
        }
    }

    [Fact]
    public void OtherVersionHandsOverToUpdater()
    {
        // A version that differs from Form1's, plus two update files, sends the form to the
        // updater path.
        using (var server = new StandIn("1.00.0001", Products, "b.dll", "a.txt"))
        {
            StandIn.WriteIni("[ZennoTraSet]\nURL=" + server.Url + "\n");
            using (var form = new Form1())
                Assert.Null(form.Controls["PB1"].Tag);
            var ini = new Ini(StandIn.IniPath);
            // The list is in the server's ordinal order, a.txt before b.dll, not the order given
            // to StandIn.
            Assert.Equal("a.txt,b.dll", ini.ReadValue("UpdateVerSet", "FileList"));
            Assert.Equal("RenbeVo.exe", ini.ReadValue("UpdateVerSet", "ExeFile"));
            Assert.Equal(server.Url, ini.ReadValue("ZennoTraSet", "URL"));
        }
    }
}

public class IniTests
{
    [Fact]
    public void MissingReadsEmptyAndWritesKeepOtherLines()
    {
        // A random name that does not exist yet, so the first write exercises file creation.
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        var ini = new Ini(path);
        try
        {
            Assert.Equal("", ini.ReadValue("ZennoTraSet", "URL"));
            ini.WriteValue("ZennoTraSet", "URL", "host:1");
            ini.WriteValue("UpdateVerSet", "ExeFile", "RenbeVo.exe");
            // The comment line falls inside UpdateVerSet, the last section.
            File.AppendAllText(path, "; note\n");
            // Log is inserted after URL, before the next header, not at the file's end.
            ini.WriteValue("ZennoTraSet", "Log", "1");
            ini.WriteValue("ZennoTraSet", "URL", "host:2/path");
            Assert.Equal(new[] { "[ZennoTraSet]", "URL=host:2/path", "Log=1", "[UpdateVerSet]", "ExeFile=RenbeVo.exe", "; note" },
                File.ReadAllLines(path));
            // Section and key match regardless of case.
            Assert.Equal("host:2/path", ini.ReadValue("zennotraset", "url"));
            Assert.Equal("", ini.ReadValue("ZennoTraSet", "ChkFg"));
            Assert.Equal("", ini.ReadValue("Other", "URL"));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
