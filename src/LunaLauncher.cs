/*
 * Finds LunaEngine.exe in the launcher's own folder, starts it with that folder as working
 * directory, then returns without waiting; any failure is shown as an error dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class LunaLauncher
{
    [STAThread]
    private static void Main()
    {
        try
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            string engine = Path.Combine(directory, "LunaEngine.exe");
            // A missing engine is thrown so the catch shows its message.
            if (!File.Exists(engine))
            {
                throw new IOException("Falta el motor de Luna PDF. Vuelve a instalar la aplicación.");
            }

            ProcessStartInfo info = new ProcessStartInfo(engine);
            info.WorkingDirectory = directory;
            // Runs the executable directly rather than through the shell.
            info.UseShellExecute = false;
            Process.Start(info);
        }
        catch (Exception error)
        {
            MessageBox.Show(error.Message, "Luna PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
