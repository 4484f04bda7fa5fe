namespace Taldavan.Forms.Prihlaseni {
    partial class UvodForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UvodForm));
            this.Konec = new System.Windows.Forms.Button();
            this.ILKonec = new System.Windows.Forms.ImageList(this.components);
            this.Uzivatel = new System.Windows.Forms.Button();
            this.ILUzivatel = new System.Windows.Forms.ImageList(this.components);
            this.help = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Konec
            // 
            this.Konec.BackColor = System.Drawing.Color.Transparent;
            this.Konec.FlatAppearance.BorderSize = 0;
            this.Konec.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(184, 206, 227);
            this.Konec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(184, 206, 227);
            this.Konec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Konec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Konec.ImageIndex = 0;
            this.Konec.ImageList = this.ILKonec;
            this.Konec.Location = new System.Drawing.Point(942, 668);
            this.Konec.Name = "Konec";
            this.Konec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Konec.Size = new System.Drawing.Size(62, 54);
            this.Konec.TabIndex = 6;
            this.toolTip1.SetToolTip(this.Konec, "Konec programu");
            this.Konec.UseVisualStyleBackColor = false;
            this.Konec.Click += new System.EventHandler(this.Konec_Click);
            // 
            // ILKonec
            // 
            this.ILKonec.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILKonec.ImageStream")));
            this.ILKonec.TransparentColor = System.Drawing.Color.Transparent;
            this.ILKonec.Images.SetKeyName(0, "X00021.png");
            this.ILKonec.Images.SetKeyName(1, "A00021.png");
            this.ILKonec.Images.SetKeyName(2, "B00021.png");
            // 
            // Uzivatel
            // 
            this.Uzivatel.BackColor = System.Drawing.Color.Transparent;
            this.Uzivatel.FlatAppearance.BorderSize = 0;
            this.Uzivatel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(184, 206, 227);
            this.Uzivatel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(184, 206, 227);
            this.Uzivatel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Uzivatel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Uzivatel.ImageIndex = 0;
            this.Uzivatel.ImageList = this.ILUzivatel;
            this.Uzivatel.Location = new System.Drawing.Point(816, 638);
            this.Uzivatel.Name = "Uzivatel";
            this.Uzivatel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Uzivatel.Size = new System.Drawing.Size(120, 91);
            this.Uzivatel.TabIndex = 5;
            this.toolTip1.SetToolTip(this.Uzivatel, "Start programu");
            this.Uzivatel.UseVisualStyleBackColor = false;
            this.Uzivatel.Click += new System.EventHandler(this.Uzivatel_Click);
            // 
            // ILUzivatel
            // 
            this.ILUzivatel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILUzivatel.ImageStream")));
            this.ILUzivatel.TransparentColor = System.Drawing.Color.Transparent;
            this.ILUzivatel.Images.SetKeyName(0, "X00019.png");
            this.ILUzivatel.Images.SetKeyName(1, "A00019.png");
            this.ILUzivatel.Images.SetKeyName(2, "B00019.png");
            // 
            // help
            // 
            this.help.BackColor = System.Drawing.Color.Transparent;
            this.help.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.help.Location = new System.Drawing.Point(613, 675);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(197, 31);
            this.help.TabIndex = 7;
            this.help.Text = "Začněte klepnutím sem. ->";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UvodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.help);
            this.Controls.Add(this.Uzivatel);
            this.Controls.Add(this.Konec);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UvodForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anglicky aktivně  - Obchodní angličtina";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Konec;
        private System.Windows.Forms.Button Uzivatel;
        private System.Windows.Forms.ImageList ILKonec;
        private System.Windows.Forms.ImageList ILUzivatel;
        private System.Windows.Forms.Label help;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
    }
}
