namespace Taldavan.Utils
{
    partial class StatisticPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.InfoPanel = new System.Windows.Forms.TabControl();
            this.Today = new System.Windows.Forms.TabPage();
            this.noveDen = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nevedelDen = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.vedelDen = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.casDen = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Weak = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.noveTyden = new System.Windows.Forms.Label();
            this.nevedelTyden = new System.Windows.Forms.Label();
            this.vedelTyden = new System.Windows.Forms.Label();
            this.casTyden = new System.Windows.Forms.Label();
            this.Mounth = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.noveMesic = new System.Windows.Forms.Label();
            this.nevedelMesic = new System.Windows.Forms.Label();
            this.vedelMesic = new System.Windows.Forms.Label();
            this.casMesic = new System.Windows.Forms.Label();
            this.Sumarization = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.noveCelkem = new System.Windows.Forms.Label();
            this.nevedelCelkem = new System.Windows.Forms.Label();
            this.vedelCelkem = new System.Windows.Forms.Label();
            this.casCelkem = new System.Windows.Forms.Label();
            this.InfoPanel.SuspendLayout();
            this.Today.SuspendLayout();
            this.Weak.SuspendLayout();
            this.Mounth.SuspendLayout();
            this.Sumarization.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoPanel
            // 
            this.InfoPanel.Controls.Add(this.Today);
            this.InfoPanel.Controls.Add(this.Weak);
            this.InfoPanel.Controls.Add(this.Mounth);
            this.InfoPanel.Controls.Add(this.Sumarization);
            this.InfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.InfoPanel.Location = new System.Drawing.Point(0, 0);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.SelectedIndex = 0;
            this.InfoPanel.Size = new System.Drawing.Size(231, 141);
            this.InfoPanel.TabIndex = 0;
            // 
            // Today
            // 
            this.Today.BackColor = System.Drawing.Color.FromArgb(236, 239, 248);
            this.Today.Controls.Add(this.noveDen);
            this.Today.Controls.Add(this.label6);
            this.Today.Controls.Add(this.nevedelDen);
            this.Today.Controls.Add(this.label5);
            this.Today.Controls.Add(this.vedelDen);
            this.Today.Controls.Add(this.label3);
            this.Today.Controls.Add(this.casDen);
            this.Today.Controls.Add(this.label1);
            this.Today.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Today.Location = new System.Drawing.Point(4, 23);
            this.Today.Name = "Today";
            this.Today.Padding = new System.Windows.Forms.Padding(3);
            this.Today.Size = new System.Drawing.Size(223, 114);
            this.Today.TabIndex = 0;
            this.Today.Text = "Dnes";
            // 
            // noveDen
            // 
            this.noveDen.AutoSize = true;
            this.noveDen.Location = new System.Drawing.Point(156, 84);
            this.noveDen.Name = "noveDen";
            this.noveDen.Size = new System.Drawing.Size(23, 14);
            this.noveDen.TabIndex = 9;
            this.noveDen.Text = "17";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "nové slovíčka:";
            // 
            // nevedelDen
            // 
            this.nevedelDen.AutoSize = true;
            this.nevedelDen.Location = new System.Drawing.Point(156, 61);
            this.nevedelDen.Name = "nevedelDen";
            this.nevedelDen.Size = new System.Drawing.Size(15, 14);
            this.nevedelDen.TabIndex = 5;
            this.nevedelDen.Text = "5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "nesprávná odpověď:";
            // 
            // vedelDen
            // 
            this.vedelDen.AutoSize = true;
            this.vedelDen.Location = new System.Drawing.Point(156, 37);
            this.vedelDen.Name = "vedelDen";
            this.vedelDen.Size = new System.Drawing.Size(23, 14);
            this.vedelDen.TabIndex = 3;
            this.vedelDen.Text = "12";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "správná odpověď:";
            // 
            // casDen
            // 
            this.casDen.AutoSize = true;
            this.casDen.Location = new System.Drawing.Point(156, 13);
            this.casDen.Name = "casDen";
            this.casDen.Size = new System.Drawing.Size(57, 14);
            this.casDen.TabIndex = 1;
            this.casDen.Text = "150 min";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "čas výuky:";
            // 
            // Weak
            // 
            this.Weak.BackColor = System.Drawing.Color.FromArgb(236, 239, 248);
            this.Weak.Controls.Add(this.label2);
            this.Weak.Controls.Add(this.label8);
            this.Weak.Controls.Add(this.label9);
            this.Weak.Controls.Add(this.label10);
            this.Weak.Controls.Add(this.noveTyden);
            this.Weak.Controls.Add(this.nevedelTyden);
            this.Weak.Controls.Add(this.vedelTyden);
            this.Weak.Controls.Add(this.casTyden);
            this.Weak.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Weak.Location = new System.Drawing.Point(4, 23);
            this.Weak.Name = "Weak";
            this.Weak.Padding = new System.Windows.Forms.Padding(3);
            this.Weak.Size = new System.Drawing.Size(223, 114);
            this.Weak.TabIndex = 1;
            this.Weak.Text = "Týden";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "nové slovíčka:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 14);
            this.label8.TabIndex = 20;
            this.label8.Text = "nesprávná odpověď:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "správná odpověď:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.TabIndex = 18;
            this.label10.Text = "čas výuky:";
            // 
            // noveTyden
            // 
            this.noveTyden.AutoSize = true;
            this.noveTyden.Location = new System.Drawing.Point(156, 84);
            this.noveTyden.Name = "noveTyden";
            this.noveTyden.Size = new System.Drawing.Size(23, 14);
            this.noveTyden.TabIndex = 17;
            this.noveTyden.Text = "17";
            // 
            // nevedelTyden
            // 
            this.nevedelTyden.AutoSize = true;
            this.nevedelTyden.Location = new System.Drawing.Point(156, 61);
            this.nevedelTyden.Name = "nevedelTyden";
            this.nevedelTyden.Size = new System.Drawing.Size(15, 14);
            this.nevedelTyden.TabIndex = 13;
            this.nevedelTyden.Text = "5";
            // 
            // vedelTyden
            // 
            this.vedelTyden.AutoSize = true;
            this.vedelTyden.Location = new System.Drawing.Point(156, 37);
            this.vedelTyden.Name = "vedelTyden";
            this.vedelTyden.Size = new System.Drawing.Size(23, 14);
            this.vedelTyden.TabIndex = 11;
            this.vedelTyden.Text = "12";
            // 
            // casTyden
            // 
            this.casTyden.AutoSize = true;
            this.casTyden.Location = new System.Drawing.Point(156, 13);
            this.casTyden.Name = "casTyden";
            this.casTyden.Size = new System.Drawing.Size(57, 14);
            this.casTyden.TabIndex = 9;
            this.casTyden.Text = "150 min";
            // 
            // Mounth
            // 
            this.Mounth.BackColor = System.Drawing.Color.FromArgb(236, 239, 248);
            this.Mounth.Controls.Add(this.label11);
            this.Mounth.Controls.Add(this.label13);
            this.Mounth.Controls.Add(this.label14);
            this.Mounth.Controls.Add(this.label15);
            this.Mounth.Controls.Add(this.noveMesic);
            this.Mounth.Controls.Add(this.nevedelMesic);
            this.Mounth.Controls.Add(this.vedelMesic);
            this.Mounth.Controls.Add(this.casMesic);
            this.Mounth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Mounth.Location = new System.Drawing.Point(4, 23);
            this.Mounth.Name = "Mounth";
            this.Mounth.Padding = new System.Windows.Forms.Padding(3);
            this.Mounth.Size = new System.Drawing.Size(223, 114);
            this.Mounth.TabIndex = 2;
            this.Mounth.Text = "Měsíc";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 14);
            this.label11.TabIndex = 27;
            this.label11.Text = "nové slovíčka:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(134, 14);
            this.label13.TabIndex = 25;
            this.label13.Text = "nesprávná odpověď:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 14);
            this.label14.TabIndex = 24;
            this.label14.Text = "správná odpověď:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 14);
            this.label15.TabIndex = 23;
            this.label15.Text = "čas výuky:";
            // 
            // noveMesic
            // 
            this.noveMesic.AutoSize = true;
            this.noveMesic.Location = new System.Drawing.Point(156, 84);
            this.noveMesic.Name = "noveMesic";
            this.noveMesic.Size = new System.Drawing.Size(23, 14);
            this.noveMesic.TabIndex = 17;
            this.noveMesic.Text = "17";
            // 
            // nevedelMesic
            // 
            this.nevedelMesic.AutoSize = true;
            this.nevedelMesic.Location = new System.Drawing.Point(156, 61);
            this.nevedelMesic.Name = "nevedelMesic";
            this.nevedelMesic.Size = new System.Drawing.Size(15, 14);
            this.nevedelMesic.TabIndex = 13;
            this.nevedelMesic.Text = "5";
            // 
            // vedelMesic
            // 
            this.vedelMesic.AutoSize = true;
            this.vedelMesic.Location = new System.Drawing.Point(156, 37);
            this.vedelMesic.Name = "vedelMesic";
            this.vedelMesic.Size = new System.Drawing.Size(23, 14);
            this.vedelMesic.TabIndex = 11;
            this.vedelMesic.Text = "12";
            // 
            // casMesic
            // 
            this.casMesic.AutoSize = true;
            this.casMesic.Location = new System.Drawing.Point(156, 13);
            this.casMesic.Name = "casMesic";
            this.casMesic.Size = new System.Drawing.Size(57, 14);
            this.casMesic.TabIndex = 9;
            this.casMesic.Text = "150 min";
            // 
            // Sumarization
            // 
            this.Sumarization.BackColor = System.Drawing.Color.FromArgb(236, 239, 248);
            this.Sumarization.Controls.Add(this.label16);
            this.Sumarization.Controls.Add(this.label18);
            this.Sumarization.Controls.Add(this.label19);
            this.Sumarization.Controls.Add(this.label20);
            this.Sumarization.Controls.Add(this.noveCelkem);
            this.Sumarization.Controls.Add(this.nevedelCelkem);
            this.Sumarization.Controls.Add(this.vedelCelkem);
            this.Sumarization.Controls.Add(this.casCelkem);
            this.Sumarization.Location = new System.Drawing.Point(4, 23);
            this.Sumarization.Name = "Sumarization";
            this.Sumarization.Padding = new System.Windows.Forms.Padding(3);
            this.Sumarization.Size = new System.Drawing.Size(223, 114);
            this.Sumarization.TabIndex = 3;
            this.Sumarization.Text = "Celkem";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 14);
            this.label16.TabIndex = 32;
            this.label16.Text = "nové slovíčka:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(134, 14);
            this.label18.TabIndex = 30;
            this.label18.Text = "nesprávná odpověď:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(119, 14);
            this.label19.TabIndex = 29;
            this.label19.Text = "správná odpověď:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 14);
            this.label20.TabIndex = 28;
            this.label20.Text = "čas výuky:";
            // 
            // noveCelkem
            // 
            this.noveCelkem.AutoSize = true;
            this.noveCelkem.Location = new System.Drawing.Point(156, 84);
            this.noveCelkem.Name = "noveCelkem";
            this.noveCelkem.Size = new System.Drawing.Size(23, 14);
            this.noveCelkem.TabIndex = 27;
            this.noveCelkem.Text = "17";
            // 
            // nevedelCelkem
            // 
            this.nevedelCelkem.AutoSize = true;
            this.nevedelCelkem.Location = new System.Drawing.Point(156, 61);
            this.nevedelCelkem.Name = "nevedelCelkem";
            this.nevedelCelkem.Size = new System.Drawing.Size(15, 14);
            this.nevedelCelkem.TabIndex = 23;
            this.nevedelCelkem.Text = "5";
            // 
            // vedelCelkem
            // 
            this.vedelCelkem.AutoSize = true;
            this.vedelCelkem.Location = new System.Drawing.Point(156, 37);
            this.vedelCelkem.Name = "vedelCelkem";
            this.vedelCelkem.Size = new System.Drawing.Size(23, 14);
            this.vedelCelkem.TabIndex = 21;
            this.vedelCelkem.Text = "12";
            // 
            // casCelkem
            // 
            this.casCelkem.AutoSize = true;
            this.casCelkem.Location = new System.Drawing.Point(156, 13);
            this.casCelkem.Name = "casCelkem";
            this.casCelkem.Size = new System.Drawing.Size(57, 14);
            this.casCelkem.TabIndex = 19;
            this.casCelkem.Text = "150 min";
            // 
            // StatisticPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InfoPanel);
            this.Name = "StatisticPanel";
            this.Size = new System.Drawing.Size(231, 141);
            this.InfoPanel.ResumeLayout(false);
            this.Today.ResumeLayout(false);
            this.Today.PerformLayout();
            this.Weak.ResumeLayout(false);
            this.Weak.PerformLayout();
            this.Mounth.ResumeLayout(false);
            this.Mounth.PerformLayout();
            this.Sumarization.ResumeLayout(false);
            this.Sumarization.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabPage Today;
        private System.Windows.Forms.TabPage Weak;
        private System.Windows.Forms.TabPage Mounth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label vedelDen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label nevedelDen;
        private System.Windows.Forms.Label nevedelTyden;
        private System.Windows.Forms.Label vedelTyden;
        private System.Windows.Forms.Label casTyden;
        private System.Windows.Forms.Label nevedelMesic;
        private System.Windows.Forms.Label vedelMesic;
        private System.Windows.Forms.Label casMesic;
        public System.Windows.Forms.TabControl InfoPanel;
        public System.Windows.Forms.Label casDen;
        private System.Windows.Forms.Label noveDen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label noveTyden;
        private System.Windows.Forms.Label noveMesic;
        private System.Windows.Forms.TabPage Sumarization;
        private System.Windows.Forms.Label noveCelkem;
        private System.Windows.Forms.Label nevedelCelkem;
        private System.Windows.Forms.Label vedelCelkem;
        private System.Windows.Forms.Label casCelkem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
    }
}
