/*
 * Splits a file of several vCards into one file per card, from a small WinForms window. The two
 * browse handlers only fill the input-path and output-folder text boxes, which tlacitko_Click
 * reads when the split starts. The split reads the input line by line, collects each card's lines
 * in a buffer and writes the buffer to a numbered file named after the card's FN value, cleaned by
 * NazevSouboru. The language buttons only swap control captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace vCardSplit
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        private void prochazet_Click(object sender, EventArgs e)
        {

            DialogResult vysledek = otevreniSouboruDialog.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                vstupniSoubor.Text = otevreniSouboruDialog.FileName;
            }
        }

        private void prochazetVystup_Click(object sender, EventArgs e)
        {
            DialogResult vysledek = ulozeniAdresarDialog.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                vystupniAdresar.Text = ulozeniAdresarDialog.SelectedPath;
            }
        }


        private void tlacitko_Click(object sender, EventArgs e)
        {
            string radek;
            try
            {
                StreamReader sr = new StreamReader(vstupniSoubor.Text);
                int i = 1;
                List<string> buffer = new List<string>();
                string jmeno = "";
                while ((radek = sr.ReadLine()) != null)
                {
                    // The key is the text before the first ':' and then before the first ';', so
                    // "FN;CHARSET=UTF-8:Jan" gives key "FN" and prikaz[1] "Jan"; keys are matched
                    // case-sensitively.
                    string[] prikaz = radek.Split(':');

                    switch (prikaz[0].Split(';')[0])
                    {
                        case "BEGIN":
                            // Clearing here drops any lines read before BEGIN, and resetting jmeno
                            // means a card without FN gets a file named only by its number.
                            buffer.Clear();
                            jmeno = "";
                            buffer.Add(radek);
                            break;
                        case "FN":
                            jmeno = prikaz[1];
                            buffer.Add(radek);
                            break;
                        case "END":
                            buffer.Add(radek);
                            // With i = 3 and FN "Jan/Novak", this writes "3_Jan_Novak.vcf" in the
                            // output folder, replacing any file of that name.
                            StreamWriter sw = new
                                StreamWriter(vystupniAdresar.Text + Path.DirectorySeparatorChar + i + "_" + NazevSouboru(jmeno) + ".vcf");
                            foreach (string br in buffer)
                            {
                                sw.WriteLine(br);
                            }
                            sw.Close();
                            i++;
                            break;
                        default:
                            buffer.Add(radek);
                            break;
                    }


                }
                sr.Close();
                // i starts at 1 and grows after each write, so two END lines leave i at 3,
                // reported as 2 records.
                i--;
                MessageBox.Show("Bylo vytvoreno " + i + " zaznamu.");
            }
            catch
            {
                // Any exception, including an empty or wrong path, ends the run with this one
                // message.
                MessageBox.Show("Chyba ve zpracovávání souboru");
            }
        }

        /// <summary>
        /// Replaces every character the platform forbids in file names with '_'.
        /// </summary>
        private static string NazevSouboru(string jmeno)
        {
            foreach (char znak in Path.GetInvalidFileNameChars())
            {
                jmeno = jmeno.Replace(znak, '_');
            }
            return jmeno;
        }

        private void otevreniSouboruDialog_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void langCS_Click(object sender, EventArgs e)
        {
            label1.Text = "Vstupní soubor";
            label3.Text = "Výstupní adresář";
            help.Text = "Zvolte vstupní soubor a výstupní adresář. Potom klikněte na Rozdělit VCF!";
            prochazet.Text = "&Procházet...";
            prochazetVystup.Text = "&Procházet...";
            tlacitko.Text = "Rozdělit VCF!";
        }

        private void langEN_Click(object sender, EventArgs e)
        {
            label1.Text = "Input file";
            label3.Text = "Output folder";
            help.Text = "Please select your input file and output folder. Then click on Split VCF!";
            prochazet.Text = "&Browse...";
            prochazetVystup.Text = "&Browse...";
            tlacitko.Text = "Split VCF!";
        }
    }
}
