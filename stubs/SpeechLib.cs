// Stand-in for SAPI's SpeechLib (a Windows COM library that does not exist here), with only what
// Form2 calls. The speech is handed on to the espeak-ng program with its Turkish voice; where the
// environment variable SPVOICE_WAV names a file, espeak-ng writes the speech there instead of
// playing it.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2
    }

    public class SpVoice
    {
        private const int SIGCONT = 18;
        private const int SIGSTOP = 19;

        [DllImport("libc", SetLastError = true)]
        private static extern int kill(int pid, int sig);

        private readonly object kilit = new object();
        // Each text waits for the one before it, as SAPI queues them.
        private Task sira = Task.FromResult(0);
        // Raised by each purge: a queued text of an older generation is dropped.
        private int kusak;
        private Process surec;
        private bool duraklatildi;

        /// <summary>-10 to 10; espeak-ng reads 175 + 15 x Rate words a minute.</summary>
        public int Rate { get; set; }

        /// <summary>0 to 100, espeak-ng's amplitude.</summary>
        public int Volume { get; set; } = 100;

        public void Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            Task bekle;
            lock (kilit)
            {
                if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
                {
                    kusak++;
                    if (surec != null)
                    {
                        if (duraklatildi) kill(surec.Id, SIGCONT);
                        try
                        {
                            surec.Kill();
                        }
                        catch (InvalidOperationException)
                        {
                            // The speech ended on its own just now.
                        }
                    }
                    duraklatildi = false;
                }

                if (!string.IsNullOrEmpty(Text))
                {
                    string wav = Environment.GetEnvironmentVariable("SPVOICE_WAV");
                    string args = "-v tr -b 1 --stdin -a " + Volume + " -s " + (175 + 15 * Rate)
                        + (string.IsNullOrEmpty(wav) ? "" : " -w \"" + wav + "\"");
                    int benimKusak = kusak;
                    sira = sira.ContinueWith(t => Oku(args, Text, benimKusak));
                }
                bekle = sira;
            }

            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
                bekle.Wait();
        }

        public void Pause()
        {
            lock (kilit)
            {
                duraklatildi = true;
                if (surec != null) kill(surec.Id, SIGSTOP);
            }
        }

        public void Resume()
        {
            lock (kilit)
            {
                duraklatildi = false;
                if (surec != null) kill(surec.Id, SIGCONT);
            }
        }

        private void Oku(string args, string text, int benimKusak)
        {
            Process p;
            lock (kilit)
            {
                if (benimKusak != kusak) return;
                ProcessStartInfo bilgi = new ProcessStartInfo("espeak-ng", args);
                bilgi.UseShellExecute = false;
                bilgi.RedirectStandardInput = true;
                p = surec = Process.Start(bilgi);
                if (duraklatildi) kill(p.Id, SIGSTOP);
            }

            byte[] veri = Encoding.UTF8.GetBytes(text);
            try
            {
                p.StandardInput.BaseStream.Write(veri, 0, veri.Length);
                p.StandardInput.Close();
            }
            catch (System.IO.IOException)
            {
                // The speech was purged before it had read its text.
            }
            p.WaitForExit();
            lock (kilit)
            {
                if (surec == p) surec = null;
            }
            p.Dispose();
        }
    }
}
