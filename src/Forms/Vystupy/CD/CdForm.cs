/*
 * A dialog that collects settings for an audio output of a word list: the file format, the
 * playback order and the pause between words. Init receives the words and resets the pause slider.
 * Moving the slider updates Pauza and a label that shows half a second per step. On confirm a
 * folder dialog supplies Path. Only then are Poradi and FormatVystupu read from the radio buttons
 * into public fields, which stay readable after the dialog closes.
 */
namespace Taldavan.Forms.Vystupy.CD {
	using System;
	using System.Drawing;
	using System.Resources;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Collections; 
	
	using Taldavan.ControlClass;
	using burn.CD;
    using Print;

    /// <summary>
    /// Order choices that mirror the AC, CA and ACA radio buttons.
    /// </summary>
    public enum CdPoradi {AC, CA, ACA }

    /// <summary>
    /// Summary description for CdForm.
    /// </summary>
    public class CdForm : System.Windows.Forms.Form
		{
		private System.Windows.Forms.Button Vypal;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton Wav;
		private System.Windows.Forms.RadioButton MP3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton ACA;
		private System.Windows.Forms.RadioButton CA;
		private System.Windows.Forms.RadioButton AC;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Label MezeraZobraz;
		private System.Windows.Forms.TrackBar Mezera;
		private System.Windows.Forms.FolderBrowserDialog FBD;
		private System.Collections.ArrayList m_words;
		private string m_path;
		/// <summary>
		/// The pause in slider steps, not seconds; each step is shown as 0.5 s.
		/// </summary>
		private int m_mezera;
		
		#region Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		
		/// <summary>
		/// Vypal carries DialogResult OK and is the AcceptButton, while Cancel carries Cancel and
		/// is the CancelButton. With ControlBox off, these buttons are the way to close the form.
		/// Mezera starts at a minimum of 1 with a value of 4, and only its Scroll event is wired.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdForm));
			this.Vypal = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Wav = new System.Windows.Forms.RadioButton();
			this.MP3 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ACA = new System.Windows.Forms.RadioButton();
			this.CA = new System.Windows.Forms.RadioButton();
			this.AC = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.MezeraZobraz = new System.Windows.Forms.Label();
			this.Mezera = new System.Windows.Forms.TrackBar();
			this.FBD = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Mezera)).BeginInit();
			this.SuspendLayout();
			// 
			// Vypal
			// 
			this.Vypal.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Vypal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Vypal.Location = new System.Drawing.Point(182, 281);
			this.Vypal.Name = "Vypal";
			this.Vypal.Size = new System.Drawing.Size(75, 23);
			this.Vypal.TabIndex = 5;
			this.Vypal.Text = "Vytvořit";
			this.Vypal.UseVisualStyleBackColor = true;
			this.Vypal.Click += new System.EventHandler(this.Vypal_Click);
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Cancel.Location = new System.Drawing.Point(92, 281);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 6;
			this.Cancel.Text = "Zrušit";
			this.Cancel.UseVisualStyleBackColor = true;
			this.Cancel.Click += new System.EventHandler(this.Konec_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
			this.groupBox1.Controls.Add(this.Wav);
			this.groupBox1.Controls.Add(this.MP3);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(245, 73);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Výstupní formát souboru";
			// 
			// Wav
			// 
			this.Wav.AutoSize = true;
			this.Wav.Checked = true;
			this.Wav.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Wav.Location = new System.Drawing.Point(6, 19);
			this.Wav.Name = "Wav";
			this.Wav.Size = new System.Drawing.Size(51, 18);
			this.Wav.TabIndex = 1;
			this.Wav.TabStop = true;
			this.Wav.Text = "Wav";
			this.Wav.UseVisualStyleBackColor = true;
			// 
			// MP3
			// 
			this.MP3.AutoSize = true;
			this.MP3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MP3.Location = new System.Drawing.Point(6, 42);
			this.MP3.Name = "MP3";
			this.MP3.Size = new System.Drawing.Size(52, 18);
			this.MP3.TabIndex = 0;
			this.MP3.Text = "MP3";
			this.MP3.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
			this.groupBox2.Controls.Add(this.ACA);
			this.groupBox2.Controls.Add(this.CA);
			this.groupBox2.Controls.Add(this.AC);
			this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox2.Location = new System.Drawing.Point(12, 91);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(245, 92);
			this.groupBox2.TabIndex = 18;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Způsob přehrávání";
			// 
			// ACA
			// 
			this.ACA.AutoSize = true;
			this.ACA.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ACA.Location = new System.Drawing.Point(6, 66);
			this.ACA.Name = "ACA";
			this.ACA.Size = new System.Drawing.Size(226, 18);
			this.ACA.TabIndex = 2;
			this.ACA.Text = "Cizí jazyk -> Čeština -> Cizí jazyk";
			this.ACA.UseVisualStyleBackColor = true;
			// 
			// CA
			// 
			this.CA.AutoSize = true;
			this.CA.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CA.Location = new System.Drawing.Point(7, 43);
			this.CA.Name = "CA";
			this.CA.Size = new System.Drawing.Size(148, 18);
			this.CA.TabIndex = 1;
			this.CA.Text = "Čeština -> Cizí jazyk";
			this.CA.UseVisualStyleBackColor = true;
			// 
			// AC
			// 
			this.AC.AutoSize = true;
			this.AC.Checked = true;
			this.AC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AC.Location = new System.Drawing.Point(7, 20);
			this.AC.Name = "AC";
			this.AC.Size = new System.Drawing.Size(148, 18);
			this.AC.TabIndex = 0;
			this.AC.TabStop = true;
			this.AC.Text = "Cizí jazyk -> Čeština";
			this.AC.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 186);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.84848F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.15151F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(248, 70);
			this.tableLayoutPanel3.TabIndex = 19;
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label2.Location = new System.Drawing.Point(3, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(132, 14);
			this.label2.TabIndex = 15;
			this.label2.Text = "Mezera mezi slovíčky";
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.92146F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.07853F));
			this.tableLayoutPanel4.Controls.Add(this.MezeraZobraz, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.Mezera, 0, 0);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 24);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(248, 46);
			this.tableLayoutPanel4.TabIndex = 16;
			// 
			// MezeraZobraz
			// 
			this.MezeraZobraz.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.MezeraZobraz.AutoSize = true;
			this.MezeraZobraz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.MezeraZobraz.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MezeraZobraz.Location = new System.Drawing.Point(164, 16);
			this.MezeraZobraz.Name = "MezeraZobraz";
			this.MezeraZobraz.Size = new System.Drawing.Size(43, 14);
			this.MezeraZobraz.TabIndex = 13;
			this.MezeraZobraz.Text = "label1";
			// 
			// Mezera
			// 
			this.Mezera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
			this.Mezera.Location = new System.Drawing.Point(3, 3);
			this.Mezera.Minimum = 1;
			this.Mezera.Name = "Mezera";
			this.Mezera.Size = new System.Drawing.Size(155, 40);
			this.Mezera.TabIndex = 12;
			this.Mezera.Value = 4;
			this.Mezera.Scroll += new System.EventHandler(this.Mezera_ValueChanged);
			// 
			// CdForm
			// 
			this.AcceptButton = this.Vypal;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(269, 321);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.tableLayoutPanel3);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.Vypal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CdForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vytvořit audio soubor";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Mezera)).EndInit();
			this.ResumeLayout(false);
		}	
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The defaults match the initially checked AC and Wav buttons. They change only when
		/// Vypal_Click gets past the folder dialog.
		/// </summary>
		public CdPoradi Poradi = CdPoradi.AC;
        public burn.CD.FormaVystupu FormatVystupu = burn.CD.FormaVystupu.WAV;

        public CdForm() {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The designer value 4 shows as 2 s. Pauza is not set here and stays 0 until Init runs
            // or the user scrolls.
            MezeraZobraz.Text = (Mezera.Value * 0.5).ToString()+" s";
        }
        public void Init(System.Collections.ArrayList words)
        {
            m_words =words;
            // Setting Value in code does not raise Scroll, so Pauza and the label are set here.
            Mezera.Value = 2;
            Mezera_ValueChanged(Mezera, EventArgs.Empty);
        }
        public int  Pauza
        {
            get{ return m_mezera;}
            set{ m_mezera = value;}
        }
        public string  Path
        {
            get{ return m_path;}
            set{ m_path =value;}
        }
        private void Cesta_Click(object sender, System.EventArgs e)
        {
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                Path = FBD.SelectedPath;
            }
        }
        /// <summary>
        /// Cancel also carries DialogResult Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void Konec_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void Mezera_ValueChanged(object sender, System.EventArgs e)
        {
            // Example: the slider at 3 gives Pauza 3 and the label 1.5 s.
            Pauza = Mezera.Value;
            MezeraZobraz.Text = (Mezera.Value*0.5).ToString() + " s";
        }
        
        /// <summary>
        /// The target folder is asked for only on confirm. Cancelling the folder dialog takes back
        /// the button's OK and returns before Poradi and FormatVystupu are read from the radio
        /// buttons.
        /// </summary>
        private void Vypal_Click(object sender, System.EventArgs e)
        {
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                Path = FBD.SelectedPath;
            }
            else
            {
                DialogResult = DialogResult.None;
                return;
            }

            // The three order buttons share one group box, so only one is checked and only one
            // assignment takes effect. The same holds for Wav and MP3.
            if (AC.Checked) {Poradi = CdPoradi.AC;}
            if (CA.Checked) {Poradi = CdPoradi.CA;}
            if (ACA.Checked) {Poradi = CdPoradi.ACA;}
            if (Wav.Checked) { FormatVystupu = burn.CD.FormaVystupu.WAV; }
            if (MP3.Checked) { FormatVystupu = burn.CD.FormaVystupu.MP3; }
        }
       
       }
   
}
