/*
 * Runs an end-to-end check of the built service and client under mono. The service's stdout lines
 * are queued, and the test waits for an Opened line before it launches the client twice in turn.
 * Each client must print a tamamland message and exit with 0, and the service must then report an
 * approval line ending in ": 1, 4". An empty line on the service's input must make it exit with 0,
 * and any process still running is killed at the end.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Testler
{
    public class UctanUcaTest
    {
        // Starts a built program under mono, as the README does: Testler/bin/<config>/net48/ stands
        // beside <part>/src/bin/<config>/net48/.
        private static Process Baslat(string parca, string program)
        {
            // For example, .../Testler/bin/Debug/net48/ becomes
            // .../002_Servis/src/bin/Debug/net48/.
            string cikti = AppDomain.CurrentDomain.BaseDirectory.Replace(
                Path.Combine("Testler", "bin"), Path.Combine(parca, "src", "bin"));
            var bilgi = new ProcessStartInfo("mono", Path.Combine(cikti, program))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            return Process.Start(bilgi);
        }

        private static string Bekle(BlockingCollection<string> satirlar, string aranan)
        {
            string satir;
            // The 30-second limit applies to each line, not to the whole wait, and lines that do
            // not match are consumed and dropped.
            while (satirlar.TryTake(out satir, TimeSpan.FromSeconds(30)))
            {
                if (satir.Contains(aranan))
                    return satir;
            }
            throw new TimeoutException("Servis şunu yazmadı: " + aranan);
        }

        [Fact]
        public void HerIstemciOturumununSiparisleriAyriOnaylanir()
        {
            var satirlar = new BlockingCollection<string>();
            Process servis = Baslat("002_Servis", "Servis.exe");
            Process istemci = null;
            // The handler is attached before BeginOutputReadLine so that no line is missed, and a
            // null Data value marks the end of the stream.
            servis.OutputDataReceived += (s, e) => { if (e.Data != null) satirlar.Add(e.Data); };
            servis.BeginOutputReadLine();
            try
            {
                Bekle(satirlar, "Opened");
                for (int i = 0; i < 2; i++)
                {
                    istemci = Baslat("003_Istemci", "Istemci.exe");
                    istemci.StandardInput.Write("\n\n");
                    // Closing the input means the client sees end of input after the two lines
                    // instead of blocking.
                    istemci.StandardInput.Close();
                    Assert.Contains("tamamland", istemci.StandardOutput.ReadToEnd());
                    istemci.WaitForExit();
                    Assert.Equal(0, istemci.ExitCode);
                    // Only this session's orders: PerSession gives each session its own instance.
                    Assert.EndsWith(": 1, 4", Bekle(satirlar, "Onaylanan"));
                }

                servis.StandardInput.WriteLine();
                Assert.True(servis.WaitForExit(30000));
                Assert.Equal(0, servis.ExitCode);
            }
            finally
            {
                // Kills whatever is still running, for example after a failed assertion, and
                // istemci holds only the last client started.
                foreach (Process program in new[] { servis, istemci })
                {
                    if (program != null && !program.HasExited)
                        program.Kill();
                }
            }
        }
    }
}
