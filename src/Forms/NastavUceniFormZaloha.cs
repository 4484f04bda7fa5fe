/*
 * Main menu form of the vocabulary trainer. It counts the user's words in each learning category,
 * shows the counts on six labels and the three "Učím se" bands in a pie chart, and opens practice,
 * audio, print, table, statistics, settings, tutorial and login screens. Init must be called after
 * construction, because the counts and the chart stay empty until then. Every category button runs
 * through SpustitUceni_Click, then VratTypCviceni, then IntVratSlovicka, then VyberLekci, and the
 * chosen words go to ZkouseniForm. The shared values list feeds both the labels and the pie.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Taldavan.ControlClass;
using Taldavan.DomainObject;
using Taldavan.DataMapper;
using Taldavan.Forms.Vystupy;
using Taldavan.Forms.Vystupy.CD;
using Taldavan.Forms.Prihlaseni;
using System.Drawing.PieChart;
using System.Diagnostics;

namespace Taldavan.Forms
{
	public class NastavUceniFormZaloha : System.Windows.Forms.Form
	{
		#region Promenne
		/// <summary>
		/// Owns the image lists and the tooltip, which are created with it in InitializeComponent,
		/// and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Shared registry looked up by string key: "WordControl", "StatisticControl" and "Lessons"
		/// are read here.
		/// </summary>
		private Taldavan.ControlClass.ApplicationControl AppControl = ControlClass.ApplicationControl.GetInstance();
		private System.Windows.Forms.ImageList ILStatistika;
		private System.Windows.Forms.ImageList ILTabulka;
		private System.Windows.Forms.ImageList ILKonec;
		/// <summary>
		/// Copy of the list given to Init. It is handed to TabulkaForm for editing.
		/// </summary>
		private ArrayList m_sortedWords;
		private System.Windows.Forms.ImageList ILUzivatel;
		private System.Windows.Forms.ImageList ILCD;
		private System.Windows.Forms.ImageList ILTisk;
		private System.Windows.Forms.Button Konec;
		private System.Windows.Forms.Button Help;
		private System.Windows.Forms.Button Uzivatel;
		private System.Windows.Forms.Button Tisk;
		private System.Windows.Forms.Button CD;
		private System.Windows.Forms.Button Tabulka;
		private System.Windows.Forms.Button SeznamujiSeZNovymi;
		private System.Windows.Forms.Button UcimSeSlovicka;
		private System.Windows.Forms.Button OpakujiSiSlovicka;
		private System.Windows.Forms.Button UcimSeSlovickaObcasNejdou;
		private System.Windows.Forms.Button OpakujiSiSlovickaDlouhoNevidel;
		private System.Windows.Forms.Button UcimSeSlovickaPoradNejdou;
		private System.Windows.Forms.Label UspesnostSeznamujiSeZNovymi;
		private System.Windows.Forms.Label UspesnostOpakujiSiSlovicka;
		private System.Windows.Forms.Label UspesnostOpakujiSiSlovickaDlouhoNevidel;
		private System.Windows.Forms.Label UspesnostUcimSeSlovicka;
		private System.Windows.Forms.Label UspesnostUcimSeSlovickaObcasNejdou;
		private System.Windows.Forms.Label UspesnostUcimSeSlovickaPoradNejdou;
		private System.Windows.Forms.ImageList ILSeznamujiNove;
		private System.Windows.Forms.ImageList ILOpakuji;
		private System.Windows.Forms.ImageList ILOpakuDlouho;
		private System.Windows.Forms.ImageList ILUcim;
		private System.Windows.Forms.ImageList ILUcimObcas;
		private System.Windows.Forms.ImageList ILUcimPorad;
		private System.Windows.Forms.Button Statistika;
		/// <summary>
		/// Three decimal counts, filled by SetPocet in the order of the bands 75–100, 50–74 and
		/// 0–49. Index i is drawn with Colors[i] and ToolTips[i].
		/// </summary>
		private ArrayList values = new ArrayList();

		/// <summary>
		/// Read from the user settings in SpustitUceni_Click. IntVratSlovicka then overwrites it,
		/// together with m_poradiJazyku, for the new-words exercise, so ZkouseniForm receives those
		/// fixed values in that case.
		/// </summary>
		private int m_mezera;
		private Taldavan.Forms.ZkouseniForm.PoradiJazyku m_poradiJazyku;
		/// <summary>
		/// Window title built by VratTypCviceni and passed to ZkouseniForm.Init.
		/// </summary>
		private string m_title;
		private System.Windows.Forms.ImageList ILNastaveni;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ImageList ILTutorial;
		private ApplicationSetting appSet;
		private PieChartControl PieChart;
		private Button Settings;
		#endregion

		#region charakteristiky grafu


		/// <summary>
		/// Builds a new three-element array on each read. All colors share alpha 160, and their
		/// order must match values and ToolTips.
		/// </summary>
		private Color[] Colors
		{
			get
			{
				ArrayList colors = new ArrayList();

				colors.Add(Color.FromArgb(160, 187, 220, 141));
				colors.Add(Color.FromArgb(160, 247, 243, 133));
				colors.Add(Color.FromArgb(160, 233, 155, 151));

				return (Color[])colors.ToArray(typeof(Color));

			}
		}


		/// <summary>
		/// Snapshot of values. ArrayList.ToArray with typeof(Decimal) throws if any element is not
		/// a decimal, which is why SetPocet casts every count.
		/// </summary>
		private Decimal[] Values
		{
			get { return (Decimal[])values.ToArray(typeof(Decimal)); }
		}

		/// <summary>
		/// One zero displacement per slice. The length must match the three values.
		/// </summary>
		private float[] Displacements
		{
			get
			{
				ArrayList displacements = new ArrayList();

				displacements.Add(0.0f);
				displacements.Add(0.0f);
				displacements.Add(0.0f);

				return (float[])displacements.ToArray(typeof(float));

			}
		}

		private string[] Texts
		{
			get
			{
				ArrayList texts = new ArrayList();

				texts.Add("");
				texts.Add("");
				texts.Add("");

				return (string[])texts.ToArray(typeof(string));

			}
		}

		/// <summary>
		/// Hover text per slice, in the same order as values: the 75–100, 50–74 and 0–49 bands.
		/// </summary>
		private string[] ToolTips
		{
			get
			{
				ArrayList texts = new ArrayList();

				texts.Add("Učím se slovička, které mi jdou");
				texts.Add("Učím se slovíčka, které mi občas nejdou");
				texts.Add("Učím se slovíčka, které mi pořád nejdou");

				return (string[])texts.ToArray(typeof(string));

			}
		}

		#endregion

		/// <summary>
		/// Builds the controls only. The labels keep their designer text "0" until Init calls
		/// SetPocet.
		/// </summary>
		public NastavUceniFormZaloha()
		{
			InitializeComponent();

		}
		#region Dispose/Init/...
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called from Dispose(true).
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NastavUceniFormZaloha));
            this.ILStatistika = new System.Windows.Forms.ImageList(this.components);
            this.ILTabulka = new System.Windows.Forms.ImageList(this.components);
            this.ILKonec = new System.Windows.Forms.ImageList(this.components);
            this.ILUzivatel = new System.Windows.Forms.ImageList(this.components);
            this.ILCD = new System.Windows.Forms.ImageList(this.components);
            this.ILTisk = new System.Windows.Forms.ImageList(this.components);
            this.Konec = new System.Windows.Forms.Button();
            this.Help = new System.Windows.Forms.Button();
            this.ILTutorial = new System.Windows.Forms.ImageList(this.components);
            this.Uzivatel = new System.Windows.Forms.Button();
            this.Tisk = new System.Windows.Forms.Button();
            this.CD = new System.Windows.Forms.Button();
            this.Tabulka = new System.Windows.Forms.Button();
            this.SeznamujiSeZNovymi = new System.Windows.Forms.Button();
            this.ILSeznamujiNove = new System.Windows.Forms.ImageList(this.components);
            this.UspesnostSeznamujiSeZNovymi = new System.Windows.Forms.Label();
            this.OpakujiSiSlovicka = new System.Windows.Forms.Button();
            this.ILOpakuji = new System.Windows.Forms.ImageList(this.components);
            this.UspesnostOpakujiSiSlovicka = new System.Windows.Forms.Label();
            this.OpakujiSiSlovickaDlouhoNevidel = new System.Windows.Forms.Button();
            this.ILOpakuDlouho = new System.Windows.Forms.ImageList(this.components);
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel = new System.Windows.Forms.Label();
            this.UcimSeSlovicka = new System.Windows.Forms.Button();
            this.ILUcim = new System.Windows.Forms.ImageList(this.components);
            this.UspesnostUcimSeSlovicka = new System.Windows.Forms.Label();
            this.UcimSeSlovickaObcasNejdou = new System.Windows.Forms.Button();
            this.ILUcimObcas = new System.Windows.Forms.ImageList(this.components);
            this.UspesnostUcimSeSlovickaObcasNejdou = new System.Windows.Forms.Label();
            this.UcimSeSlovickaPoradNejdou = new System.Windows.Forms.Button();
            this.ILUcimPorad = new System.Windows.Forms.ImageList(this.components);
            this.UspesnostUcimSeSlovickaPoradNejdou = new System.Windows.Forms.Label();
            this.Statistika = new System.Windows.Forms.Button();
            this.PieChart = new System.Drawing.PieChart.PieChartControl();
            this.Settings = new System.Windows.Forms.Button();
            this.ILNastaveni = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ILStatistika
            // 
            this.ILStatistika.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILStatistika.ImageStream")));
            this.ILStatistika.TransparentColor = System.Drawing.Color.Transparent;
            this.ILStatistika.Images.SetKeyName(0, "X00013.png");
            this.ILStatistika.Images.SetKeyName(1, "A00013.png");
            this.ILStatistika.Images.SetKeyName(2, "B00013.png");
            // 
            // ILTabulka
            // 
            this.ILTabulka.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILTabulka.ImageStream")));
            this.ILTabulka.TransparentColor = System.Drawing.Color.Transparent;
            this.ILTabulka.Images.SetKeyName(0, "X00014.png");
            this.ILTabulka.Images.SetKeyName(1, "A00014.png");
            this.ILTabulka.Images.SetKeyName(2, "B00014.png");
            // 
            // ILKonec
            // 
            this.ILKonec.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILKonec.ImageStream")));
            this.ILKonec.TransparentColor = System.Drawing.Color.Transparent;
            this.ILKonec.Images.SetKeyName(0, "X00021.png");
            this.ILKonec.Images.SetKeyName(1, "A00021.png");
            this.ILKonec.Images.SetKeyName(2, "B00021.png");
            // 
            // ILUzivatel
            // 
            this.ILUzivatel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILUzivatel.ImageStream")));
            this.ILUzivatel.TransparentColor = System.Drawing.Color.Transparent;
            this.ILUzivatel.Images.SetKeyName(0, "X00019.png");
            this.ILUzivatel.Images.SetKeyName(1, "A00019.png");
            this.ILUzivatel.Images.SetKeyName(2, "B00019.png");
            // 
            // ILCD
            // 
            this.ILCD.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILCD.ImageStream")));
            this.ILCD.TransparentColor = System.Drawing.Color.Transparent;
            this.ILCD.Images.SetKeyName(0, "X00020.png");
            this.ILCD.Images.SetKeyName(1, "A00020.png");
            this.ILCD.Images.SetKeyName(2, "B00020.png");
            // 
            // ILTisk
            // 
            this.ILTisk.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILTisk.ImageStream")));
            this.ILTisk.TransparentColor = System.Drawing.Color.Transparent;
            this.ILTisk.Images.SetKeyName(0, "X00015.png");
            this.ILTisk.Images.SetKeyName(1, "A00015.png");
            this.ILTisk.Images.SetKeyName(2, "B00015.png");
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
            this.Konec.Location = new System.Drawing.Point(942, 668);
            this.Konec.Name = "Konec";
            this.Konec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Konec.Size = new System.Drawing.Size(62, 54);
            this.Konec.TabIndex = 8;
            this.toolTip1.SetToolTip(this.Konec, "Konec programu");
            this.Konec.UseVisualStyleBackColor = false;
            this.Konec.Click += new System.EventHandler(this.Konec_Click);
            // 
            // Help
            // 
            this.Help.BackColor = System.Drawing.Color.Transparent;
            this.Help.FlatAppearance.BorderSize = 0;
            this.Help.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Help.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Help.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Help.ImageIndex = 0;
            this.Help.ImageList = this.ILTutorial;
            this.Help.Location = new System.Drawing.Point(925, 88);
            this.Help.Name = "Help";
            this.Help.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Help.Size = new System.Drawing.Size(62, 54);
            this.Help.TabIndex = 12;
            this.toolTip1.SetToolTip(this.Help, "Tutorial");
            this.Help.UseVisualStyleBackColor = false;
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // ILTutorial
            // 
            this.ILTutorial.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILTutorial.ImageStream")));
            this.ILTutorial.TransparentColor = System.Drawing.Color.Transparent;
            this.ILTutorial.Images.SetKeyName(0, "X00016.png");
            this.ILTutorial.Images.SetKeyName(1, "A00016.png");
            this.ILTutorial.Images.SetKeyName(2, "B00016.png");
            // 
            // Uzivatel
            // 
            this.Uzivatel.BackColor = System.Drawing.Color.Transparent;
            this.Uzivatel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Uzivatel.FlatAppearance.BorderSize = 0;
            this.Uzivatel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Uzivatel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Uzivatel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Uzivatel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Uzivatel.ImageIndex = 0;
            this.Uzivatel.ImageList = this.ILUzivatel;
            this.Uzivatel.Location = new System.Drawing.Point(874, 668);
            this.Uzivatel.Name = "Uzivatel";
            this.Uzivatel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Uzivatel.Size = new System.Drawing.Size(62, 54);
            this.Uzivatel.TabIndex = 7;
            this.toolTip1.SetToolTip(this.Uzivatel, "Změna uživatele");
            this.Uzivatel.UseVisualStyleBackColor = false;
            this.Uzivatel.Click += new System.EventHandler(this.Uzivatel_Click);
            // 
            // Tisk
            // 
            this.Tisk.BackColor = System.Drawing.Color.Transparent;
            this.Tisk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tisk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Tisk.FlatAppearance.BorderSize = 0;
            this.Tisk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Tisk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Tisk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tisk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Tisk.ImageKey = "X00015.png";
            this.Tisk.ImageList = this.ILTisk;
            this.Tisk.Location = new System.Drawing.Point(754, 668);
            this.Tisk.Name = "Tisk";
            this.Tisk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Tisk.Size = new System.Drawing.Size(62, 54);
            this.Tisk.TabIndex = 9;
            this.toolTip1.SetToolTip(this.Tisk, "Tisk");
            this.Tisk.UseVisualStyleBackColor = false;
            this.Tisk.Click += new System.EventHandler(this.Tisk_Click);
            // 
            // CD
            // 
            this.CD.BackColor = System.Drawing.Color.Transparent;
            this.CD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.CD.FlatAppearance.BorderSize = 0;
            this.CD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CD.ImageIndex = 0;
            this.CD.ImageList = this.ILCD;
            this.CD.Location = new System.Drawing.Point(686, 668);
            this.CD.Name = "CD";
            this.CD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CD.Size = new System.Drawing.Size(62, 54);
            this.CD.TabIndex = 10;
            this.toolTip1.SetToolTip(this.CD, "Tvorba audio");
            this.CD.UseVisualStyleBackColor = false;
            this.CD.Click += new System.EventHandler(this.CD_Click);
            // 
            // Tabulka
            // 
            this.Tabulka.BackColor = System.Drawing.Color.Transparent;
            this.Tabulka.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Tabulka.FlatAppearance.BorderSize = 0;
            this.Tabulka.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Tabulka.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Tabulka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tabulka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Tabulka.ImageIndex = 0;
            this.Tabulka.ImageList = this.ILTabulka;
            this.Tabulka.Location = new System.Drawing.Point(566, 668);
            this.Tabulka.Name = "Tabulka";
            this.Tabulka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Tabulka.Size = new System.Drawing.Size(62, 54);
            this.Tabulka.TabIndex = 11;
            this.toolTip1.SetToolTip(this.Tabulka, "Nastavení slovní zásoby");
            this.Tabulka.UseVisualStyleBackColor = false;
            this.Tabulka.Click += new System.EventHandler(this.Tabulka_Click);
            // 
            // SeznamujiSeZNovymi
            // 
            this.SeznamujiSeZNovymi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SeznamujiSeZNovymi.BackColor = System.Drawing.Color.Transparent;
            this.SeznamujiSeZNovymi.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(247)))));
            this.SeznamujiSeZNovymi.FlatAppearance.BorderSize = 0;
            this.SeznamujiSeZNovymi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SeznamujiSeZNovymi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SeznamujiSeZNovymi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SeznamujiSeZNovymi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SeznamujiSeZNovymi.ImageIndex = 0;
            this.SeznamujiSeZNovymi.ImageList = this.ILSeznamujiNove;
            this.SeznamujiSeZNovymi.Location = new System.Drawing.Point(689, 63);
            this.SeznamujiSeZNovymi.Name = "SeznamujiSeZNovymi";
            this.SeznamujiSeZNovymi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SeznamujiSeZNovymi.Size = new System.Drawing.Size(72, 67);
            this.SeznamujiSeZNovymi.TabIndex = 55;
            this.SeznamujiSeZNovymi.UseVisualStyleBackColor = false;
            this.SeznamujiSeZNovymi.Click += new System.EventHandler(this.SpustitUceni_Click);
            // 
            // ILSeznamujiNove
            // 
            this.ILSeznamujiNove.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILSeznamujiNove.ImageStream")));
            this.ILSeznamujiNove.TransparentColor = System.Drawing.Color.Transparent;
            this.ILSeznamujiNove.Images.SetKeyName(0, "X00011.png");
            this.ILSeznamujiNove.Images.SetKeyName(1, "A00011.png");
            this.ILSeznamujiNove.Images.SetKeyName(2, "B00011.png");
            // 
            // UspesnostSeznamujiSeZNovymi
            // 
            this.UspesnostSeznamujiSeZNovymi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UspesnostSeznamujiSeZNovymi.AutoSize = true;
            this.UspesnostSeznamujiSeZNovymi.BackColor = System.Drawing.Color.Transparent;
            this.UspesnostSeznamujiSeZNovymi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UspesnostSeznamujiSeZNovymi.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.UspesnostSeznamujiSeZNovymi.Location = new System.Drawing.Point(717, 158);
            this.UspesnostSeznamujiSeZNovymi.Name = "UspesnostSeznamujiSeZNovymi";
            this.UspesnostSeznamujiSeZNovymi.Size = new System.Drawing.Size(14, 13);
            this.UspesnostSeznamujiSeZNovymi.TabIndex = 56;
            this.UspesnostSeznamujiSeZNovymi.Text = "0";
            // 
            // OpakujiSiSlovicka
            // 
            this.OpakujiSiSlovicka.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OpakujiSiSlovicka.BackColor = System.Drawing.Color.Transparent;
            this.OpakujiSiSlovicka.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(247)))));
            this.OpakujiSiSlovicka.FlatAppearance.BorderSize = 0;
            this.OpakujiSiSlovicka.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OpakujiSiSlovicka.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OpakujiSiSlovicka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpakujiSiSlovicka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OpakujiSiSlovicka.ImageIndex = 0;
            this.OpakujiSiSlovicka.ImageList = this.ILOpakuji;
            this.OpakujiSiSlovicka.Location = new System.Drawing.Point(799, 205);
            this.OpakujiSiSlovicka.Name = "OpakujiSiSlovicka";
            this.OpakujiSiSlovicka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OpakujiSiSlovicka.Size = new System.Drawing.Size(73, 66);
            this.OpakujiSiSlovicka.TabIndex = 57;
            this.OpakujiSiSlovicka.UseVisualStyleBackColor = false;
            this.OpakujiSiSlovicka.Click += new System.EventHandler(this.SpustitUceni_Click);
            // 
            // ILOpakuji
            // 
            this.ILOpakuji.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILOpakuji.ImageStream")));
            this.ILOpakuji.TransparentColor = System.Drawing.Color.Transparent;
            this.ILOpakuji.Images.SetKeyName(0, "X00007.png");
            this.ILOpakuji.Images.SetKeyName(1, "A00007.png");
            this.ILOpakuji.Images.SetKeyName(2, "B00007.png");
            // 
            // UspesnostOpakujiSiSlovicka
            // 
            this.UspesnostOpakujiSiSlovicka.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UspesnostOpakujiSiSlovicka.AutoSize = true;
            this.UspesnostOpakujiSiSlovicka.BackColor = System.Drawing.Color.Transparent;
            this.UspesnostOpakujiSiSlovicka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UspesnostOpakujiSiSlovicka.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.UspesnostOpakujiSiSlovicka.Location = new System.Drawing.Point(826, 297);
            this.UspesnostOpakujiSiSlovicka.Name = "UspesnostOpakujiSiSlovicka";
            this.UspesnostOpakujiSiSlovicka.Size = new System.Drawing.Size(14, 13);
            this.UspesnostOpakujiSiSlovicka.TabIndex = 58;
            this.UspesnostOpakujiSiSlovicka.Text = "0";
            // 
            // OpakujiSiSlovickaDlouhoNevidel
            // 
            this.OpakujiSiSlovickaDlouhoNevidel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OpakujiSiSlovickaDlouhoNevidel.BackColor = System.Drawing.Color.Transparent;
            this.OpakujiSiSlovickaDlouhoNevidel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(247)))));
            this.OpakujiSiSlovickaDlouhoNevidel.FlatAppearance.BorderSize = 0;
            this.OpakujiSiSlovickaDlouhoNevidel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OpakujiSiSlovickaDlouhoNevidel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OpakujiSiSlovickaDlouhoNevidel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpakujiSiSlovickaDlouhoNevidel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OpakujiSiSlovickaDlouhoNevidel.ImageIndex = 0;
            this.OpakujiSiSlovickaDlouhoNevidel.ImageList = this.ILOpakuDlouho;
            this.OpakujiSiSlovickaDlouhoNevidel.Location = new System.Drawing.Point(833, 362);
            this.OpakujiSiSlovickaDlouhoNevidel.Name = "OpakujiSiSlovickaDlouhoNevidel";
            this.OpakujiSiSlovickaDlouhoNevidel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OpakujiSiSlovickaDlouhoNevidel.Size = new System.Drawing.Size(69, 71);
            this.OpakujiSiSlovickaDlouhoNevidel.TabIndex = 59;
            this.OpakujiSiSlovickaDlouhoNevidel.UseVisualStyleBackColor = false;
            this.OpakujiSiSlovickaDlouhoNevidel.Click += new System.EventHandler(this.SpustitUceni_Click);
            // 
            // ILOpakuDlouho
            // 
            this.ILOpakuDlouho.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILOpakuDlouho.ImageStream")));
            this.ILOpakuDlouho.TransparentColor = System.Drawing.Color.Transparent;
            this.ILOpakuDlouho.Images.SetKeyName(0, "X00001.png");
            this.ILOpakuDlouho.Images.SetKeyName(1, "A00001.png");
            this.ILOpakuDlouho.Images.SetKeyName(2, "B00001.png");
            // 
            // UspesnostOpakujiSiSlovickaDlouhoNevidel
            // 
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.AutoSize = true;
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.BackColor = System.Drawing.Color.Transparent;
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.Location = new System.Drawing.Point(860, 460);
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.Name = "UspesnostOpakujiSiSlovickaDlouhoNevidel";
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.Size = new System.Drawing.Size(14, 13);
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.TabIndex = 60;
            this.UspesnostOpakujiSiSlovickaDlouhoNevidel.Text = "0";
            // 
            // UcimSeSlovicka
            // 
            this.UcimSeSlovicka.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UcimSeSlovicka.BackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovicka.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(141)))));
            this.UcimSeSlovicka.FlatAppearance.BorderSize = 0;
            this.UcimSeSlovicka.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovicka.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovicka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UcimSeSlovicka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UcimSeSlovicka.ImageIndex = 0;
            this.UcimSeSlovicka.ImageList = this.ILUcim;
            this.UcimSeSlovicka.Location = new System.Drawing.Point(142, 205);
            this.UcimSeSlovicka.Name = "UcimSeSlovicka";
            this.UcimSeSlovicka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UcimSeSlovicka.Size = new System.Drawing.Size(70, 69);
            this.UcimSeSlovicka.TabIndex = 56;
            this.UcimSeSlovicka.UseVisualStyleBackColor = false;
            this.UcimSeSlovicka.Click += new System.EventHandler(this.SpustitUceni_Click);
            // 
            // ILUcim
            // 
            this.ILUcim.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILUcim.ImageStream")));
            this.ILUcim.TransparentColor = System.Drawing.Color.Transparent;
            this.ILUcim.Images.SetKeyName(0, "X00017.png");
            this.ILUcim.Images.SetKeyName(1, "A00017.png");
            this.ILUcim.Images.SetKeyName(2, "B00017.png");
            // 
            // UspesnostUcimSeSlovicka
            // 
            this.UspesnostUcimSeSlovicka.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UspesnostUcimSeSlovicka.AutoSize = true;
            this.UspesnostUcimSeSlovicka.BackColor = System.Drawing.Color.Transparent;
            this.UspesnostUcimSeSlovicka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UspesnostUcimSeSlovicka.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.UspesnostUcimSeSlovicka.Location = new System.Drawing.Point(172, 299);
            this.UspesnostUcimSeSlovicka.Name = "UspesnostUcimSeSlovicka";
            this.UspesnostUcimSeSlovicka.Size = new System.Drawing.Size(14, 13);
            this.UspesnostUcimSeSlovicka.TabIndex = 57;
            this.UspesnostUcimSeSlovicka.Text = "0";
            // 
            // UcimSeSlovickaObcasNejdou
            // 
            this.UcimSeSlovickaObcasNejdou.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UcimSeSlovickaObcasNejdou.BackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovickaObcasNejdou.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(244)))), ((int)(((byte)(134)))));
            this.UcimSeSlovickaObcasNejdou.FlatAppearance.BorderSize = 0;
            this.UcimSeSlovickaObcasNejdou.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovickaObcasNejdou.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovickaObcasNejdou.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UcimSeSlovickaObcasNejdou.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UcimSeSlovickaObcasNejdou.ImageIndex = 0;
            this.UcimSeSlovickaObcasNejdou.ImageList = this.ILUcimObcas;
            this.UcimSeSlovickaObcasNejdou.Location = new System.Drawing.Point(115, 361);
            this.UcimSeSlovickaObcasNejdou.Name = "UcimSeSlovickaObcasNejdou";
            this.UcimSeSlovickaObcasNejdou.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UcimSeSlovickaObcasNejdou.Size = new System.Drawing.Size(69, 65);
            this.UcimSeSlovickaObcasNejdou.TabIndex = 58;
            this.UcimSeSlovickaObcasNejdou.UseVisualStyleBackColor = false;
            this.UcimSeSlovickaObcasNejdou.Click += new System.EventHandler(this.SpustitUceni_Click);
            // 
            // ILUcimObcas
            // 
            this.ILUcimObcas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILUcimObcas.ImageStream")));
            this.ILUcimObcas.TransparentColor = System.Drawing.Color.Transparent;
            this.ILUcimObcas.Images.SetKeyName(0, "X00006.png");
            this.ILUcimObcas.Images.SetKeyName(1, "A00006.png");
            this.ILUcimObcas.Images.SetKeyName(2, "B00006.png");
            // 
            // UspesnostUcimSeSlovickaObcasNejdou
            // 
            this.UspesnostUcimSeSlovickaObcasNejdou.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UspesnostUcimSeSlovickaObcasNejdou.AutoSize = true;
            this.UspesnostUcimSeSlovickaObcasNejdou.BackColor = System.Drawing.Color.Transparent;
            this.UspesnostUcimSeSlovickaObcasNejdou.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UspesnostUcimSeSlovickaObcasNejdou.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.UspesnostUcimSeSlovickaObcasNejdou.Location = new System.Drawing.Point(139, 454);
            this.UspesnostUcimSeSlovickaObcasNejdou.Name = "UspesnostUcimSeSlovickaObcasNejdou";
            this.UspesnostUcimSeSlovickaObcasNejdou.Size = new System.Drawing.Size(14, 13);
            this.UspesnostUcimSeSlovickaObcasNejdou.TabIndex = 59;
            this.UspesnostUcimSeSlovickaObcasNejdou.Text = "0";
            // 
            // UcimSeSlovickaPoradNejdou
            // 
            this.UcimSeSlovickaPoradNejdou.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UcimSeSlovickaPoradNejdou.BackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovickaPoradNejdou.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(156)))), ((int)(((byte)(151)))));
            this.UcimSeSlovickaPoradNejdou.FlatAppearance.BorderSize = 0;
            this.UcimSeSlovickaPoradNejdou.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovickaPoradNejdou.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.UcimSeSlovickaPoradNejdou.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UcimSeSlovickaPoradNejdou.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UcimSeSlovickaPoradNejdou.ImageIndex = 0;
            this.UcimSeSlovickaPoradNejdou.ImageList = this.ILUcimPorad;
            this.UcimSeSlovickaPoradNejdou.Location = new System.Drawing.Point(178, 519);
            this.UcimSeSlovickaPoradNejdou.Name = "UcimSeSlovickaPoradNejdou";
            this.UcimSeSlovickaPoradNejdou.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UcimSeSlovickaPoradNejdou.Size = new System.Drawing.Size(70, 67);
            this.UcimSeSlovickaPoradNejdou.TabIndex = 60;
            this.UcimSeSlovickaPoradNejdou.UseVisualStyleBackColor = false;
            this.UcimSeSlovickaPoradNejdou.Click += new System.EventHandler(this.SpustitUceni_Click);
            // 
            // ILUcimPorad
            // 
            this.ILUcimPorad.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILUcimPorad.ImageStream")));
            this.ILUcimPorad.TransparentColor = System.Drawing.Color.Transparent;
            this.ILUcimPorad.Images.SetKeyName(0, "X00008.png");
            this.ILUcimPorad.Images.SetKeyName(1, "A00008.png");
            this.ILUcimPorad.Images.SetKeyName(2, "B00008.png");
            // 
            // UspesnostUcimSeSlovickaPoradNejdou
            // 
            this.UspesnostUcimSeSlovickaPoradNejdou.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UspesnostUcimSeSlovickaPoradNejdou.AutoSize = true;
            this.UspesnostUcimSeSlovickaPoradNejdou.BackColor = System.Drawing.Color.Transparent;
            this.UspesnostUcimSeSlovickaPoradNejdou.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UspesnostUcimSeSlovickaPoradNejdou.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.UspesnostUcimSeSlovickaPoradNejdou.Location = new System.Drawing.Point(203, 616);
            this.UspesnostUcimSeSlovickaPoradNejdou.Name = "UspesnostUcimSeSlovickaPoradNejdou";
            this.UspesnostUcimSeSlovickaPoradNejdou.Size = new System.Drawing.Size(14, 13);
            this.UspesnostUcimSeSlovickaPoradNejdou.TabIndex = 61;
            this.UspesnostUcimSeSlovickaPoradNejdou.Text = "0";
            // 
            // Statistika
            // 
            this.Statistika.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Statistika.BackColor = System.Drawing.Color.Transparent;
            this.Statistika.FlatAppearance.BorderSize = 0;
            this.Statistika.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Statistika.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Statistika.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Statistika.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Statistika.ImageIndex = 0;
            this.Statistika.ImageList = this.ILStatistika;
            this.Statistika.Location = new System.Drawing.Point(925, 28);
            this.Statistika.Name = "Statistika";
            this.Statistika.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Statistika.Size = new System.Drawing.Size(55, 54);
            this.Statistika.TabIndex = 67;
            this.toolTip1.SetToolTip(this.Statistika, "Statistika");
            this.Statistika.UseVisualStyleBackColor = false;
            this.Statistika.Click += new System.EventHandler(this.Statistika_Click);
            // 
            // PieChart
            // 
            this.PieChart.BackColor = System.Drawing.Color.Transparent;
            this.PieChart.Location = new System.Drawing.Point(302, 174);
            this.PieChart.Name = "PieChart";
            this.PieChart.Size = new System.Drawing.Size(415, 353);
            this.PieChart.TabIndex = 69;
            this.PieChart.ToolTips = null;
            // 
            // Settings
            // 
            this.Settings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Settings.BackColor = System.Drawing.Color.Transparent;
            this.Settings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(242)))));
            this.Settings.FlatAppearance.BorderSize = 0;
            this.Settings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Settings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Settings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Settings.ImageIndex = 0;
            this.Settings.ImageList = this.ILNastaveni;
            this.Settings.Location = new System.Drawing.Point(496, 668);
            this.Settings.Name = "Settings";
            this.Settings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Settings.Size = new System.Drawing.Size(55, 54);
            this.Settings.TabIndex = 70;
            this.toolTip1.SetToolTip(this.Settings, "Nastavení programu");
            this.Settings.UseVisualStyleBackColor = false;
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // ILNastaveni
            // 
            this.ILNastaveni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILNastaveni.ImageStream")));
            this.ILNastaveni.TransparentColor = System.Drawing.Color.Transparent;
            this.ILNastaveni.Images.SetKeyName(0, "spust.png");
            this.ILNastaveni.Images.SetKeyName(1, "B00006X.png");
            this.ILNastaveni.Images.SetKeyName(2, "A00006X.png");
            // 
            // NastavUceniFormZaloha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.Settings);
            this.Controls.Add(this.PieChart);
            this.Controls.Add(this.UcimSeSlovicka);
            this.Controls.Add(this.SeznamujiSeZNovymi);
            this.Controls.Add(this.UspesnostUcimSeSlovicka);
            this.Controls.Add(this.OpakujiSiSlovicka);
            this.Controls.Add(this.UspesnostSeznamujiSeZNovymi);
            this.Controls.Add(this.UcimSeSlovickaObcasNejdou);
            this.Controls.Add(this.UspesnostOpakujiSiSlovicka);
            this.Controls.Add(this.Statistika);
            this.Controls.Add(this.OpakujiSiSlovickaDlouhoNevidel);
            this.Controls.Add(this.UspesnostUcimSeSlovickaObcasNejdou);
            this.Controls.Add(this.UcimSeSlovickaPoradNejdou);
            this.Controls.Add(this.UspesnostOpakujiSiSlovickaDlouhoNevidel);
            this.Controls.Add(this.Tabulka);
            this.Controls.Add(this.UspesnostUcimSeSlovickaPoradNejdou);
            this.Controls.Add(this.CD);
            this.Controls.Add(this.Tisk);
            this.Controls.Add(this.Uzivatel);
            this.Controls.Add(this.Help);
            this.Controls.Add(this.Konec);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "NastavUceniFormZaloha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frázovník - Obchodní angličtina";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion

		#region Init

		/// <summary>
		/// Shows the form, then copies Words. The foreach casts each element to WordEW, so any
		/// other type throws. SetPocet must run before InitializeChart so the chart receives the
		/// counts.
		/// </summary>
		public void Init(IList Words)
		{
			Show();
			m_sortedWords = new ArrayList();

			foreach(WordEW w in Words)
				m_sortedWords.Add(w);

			SetPocet();
			InitializeChart();
		}

		/// <summary>
		/// Assigns the data arrays first and then the styling. All five arrays have three entries,
		/// so the slices line up.
		/// </summary>
		private void InitializeChart()
		{
			SetValues();
			SetPieDisplacements();
			SetColors();
			SetTexts();
			SetToolTips();

			this.PieChart.Font = new System.Drawing.Font("Tahoma", 12.0f);

			// Set chart position and size
			this.PieChart.LeftMargin = 10;
			this.PieChart.RightMargin = 10;
			this.PieChart.TopMargin = 10;
			this.PieChart.BottomMargin = 10;
			this.PieChart.FitChart = false;

			// Set decorative parameters
			this.PieChart.SliceRelativeHeight = 0.2f;
			this.PieChart.InitialAngle = -90;			// Start from 12 o'clock position
			this.PieChart.EdgeLineWidth = 0.0f;
			this.PieChart.EdgeColorType = EdgeColorType.SurfaceColor;
			this.PieChart.ShadowStyle = ShadowStyle.NoShadow;
		}


		/// <summary>
		/// Gives the chart a fresh array. It must be called again after each SetPocet for the pie
		/// to change, as Tabulka_Click does.
		/// </summary>
		private void SetValues()
		{
			this.PieChart.Values = this.Values;
		}

		private void SetPieDisplacements()
		{
			this.PieChart.SliceRelativeDisplacements = this.Displacements;
		}

		private void SetColors()
		{
			this.PieChart.Colors = this.Colors;
		}

		private void SetTexts()
		{
			this.PieChart.Texts = this.Texts;
		}

		private void SetToolTips()
		{
			this.PieChart.ToolTips = this.ToolTips;
		}
		#endregion

		#region EVENT

		/// <summary>
		/// Shared click handler of all six category buttons; sender is cast to Button.
		/// </summary>
		private void SpustitUceni_Click(System.Object sender, System.EventArgs e)
		{
			appSet = ApplicationSetting.GetInstance();
			m_poradiJazyku = appSet.User.PoradiJaz;
			m_mezera = appSet.User.MezeraMeziAC;

			// This call also sets m_title, so it must come before form.Init below.
			ZkouseniForm.TypCviceni tc = VratTypCviceni((Button)sender);
			ArrayList words = VratSlovicka(tc,false);

			// The list is empty either when no words match or when the lesson dialog in VyberLekci
			// was cancelled.
			if(words.Count == 0)
			{
				MessageBox.Show("Do výběru nebyly zahrnuta žádná slovíčka", "www.vydavatel.example");
				return;
			}
			FormFactory formfact = FormFactory.GetInstance();
			ZkouseniForm form = (ZkouseniForm)formfact.GetForm("ZkouseniForm");
			form.Init(m_title, words, m_mezera, m_poradiJazyku, tc,appSet.User.PrikladoveVety);
			// The form is hidden, not closed, so the instance remains in place while ZkouseniForm
			// is shown.
			Hide();
		}



		private void Statistika_Click(object sender, System.EventArgs e)
		{
			FormFactory formfact = FormFactory.GetInstance();
			Taldavan.Forms.Vystupy.StatistikaForm form = (Taldavan.Forms.Vystupy.StatistikaForm)formfact.GetForm("StatistikaForm");
			// The statistics form gets the shared StatisticControl and runs modal, owned by this
			// form.
			form.Init(((StatisticControl)AppControl["StatisticControl"]));
			form.ShowDialog(this);
		}

		private void Settings_Click(object sender, EventArgs e)
		{
			appSet = ApplicationSetting.GetInstance();
			FormFactory formfact = FormFactory.GetInstance();
			Taldavan.Forms.Prihlaseni.NastaveniForm form = (Taldavan.Forms.Prihlaseni.NastaveniForm)formfact.GetForm("NastaveniForm");
			form.Init(appSet.User);
			form.ShowDialog(this);
		}

		private void Tabulka_Click(object sender, System.EventArgs e)
		{
			// A new TabulkaForm is made for each click and disposed once its modal dialog returns.
			TabulkaForm TF = new TabulkaForm();
			TF.Init(m_sortedWords);
			TF.ShowDialog(this);
			TF.Dispose();
			// Recounts after the table dialog closes, because editing words there can move them
			// between categories, and gives the pie the new counts.
			SetPocet();
			SetValues();

		}


		/// <summary>
		/// The label texts are parsed back to ints, so they must hold plain integers, as SetPocet
		/// writes them. If the type dialog is not confirmed with OK, tc stays UcimSeSlovicka.
		/// </summary>
		private void CD_Click(object sender, System.EventArgs e)
		{
			FormFactory formfact = FormFactory.GetInstance();
			Taldavan.Forms.Vystupy.CD.TypCviceniCD form = (Taldavan.Forms.Vystupy.CD.TypCviceniCD)formfact.GetForm("TypCviceniCD");
			ZkouseniForm.TypCviceni tc = ZkouseniForm.TypCviceni.UcimSeSlovicka;
			form.InitData(Convert.ToInt32(UspesnostSeznamujiSeZNovymi.Text),
				Convert.ToInt32(UspesnostUcimSeSlovicka.Text),
				Convert.ToInt32(UspesnostUcimSeSlovickaObcasNejdou.Text),
				Convert.ToInt32(UspesnostUcimSeSlovickaPoradNejdou.Text),
				Convert.ToInt32(UspesnostOpakujiSiSlovicka.Text),
				Convert.ToInt32(UspesnostOpakujiSiSlovickaDlouhoNevidel.Text));
			if(form.ShowDialog() == DialogResult.OK)
			{
				tc = form.TypCviceni;
			}
			// The true flag makes IntVratSlovicka skip the word-count dialog for new words and
			// take all of them.
			ArrayList slovicka = VratSlovicka(tc,true);

			if(slovicka.Count == 0)
			{
				MessageBox.Show("Do výběru nebyly zahrnuta žádná slovíčka", "www.vydavatel.example");
				return;
			}
			// Each item returned here is a Lekce, and its words are shuffled before output.
			foreach(Lekce les in slovicka)
			{
				les.MixWords();
			}
			bool AddDocFile = false;
			// The answer only decides the second OutputManager argument.
			if(MessageBox.Show("Přejete si vytvořit ke zvukové stopě i seznam slovíček do rtf souboru?", "www.vydavatel.example",MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				AddDocFile = true;
			}
			OutputManager output = new OutputManager(slovicka,AddDocFile);
			output.ShowCd();
		}

		/// <summary>
		/// Same selection path as CD_Click, but the second OutputManager argument is always true
		/// and the print output is shown.
		/// </summary>
		private void Tisk_Click(object sender, System.EventArgs e)
		{
			FormFactory formfact = FormFactory.GetInstance();
			Taldavan.Forms.Vystupy.CD.TypCviceniCD form = (Taldavan.Forms.Vystupy.CD.TypCviceniCD)formfact.GetForm("TypCviceniCD");
			ZkouseniForm.TypCviceni tc = ZkouseniForm.TypCviceni.UcimSeSlovicka;
			form.InitData(Convert.ToInt32(UspesnostSeznamujiSeZNovymi.Text),
				Convert.ToInt32(UspesnostUcimSeSlovicka.Text),
				Convert.ToInt32(UspesnostUcimSeSlovickaObcasNejdou.Text),
				Convert.ToInt32(UspesnostUcimSeSlovickaPoradNejdou.Text),
				Convert.ToInt32(UspesnostOpakujiSiSlovicka.Text),
				Convert.ToInt32(UspesnostOpakujiSiSlovickaDlouhoNevidel.Text));
			if(form.ShowDialog() == DialogResult.OK)
			{
				tc = form.TypCviceni;
			}
			ArrayList slovicka = VratSlovicka(tc,true);

			if(slovicka.Count == 0)
			{
				MessageBox.Show("Do výběru nebyly zahrnuta žádná slovíčka", "www.vydavatel.example");
				return;
			}
			foreach(Lekce les in slovicka)
			{
				les.MixWords();
			}
			OutputManager output = new OutputManager(slovicka,true);
			output.ShowPrint();
		}

		private void Help_Click(object sender, System.EventArgs e)
		{
			appSet = ApplicationSetting.GetInstance();
			// Opens the tutorial path from the settings with the shell's default handler.
			Process.Start(appSet.TutorialPath());
		}

		private void Uzivatel_Click(object sender, System.EventArgs e)
		{
			appSet = ApplicationSetting.GetInstance();
			// Hides this menu and shows the login form returned by appSet.Login().
			this.Hide();
			appSet.Login().Show();

		}

		private void Konec_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		#endregion

		#region Other
		/// <summary>
		/// Thin wrapper around IntVratSlovicka.
		/// </summary>
		private ArrayList VratSlovicka(ZkouseniForm.TypCviceni tc, bool vystupCdTisk)
		{
			ArrayList w = IntVratSlovicka(tc, vystupCdTisk);
			return w;
		}


		/// <summary>
		/// Matches on the control Name set in InitializeComponent. Any other name returns
		/// SeznamujiSeSNovymiSlovicky.
		/// </summary>
		private ZkouseniForm.TypCviceni VratTypCviceni(Button button)
		{
			ApplicationSetting appSet = ApplicationSetting.GetInstance();
			switch(button.Name.ToString())
			{
				case "SeznamujiSeZNovymi":
					m_title = "Anglicky aktivně  - Business - Seznamuji se s novými slovíčky: " + appSet.RegistrovanoUzivatel;
					return ZkouseniForm.TypCviceni.SeznamujiSeSNovymiSlovicky;
				case "UcimSeSlovicka":
					m_title = "Anglicky aktivně  - Business - Slovíčka, která znám: " + appSet.RegistrovanoUzivatel;
					return ZkouseniForm.TypCviceni.UcimSeSlovicka;
				case "UcimSeSlovickaObcasNejdou":
					m_title = "Anglicky aktivně  - Business - Slovíčka, která občas neumím: " + appSet.RegistrovanoUzivatel;
					return ZkouseniForm.TypCviceni.UcimSeSlovickaObcasNejdou;
				case "UcimSeSlovickaPoradNejdou":
					m_title = "Anglicky aktivně  - Business - Slovíčka, která neumím: " + appSet.RegistrovanoUzivatel;
					return ZkouseniForm.TypCviceni.UcimSeSlovickaPoradNejdou;
				case "OpakujiSiSlovicka":
					m_title = "Anglicky aktivně  - Business - Opakuji si slovíčka: " + appSet.RegistrovanoUzivatel;
					return ZkouseniForm.TypCviceni.OpakujiSiSlovicka;
				case "OpakujiSiSlovickaDlouhoNevidel":
					m_title = "Anglicky aktivně  - Business - Opakuji si slovíčka, která jsem dlouho neviděl: " + appSet.RegistrovanoUzivatel;
					return ZkouseniForm.TypCviceni.OpakujiSiSlovickaDlouhoNevidel;
			}
			return ZkouseniForm.TypCviceni.SeznamujiSeSNovymiSlovicky;
		}


		/// <summary>
		/// Fetches the words for one exercise type and passes them through lesson selection. Only
		/// the new-words case can trim the list; every other path ends in a multi-selection
		/// VyberLekci call.
		/// </summary>
		private ArrayList IntVratSlovicka(ZkouseniForm.TypCviceni typCV, bool vystupCdTisk)
		{
			ArrayList w = new ArrayList();
			int p = 20;
			switch(typCV)
			{
				case (ZkouseniForm.TypCviceni.SeznamujiSeSNovymiSlovicky):
					PocetSlovicek dlg = new PocetSlovicek();
					w = (ArrayList)((WordControl)AppControl["WordControl"]).GetWords(0,100,DateTime.Today,false);
					// The && short-circuits, so the count dialog is never shown for CD or print.
					// In that case, or when the dialog is cancelled, p becomes w.Count and nothing
					// is trimmed.
					if(!vystupCdTisk && dlg.ShowDialog() == DialogResult.OK)
					{
						p = dlg.Pocet;
					}
					else
					{
						p = w.Count;
					}
					m_poradiJazyku = Taldavan.Forms.ZkouseniForm.PoradiJazyku.Ang_Ces;	// Anglicky - > Cesky
					m_mezera = 600000;
					if(p < w.Count)
					{
						// Moves the cut so a word group (nonzero Skupina) is not split. With p =
						// 20, indices 19–22 in one group and index 23 in another, p steps to 23,
						// so 23 words are kept, also when index 22 is the last word.
						if(((WordEW)w[p-1]).Skupina != 0)
						{
							WordEW slovicko_posledni = (WordEW)w[p-1];
							int skupina_posledni = slovicko_posledni.Skupina;
							for(int i=p-1;i<w.Count;i++)
							{
								WordEW s = (WordEW)w[i];
								if(skupina_posledni == s.Skupina)
								{
									p = i + 1;
								}
								else
								{
									i = w.Count;
								}
							}
						}
						// Trim path: lesson selection with single selection, then only the first p
						// words of the chosen lesson are kept. For example, with p = 23 and a
						// lesson of 30 words, 23 are kept.
						w = VyberLekci((ArrayList)AppControl["Lessons"],w,false);
						if(w.Count == 0)
						{
							return w;
						}
						ArrayList ww = (ArrayList)(((Lekce)w[0]).Slovicka);
						// When p reaches or passes the lesson size, the whole lesson is kept.
						if(p < ww.Count)
						{
							ww = ww.GetRange(0,p);
						}
						((Lekce)w[0]).Slovicka = ww;
						return w;
					}
					break;
				// The ranges 75–100, 50–74 and 0–49 match the three SetPocet counts and the three
				// pie slices.
				case (ZkouseniForm.TypCviceni.UcimSeSlovicka):
					w = (ArrayList)(((WordControl)AppControl["WordControl"]).GetWords(75,100,DateTime.Today,true));
					break;
				case (ZkouseniForm.TypCviceni.UcimSeSlovickaObcasNejdou):
					w = (ArrayList)(((WordControl)AppControl["WordControl"]).GetWords(50,74,DateTime.Today,true));
					break;
				case (ZkouseniForm.TypCviceni.UcimSeSlovickaPoradNejdou):
					w = (ArrayList)(((WordControl)AppControl["WordControl"]).GetWords(0,49,DateTime.Today,true));
					break;
				case (ZkouseniForm.TypCviceni.OpakujiSiSlovicka):
					w = ReturnOpakujiSiSlovicka(true);
					break;
				case (ZkouseniForm.TypCviceni.OpakujiSiSlovickaDlouhoNevidel):
					w = ReturnOpakujiSiSlovickaDlouhoNevidel(true);
					break;
			}
			// Reached by every type except a trimmed new-words selection, which returns early
			// above.
			w = VyberLekci((ArrayList)AppControl["Lessons"],w,true);
			return w;
		}

		/// <summary>
		/// Reads the saved repeat list for the current user. If it is empty, it falls back to all
		/// words 0–100 for today. With clear true, the saved list is cleared after reading, so
		/// SetPocet passes false to count without side effects, while practice, CD and print pass
		/// true.
		/// </summary>
		private ArrayList ReturnOpakujiSiSlovicka(bool clear)
		{
			ApplicationSetting appSet = ApplicationSetting.GetInstance();
			ArrayList w = new ArrayList();
			WordEWMapper wm = (WordEWMapper)MapperFactory.GetMapper("WordEWMapper");
			w = (ArrayList)wm.FindOpakuj(appSet.User);
			if(w.Count == 0)
			{
				w = (ArrayList)(((WordControl)AppControl["WordControl"]).GetWords(0,100,DateTime.Today,true));
			}
			if(clear)
			{
				PokracovatMapper wmp = (PokracovatMapper)MapperFactory.GetMapper("PokracovatMapper");
				wmp.ClearOpakuj();
			}
			return w;
		}

		/// <summary>
		/// Same pattern as ReturnOpakujiSiSlovicka. The fallback here uses the three-argument
		/// GetWords with the current time minus 60 days, and clear empties the saved list of this
		/// kind.
		/// </summary>
		private ArrayList ReturnOpakujiSiSlovickaDlouhoNevidel(bool clear)
		{
			ApplicationSetting appSet = ApplicationSetting.GetInstance();
			ArrayList w = new ArrayList();
			WordEWMapper wm = (WordEWMapper)MapperFactory.GetMapper("WordEWMapper");
			w = (ArrayList)wm.FindDlouhoNevidel(appSet.User);
			if(w.Count == 0)
			{
				w = (ArrayList)(((WordControl)AppControl["WordControl"]).GetWords(0,100,DateTime.Now.AddDays(-60)));
			}
			if(clear)
			{
				PokracovatMapper wmp = (PokracovatMapper)MapperFactory.GetMapper("PokracovatMapper");
				wmp.ClearDlouhoNevidel();
			}
			return w;
		}


		/// <summary>
		/// Returns Words unchanged when it is empty, and an empty list when the dialog is cancelled.
		/// When Init returns false, the form's own selection is returned without showing the dialog.
		/// </summary>
		private ArrayList VyberLekci(ArrayList Lessons,ArrayList Words,bool MultipleSelection)
		{
			appSet = ApplicationSetting.GetInstance();
			FormFactory formfact = FormFactory.GetInstance();
			Taldavan.Forms.Vystupy.VyberSlovickaLekceForm form = (Taldavan.Forms.Vystupy.VyberSlovickaLekceForm)formfact.GetForm("VyberSlovickaLekce");
			// An empty Words list skips the dialog entirely and is returned as it is.
			if(Words.Count > 0)
			{
				if(form.Init(Words, Lessons, MultipleSelection))
				{
					if(form.ShowDialog(this) == DialogResult.OK)
						Words = form.SelectedWords();
					else
						Words = new ArrayList();
				}
				else	// v prip. jedine lekce, ktera nebyla rozdelena po sedmicich muzeme vratit bez volby lekci
				{
					return form.SelectedWords();
				}
			}
			return Words;
		}


		/// <summary>
		/// Recomputes all six label counts from WordControl. The three band counts also refill
		/// values, but the chart only changes after SetValues. The new-words count uses the false
		/// flag, the same query that IntVratSlovicka uses for that case.
		/// </summary>
		public void SetPocet()
		{
			values.Clear();
			values.Add((decimal)((WordControl)AppControl["WordControl"]).GetWords(75,100,DateTime.Today,true).Count);
			values.Add((decimal)((WordControl)AppControl["WordControl"]).GetWords(50,74,DateTime.Today,true).Count);
			values.Add((decimal)((WordControl)AppControl["WordControl"]).GetWords(0,49,DateTime.Today,true).Count);
			UspesnostSeznamujiSeZNovymi.Text = (((WordControl)AppControl["WordControl"]).GetWords(0,100,DateTime.Today,false).Count).ToString();
			UspesnostUcimSeSlovicka.Text = values[0].ToString();
			UspesnostUcimSeSlovickaObcasNejdou.Text = values[1].ToString();
			UspesnostUcimSeSlovickaPoradNejdou.Text = values[2].ToString();
			// The false argument counts the repeat lists without clearing them.
			UspesnostOpakujiSiSlovicka.Text = ((ReturnOpakujiSiSlovicka(false)).Count).ToString();
			UspesnostOpakujiSiSlovickaDlouhoNevidel.Text = ((ReturnOpakujiSiSlovickaDlouhoNevidel(false)).Count).ToString();
		}
		#endregion
	}
}
