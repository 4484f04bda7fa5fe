/*
 * Gives the end-of-drill choices. The first two buttons pass the request to the OutputManager
 * given to Init, calling ShowPrint or ShowCd, and leave this menu open. Zpět closes the menu with
 * DialogResult.Cancel, which Escape also triggers. Init has to run before either output button is
 * clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Taldavan.Forms.Vystupy
{
    /// <summary>
    /// Shown at the end of a drill: the drilled words as a word list or an audio track, or back
    /// to the lesson menu.
    /// </summary>
    public class VystupMenuForm : Form
    {
        /// <summary>
        /// This field stays null until Init is called, and both click handlers rely on it.
        /// </summary>
        private OutputManager m_output;

        private System.Windows.Forms.Label nadpis;
        private System.Windows.Forms.Button Tisk;
        private System.Windows.Forms.Button CD;
        private System.Windows.Forms.Button Zpet;

        IContainer components = null;

        public VystupMenuForm()
        {
            InitializeComponent();
        }

        public void Init(OutputManager output)
        {
            m_output = output;
        }

        private void Tisk_Click(object sender, EventArgs e)
        {
            m_output.ShowPrint();
        }

        private void CD_Click(object sender, EventArgs e)
        {
            m_output.ShowCd();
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
            this.nadpis = new System.Windows.Forms.Label();
            this.Tisk = new System.Windows.Forms.Button();
            this.CD = new System.Windows.Forms.Button();
            this.Zpet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nadpis
            // 
            this.nadpis.AutoSize = true;
            this.nadpis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nadpis.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nadpis.Location = new System.Drawing.Point(12, 12);
            this.nadpis.Name = "nadpis";
            this.nadpis.Text = "Cvičení je u konce";
            // 
            // Tisk
            // 
            this.Tisk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Tisk.Location = new System.Drawing.Point(12, 40);
            this.Tisk.Name = "Tisk";
            this.Tisk.Size = new System.Drawing.Size(200, 23);
            this.Tisk.TabIndex = 0;
            this.Tisk.Text = "Seznam slovíček";
            this.Tisk.UseVisualStyleBackColor = true;
            this.Tisk.Click += new System.EventHandler(this.Tisk_Click);
            // 
            // CD
            // 
            this.CD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CD.Location = new System.Drawing.Point(12, 69);
            this.CD.Name = "CD";
            this.CD.Size = new System.Drawing.Size(200, 23);
            this.CD.TabIndex = 1;
            this.CD.Text = "Zvuková stopa";
            this.CD.UseVisualStyleBackColor = true;
            this.CD.Click += new System.EventHandler(this.CD_Click);
            // 
            // Zpet
            // 
            this.Zpet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Zpet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Zpet.Location = new System.Drawing.Point(12, 98);
            this.Zpet.Name = "Zpet";
            this.Zpet.Size = new System.Drawing.Size(200, 23);
            this.Zpet.TabIndex = 2;
            this.Zpet.Text = "Zpět";
            this.Zpet.UseVisualStyleBackColor = true;
            // 
            // VystupMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.CancelButton = this.Zpet;
            this.ClientSize = new System.Drawing.Size(224, 133);
            this.ControlBox = false;
            this.Controls.Add(this.nadpis);
            this.Controls.Add(this.Tisk);
            this.Controls.Add(this.CD);
            this.Controls.Add(this.Zpet);
            this.Name = "VystupMenuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výstupy";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
