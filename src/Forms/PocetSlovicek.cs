/*
 * A modal dialog lets the user pick how many words to use from four radio buttons labelled 10, 20,
 * 30 and 50, with 20 checked at start. The Ok button carries DialogResult.OK, so clicking it
 * closes the dialog when shown with ShowDialog. The caller then reads Pocet, whose getter parses
 * the checked button's label into an int.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Taldavan.Forms
{
    public class PocetSlovicek : Form
    {
        /// <summary>
        /// Promena uchovavajici pocet zvolenych slovicek
        /// </summary>
        int m_pocet;

        private System.Windows.Forms.GroupBox PocetBox;
        private System.Windows.Forms.RadioButton Pocet50;
        private System.Windows.Forms.RadioButton Pocet30;
        private System.Windows.Forms.RadioButton Pocet20;
        private System.Windows.Forms.RadioButton Pocet10;
        private System.Windows.Forms.Button Ok;

        /// <summary>
        /// Vlastnost pristupu k zadanemu poctu slovicek
        /// </summary>
        public int Pocet
        {
            get
            {
                // The getter re-reads the radio buttons on every get, so a value stored through
                // the setter is replaced whenever a button is checked. For example, setting 40
                // while 30 is checked still returns 30.
                ReturnPocet();
                return m_pocet;
            }
            set
            {
                m_pocet = value;
            }
        }


        IContainer components = null;


        private void ReturnPocet()
        {
            // The foreach cast assumes PocetBox holds only RadioButtons. If none is checked,
            // m_pocet keeps its earlier value.
            foreach (RadioButton tem in PocetBox.Controls)
            {
                //vrati pocet slovicek zvoleny v Radio Buttonech
                {
                    if (tem.Checked == true)
                    {
                        m_pocet = Convert.ToInt32(tem.Text);
                        break;
                    }
                }
            }
        }



        /// <summary>
        /// Konstruktor dialogu
        /// </summary>
        public PocetSlovicek()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uvolneni pouzitych zdroju
        /// </summary>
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
        /// Inicializuje dialog
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PocetSlovicek));
            this.PocetBox = new System.Windows.Forms.GroupBox();
            this.Pocet50 = new System.Windows.Forms.RadioButton();
            this.Pocet30 = new System.Windows.Forms.RadioButton();
            this.Pocet20 = new System.Windows.Forms.RadioButton();
            this.Pocet10 = new System.Windows.Forms.RadioButton();
            this.Ok = new System.Windows.Forms.Button();
            this.PocetBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PocetBox
            // 
            this.PocetBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.PocetBox.Controls.Add(this.Pocet50);
            this.PocetBox.Controls.Add(this.Pocet30);
            this.PocetBox.Controls.Add(this.Pocet20);
            this.PocetBox.Controls.Add(this.Pocet10);
            this.PocetBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PocetBox.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.PocetBox.Location = new System.Drawing.Point(12, 12);
            this.PocetBox.Name = "PocetBox";
            this.PocetBox.Size = new System.Drawing.Size(149, 85);
            this.PocetBox.TabIndex = 0;
            this.PocetBox.TabStop = false;
            this.PocetBox.Text = "Počet slovíček";
            // 
            // Pocet50
            // 
            this.Pocet50.AutoSize = true;
            this.Pocet50.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Pocet50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Pocet50.Location = new System.Drawing.Point(88, 45);
            this.Pocet50.Name = "Pocet50";
            this.Pocet50.Size = new System.Drawing.Size(41, 18);
            this.Pocet50.TabIndex = 3;
            this.Pocet50.Text = "50";
            this.Pocet50.UseVisualStyleBackColor = true;
            // 
            // Pocet30
            // 
            this.Pocet30.AutoSize = true;
            this.Pocet30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Pocet30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Pocet30.Location = new System.Drawing.Point(88, 22);
            this.Pocet30.Name = "Pocet30";
            this.Pocet30.Size = new System.Drawing.Size(41, 18);
            this.Pocet30.TabIndex = 2;
            this.Pocet30.Text = "30";
            this.Pocet30.UseVisualStyleBackColor = true;
            // 
            // Pocet20
            // 
            this.Pocet20.AutoSize = true;
            this.Pocet20.Checked = true;
            this.Pocet20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Pocet20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Pocet20.Location = new System.Drawing.Point(11, 45);
            this.Pocet20.Name = "Pocet20";
            this.Pocet20.Size = new System.Drawing.Size(41, 18);
            this.Pocet20.TabIndex = 1;
            this.Pocet20.TabStop = true;
            this.Pocet20.Text = "20";
            this.Pocet20.UseVisualStyleBackColor = true;
            // 
            // Pocet10
            // 
            this.Pocet10.AutoSize = true;
            this.Pocet10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Pocet10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Pocet10.Location = new System.Drawing.Point(11, 22);
            this.Pocet10.Name = "Pocet10";
            this.Pocet10.Size = new System.Drawing.Size(41, 18);
            this.Pocet10.TabIndex = 0;
            this.Pocet10.Text = "10";
            this.Pocet10.UseVisualStyleBackColor = true;
            // 
            // Ok
            // 
            this.Ok.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Ok.Location = new System.Drawing.Point(87, 104);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 1;
            this.Ok.Text = "Zvolit";
            this.Ok.UseVisualStyleBackColor = true;
            // 
            // PocetSlovicek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(174, 139);
            this.ControlBox = false;
            this.Controls.Add(this.PocetBox);
            this.Controls.Add(this.Ok);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PocetSlovicek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Počet slovíček na seznámení";
            this.PocetBox.ResumeLayout(false);
            this.PocetBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
