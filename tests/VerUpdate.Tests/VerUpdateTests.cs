/*
 * Tests of the updater's Form1, which reads URL, FileList and ExeFile from zennoTra.ini, downloads
 * the listed files from a StandIn server and copies them over the installed ones. A successful run
 * leaves the form disposed, the files replaced and the downloads in FileTemp; a failed one leaves
 * the form open with "Failed" in lbl_contect and the installed copy unchanged.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class VerUpdateTests
{
    [Fact]
    public void UpdateDownloadsListedFilesAndCopiesThemOver()
    {
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        using (var server = new StandIn("1.00.0001", "", "u1.txt", "u2.txt"))
        {
            File.WriteAllText(Path.Combine(baseDir, "u1.txt"), "installed copy");
            // ExeFile is not in this folder, so nothing is started after the update
            StandIn.WriteIni("[ZennoTraSet]\nURL=" + server.Url + "\n[UpdateVerSet]\nFileList=u1.txt,u2.txt\nExeFile=NotInstalled.exe\n");
            try
            {
                var form = new VerUpdate.Form1();
                form.Show();
                // One DoEvents pass is enough: by its end the update has finished and the form has
                // closed itself.
                Application.DoEvents();
                Assert.True(form.IsDisposed);
                Assert.Equal("server copy of u1.txt", File.ReadAllText(Path.Combine(baseDir, "u1.txt")));
                Assert.Equal("server copy of u2.txt", File.ReadAllText(Path.Combine(baseDir, "u2.txt")));
                // The downloaded copies stay in FileTemp after being copied over.
                Assert.True(File.Exists(Path.Combine(baseDir, "FileTemp", "u2.txt")));
            }
            finally
            {
                File.Delete(Path.Combine(baseDir, "u1.txt"));
                File.Delete(Path.Combine(baseDir, "u2.txt"));
                if (Directory.Exists(Path.Combine(baseDir, "FileTemp"))) Directory.Delete(Path.Combine(baseDir, "FileTemp"), true);
            }
        }
    }

    [Fact]
    public void FailedDownloadCopiesNothing()
    {
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        using (var server = new StandIn("1.00.0001", "", "u1.txt"))
        {
            File.WriteAllText(Path.Combine(baseDir, "u1.txt"), "installed copy");
            // u9.txt is not on the server; with UrlMode=https:// nothing is fetched from this plain-http server
            string[] settings = { "\n[UpdateVerSet]\nFileList=u1.txt,u9.txt\n", "\nUrlMode=https://\n[UpdateVerSet]\nFileList=u1.txt\n" };
            try
            {
                foreach (string setting in settings)
                {
                    // Each setting starts with a newline to finish the URL line and ends inside
                    // UpdateVerSet, so ExeFile lands in that section.
                    StandIn.WriteIni("[ZennoTraSet]\nURL=" + server.Url + setting + "ExeFile=NotInstalled.exe\n");
                    using (var form = new VerUpdate.Form1())
                    {
                        form.Show();
                        Application.DoEvents();
                        // On failure the form stays open and reports the error instead of closing.
                        Assert.False(form.IsDisposed);
                        Assert.Contains("Failed", form.Controls["lbl_contect"].Text);
                    }
                    // Even in the first case, where u1.txt itself could be downloaded, it is not
                    // copied, because another listed file failed.
                    Assert.Equal("installed copy", File.ReadAllText(Path.Combine(baseDir, "u1.txt")));
                }
            }
            finally
            {
                File.Delete(Path.Combine(baseDir, "u1.txt"));
                // FileTemp may not exist when the failure happened before any download, hence the
                // check.
                if (Directory.Exists(Path.Combine(baseDir, "FileTemp"))) Directory.Delete(Path.Combine(baseDir, "FileTemp"), true);
            }
        }
    }
}
