using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Win32.Properties;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
namespace Win32
{
    class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
             
        static void Main(string[] args)
        {
            // Any failure, such as no "java" being found, ends in the warning below.
            try
            {
                StringBuilder _RunArguments= new StringBuilder();

                // This same start info is reused for the player, so its hidden-window and redirect
                // settings carry over.
                ProcessStartInfo pInfo=new ProcessStartInfo();
                pInfo.FileName = Win32.Properties.Settings.Default.RunCommand;
                pInfo.Arguments = "-version";

                pInfo.CreateNoWindow=true;
                pInfo.UseShellExecute = false;
                pInfo.RedirectStandardOutput = true;
                pInfo.RedirectStandardError = true;
                Process process = Process.Start(pInfo);

                // The version banner is checked on both streams because the Java runtime prints
                // "java -version" output to standard error.
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();


                bool is64bit = false;
                // Case-sensitive match; output without "64-Bit" makes the launcher choose the
                // 32-bit build and library path.
                Regex regex = new Regex("64-Bit");
                if (regex.IsMatch(output))
                {
                    is64bit = true;
                }
                if (regex.IsMatch(error))
                {
                    is64bit = true;
                }

                pInfo.Arguments = Win32.Properties.Settings.Default.RunArguments32;

                if (is64bit)
                {
                    // The JVM option has to come before "-jar", since arguments after the jar name
                    // go to the player. The quotes keep an install path with spaces as one
                    // argument.
                    _RunArguments.AppendFormat("-Djna.library.path=\"{0}\"", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lib\\vlc\\win64"));
                    _RunArguments.Append(" ");
                    _RunArguments.Append(Win32.Properties.Settings.Default.RunArguments64);
                    pInfo.Arguments = _RunArguments.ToString();
                }
                else
                {
                    _RunArguments.AppendFormat("-Djna.library.path=\"{0}\"", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lib\\vlc\\win32"));
                    _RunArguments.Append(" ");
                    _RunArguments.Append(Win32.Properties.Settings.Default.RunArguments32);
                    pInfo.Arguments = _RunArguments.ToString();
                }

                Console.WriteLine(pInfo.Arguments);
                Process.Start(pInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("RadioKaras can not be started !!" + ex.Message, "RadioKaras", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
