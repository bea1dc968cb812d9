/*
 * Exercises the main form end to end by reaching its private controls and dialogs through
 * reflection, clicking buttons, and checking texts, message box contents and files written to
 * temporary folders. A click that opens a modal window blocks until that window closes, so a forms
 * timer started beforehand answers the window from inside the modal message loop. Parallel test
 * execution is disabled for the assembly because all tests share Application.OpenForms and the one
 * UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vCardSplit.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Reads a private instance field of Form1 by its exact name and casts it; a misspelled
        /// name makes GetField return null, so the test fails with an exception instead of reading
        /// a default.
        /// </summary>
        private static T Pole<T>(Form1 form, string nazev)
        {
            return (T)typeof(Form1).GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string Text(Form1 form, string nazev)
        {
            return Pole<Control>(form, nazev).Text;
        }

        // Klikne na tlačítko a okno, které se tím otevře (dialog, zpráva), předá akci okno.
        private static void Klikni(Form1 form, string tlacitko, Action<Form> okno)
        {
            // This forms timer ticks on the UI thread, and the modal dialog's own message loop
            // keeps pumping while PerformClick is blocked, which lets the tick reach the opened
            // window.
            Timer casovac = new Timer();
            casovac.Interval = 200;
            casovac.Tick += delegate
            {
                // The first open form other than the main one is taken as the window the click
                // opened.
                foreach (Form otevrene in Application.OpenForms)
                {
                    if (otevrene != form)
                    {
                        // Stopped before running the action, so a later tick cannot handle the
                        // same window a second time while the action is still running.
                        casovac.Stop();
                        okno(otevrene);
                        return;
                    }
                }
            };
            // Must start before the click, because the click does not return until the opened
            // window is closed.
            casovac.Start();
            try
            {
                Pole<Button>(form, tlacitko).PerformClick();
            }
            finally
            {
                // If the click opens no window, it returns normally and the timer is disposed
                // without ever acting.
                casovac.Dispose();
            }
        }

        private static void Potvrd(Form okno)
        {
            // Presses the window's default button, which closes it the same way a user confirming
            // it would.
            okno.AcceptButton.PerformClick();
        }

        // Klikne na Split VCF!, zavře zprávu, kterou program ukáže, a vrátí její text (pole MessageBoxForm v Mono).
        private static string Zprava(Form1 form)
        {
            string text = null;
            Klikni(form, "tlacitko", delegate(Form okno)
            {
                // The text is copied before the box is confirmed, since the box is closed right
                // after.
                text = (string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
                Potvrd(okno);
            });
            return text;
        }

        [Fact]
        public void Spusteni_OtevreHlavniOkno()
        {
            string titulek = null;
            Timer casovac = new Timer();
            casovac.Interval = 200;
            casovac.Tick += delegate
            {
                // Application.Run inside Main blocks until its form closes, so closing the form
                // here is what lets the Invoke call return.
                casovac.Stop();
                titulek = Application.OpenForms[0].Text;
                Application.OpenForms[0].Close();
            };
            casovac.Start();
            // Program and Main are not public, so the entry point is found and called by
            // reflection.
            typeof(Form1).Assembly.GetType("vCardSplit.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            casovac.Dispose();
            Assert.Equal("SelvoZa VCARD Spliter 2009 v 1.3", titulek);
        }

        [Fact]
        public void Prochazet_VyplniVstupniSoubor()
        {
            string soubor = Path.GetTempFileName();
            using (Form1 form = new Form1())
            {
                form.Show();
                Pole<OpenFileDialog>(form, "otevreniSouboruDialog").FileName = soubor;
                Klikni(form, "prochazet", Potvrd);
                Assert.Equal(soubor, Text(form, "vstupniSoubor"));
            }
            File.Delete(soubor);
        }

        [Fact]
        public void ProchazetVystup_VyplniVystupniAdresar()
        {
            // The trailing separator that GetTempPath adds is removed, so the expected text is a
            // plain folder path.
            string adresar = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
            using (Form1 form = new Form1())
            {
                form.Show();
                Pole<FolderBrowserDialog>(form, "ulozeniAdresarDialog").SelectedPath = adresar;
                Klikni(form, "prochazetVystup", Potvrd);
                Assert.Equal(adresar, Text(form, "vystupniAdresar"));
            }
        }

        [Fact]
        public void Jazyk_PrepinaTexty()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Pole<Button>(form, "langCS").PerformClick();
                Assert.Equal("Vstupní soubor", Text(form, "label1"));
                Assert.Equal("Výstupní adresář", Text(form, "label3"));
                Assert.Equal("Rozdělit VCF!", Text(form, "tlacitko"));
                Pole<Button>(form, "langEN").PerformClick();
                Assert.Equal("Input file", Text(form, "label1"));
                Assert.Equal("Output folder", Text(form, "label3"));
                Assert.Equal("Split VCF!", Text(form, "tlacitko"));
            }
        }

        [Fact]
        public void RozdelitVcf_ZapiseKazdouVizitkuDoVystupnihoAdresare()
        {
            // A random subfolder keeps the input and output of this test apart from other runs.
            string adresar = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string vstup = Path.Combine(adresar, "in.vcf");
            string vystup = Directory.CreateDirectory(Path.Combine(adresar, "out")).FullName;
            string[] prvni = { "BEGIN:VCARD", "VERSION:2.1", "FN;CHARSET=UTF-8:A/B Smith", "TEL:123", "END:VCARD" };
            string[] druha = { "BEGIN:VCARD", "N:Novak;Jan", "END:VCARD" };
            // A blank line separates the two cards; the assertions below expect it in neither
            // output file.
            File.WriteAllLines(vstup, prvni.Concat(new[] { "" }).Concat(druha));
            using (Form1 form = new Form1())
            {
                form.Show();
                Pole<TextBox>(form, "vstupniSoubor").Text = vstup;
                Pole<TextBox>(form, "vystupniAdresar").Text = vystup;
                Assert.Equal("Bylo vytvoreno 2 zaznamu.", Zprava(form));
            }
            // Names are the card's position, an underscore, then the FN value after the colon with
            // "/" changed to "_": "A/B Smith" gives "1_A_B Smith.vcf", and the second card, which
            // has no FN, gives "2_.vcf".
            Assert.Equal(new[] { "1_A_B Smith.vcf", "2_.vcf" },
                Directory.GetFiles(vystup).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(prvni, File.ReadAllLines(Path.Combine(vystup, "1_A_B Smith.vcf")));
            Assert.Equal(druha, File.ReadAllLines(Path.Combine(vystup, "2_.vcf")));
            Directory.Delete(adresar, true);
        }

        [Fact]
        public void RozdelitVcf_PrazdnyVstup_UkazeChybu()
        {
            string vystup = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            using (Form1 form = new Form1())
            {
                form.Show();
                Pole<TextBox>(form, "vystupniAdresar").Text = vystup;
                // With no input file set, the split must report an error and leave the output
                // folder empty.
                Assert.Equal("Chyba ve zpracovávání souboru", Zprava(form));
            }
            Assert.Empty(Directory.GetFileSystemEntries(vystup));
            Directory.Delete(vystup);
        }
    }
}
