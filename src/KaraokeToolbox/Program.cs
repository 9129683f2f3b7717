/*
 * With no arguments, starts the Access database beside the executable and returns StartApp's
 * result as the exit code. Exceptions are shown in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace KaraokeToolbox.KaraokeToolbox
{
    sealed class Program
    {
        [STAThread()]
        public static int Main(string[] args)
        {
            // Stays 1 for unmatched arguments or an early exception.
            int exitCode = 1;

            try
            {
                string myfilepath = String.Empty;
                // Runs before the argument checks, so a throw here fails every path.
                string decryptname = Startup.DecryptText("xvtGaf3ab4sRZ1TVkH3mPyGTTLRd2avh/siU/v8xmjI=");
                if (args.Length == 0)
                {
                    string productName = "Karaoke Toolbox";
                    string dbName = "Main.accde";
                    myfilepath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\" + dbName;
                exitCode = Startup.StartApp(productName, myfilepath, decryptname);
                }
                else if (args.Length > 2 && args[0] == "/s" && args[1] == "/p")
                {
                    // The path is stored but nothing is started.
                    myfilepath = args[2];
                    exitCode = 0;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return exitCode;
        }
    }
}
