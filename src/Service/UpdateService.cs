/*
 * Checks a server for a newer application version and, if the user agrees, downloads and launches
 * an MSI installer, then opens a matching .txt file in Notepad. Update downloads a .ver file into
 * the local directory and parses its first line as a Version. It then compares that version with
 * the running product version. On a legacy OS it stops for any server version at or above
 * nonLegacyMinimumVersion. The ed delegate turns message keys into display text. The .msi and .txt
 * names are built from applicationName and the server version, so Update must set versionOnServer
 * before those helpers run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace PCComm.Service
{
    public class UpdateService
    {
        /// <summary>
        /// Set by Update from the .ver file and read by TxtFileName and MsiFileName.
        /// </summary>
        private Version versionOnServer;
        /// <summary>
        /// Lookup that takes a key such as "langUwaga" and returns the text to show.
        /// </summary>
        public Func<String, String> ed;

        /// <summary>
        /// Only stores settings; no network access happens until Update or
        /// CheckForInternetConnection is called.
        /// </summary>
        public UpdateService(string bmetersFileDirectory, string update_patch, string applicationName, bool legacyOS, Func<String, String> ed, Version nonLegacyMinimumVersion)
        {
            this.bmetersFileDirectory = bmetersFileDirectory;
            this.update_patch = update_patch;
            this.applicationName = applicationName;
            this.legacyOS = legacyOS;
            this.ed = ed;
            this.nonLegacyMinimumVersion = nonLegacyMinimumVersion;
        }

        private string TxtFileName()
        {
            return applicationName + " " + versionOnServer.Major.ToString() + "." + versionOnServer.Minor.ToString() + "." + versionOnServer.Build.ToString() + ".txt";
        }

        private string MsiFileName()
        {
            return applicationName + " " + versionOnServer.Major.ToString() + "." + versionOnServer.Minor.ToString() + "." + versionOnServer.Build.ToString() + ".msi";
        }

        private string VersionFileName()
        {
            // The .ver name carries no version, so each check overwrites the same local file.
            return applicationName + ".ver";
        }

        private bool legacyOS { get; set; }
        private string applicationName { get; set; }

        public Version nonLegacyMinimumVersion { get; set; }

        private string bmetersFileDirectory { get; set; }
        private string update_patch { get; set; }


        public void Update()
        {
            try
            {
                // A single client instance serves every download in one Update run.
                frmMain.NewWebClient webClient = new frmMain.NewWebClient();
                // File.Delete does nothing if the file is absent; deleting first means a failed
                // download cannot leave an older .ver file to be read.
                File.Delete(bmetersFileDirectory + "\\" + VersionFileName());
                // A WebException here is caught by the outer handler, which ends the check without
                // any message.
                webClient.DownloadFile(new Uri(update_patch + VersionFileName()), bmetersFileDirectory + "\\" + VersionFileName());
                using (var sr = new StreamReader(bmetersFileDirectory + "\\" + VersionFileName()))
                {
                    try
                    {
                        String line = sr.ReadLine();
                        // A file with no lines gives null rather than "", so execution continues
                        // and line.Replace throws, which the inner catch swallows.
                        if (line == "")
                        {
                            // cały plik jest pusty, więc nic nie mam do roboty
                            return;
                        }

                        // Quote marks are removed, so a first line of "2.3.4" wrapped in quotes
                        // parses as 2.3.4.
                        string versionText = line.Replace("\"", "");
                        string[] mass = versionText.Split(".".ToCharArray());
                        versionOnServer = new Version(1, 0);
                        // Split always returns at least one element, so TryParse always runs; when
                        // parsing fails it sets versionOnServer to null, replacing the 1.0
                        // default.
                        if (mass.Length > 0)
                        {
                            Version.TryParse(versionText, out versionOnServer);
                        }

                        Version currVersion;
                        // Parses the running application's product version for the comparison
                        // below.
                        Version.TryParse(Application.ProductVersion, out currVersion);

                        // On a legacy OS, a server version at or above nonLegacyMinimumVersion
                        // ends the check with no message.
                        if ((legacyOS) && (versionOnServer >= nonLegacyMinimumVersion))
                        {
                            return;
                        }

                        if (versionOnServer > currVersion)
                        {
                            if ((legacyOS) && (versionOnServer >= nonLegacyMinimumVersion))
                            {
                                MessageBox.Show(ed("langUpdateForNonLegacyOS"));
                                return;
                            }
                            // The prompt joins ed lookups with the raw server version text; only a
                            // Yes answer goes on to the download.
                            DialogResult dr = MessageBox.Show(ed("langWykrytoNowszaWersje") + " (" + versionText + "), " + ed("langCzyPobracIUruchomicInstalator"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                try
                                {
                                    // Each download first deletes the old local copy, then saves
                                    // the file into bmetersFileDirectory under the same name it
                                    // has on the server.
                                    File.Delete(bmetersFileDirectory + "\\" + MsiFileName());
                                    webClient.DownloadFile(new Uri(update_patch + MsiFileName()), bmetersFileDirectory + "\\" + MsiFileName());
                                    var proc = new Process();
                                    proc.StartInfo.FileName = "msiexec.exe";
                                    proc.StartInfo.WorkingDirectory = bmetersFileDirectory;
                                    proc.StartInfo.Arguments = "/package \"" + bmetersFileDirectory + "\\" + MsiFileName() + "\"";
                                    // msiexec with /package starts the installer without waiting
                                    // for it; the .txt file is then fetched and opened in Notepad.
                                    proc.Start();
                                    File.Delete(bmetersFileDirectory + "\\" + TxtFileName());
                                    webClient.DownloadFile(new Uri(update_patch + TxtFileName()), bmetersFileDirectory + "\\" + TxtFileName());
                                    var proc2 = new Process();
                                    proc2.StartInfo.FileName = "notepad.exe";
                                    proc2.StartInfo.WorkingDirectory = bmetersFileDirectory;
                                    proc2.StartInfo.Arguments = " " + bmetersFileDirectory + "\\" + TxtFileName();
                                    proc2.Start();
                                }
                                catch (WebException wex)
                                {
                                    // Shows the exception text when either download fails; if the
                                    // .txt download is the one that failed, the installer has
                                    // already started.
                                    MessageBox.Show("błąd: " + wex.ToString());
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

            }
            catch (WebException)
            {
            }
        }

        /// <summary>
        /// Returns true if a stream to the fixed address can be opened, and false on any exception;
        /// the using block disposes that stream.
        /// </summary>
        public bool CheckForInternetConnection()
        {
            try
            {
                frmMain.NewWebClient webClient = new frmMain.NewWebClient();
                using (var client = webClient.OpenRead("http://updates.example")) { return true; }
            }
            catch
            {
                return false;
            }
        }
    }
}
