using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vCardSplit.Tests
{
    public class Form1Tests
    {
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
            Timer casovac = new Timer();
            casovac.Interval = 200;
            casovac.Tick += delegate
            {
                foreach (Form otevrene in Application.OpenForms)
                {
                    if (otevrene != form)
                    {
                        casovac.Stop();
                        okno(otevrene);
                        return;
                    }
                }
            };
            casovac.Start();
            try
            {
                Pole<Button>(form, tlacitko).PerformClick();
            }
            finally
            {
                casovac.Dispose();
            }
        }

        private static void Potvrd(Form okno)
        {
            ((Button)okno.AcceptButton).PerformClick();
        }

        [Fact]
        public void Spusteni_OtevreHlavniOkno()
        {
            string titulek = null;
            Timer casovac = new Timer();
            casovac.Interval = 200;
            casovac.Tick += delegate
            {
                casovac.Stop();
                titulek = Application.OpenForms[0].Text;
                Application.OpenForms[0].Close();
            };
            casovac.Start();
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
    }
}
