using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace METIN_OKUYUCU.Tests
{
    /// <summary>What the tests share: the main window over a fresh DOSYALAR, the dialogs, the speech.</summary>
    internal static class Yardim
    {
        public static readonly string Klasor;
        public static readonly string Wav = Path.Combine(Path.GetTempPath(), "metin_okuyucu_test.wav");

        /// <summary>A text that espeak-ng reads in about 51 minutes and writes out in a second or two.</summary>
        public static readonly string Uzun = string.Concat(Enumerable.Repeat("Bugun hava cok guzel, parkta yuruyus yaptik ve kuslari dinledik. ", 600));
        public const int YarimUzun = 22050 * 60 * 25;

        static Yardim()
        {
            // xunit's test domain names the program's folder without the closing separator that
            // the program's own start gives it, and that the program's paths expect.
            AppDomainSetup kurulum = (AppDomainSetup)typeof(AppDomain)
                .GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(AppDomain.CurrentDomain);
            if (!kurulum.ApplicationBase.EndsWith("/")) kurulum.ApplicationBase += "/";
            Klasor = AppDomain.CurrentDomain.BaseDirectory + "DOSYALAR";
        }

        /// <summary>A new main window, shown, over a DOSYALAR that holds the given name, text pairs.</summary>
        public static Form1 AnaPencere(params string[] adMetin)
        {
            METIN_OKUYUCU.My.MyProject.Forms.Form1.Dispose();
            if (Directory.Exists(Klasor)) Directory.Delete(Klasor, true);
            Directory.CreateDirectory(Klasor);
            for (int i = 0; i < adMetin.Length; i += 2)
                File.WriteAllText(Path.Combine(Klasor, adMetin[i] + ".txt"), adMetin[i + 1]);
            Environment.SetEnvironmentVariable("SPVOICE_WAV", Wav);
            File.Delete(Wav);
            Form1 frm = METIN_OKUYUCU.My.MyProject.Forms.Form1;
            frm.Show();
            return frm;
        }

        /// <summary>Opens a name of the list as a double-click does.</summary>
        public static Form2 Ac(Form1 frm, string ad)
        {
            frm.ListBox1.SelectedItem = ad;
            Olay(frm.ListBox1, "OnDoubleClick");
            return METIN_OKUYUCU.My.MyProject.Forms.Form2;
        }

        /// <summary>Opens Uzun in the reading screen and reads it; returns once espeak-ng runs.</summary>
        public static Form2 UzunOku()
        {
            Form2 ekran = Ac(AnaPencere("uzun", Uzun), "uzun");
            ekran.TSOku.PerformClick();
            Xunit.Assert.True(Bekle(() => Espeak().Length == 1));
            return ekran;
        }

        /// <summary>Raises a control's event as the user's action does (OnScroll, OnDoubleClick).</summary>
        public static void Olay(Control kontrol, string yontem)
        {
            kontrol.GetType().GetMethod(yontem, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(kontrol, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs eylem; the first modal dialog that it opens is answered with its default button,
        /// after ad is typed where it asks for a name, so that no run hangs. Returns what the
        /// message box said, or null where none opened.
        /// </summary>
        public static string Diyalog(Action eylem, string ad = null)
        {
            string yazi = null;
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 300 };
            zamanlayici.Tick += (s, e) =>
            {
                Form diyalog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (diyalog == null) return;
                zamanlayici.Stop();
                FieldInfo alan = diyalog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                yazi = (string)alan?.GetValue(diyalog);
                if (ad != null) diyalog.ActiveControl.Text = ad;
                diyalog.AcceptButton.PerformClick();
            };
            zamanlayici.Start();
            eylem();
            zamanlayici.Dispose();
            return yazi;
        }

        /// <summary>The state of each espeak-ng that this process runs: 'T' while it is stopped.</summary>
        public static char[] Espeak()
        {
            string ben = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            return Directory.GetDirectories("/proc")
                .Select(d => { try { return File.ReadAllText(d + "/stat"); } catch (Exception) { return ""; } })
                .Where(s => s.Contains("(espeak-ng) "))
                .Select(s => s.Substring(s.IndexOf(')') + 2).Split(' '))
                .Where(alan => alan[1] == ben && alan[0] != "Z")
                .Select(alan => alan[0][0]).ToArray();
        }

        public static bool Bekle(Func<bool> kosul)
        {
            for (int i = 0; i < 600; i++)
            {
                if (kosul()) return true;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>Whether the speech of Uzun ended well before its end.</summary>
        public static bool ErkenBitti()
        {
            return Bekle(() => Espeak().Length == 0) && (!File.Exists(Wav) || Konusma().Length < YarimUzun);
        }

        /// <summary>Waits for the speech to end and gives its samples.</summary>
        public static short[] Konusma()
        {
            Xunit.Assert.True(Bekle(() => File.Exists(Wav) && Espeak().Length == 0));
            byte[] veri = File.ReadAllBytes(Wav);
            short[] ornekler = new short[(veri.Length - 44) / 2];
            Buffer.BlockCopy(veri, 44, ornekler, 0, ornekler.Length * 2);
            return ornekler;
        }
    }
}
