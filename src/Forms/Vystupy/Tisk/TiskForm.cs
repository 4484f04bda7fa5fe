/*
 * Asks for the path of the word-list RTF file and writes nothing itself. The text box starts at
 * slovicka.rtf in the user's Personal folder. Browse opens a save dialog filtered to RTF and
 * starts it at whatever the box holds. The caller reads Soubor once Uložit (OK) or Zrušit (Cancel)
 * has closed the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Taldavan.Forms.Vystupy.Tisk
{
    /// <summary>
    /// Asks where the RTF word list is saved.
    /// </summary>
    public class TiskForm : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox soubor;
        private System.Windows.Forms.Button Prochazet;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.SaveFileDialog SFD;

        IContainer components = null;

        public TiskForm()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the text box does not exist before
            // it.
            soubor.Text = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "slovicka.rtf");
        }

        /// <summary>
        /// Reads and writes the live text box, so a path typed by hand is returned exactly as
        /// typed.
        /// </summary>
        public string Soubor
        {
            get { return soubor.Text; }
            set { soubor.Text = value; }
        }

        private void Prochazet_Click(object sender, EventArgs e)
        {
            // Handing the save dialog the current text makes it open at that folder and name.
            SFD.FileName = soubor.Text;
            // If the save dialog is cancelled, the text box keeps its previous path.
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                soubor.Text = SFD.FileName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.soubor = new System.Windows.Forms.TextBox();
            this.Prochazet = new System.Windows.Forms.Button();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SFD = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Seznam slovíček uložit do souboru";
            // 
            // soubor
            // 
            this.soubor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.soubor.Location = new System.Drawing.Point(12, 36);
            this.soubor.Name = "soubor";
            this.soubor.Size = new System.Drawing.Size(300, 22);
            this.soubor.TabIndex = 0;
            // 
            // Prochazet
            // 
            this.Prochazet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Prochazet.Location = new System.Drawing.Point(318, 35);
            this.Prochazet.Name = "Prochazet";
            this.Prochazet.Size = new System.Drawing.Size(90, 23);
            this.Prochazet.TabIndex = 1;
            this.Prochazet.Text = "Procházet";
            this.Prochazet.UseVisualStyleBackColor = true;
            this.Prochazet.Click += new System.EventHandler(this.Prochazet_Click);
            // 
            // Ok
            // 
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ok.Location = new System.Drawing.Point(333, 70);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 2;
            this.Ok.Text = "Uložit";
            this.Ok.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Cancel.Location = new System.Drawing.Point(252, 70);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 3;
            this.Cancel.Text = "Zrušit";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // SFD
            // 
            this.SFD.Filter = "RTF (*.rtf)|*.rtf";
            // 
            // TiskForm
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(420, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.soubor);
            this.Controls.Add(this.Prochazet);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TiskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seznam slovíček";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
