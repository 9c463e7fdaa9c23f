using System;
using System.Diagnostics;
using System.Windows;

namespace LanmeZo.Updater
{
    public partial class App : Application
    {
        const int _waitTime = 5000;

        void App_OnStartup(object sender, StartupEventArgs e)
        {
            string updateruri = null;
            try
            {
                string[] args = e.Args;

                // Expects the main updater path first and the installer path second; reopening the
                // updater on failure depends on this order.
                updateruri = args[0];
                string installeruri = args[1];

                //process is locking the file, close it or process goes bye bye
                while (true)
                {
                    // Loop until no LanmeZo4 process remains, since it locks files the installer
                    // replaces; each pass can wait up to 10 seconds per process.
                    Process[] procs = Process.GetProcessesByName("LanmeZo4");

                    if (procs.Length == 0)
                        break;

                    foreach (Process p in procs)
                    {
                        // A process may exit between listing and waiting; errors are ignored and
                        // the next pass checks again.
                        try
                        {
                            // Wait for the main window to close
                            p.WaitForExit(_waitTime);

                            if (p.HasExited) continue;

                            // Ask to close
                            p.CloseMainWindow();
                            // Wait again
                            p.WaitForExit(_waitTime);

                            // No window or the request was ignored: end it, or the loop never does
                            if (!p.HasExited) p.Kill();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // run di installer
                var installer = Process.Start(new ProcessStartInfo(installeruri, "/VERYSILENT"));
                installer?.WaitForExit();

                // A null process or a nonzero exit code counts as a failed install.
                if (installer != null && installer.ExitCode == 0)
                    return;

                //since there was an error in the update, open the main updater again, but has to be the path to the main updater to works
                Process.Start(updateruri, "/UF");
            }
            catch (Exception ex)
            {
                Process.Start(updateruri, "/UF");
                throw ex;
            }
            finally
            {
                // Exit on every path, including after a throw, because no window is ever opened
                // and WPF would otherwise keep this process running.
                Environment.Exit(0);
            }
        }
    }
}
