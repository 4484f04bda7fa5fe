/*
 * Builds a fixed-size statistics dialog holding one statistics panel and one close button. The
 * caller passes a StatisticControl through Init, and Init only forwards it to the panel's
 * InitDate. The button closes the dialog with OK and also answers both Enter and Escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Taldavan.ControlClass;

namespace Taldavan.Forms.Vystupy
{
    /// <summary>
    /// Shows the learner's statistics for today, the week, the month and all time.
    /// </summary>
    public class StatistikaForm : Form
    {
        private Taldavan.Utils.StatisticPanel statisticPanel;
        private System.Windows.Forms.Button Zavrit;

        IContainer components = null;

        public StatistikaForm()
        {
            InitializeComponent();
        }

        public void Init(StatisticControl sc)
        {
            // Nothing is stored on the form itself, so calling Init again just hands the new
            // control to the same panel.
            statisticPanel.InitDate(sc);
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
            this.statisticPanel = new Taldavan.Utils.StatisticPanel();
            this.Zavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // statisticPanel
            // 
            this.statisticPanel.Location = new System.Drawing.Point(12, 12);
            this.statisticPanel.Name = "statisticPanel";
            this.statisticPanel.Size = new System.Drawing.Size(231, 141);
            this.statisticPanel.TabIndex = 0;
            // 
            // Zavrit
            // 
            this.Zavrit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Zavrit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Zavrit.Location = new System.Drawing.Point(168, 163);
            this.Zavrit.Name = "Zavrit";
            this.Zavrit.Size = new System.Drawing.Size(75, 23);
            this.Zavrit.TabIndex = 1;
            this.Zavrit.Text = "Zavřít";
            this.Zavrit.UseVisualStyleBackColor = true;
            // 
            // StatistikaForm
            // 
            this.AcceptButton = this.Zavrit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.CancelButton = this.Zavrit;
            this.ClientSize = new System.Drawing.Size(255, 198);
            this.Controls.Add(this.statisticPanel);
            this.Controls.Add(this.Zavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatistikaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistika";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
