namespace vCardSplit
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlacitko = new System.Windows.Forms.Button();
            this.otevreniSouboruDialog = new System.Windows.Forms.OpenFileDialog();
            this.prochazet = new System.Windows.Forms.Button();
            this.vstupniSoubor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.prochazetVystup = new System.Windows.Forms.Button();
            this.vystupniAdresar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ulozeniAdresarDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.langCS = new System.Windows.Forms.Button();
            this.langEN = new System.Windows.Forms.Button();
            this.help = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tlacitko
            // 
            this.tlacitko.Location = new System.Drawing.Point(308, 48);
            this.tlacitko.Name = "tlacitko";
            this.tlacitko.Size = new System.Drawing.Size(76, 62);
            this.tlacitko.TabIndex = 6;
            this.tlacitko.Text = "&Split VCF!";
            this.tlacitko.UseVisualStyleBackColor = true;
            this.tlacitko.Click += new System.EventHandler(this.tlacitko_Click);
            // 
            // otevreniSouboruDialog
            // 
            this.otevreniSouboruDialog.FileName = "vstupniSoubor";
            this.otevreniSouboruDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.otevreniSouboruDialog_FileOk);
            // 
            // prochazet
            // 
            this.prochazet.Location = new System.Drawing.Point(227, 48);
            this.prochazet.Name = "prochazet";
            this.prochazet.Size = new System.Drawing.Size(75, 23);
            this.prochazet.TabIndex = 2;
            this.prochazet.Text = "&Browse ...";
            this.prochazet.UseVisualStyleBackColor = true;
            this.prochazet.Click += new System.EventHandler(this.prochazet_Click);
            // 
            // vstupniSoubor
            // 
            this.vstupniSoubor.Location = new System.Drawing.Point(18, 50);
            this.vstupniSoubor.Name = "vstupniSoubor";
            this.vstupniSoubor.Size = new System.Drawing.Size(203, 20);
            this.vstupniSoubor.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input file";
            // 
            // prochazetVystup
            // 
            this.prochazetVystup.Location = new System.Drawing.Point(227, 87);
            this.prochazetVystup.Name = "prochazetVystup";
            this.prochazetVystup.Size = new System.Drawing.Size(75, 23);
            this.prochazetVystup.TabIndex = 5;
            this.prochazetVystup.Text = "&Browse ...";
            this.prochazetVystup.UseVisualStyleBackColor = true;
            this.prochazetVystup.Click += new System.EventHandler(this.prochazetVystup_Click);
            // 
            // vystupniAdresar
            // 
            this.vystupniAdresar.Location = new System.Drawing.Point(18, 89);
            this.vystupniAdresar.Name = "vystupniAdresar";
            this.vystupniAdresar.Size = new System.Drawing.Size(203, 20);
            this.vystupniAdresar.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Output folder";
            // 
            // langCS
            // 
            this.langCS.Location = new System.Drawing.Point(18, 115);
            this.langCS.Name = "langCS";
            this.langCS.Size = new System.Drawing.Size(75, 23);
            this.langCS.TabIndex = 7;
            this.langCS.Text = "Česky";
            this.langCS.UseVisualStyleBackColor = true;
            this.langCS.Click += new System.EventHandler(this.langCS_Click);
            // 
            // langEN
            // 
            this.langEN.Location = new System.Drawing.Point(99, 115);
            this.langEN.Name = "langEN";
            this.langEN.Size = new System.Drawing.Size(75, 23);
            this.langEN.TabIndex = 8;
            this.langEN.Text = "English";
            this.langEN.UseVisualStyleBackColor = true;
            this.langEN.Click += new System.EventHandler(this.langEN_Click);
            // 
            // help
            // 
            this.help.AutoSize = true;
            this.help.Location = new System.Drawing.Point(12, 9);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(338, 13);
            this.help.TabIndex = 9;
            this.help.Text = "Please select your input file and output folder. Then click on Split VCF!";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 148);
            this.Controls.Add(this.help);
            this.Controls.Add(this.langEN);
            this.Controls.Add(this.langCS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.vystupniAdresar);
            this.Controls.Add(this.prochazetVystup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vstupniSoubor);
            this.Controls.Add(this.prochazet);
            this.Controls.Add(this.tlacitko);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "SelvoZa VCARD Spliter 2009 v 1.3";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button tlacitko;
        private System.Windows.Forms.OpenFileDialog otevreniSouboruDialog;
        private System.Windows.Forms.Button prochazet;
        private System.Windows.Forms.TextBox vstupniSoubor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button prochazetVystup;
        private System.Windows.Forms.TextBox vystupniAdresar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FolderBrowserDialog ulozeniAdresarDialog;
        private System.Windows.Forms.Button langCS;
        private System.Windows.Forms.Button langEN;
        private System.Windows.Forms.Label help;
    }
}
