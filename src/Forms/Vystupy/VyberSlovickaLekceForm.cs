/*
 * Sorts the drilled words into per-lesson groups and lists one row per non-empty lesson. The
 * caller calls Init first, may show the dialog only when Init returns true, and then reads
 * SelectedWords. The only way to close the dialog is Vybrat (OK), because it has no control box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Taldavan.DomainObject;

namespace Taldavan.Forms.Vystupy
{
    /// <summary>
    /// Groups the words by lesson and lets the learner choose several lessons, or one. It has no
    /// Cancel: the callers pass the chosen lessons on as they are.
    /// </summary>
    public class VyberSlovickaLekceForm : Form
    {
        /// <summary>
        /// New Lekce objects built by Init, one for each row of SeznamLekci and in the same order,
        /// so a row's index is also its index here.
        /// </summary>
        private ArrayList m_lekce;

        private System.Windows.Forms.Label nadpis;
        private System.Windows.Forms.ListBox SeznamLekci;
        private System.Windows.Forms.Button Ok;

        IContainer components = null;

        public VyberSlovickaLekceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one new Lekce per lesson that holds some of the words, in the order of Lessons,
        /// its words in the order of Words. Returns false when one lesson alone holds them, so
        /// there is nothing to choose.
        /// </summary>
        public bool Init(ArrayList Words, ArrayList Lessons, bool MultipleSelection)
        {
            // Both lists are emptied so that a second Init starts from scratch and leaves no rows
            // behind.
            m_lekce = new ArrayList();
            SeznamLekci.Items.Clear();
            foreach (Lekce lekce in Lessons)
            {
                ArrayList slovicka = new ArrayList();
                foreach (WordEW w in Words)
                {
                    // A word whose CisloLekce matches no entry in Lessons ends up in no group and
                    // is dropped. If Lessons lists the same number twice, two identical rows are
                    // made.
                    if (w.CisloLekce == lekce.Cislekce)
                        slovicka.Add(w);
                }
                if (slovicka.Count > 0)
                {
                    Lekce l = new Lekce();
                    l.Cislekce = lekce.Cislekce;
                    l.Nazevlekce = lekce.Nazevlekce;
                    l.Slovicka = slovicka;
                    m_lekce.Add(l);
                    // For example, a lesson named "Lekce 3" holding 4 of the words is shown as
                    // "Lekce 3 (4)".
                    SeznamLekci.Items.Add(l.Nazevlekce + " (" + slovicka.Count + ")");
                }
            }
            SeznamLekci.SelectionMode = MultipleSelection ? SelectionMode.MultiSimple : SelectionMode.One;
            nadpis.Text = MultipleSelection ? "Vyberte lekce" : "Vyberte lekci";
            // The first row is preselected, so pressing OK without clicking still yields one
            // lesson.
            if (m_lekce.Count > 0)
                SeznamLekci.SelectedIndex = 0;
            // This is also false when no lesson holds any word, in which case the list stays
            // empty.
            return m_lekce.Count > 1;
        }

        public ArrayList SelectedWords()
        {
            ArrayList vybrane = new ArrayList();
            // The indices map straight into m_lekce because rows and entries were added in pairs.
            // The result holds Lekce objects, each carrying its words in Slovicka, not the words
            // themselves.
            foreach (int i in SeznamLekci.SelectedIndices)
                vybrane.Add(m_lekce[i]);
            return vybrane;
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
            this.SeznamLekci = new System.Windows.Forms.ListBox();
            this.Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nadpis
            // 
            this.nadpis.AutoSize = true;
            this.nadpis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nadpis.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nadpis.Location = new System.Drawing.Point(12, 12);
            this.nadpis.Name = "nadpis";
            this.nadpis.Text = "Vyberte lekce";
            // 
            // SeznamLekci
            // 
            this.SeznamLekci.Font = new System.Drawing.Font("Tahoma", 9F);
            this.SeznamLekci.Location = new System.Drawing.Point(12, 34);
            this.SeznamLekci.Name = "SeznamLekci";
            this.SeznamLekci.Size = new System.Drawing.Size(260, 184);
            this.SeznamLekci.TabIndex = 0;
            // 
            // Ok
            // 
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ok.Location = new System.Drawing.Point(197, 228);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 1;
            this.Ok.Text = "Vybrat";
            this.Ok.UseVisualStyleBackColor = true;
            // 
            // VyberSlovickaLekceForm
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(284, 263);
            this.ControlBox = false;
            this.Controls.Add(this.nadpis);
            this.Controls.Add(this.SeznamLekci);
            this.Controls.Add(this.Ok);
            this.Name = "VyberSlovickaLekceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výběr lekcí";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
