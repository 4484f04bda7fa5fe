/*
 * Modal dialog for picking one exercise type. The caller first passes six word counts to InitData,
 * which rewrites each radio button's caption to show its count. After OK, the caller reads the
 * choice through TypCviceni. UcimSeSlovicka starts checked, and all six buttons sit in TypBox, so
 * checking one unchecks the others.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Taldavan.Forms.Vystupy.CD
{
    /// <summary>
    /// Chooses the exercise type whose words go to the audio track or the word list; each type
    /// shows its word count.
    /// </summary>
    public class TypCviceniCD : Form
    {
        private System.Windows.Forms.GroupBox TypBox;
        private System.Windows.Forms.RadioButton SeznamujiSeZNovymi;
        private System.Windows.Forms.RadioButton UcimSeSlovicka;
        private System.Windows.Forms.RadioButton UcimSeSlovickaObcasNejdou;
        private System.Windows.Forms.RadioButton UcimSeSlovickaPoradNejdou;
        private System.Windows.Forms.RadioButton OpakujiSiSlovicka;
        private System.Windows.Forms.RadioButton OpakujiSiSlovickaDlouhoNevidel;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;

        IContainer components = null;

        public TypCviceniCD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer captions outright rather than appending, so calling it twice does
        /// not repeat the count. Counts are shown as given: ucim = 12 gives "Slovíčka, která znám
        /// (12)".
        /// </summary>
        public void InitData(int nove, int ucim, int obcas, int porad, int opakuji, int dlouho)
        {
            SeznamujiSeZNovymi.Text = "Seznamuji se s novými slovíčky (" + nove + ")";
            UcimSeSlovicka.Text = "Slovíčka, která znám (" + ucim + ")";
            UcimSeSlovickaObcasNejdou.Text = "Slovíčka, která občas neumím (" + obcas + ")";
            UcimSeSlovickaPoradNejdou.Text = "Slovíčka, která neumím (" + porad + ")";
            OpakujiSiSlovicka.Text = "Opakuji si slovíčka (" + opakuji + ")";
            OpakujiSiSlovickaDlouhoNevidel.Text = "Opakuji si slovíčka, která jsem dlouho neviděl (" + dlouho + ")";
        }

        /// <summary>
        /// Tests the buttons in a fixed order and returns the first checked one.
        /// SeznamujiSeSNovymiSlovicky is the fallback, so it covers both its own button and the
        /// case where nothing is checked.
        /// </summary>
        public ZkouseniForm.TypCviceni TypCviceni
        {
            get
            {
                if (UcimSeSlovicka.Checked) { return ZkouseniForm.TypCviceni.UcimSeSlovicka; }
                if (UcimSeSlovickaObcasNejdou.Checked) { return ZkouseniForm.TypCviceni.UcimSeSlovickaObcasNejdou; }
                if (UcimSeSlovickaPoradNejdou.Checked) { return ZkouseniForm.TypCviceni.UcimSeSlovickaPoradNejdou; }
                if (OpakujiSiSlovicka.Checked) { return ZkouseniForm.TypCviceni.OpakujiSiSlovicka; }
                if (OpakujiSiSlovickaDlouhoNevidel.Checked) { return ZkouseniForm.TypCviceni.OpakujiSiSlovickaDlouhoNevidel; }
                return ZkouseniForm.TypCviceni.SeznamujiSeSNovymiSlovicky;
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
            this.TypBox = new System.Windows.Forms.GroupBox();
            this.SeznamujiSeZNovymi = new System.Windows.Forms.RadioButton();
            this.UcimSeSlovicka = new System.Windows.Forms.RadioButton();
            this.UcimSeSlovickaObcasNejdou = new System.Windows.Forms.RadioButton();
            this.UcimSeSlovickaPoradNejdou = new System.Windows.Forms.RadioButton();
            this.OpakujiSiSlovicka = new System.Windows.Forms.RadioButton();
            this.OpakujiSiSlovickaDlouhoNevidel = new System.Windows.Forms.RadioButton();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.TypBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TypBox
            // 
            this.TypBox.Controls.Add(this.SeznamujiSeZNovymi);
            this.TypBox.Controls.Add(this.UcimSeSlovicka);
            this.TypBox.Controls.Add(this.UcimSeSlovickaObcasNejdou);
            this.TypBox.Controls.Add(this.UcimSeSlovickaPoradNejdou);
            this.TypBox.Controls.Add(this.OpakujiSiSlovicka);
            this.TypBox.Controls.Add(this.OpakujiSiSlovickaDlouhoNevidel);
            this.TypBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TypBox.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.TypBox.Location = new System.Drawing.Point(12, 12);
            this.TypBox.Name = "TypBox";
            this.TypBox.Size = new System.Drawing.Size(380, 165);
            this.TypBox.TabIndex = 0;
            this.TypBox.TabStop = false;
            this.TypBox.Text = "Typ cvičení";
            // 
            // SeznamujiSeZNovymi
            // 
            this.SeznamujiSeZNovymi.AutoSize = true;
            this.SeznamujiSeZNovymi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SeznamujiSeZNovymi.Location = new System.Drawing.Point(7, 20);
            this.SeznamujiSeZNovymi.Name = "SeznamujiSeZNovymi";
            this.SeznamujiSeZNovymi.TabIndex = 0;
            this.SeznamujiSeZNovymi.Text = "Seznamuji se s novými slovíčky";
            // 
            // UcimSeSlovicka
            // 
            this.UcimSeSlovicka.AutoSize = true;
            this.UcimSeSlovicka.Checked = true;
            this.UcimSeSlovicka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UcimSeSlovicka.Location = new System.Drawing.Point(7, 43);
            this.UcimSeSlovicka.Name = "UcimSeSlovicka";
            this.UcimSeSlovicka.TabIndex = 1;
            this.UcimSeSlovicka.Text = "Slovíčka, která znám";
            // 
            // UcimSeSlovickaObcasNejdou
            // 
            this.UcimSeSlovickaObcasNejdou.AutoSize = true;
            this.UcimSeSlovickaObcasNejdou.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UcimSeSlovickaObcasNejdou.Location = new System.Drawing.Point(7, 66);
            this.UcimSeSlovickaObcasNejdou.Name = "UcimSeSlovickaObcasNejdou";
            this.UcimSeSlovickaObcasNejdou.TabIndex = 2;
            this.UcimSeSlovickaObcasNejdou.Text = "Slovíčka, která občas neumím";
            // 
            // UcimSeSlovickaPoradNejdou
            // 
            this.UcimSeSlovickaPoradNejdou.AutoSize = true;
            this.UcimSeSlovickaPoradNejdou.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UcimSeSlovickaPoradNejdou.Location = new System.Drawing.Point(7, 89);
            this.UcimSeSlovickaPoradNejdou.Name = "UcimSeSlovickaPoradNejdou";
            this.UcimSeSlovickaPoradNejdou.TabIndex = 3;
            this.UcimSeSlovickaPoradNejdou.Text = "Slovíčka, která neumím";
            // 
            // OpakujiSiSlovicka
            // 
            this.OpakujiSiSlovicka.AutoSize = true;
            this.OpakujiSiSlovicka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OpakujiSiSlovicka.Location = new System.Drawing.Point(7, 112);
            this.OpakujiSiSlovicka.Name = "OpakujiSiSlovicka";
            this.OpakujiSiSlovicka.TabIndex = 4;
            this.OpakujiSiSlovicka.Text = "Opakuji si slovíčka";
            // 
            // OpakujiSiSlovickaDlouhoNevidel
            // 
            this.OpakujiSiSlovickaDlouhoNevidel.AutoSize = true;
            this.OpakujiSiSlovickaDlouhoNevidel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OpakujiSiSlovickaDlouhoNevidel.Location = new System.Drawing.Point(7, 135);
            this.OpakujiSiSlovickaDlouhoNevidel.Name = "OpakujiSiSlovickaDlouhoNevidel";
            this.OpakujiSiSlovickaDlouhoNevidel.TabIndex = 5;
            this.OpakujiSiSlovickaDlouhoNevidel.Text = "Opakuji si slovíčka, která jsem dlouho neviděl";
            // 
            // Ok
            // 
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ok.Location = new System.Drawing.Point(317, 187);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 1;
            this.Ok.Text = "Zvolit";
            this.Ok.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Cancel.Location = new System.Drawing.Point(236, 187);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Zrušit";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // TypCviceniCD
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(404, 222);
            this.Controls.Add(this.TypBox);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TypCviceniCD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Typ cvičení";
            this.TypBox.ResumeLayout(false);
            this.TypBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
