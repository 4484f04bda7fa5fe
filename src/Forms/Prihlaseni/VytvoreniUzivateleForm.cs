/*
 * Modal dialog that collects a profile name. It has no event handlers: OK and Cancel only set
 * DialogResult. The caller reads the public jmeno box after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Taldavan.Forms.Prihlaseni
{
    /// <summary>
    /// Asks for the name of a new profile; an empty name is refused by the caller.
    /// </summary>
    public class VytvoreniUzivateleForm : Form
    {
        /// <summary>
        /// Public so the caller can read Text. Nothing here trims or checks the name.
        /// </summary>
        public System.Windows.Forms.TextBox jmeno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;

        IContainer components = null;

        public VytvoreniUzivateleForm()
        {
            InitializeComponent();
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
            this.jmeno = new System.Windows.Forms.TextBox();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Jméno uživatele";
            // 
            // jmeno
            // 
            this.jmeno.Font = new System.Drawing.Font("Tahoma", 9F);
            this.jmeno.Location = new System.Drawing.Point(12, 36);
            this.jmeno.Name = "jmeno";
            this.jmeno.Size = new System.Drawing.Size(230, 22);
            this.jmeno.TabIndex = 0;
            // 
            // Ok
            // 
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ok.Location = new System.Drawing.Point(167, 70);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 1;
            this.Ok.Text = "Vytvořit";
            this.Ok.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Cancel.Location = new System.Drawing.Point(86, 70);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Zrušit";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // VytvoreniUzivateleForm
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(254, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.jmeno);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VytvoreniUzivateleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nový uživatel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
