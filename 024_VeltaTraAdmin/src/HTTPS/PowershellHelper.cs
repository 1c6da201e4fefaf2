/*
 * Starts an external process without a window, with standard output and error redirected and
 * decoded using the current culture's OEM code page, and returns the output text. Returns null if
 * anything throws. The two shortcuts fix the executable to powershell or netsh. Output is logged
 * unless activeLog is false; error text is logged only on the exception path. A single lazily
 * created instance is shared.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using VeltaTra.Core.Helpers;

namespace VeltaTra.Admin.HTTPS
{
    public class PowershellHelper
    {
        private static PowershellHelper _instance;
        private static object _lock = new object();

        private PowershellHelper()
        {
        }

        public static PowershellHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new PowershellHelper();
                        }
                    }
                }
                return _instance;
            }
        }

        public string ExecutePowershellCommand(string arguments, bool activeLog = true) => ExecuteCommand(@"powershell", arguments, activeLog);

        public string ExecuteNetshCommand(string arguments, bool activeLog = true) => ExecuteCommand(@"netsh", arguments, activeLog);

        public string ExecuteCommand(string cmd, string arguments, bool activeLog = true)
        {
            var error = string.Empty;
            try
            {
                // For french windows systems, need to specify the culture, otherwise error for accents etc.
                var outputEncoding = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);
                // UseShellExecute must be false for stream redirection; CreateNoWindow hides the
                // console.
                ProcessStartInfo processStartInfo = new ProcessStartInfo(cmd, arguments)
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    StandardOutputEncoding = outputEncoding,
                    StandardErrorEncoding = outputEncoding,
                };
                using (var process = new Process())
                {
                    process.StartInfo = processStartInfo;
                    process.Start();

                    // Reading output to the end before WaitForExit lets the child write everything
                    // without waiting on a full pipe.
                    var output = process.StandardOutput.ReadToEnd();
                    error = process.StandardError.ReadToEnd();

                    // The exit code is never read, so callers judge success by the returned text.
                    process.WaitForExit();

                    if (activeLog)
                    {
                        WriteLog(output);
                    }

                    return output;
                }
            }
            catch(Exception)
            {
                // error holds text only if the exception came after standard error was read;
                // otherwise it is empty and WriteLog writes nothing.
                WriteLog(error);
                return null;
            }
        }

        private void WriteLog(string log)
        {
            if (!string.IsNullOrWhiteSpace(log))
            {
                LogManager.Instance.WriteLog(log.Trim());
            }
        }
    }
}
