/*
 * Yes/no dialog asking whether to go on with the words that still give trouble. Init puts the
 * count into the question. Ano returns OK and Ne returns Cancel. With ControlBox off there is no
 * close button, so Enter and Escape map to those same two results.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Taldavan.Forms.Vystupy
{
    /// <summary>
    /// Offers to go on with the drilled words that still do not go well.
    /// </summary>
    public class PokracovatZkouseniForm : Form
    {
        private System.Windows.Forms.Label otazka;
        private System.Windows.Forms.Button Ano;
        private System.Windows.Forms.Button Ne;

        IContainer components = null;

        public PokracovatZkouseniForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call before ShowDialog. The count goes in brackets at the end, so 7 gives "(7)".
        /// </summary>
        public void Init(int pocet)
        {
            otazka.Text = "Chcete pokračovat ve cvičení se slovíčky, která vám stále nejdou? (" + pocet + ")";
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
            this.otazka = new System.Windows.Forms.Label();
            this.Ano = new System.Windows.Forms.Button();
            this.Ne = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // otazka
            // 
            this.otazka.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.otazka.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.otazka.Location = new System.Drawing.Point(12, 12);
            this.otazka.Name = "otazka";
            this.otazka.Size = new System.Drawing.Size(260, 50);
            // 
            // Ano
            // 
            this.Ano.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ano.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ano.Location = new System.Drawing.Point(197, 70);
            this.Ano.Name = "Ano";
            this.Ano.Size = new System.Drawing.Size(75, 23);
            this.Ano.TabIndex = 0;
            this.Ano.Text = "Ano";
            this.Ano.UseVisualStyleBackColor = true;
            // 
            // Ne
            // 
            this.Ne.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Ne.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ne.Location = new System.Drawing.Point(116, 70);
            this.Ne.Name = "Ne";
            this.Ne.Size = new System.Drawing.Size(75, 23);
            this.Ne.TabIndex = 1;
            this.Ne.Text = "Ne";
            this.Ne.UseVisualStyleBackColor = true;
            // 
            // PokracovatZkouseniForm
            // 
            this.AcceptButton = this.Ano;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.CancelButton = this.Ne;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.ControlBox = false;
            this.Controls.Add(this.otazka);
            this.Controls.Add(this.Ano);
            this.Controls.Add(this.Ne);
            this.Name = "PokracovatZkouseniForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pokračovat";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
