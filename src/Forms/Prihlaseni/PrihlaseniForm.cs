/*
 * Login window that lists the stored users as link labels and either logs one in or deletes one.
 * Clicking a user in normal mode sets ApplicationSetting.User and closes the dialog with OK. After
 * the delete button is pressed, the next click removes that user and its per-user tables instead.
 * Creating a user stores the row, reloads it by name to obtain its Id, and then creates its
 * tables. The constructor also checks the licence status and disables the user controls when it
 * reports vycerpano.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Taldavan.DomainObject;
using Taldavan.DataMapper;
using Taldavan.ControlClass;
using Taldavan.Utils;
using System.Collections.Generic;


namespace Taldavan.Forms.Prihlaseni
{
    public class PrihlaseniForm : Form
    {
        #region Private variables

        /// <summary>
        /// Fetched once in the constructor and shared by the create and delete paths.
        /// </summary>
        private UzivatelMapper UzivatelMapper;
        private UspesnostMapper UspesnostMapper;
        private StatistikaMapper StatistikaMapper;
        private PokracovatMapper PokracovatMapper;

        private Button Vytvorit;
        private FlowLayoutPanel uzivatele;
        private Button Smazat;
        private Button Tutorial;
        private ImageList ILNovyUzivatel;
        private ImageList ILSmazatUzivatele;
        private ImageList ILTutorial;
        private Button registrace;
        private ImageList ILRegistrace;
        private ToolTip toolTip1;
        private Label nadpis;
        private Button Konec;
        private ImageList ILKonec;
        private IContainer components;

        /// <summary>
        /// Set by the delete button, read by the next user link click, and reset only after a
        /// delete runs.
        /// </summary>
        private bool m_mazuUzivatele = false;
        private ApplicationSetting appSet;
        
        #endregion
        public PrihlaseniForm()
        {
            // Must run first: zobrazUzivatele and overeniRegistrace use the uzivatele, nadpis and
            // registrace controls it creates.
            InitializeComponent();
            UzivatelMapper = (UzivatelMapper)MapperFactory.GetMapper("UzivatelMapper");
            UspesnostMapper = (UspesnostMapper)MapperFactory.GetMapper("UspesnostMapper");
            StatistikaMapper = (StatistikaMapper)MapperFactory.GetMapper("StatistikaMapper");
            PokracovatMapper = (PokracovatMapper)MapperFactory.GetMapper("PokracovatMapper");
            appSet = ApplicationSetting.GetInstance();
            zobrazUzivatele();
            overeniRegistrace();
        }

        #region Private methods

        private void Vytvorit_Click(object sender, System.EventArgs e)
        {
            IList List = UzivatelMapper.FindAll();
            // At most five users; once five exist, no dialog is shown.
            if (List.Count >= 5)
                MessageBox.Show("Maximální počet uživatelů aplikace je 5. Pokud chcete zadat nového uživatele, odstraňte již existujícího.", "www.rennelor.cz");
            else
            {
                Uzivatel NewUzivatel = new Uzivatel();
                VytvoreniUzivateleForm form = new VytvoreniUzivateleForm();
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // A name that is empty after trimming is rejected and nothing is stored.
                    if (form.jmeno.Text.Trim() != String.Empty)
                    {
                        NewUzivatel.Jmeno = form.jmeno.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show("Nezadali jste jméno uživatele", "www.rennelor.cz");
                        return;
                    }
                }
                else
                {
                    return;
                }
                
                UzivatelMapper.Insert(NewUzivatel);
                // Reloaded by name so the object carries the Id the database assigned, which the
                // table names depend on.
                NewUzivatel = UzivatelMapper.FindUser(NewUzivatel.Jmeno);
                // The table-creating mappers run with the new user as the current user; it is
                // cleared again afterwards, so nobody is logged in until a link is clicked.
                appSet.User = NewUzivatel;

                UspesnostMapper.CreateTableAndFillAllDate(NewUzivatel);
                StatistikaMapper.CreateTable(NewUzivatel);
                PokracovatMapper.CreateTableAndFillAllDate(NewUzivatel);
                zobrazUzivatele();

                appSet.User = null;
            }
        }

        private void Smazat_Click(object sender, System.EventArgs e)
        {
            m_mazuUzivatele = true;
        }


        private void Tutorial_Click(object sender, System.EventArgs e)
        {
            // Process.Start opens the tutorial path with the program the system associates with
            // it.
            System.Diagnostics.Process.Start(appSet.TutorialPath());
        }

        private void registrace_Click(object sender, EventArgs e)
        {
            LicenceClass Licence = new LicenceClass(appSet.WebPath(), appSet.ApplicationRegistryPath(), appSet.LounchCountPath());
            Licence.ShowRegistrationForm().Show();
            appSet.Registrovano = Licence.ApplicationRegistred(false);
            // Any status except vycerpano re-enables the user controls; only zaregistrovani also
            // disables this button.
            if (appSet.Registrovano != StatusRegistrace.vycerpano)
            {
                NastaveniIkon(true);
            }
            if (appSet.Registrovano == StatusRegistrace.zaregistrovani)
            {
                registrace.Enabled = false;
            }
        }

        /// <summary>
        /// Asks the licence only while the shared status is still neurceno, so later forms reuse
        /// the stored result. A vycerpano result, whether new or stored, disables the user
        /// controls.
        /// </summary>
        private void overeniRegistrace()
        {
            //for the first time
            if (appSet.Registrovano == StatusRegistrace.neurceno)
            {
                LicenceClass Licence = new LicenceClass(appSet.WebPath(), appSet.ApplicationRegistryPath(), appSet.LounchCountPath());
                appSet.Registrovano = Licence.ApplicationRegistred(true);
                if (appSet.Registrovano == StatusRegistrace.zaregistrovani)
                {
                    appSet.RegistrovanoUzivatel = "REGISTROVÁ NA: " + Licence.UserName();
                    registrace.Enabled = false;
                }
            }
            if (appSet.Registrovano == StatusRegistrace.vycerpano)
            {
                NastaveniIkon(false);
            }
        }

        /// <summary>
        /// Leaves the registration and exit buttons alone, so they stay usable when the rest is
        /// disabled.
        /// </summary>
        private void NastaveniIkon(bool Enable)
        {
            uzivatele.Enabled = Enable;
            Vytvorit.Enabled = Enable;
            Smazat.Enabled = Enable;
            Tutorial.Enabled = Enable;
        }

        /// <summary>
        /// Rebuilds the panel from the database; each link stores its user's Id in TabIndex and in
        /// its link data. The heading asks the user to create a user when the list is empty, and to
        /// choose one otherwise.
        /// </summary>
        private void zobrazUzivatele()
        {
            // A local mapper from MapperFactory, separate from the field of the same name.
            UzivatelMapper UzivatelMapper = (UzivatelMapper)MapperFactory.GetMapper("UzivatelMapper");
            ArrayList polozkaUzivatele = (ArrayList)UzivatelMapper.FindAll();

            LinkLabel link;
                
            uzivatele.Controls.Clear();
            foreach (Uzivatel uzivatel in polozkaUzivatele)
            {
                link = new LinkLabel();
                link.AutoSize = true;
                link.DisabledLinkColor = Color.Silver;
                link.VisitedLinkColor = Color.Black;
                link.LinkColor = Color.Navy;
                link.LinkBehavior = LinkBehavior.HoverUnderline;
                link.TabIndex = uzivatel.Id;
                link.Text = uzivatel.Jmeno;
                // A LinkLabel given Text has one link spanning it; its LinkData is what link_Click
                // reads back.
                link.Links[0].LinkData = uzivatel.Id;
                // Bound to Click rather than LinkClicked, so a click anywhere on the label counts.
                link.Click += new EventHandler(link_Click);
                uzivatele.Controls.Add(link);
                
            }
            if (uzivatele.Controls.Count == 0)
            {
                nadpis.Text = "Vytvořte nového uživatele";
            }
            else
            {
                nadpis.Text = "Vyberte uživatele";
            }
        }

        private void link_Click(object sender, EventArgs e)
        {
            Uzivatel uzivatel = new Uzivatel();
            LinkLabel link = (LinkLabel)sender;
            // Convert.ToInt16 limits user Ids to 32767; larger values throw OverflowException.
            uzivatel.Id = Convert.ToInt16(link.Links[0].LinkData.ToString());
            uzivatel = UzivatelMapper.FindId(uzivatel.Id);
            if (!m_mazuUzivatele)
            {
                ApplicationSetting applicationSetting = ApplicationSetting.GetInstance();
                applicationSetting.User = uzivatel;
                FormFactory FormFactory = FormFactory.GetInstance();
                    // Setting DialogResult on a form shown with ShowDialog ends the dialog and
                    // hands OK to the caller.
                    this.Hide();
                    DialogResult = DialogResult.OK;
            }
            else
            {
                // Removes the user row, then its success, statistics and continue tables, and then
                // redraws the list.
                UzivatelMapper.Delete(uzivatel);
                UspesnostMapper.DeleteTable(uzivatel);
                StatistikaMapper.DeleteTable(uzivatel);
                PokracovatMapper.DeleteTable(uzivatel);
                zobrazUzivatele();
                appSet.User = null;
                
                m_mazuUzivatele = false;
            }
        }

        /// <summary>
        /// Closing the dialog ends the program through FormFactory's FormClosed handler; under Mono
        /// an Application.Exit inside the dialog would end only the dialog's own message loop.
        /// </summary>
        private void Konec_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Form Designer
        
        /// <summary>
        /// Disposes the image lists and tooltip created in InitializeComponent through components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the buttons, image lists, panel and heading, and wires each button's Click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrihlaseniForm));
            this.Vytvorit = new System.Windows.Forms.Button();
            this.ILNovyUzivatel = new System.Windows.Forms.ImageList(this.components);
            this.uzivatele = new System.Windows.Forms.FlowLayoutPanel();
            this.Smazat = new System.Windows.Forms.Button();
            this.ILSmazatUzivatele = new System.Windows.Forms.ImageList(this.components);
            this.Tutorial = new System.Windows.Forms.Button();
            this.ILTutorial = new System.Windows.Forms.ImageList(this.components);
            this.registrace = new System.Windows.Forms.Button();
            this.ILRegistrace = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Konec = new System.Windows.Forms.Button();
            this.ILKonec = new System.Windows.Forms.ImageList(this.components);
            this.nadpis = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Vytvorit
            // 
            this.Vytvorit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Vytvorit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Vytvorit.FlatAppearance.BorderSize = 0;
            this.Vytvorit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Vytvorit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Vytvorit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Vytvorit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Vytvorit.ImageIndex = 0;
            this.Vytvorit.ImageList = this.ILNovyUzivatel;
            this.Vytvorit.Location = new System.Drawing.Point(703, 662);
            this.Vytvorit.Name = "Vytvorit";
            this.Vytvorit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Vytvorit.Size = new System.Drawing.Size(71, 54);
            this.Vytvorit.TabIndex = 0;            
            this.toolTip1.SetToolTip(this.Vytvorit, "Vytvoření nového uživatele");
            this.Vytvorit.UseVisualStyleBackColor = false;
            this.Vytvorit.Click += new System.EventHandler(this.Vytvorit_Click);
            // 
            // ILNovyUzivatel
            // 
            this.ILNovyUzivatel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILNovyUzivatel.ImageStream")));
            this.ILNovyUzivatel.TransparentColor = System.Drawing.Color.Transparent;
            this.ILNovyUzivatel.Images.SetKeyName(0, "X00005.png");
            this.ILNovyUzivatel.Images.SetKeyName(1, "A00005.png");
            this.ILNovyUzivatel.Images.SetKeyName(2, "B00005.png");
            // 
            // uzivatele
            // 
            this.uzivatele.AutoScroll = true;
            this.uzivatele.BackColor = System.Drawing.Color.Transparent;
            this.uzivatele.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.uzivatele.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uzivatele.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uzivatele.Location = new System.Drawing.Point(307, 211);
            this.uzivatele.Name = "uzivatele";
            this.uzivatele.Size = new System.Drawing.Size(399, 321);
            this.uzivatele.TabIndex = 1;
            // 
            // Smazat
            // 
            this.Smazat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Smazat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Smazat.FlatAppearance.BorderSize = 0;
            this.Smazat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Smazat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Smazat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Smazat.ImageIndex = 0;
            this.Smazat.ImageList = this.ILSmazatUzivatele;
            this.Smazat.Location = new System.Drawing.Point(780, 662);
            this.Smazat.Name = "Smazat";
            this.Smazat.Size = new System.Drawing.Size(75, 54);
            this.Smazat.TabIndex = 2;
            this.toolTip1.SetToolTip(this.Smazat, "Odstranění uživatele");
            this.Smazat.UseVisualStyleBackColor = false;
            this.Smazat.Click += new System.EventHandler(this.Smazat_Click);
            // 
            // ILSmazatUzivatele
            // 
            this.ILSmazatUzivatele.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILSmazatUzivatele.ImageStream")));
            this.ILSmazatUzivatele.TransparentColor = System.Drawing.Color.Transparent;
            this.ILSmazatUzivatele.Images.SetKeyName(0, "X00012.png");
            this.ILSmazatUzivatele.Images.SetKeyName(1, "A00012.png");
            this.ILSmazatUzivatele.Images.SetKeyName(2, "B00012.png");
            // 
            // Tutorial
            // 
            this.Tutorial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Tutorial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Tutorial.FlatAppearance.BorderSize = 0;
            this.Tutorial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Tutorial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Tutorial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tutorial.ImageIndex = 0;
            this.Tutorial.ImageList = this.ILTutorial;
            this.Tutorial.Location = new System.Drawing.Point(861, 662);
            this.Tutorial.Name = "Tutorial";
            this.Tutorial.Size = new System.Drawing.Size(75, 54);
            this.Tutorial.TabIndex = 3;
            this.toolTip1.SetToolTip(this.Tutorial, "Tutoriál");
            this.Tutorial.UseVisualStyleBackColor = false;
            this.Tutorial.Click += new System.EventHandler(this.Tutorial_Click);
            // 
            // ILTutorial
            // 
            this.ILTutorial.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILTutorial.ImageStream")));
            this.ILTutorial.TransparentColor = System.Drawing.Color.Transparent;
            this.ILTutorial.Images.SetKeyName(0, "X00016.png");
            this.ILTutorial.Images.SetKeyName(1, "A00016.png");
            this.ILTutorial.Images.SetKeyName(2, "B00016.png");
            // 
            // registrace
            // 
            this.registrace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.registrace.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.registrace.FlatAppearance.BorderSize = 0;
            this.registrace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.registrace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.registrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.registrace.ForeColor = System.Drawing.SystemColors.ControlText;
            this.registrace.ImageIndex = 0;
            this.registrace.ImageList = this.ILRegistrace;
            this.registrace.Location = new System.Drawing.Point(630, 662);
            this.registrace.Name = "registrace";
            this.registrace.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.registrace.Size = new System.Drawing.Size(67, 54);
            this.registrace.TabIndex = 4;            
            this.toolTip1.SetToolTip(this.registrace, "Registrace produktu");
            this.registrace.UseVisualStyleBackColor = false;
            this.registrace.Click += new System.EventHandler(this.registrace_Click);
            // 
            // ILRegistrace
            // 
            this.ILRegistrace.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILRegistrace.ImageStream")));
            this.ILRegistrace.TransparentColor = System.Drawing.Color.Transparent;
            this.ILRegistrace.Images.SetKeyName(0, "X00010.png");
            this.ILRegistrace.Images.SetKeyName(1, "A00010.png");
            this.ILRegistrace.Images.SetKeyName(2, "B00010.png");
            // 
            // Konec
            // 
            this.Konec.BackColor = System.Drawing.Color.Transparent;
            this.Konec.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Konec.FlatAppearance.BorderSize = 0;
            this.Konec.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Konec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Konec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Konec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Konec.ImageIndex = 0;
            this.Konec.ImageList = this.ILKonec;
            this.Konec.Location = new System.Drawing.Point(942, 662);
            this.Konec.Name = "Konec";
            this.Konec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Konec.Size = new System.Drawing.Size(62, 54);
            this.Konec.TabIndex = 7;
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
            // nadpis
            // 
            this.nadpis.AutoSize = true;
            this.nadpis.BackColor = System.Drawing.Color.Transparent;
            this.nadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.nadpis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nadpis.Location = new System.Drawing.Point(302, 157);
            this.nadpis.Name = "nadpis";
            this.nadpis.Size = new System.Drawing.Size(283, 29);
            this.nadpis.TabIndex = 5;
            this.nadpis.Text = "Vytvořte nového uživatele";
            // 
            // PrihlaseniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.Konec);
            this.Controls.Add(this.nadpis);
            this.Controls.Add(this.registrace);
            this.Controls.Add(this.Vytvorit);
            this.Controls.Add(this.Smazat);
            this.Controls.Add(this.Tutorial);
            this.Controls.Add(this.uzivatele);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PrihlaseniForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frázovník - Obchodní angličtina";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
