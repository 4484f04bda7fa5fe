/*
 * Edits three learner settings in a modal dialog. Init keeps the Uzivatel and copies its values
 * into the controls. Pressing OK runs Ok_Click, which copies the controls back into that same
 * object and writes it through UzivatelMapper; the button's DialogResult then closes the dialog.
 * Cancel has no handler, so the object keeps whatever it held.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Taldavan.DataMapper;
using Taldavan.DomainObject;

namespace Taldavan.Forms.Prihlaseni
{
    /// <summary>
    /// The learner's settings: example sentences, the pause before the answer and the order of
    /// the languages. OK saves them into the learner; Cancel leaves the learner untouched.
    /// </summary>
    public class NastaveniForm : Form
    {
        /// <summary>
        /// Set by Init and read by Ok_Click, so Init has to run before OK can be pressed.
        /// </summary>
        private Uzivatel m_uzivatel;

        private System.Windows.Forms.CheckBox PrikladoveVety;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown Mezera;
        private System.Windows.Forms.GroupBox PoradiBox;
        private System.Windows.Forms.RadioButton AngCes;
        private System.Windows.Forms.RadioButton CesAng;
        private System.Windows.Forms.RadioButton Nahodne;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;

        IContainer components = null;

        public NastaveniForm()
        {
            InitializeComponent();
        }

        public void Init(Uzivatel uzivatel)
        {
            m_uzivatel = uzivatel;
            PrikladoveVety.Checked = uzivatel.PrikladoveVety;
            // Setting Value outside Minimum..Maximum throws, so the stored pause is clamped first.
            // For example, 700000 ms shows as 600000 and −100 shows as 0, the default Minimum.
            // Pressing OK then saves the clamped number.
            Mezera.Value = Math.Max(Mezera.Minimum, Math.Min(Mezera.Maximum, uzivatel.MezeraMeziAC));
            // If PoradiJaz matches none of the three values, all three buttons stay unchecked.
            AngCes.Checked = uzivatel.PoradiJaz == ZkouseniForm.PoradiJazyku.Ang_Ces;
            CesAng.Checked = uzivatel.PoradiJaz == ZkouseniForm.PoradiJazyku.Ces_Ang;
            Nahodne.Checked = uzivatel.PoradiJaz == ZkouseniForm.PoradiJazyku.Nahodne;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            m_uzivatel.PrikladoveVety = PrikladoveVety.Checked;
            m_uzivatel.MezeraMeziAC = (int)Mezera.Value;
            // With no button checked, none of these ifs fires and PoradiJaz keeps its earlier
            // value.
            if (AngCes.Checked) { m_uzivatel.PoradiJaz = ZkouseniForm.PoradiJazyku.Ang_Ces; }
            if (CesAng.Checked) { m_uzivatel.PoradiJaz = ZkouseniForm.PoradiJazyku.Ces_Ang; }
            if (Nahodne.Checked) { m_uzivatel.PoradiJaz = ZkouseniForm.PoradiJazyku.Nahodne; }
            ((UzivatelMapper)MapperFactory.GetMapper("UzivatelMapper")).Update(m_uzivatel);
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
            this.PrikladoveVety = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Mezera = new System.Windows.Forms.NumericUpDown();
            this.PoradiBox = new System.Windows.Forms.GroupBox();
            this.AngCes = new System.Windows.Forms.RadioButton();
            this.CesAng = new System.Windows.Forms.RadioButton();
            this.Nahodne = new System.Windows.Forms.RadioButton();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Mezera)).BeginInit();
            this.PoradiBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrikladoveVety
            // 
            this.PrikladoveVety.AutoSize = true;
            this.PrikladoveVety.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PrikladoveVety.Location = new System.Drawing.Point(12, 12);
            this.PrikladoveVety.Name = "PrikladoveVety";
            this.PrikladoveVety.TabIndex = 0;
            this.PrikladoveVety.Text = "Příkladové věty";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Text = "Mezera před odpovědí (ms)";
            // 
            // Mezera
            // 
            this.Mezera.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.Mezera.Location = new System.Drawing.Point(12, 64);
            this.Mezera.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
            this.Mezera.Name = "Mezera";
            this.Mezera.Size = new System.Drawing.Size(100, 22);
            this.Mezera.TabIndex = 1;
            // 
            // PoradiBox
            // 
            this.PoradiBox.Controls.Add(this.AngCes);
            this.PoradiBox.Controls.Add(this.CesAng);
            this.PoradiBox.Controls.Add(this.Nahodne);
            this.PoradiBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PoradiBox.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.PoradiBox.Location = new System.Drawing.Point(12, 96);
            this.PoradiBox.Name = "PoradiBox";
            this.PoradiBox.Size = new System.Drawing.Size(230, 92);
            this.PoradiBox.TabIndex = 2;
            this.PoradiBox.TabStop = false;
            this.PoradiBox.Text = "Pořadí jazyků";
            // 
            // AngCes
            // 
            this.AngCes.AutoSize = true;
            this.AngCes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AngCes.Location = new System.Drawing.Point(7, 20);
            this.AngCes.Name = "AngCes";
            this.AngCes.TabIndex = 0;
            this.AngCes.Text = "Cizí jazyk -> Čeština";
            // 
            // CesAng
            // 
            this.CesAng.AutoSize = true;
            this.CesAng.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CesAng.Location = new System.Drawing.Point(7, 43);
            this.CesAng.Name = "CesAng";
            this.CesAng.TabIndex = 1;
            this.CesAng.Text = "Čeština -> Cizí jazyk";
            // 
            // Nahodne
            // 
            this.Nahodne.AutoSize = true;
            this.Nahodne.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Nahodne.Location = new System.Drawing.Point(7, 66);
            this.Nahodne.Name = "Nahodne";
            this.Nahodne.TabIndex = 2;
            this.Nahodne.Text = "Náhodně";
            // 
            // Ok
            // 
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ok.Location = new System.Drawing.Point(167, 200);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 3;
            this.Ok.Text = "Uložit";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Cancel.Location = new System.Drawing.Point(86, 200);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 4;
            this.Cancel.Text = "Zrušit";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // NastaveniForm
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(254, 235);
            this.Controls.Add(this.PrikladoveVety);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Mezera);
            this.Controls.Add(this.PoradiBox);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NastaveniForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení";
            ((System.ComponentModel.ISupportInitialize)(this.Mezera)).EndInit();
            this.PoradiBox.ResumeLayout(false);
            this.PoradiBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
