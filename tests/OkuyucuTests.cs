/*
 * xUnit tests drive Form1 and Form2 through their controls and check list contents, files under
 * Klasor and the recorded speech. Helpers come from Yardim by using static. AnaPencere takes
 * alternating name and text arguments and returns a Form1, and Ac opens a listed name and returns
 * its Form2. Diyalog runs an action that raises a modal window, optionally answering it with a
 * name, and returns the text it showed. Speech checks read samples through Konusma, and Wav is
 * deleted before a second reading so the next check cannot see the earlier file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static METIN_OKUYUCU.Tests.Yardim;

namespace METIN_OKUYUCU.Tests
{
    public class BaslangicTests
    {
        [Fact]
        public void Baslangic_ana_pencereyi_listesiyle_acar()
        {
            // Only the files this call leaves behind matter; its window is disposed so the real
            // entry point builds its own.
            AnaPencere("deneme", "Merhaba.").Dispose();
            Form acilan = null;
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 300 };
            // The timer ticks on the UI thread once Main's message loop runs, and closing the form
            // ends Application.Run so Invoke returns; OpenForms[0] covers the case where no form
            // is active.
            zamanlayici.Tick += (s, e) => { zamanlayici.Stop(); acilan = Form.ActiveForm ?? Application.OpenForms[0]; acilan.Close(); };
            zamanlayici.Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            Form1 ana = Assert.IsType<Form1>(acilan);
            Assert.Equal(new object[] { "deneme" }, ana.ListBox1.Items.Cast<object>());
        }
    }

    public class KonusmaTests
    {
        [Fact]
        public void Konus_kutuyu_okur_bos_kutuda_uyarir()
        {
            Form2 ekran = Ac(AnaPencere("deneme", "Merhaba dünya, nasılsın?"), "deneme");
            ekran.TSOku.PerformClick();
            Assert.True(ekran.TSDurdur.Enabled);
            short[] ses = Konusma();
            // Both a minimum length and a loud enough peak are required, so silence or a
            // near-empty recording fails.
            Assert.True(ses.Length > 22050 && ses.Max(o => Math.Abs((int)o)) > 1000);

            File.Delete(Wav);
            ekran.okubox.Text = "";
            Assert.Equal("Okuyacak veri yok", Diyalog(() => ekran.TSOku.PerformClick()));
            // The pause gives any background reading time to start, so a missing Wav shows that
            // nothing was spoken.
            System.Threading.Thread.Sleep(300);
            Assert.False(File.Exists(Wav));
        }

        [Fact]
        public void AraVer_duraklatir_DevamEt_surdurur()
        {
            Form2 ekran = UzunOku();
            ekran.TSDurdur.PerformClick();
            Assert.Equal("Devam Et", ekran.TSDurdur.Text);
            Assert.Equal(new[] { 'T' }, Espeak());
            ekran.TSDurdur.PerformClick();
            Assert.Equal("Ara Ver", ekran.TSDurdur.Text);
            Assert.DoesNotContain('T', Espeak());
            Assert.True(Konusma().Length > YarimUzun * 2);
        }

        [Fact]
        public void Bitir_okumayi_bitirir_AraVer_sifirlanir()
        {
            Form2 ekran = UzunOku();
            ekran.TSDurdur.PerformClick();
            // Bitir is pressed while paused, which must still end the reading and put the pause
            // button back to its starting state.
            ekran.TSStop.PerformClick();
            Assert.True(ErkenBitti());
            Assert.Equal("Ara Ver", ekran.TSDurdur.Text);
            Assert.False(ekran.TSDurdur.Enabled);
        }

        [Fact]
        public void SesAyari_sifirda_sessiz_okur()
        {
            Form2 ekran = Ac(AnaPencere("deneme", "Merhaba dünya."), "deneme");
            // Setting Value raises ValueChanged but not Scroll, so OnScroll is invoked by name to
            // run the form's Scroll handling.
            ekran.TrackBar1.Value = 0;
            Olay(ekran.TrackBar1, "OnScroll");
            ekran.TSOku.PerformClick();
            short[] ses = Konusma();
            Assert.True(ses.Length > 0);
            Assert.All(ses, o => Assert.Equal(0, o));
        }

        [Fact]
        public void OkumaHizi_saga_dogru_daha_hizli_okur()
        {
            Form2 ekran = Ac(AnaPencere("deneme", "Merhaba dünya, bugün hava çok güzel."), "deneme");
            ekran.TSOku.PerformClick();
            int ortada = Konusma().Length;
            ekran.TrackBar2.Value = 8;
            Olay(ekran.TrackBar2, "OnScroll");
            File.Delete(Wav);
            ekran.TSOku.PerformClick();
            // Moving the rate to 8 must cut the recording below 80% of the length read at the
            // starting rate.
            Assert.True(Konusma().Length < ortada * 0.8);
        }
    }

    public class DosyaTests
    {
        [Fact]
        public void Liste_metinleri_gosterir_ve_yenilenir()
        {
            Form1 ana = AnaPencere("bir", "1", "iki", "2");
            // not.md is ignored since only .txt files are listed.
            File.WriteAllText(Path.Combine(Klasor, "not.md"), "x");
            Assert.Equal(new object[] { "bir", "iki" }, ana.ListBox1.Items.Cast<object>());
            File.WriteAllText(Path.Combine(Klasor, "uc.txt"), "3");
            // The list does not watch the folder, so uc appears only after dosyalar is called
            // again.
            ana.dosyalar();
            Assert.Contains("uc", ana.ListBox1.Items.Cast<object>());
        }

        [Fact]
        public void Cift_tiklanan_ad_okuma_ekraninda_acilir()
        {
            Form1 ana = AnaPencere("deneme", "Merhaba dunya.");
            Form2 ekran = Ac(ana, "deneme");
            Assert.Equal("deneme", ekran.lblDosya.Text);
            // TrimEnd tolerates a trailing newline in the loaded text.
            Assert.Equal("Merhaba dunya.", ekran.okubox.Text.TrimEnd('\n'));
            Assert.True(ekran.Visible && ana.Controls.Contains(ekran));
            Assert.False(ana.Panel1.Visible);
            Assert.Equal("Form2", ana.aktifform);
        }

        [Fact]
        public void Yeni_kaydetme_penceresinde_adlandirilir()
        {
            Form1 ana = AnaPencere();
            // sonra.txt is written after AnaPencere filled the list, so seeing it alone at the
            // check shows the list was refilled during the Yeni flow and holds no file for
            // yenimetin yet.
            File.WriteAllText(Path.Combine(Klasor, "sonra.txt"), "x");
            Diyalog(() => ana.btnYeni.PerformClick(), "yenimetin");
            Form2 ekran = METIN_OKUYUCU.My.MyProject.Forms.Form2;
            Assert.Equal("", ekran.okubox.Text);
            Assert.Equal("yenimetin", ekran.lblDosya.Text);
            Assert.Equal(new object[] { "sonra" }, ana.ListBox1.Items.Cast<object>());

            ekran.okubox.Text = "Bir metin.";
            ekran.SaveFileDialog1.FileName = "";
            Diyalog(() => ekran.SaveFileDialog1.ShowDialog(), "ikinci");
            Assert.Equal("Bir metin.", File.ReadAllText(Path.Combine(Klasor, "ikinci.txt")).TrimEnd('\n'));
        }

        [Fact]
        public void Kaydet_dosyaya_yazar_bos_kutuyu_yazmaz()
        {
            Form1 ana = AnaPencere("deneme", "Eski metin.");
            Form2 ekran = Ac(ana, "deneme");
            ekran.okubox.Text = "Yeni metin.";
            // Saving follows the label's name, not the file that was opened, so this writes
            // kopya.txt.
            ekran.lblDosya.Text = "kopya";
            Assert.Equal("İşlem Tamam Kaydedildi", Diyalog(() => ekran.ToolStripButton1.PerformClick()));
            Assert.Equal("Yeni metin.", File.ReadAllText(Path.Combine(Klasor, "kopya.txt")).TrimEnd('\n'));
            Assert.Contains("kopya", ana.ListBox1.Items.Cast<object>());

            ekran.okubox.Text = "";
            ekran.lblDosya.Text = "bos";
            Assert.Equal("Kaydedilecek Veri yok", Diyalog(() => ekran.ToolStripButton1.PerformClick()));
            Assert.False(File.Exists(Path.Combine(Klasor, "bos.txt")));
        }

        [Fact]
        public void Kapat_okumayi_bitirir_listeye_doner()
        {
            Form2 ekran = UzunOku();
            Form1 ana = METIN_OKUYUCU.My.MyProject.Forms.Form1;
            ekran.ToolStripButton2.PerformClick();
            Assert.True(ErkenBitti());
            Assert.True(ekran.IsDisposed);
            Assert.Equal("", ana.aktifform);
            Assert.True(ana.Panel1.Visible);
            Form2 yeniden = Ac(ana, "uzun");
            // Closing disposed the shared Form2, so opening again must yield a fresh instance.
            Assert.NotSame(ekran, yeniden);
            Assert.True(yeniden.Visible);
        }
    }
}
