/*
 * Runs the browser program under Mono with a call trace and checks which WebBrowser calls it makes
 * for given arguments. Run quotes each argument and turns each traced entry into a method name
 * plus its string argument. It stops once Navigate is seen or a minute passes, and returns the
 * calls in order for the tests to compare.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace msTITANIUM.Browser.Tests
{
    // The form reads "<exe>.xml" beside Application.ExecutablePath, which Mono takes from the process command line,
    // so each test starts the program itself (with the shipped msTITANIUM.Browser.xml beside it) and reads what it
    // does to its WebBrowser from Mono's call trace: Mono's WebBrowser has no page engine here.
    public class FormWBKTests
    {
        static List<string> Run(params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msTITANIUM.Browser.exe");
            var info = new ProcessStartInfo("mono",
                "--trace=M:System.Windows.Forms.WebBrowser:Navigate,M:System.Windows.Forms.WebBrowser:add_DocumentCompleted \"" +
                exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            var calls = new List<string>();
            using (var navigated = new System.Threading.ManualResetEvent(false))
            using (var process = Process.Start(info))
            {
                process.OutputDataReceived += (s, e) =>
                {
                    // Group 1 is the method name and group 2 the string argument when the trace
                    // shows one; add_DocumentCompleted has none, so its entry ends in a trailing
                    // space.
                    var m = Regex.Match(e.Data ?? "", @"ENTER: System\.Windows\.Forms\.WebBrowser:(\w+) .*?(?:STRING:0x[0-9a-f]+:([^\]]*)\])?\)$");
                    if (!m.Success) return;
                    // This handler runs on a thread other than the test's, hence the lock.
                    lock (calls) calls.Add(m.Groups[1].Value + " " + m.Groups[2].Value);
                    if (m.Groups[1].Value == "Navigate") navigated.Set();
                };
                // Standard error is redirected and read but discarded, so the child cannot stall
                // on a full pipe.
                process.ErrorDataReceived += (s, e) => { };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                navigated.WaitOne(TimeSpan.FromSeconds(60));
                if (!process.HasExited) process.Kill();
                // The parameterless WaitForExit also waits for the redirected output to reach its
                // end, so no trace line is added after calls is returned.
                process.WaitForExit();
            }
            return calls;
        }

        [Fact]
        public void PresentRowOpensItsSiteAndWaitsForThePageToLogIn()
        {
            var calls = Run("msTITANIUMain", "IMED|Dr<#>Ana|123", "medico|segredo", "123456789||05/03/1980|M");

            Assert.Equal(new[] { "add_DocumentCompleted ", "Navigate http://127.0.0.1:8014/imed.html" }, calls);
        }

        [Theory]
        [InlineData("msTITANIUMain", "OUTRO|Nome|1")]
        [InlineData("outroPrograma", "IMED|Nome|1")]
        public void MissingRowOpensTheBadConfigurationPage(string caller, string system)
        {
            var calls = Run(caller, system, "medico|segredo", "123456789||05/03/1980|M");

            // An unknown system name and a caller other than msTITANIUMain both lead to one
            // Navigate to the bad-configuration page, with no DocumentCompleted handler added.
            Assert.Equal(new[] { "Navigate https://www.google.com/BadConfiguration_WebBrowserXML.html" }, calls);
        }
    }
}
