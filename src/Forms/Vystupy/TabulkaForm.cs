/*
 * Dialog listing words in a grid with text columns, a smiley image chosen from each word's
 * StatistikaSpatnychOdpovedi score, and an editable Používat checkbox. Init must be called with an
 * ArrayList of WordEW after construction. It builds a DataTable of the same values and fills the
 * grid rows directly from the list. When the form closes, each row's checkbox is compared with the
 * word found by id through WordControl, and changed flags are saved through UspesnostMapper.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Taldavan.DomainObject;
using Taldavan.ControlClass;
using Taldavan.DataMapper;


namespace Taldavan.Forms.Vystupy
{
	public class TabulkaForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView DGV;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button Zavrit;
		private System.Windows.Forms.DataGridViewTextBoxColumn id;
		private System.Windows.Forms.DataGridViewTextBoxColumn poradi;
		private System.Windows.Forms.DataGridViewTextBoxColumn ang;
		private System.Windows.Forms.DataGridViewTextBoxColumn ces;
		private System.Windows.Forms.DataGridViewImageColumn statistika;
		private System.Windows.Forms.DataGridViewCheckBoxColumn pouzivat;

		DataTable m_tableWords;
		System.Collections.ArrayList m_sortedWords;
		/// <summary>
		/// Shared instance from ApplicationControl.GetInstance; the closing handler looks up
		/// WordControl through it.
		/// </summary>
		ApplicationControl AppControl;

        #region Destruktors
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Designer generated code
        private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabulkaForm));
			this.DGV = new System.Windows.Forms.DataGridView();
			this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.poradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ang = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ces = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statistika = new System.Windows.Forms.DataGridViewImageColumn();
			this.pouzivat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Zavrit = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
			this.SuspendLayout();
			// 
			// DGV
			// 
			this.DGV.AllowUserToAddRows = false;
			this.DGV.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																						this.id,
																						this.poradi,
																						this.ang,
																						this.ces,
																						this.statistika,
																						this.pouzivat});
			this.DGV.Location = new System.Drawing.Point(27, 23);
			this.DGV.Name = "DGV";
			this.DGV.Size = new System.Drawing.Size(675, 387);
			this.DGV.TabIndex = 8;
			// 
			// id
			// 
			this.id.HeaderText = "Id";
			this.id.Name = "id";
			this.id.ReadOnly = true;
			this.id.Visible = false;
			// 
			// poradi
			// 
			this.poradi.HeaderText = "Poradi";
			this.poradi.Name = "poradi";
			this.poradi.ReadOnly = true;
			this.poradi.Visible = false;
			// 
			// ang
			// 
			this.ang.FillWeight = 150F;
			this.ang.HeaderText = "Cizí jazyk";
			this.ang.Name = "ang";
			this.ang.ReadOnly = true;
			this.ang.Width = 200;
			// 
			// ces
			// 
			this.ces.FillWeight = 150F;
			this.ces.HeaderText = "Čeština";
			this.ces.Name = "ces";
			this.ces.ReadOnly = true;
			this.ces.Width = 200;
			// 
			// statistika
			// 
			this.statistika.HeaderText = "Umím";
			this.statistika.Name = "statistika";
			this.statistika.ReadOnly = true;
			// 
			// pouzivat
			// 
			this.pouzivat.HeaderText = "Používat";
			this.pouzivat.Name = "pouzivat";
			// 
			// Zavrit
			// 
			this.Zavrit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Zavrit.Location = new System.Drawing.Point(583, 430);
			this.Zavrit.Name = "Zavrit";
			this.Zavrit.Size = new System.Drawing.Size(119, 23);
			this.Zavrit.TabIndex = 9;
			this.Zavrit.Text = "Uložit + Zavřít";
			this.Zavrit.UseVisualStyleBackColor = true;
			this.Zavrit.Click += new System.EventHandler(this.Zavrit_Click);
			// 
			// TabulkaForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(248)));
			this.ClientSize = new System.Drawing.Size(727, 475);
			this.ControlBox = false;
			this.Controls.Add(this.Zavrit);
			this.Controls.Add(this.DGV);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TabulkaForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nastavení slovíček";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TabulkaForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
			this.ResumeLayout(false);
		}
        #endregion

        #region Konstruktor
        public TabulkaForm()
		{
			InitializeComponent();

			AppControl = ApplicationControl.GetInstance();
		}
        #endregion

        #region Individualni metody

        /// <summary>
        /// Keeps the caller's list itself rather than a copy; calling again rebuilds the table and
        /// clears and refills the grid.
        /// </summary>
        public void Init(System.Collections.ArrayList words)
		{
			m_sortedWords = words;
			InitData();
		}

		private void InitData()
		{
			m_tableWords = new DataTable("Words");
			DataColumn column;


			column = new DataColumn("id", typeof(int));
			m_tableWords.Columns.Add(column);

			column = new DataColumn("poradi", typeof(int));
			m_tableWords.Columns.Add(column);

			column = new DataColumn("ang");
			m_tableWords.Columns.Add(column);

			column = new DataColumn("ces");
			m_tableWords.Columns.Add(column);	

			column = new DataColumn("statistika", typeof(int));
			m_tableWords.Columns.Add(column);	

		    column = new DataColumn("pouzivat", typeof(bool));
	    	m_tableWords.Columns.Add(column);

			AddData();
		}

		/// <summary>
		/// Each word becomes one table row with the same six values that the grid shows; the grid
		/// is then filled from the same list.
		/// </summary>
		private void AddData()
		{
			DataRow row;
			foreach (WordEW word in m_sortedWords)
			{
				row = m_tableWords.NewRow();
				row["ang"] = word.Ang;
				row["ces"] = word.Ces;
				row["id"] = word.Id;
				row["poradi"] = word.Poradi;
				row["statistika"] = word.Uspesnot.StatistikaSpatnychOdpovedi();
				row["pouzivat"] = word.Uspesnot.Pouzivat;
				m_tableWords.Rows.Add(row);
			}
			

			ShowFiltredTable(m_sortedWords);
		}

		private void ShowFiltredTable(System.Collections.ArrayList words)
		{
			DGV.Rows.Clear();

			// The three images are loaded from the smajlici folder next to the executable, read
			// only; a missing file throws FileNotFoundException. The grid gets copies, which
			// still paint after the streams are closed.
			System.IO.FileStream fs = new System.IO.FileStream(Application.StartupPath+"\\smajlici\\usmev.png",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.FileStream fs1 = new System.IO.FileStream(Application.StartupPath+"\\smajlici\\normal.png",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.FileStream fs2 = new System.IO.FileStream(Application.StartupPath+"\\smajlici\\spatne.png",System.IO.FileMode.Open,System.IO.FileAccess.Read);

			Bitmap usmev = new Bitmap(new Bitmap(fs));
			Bitmap normal = new Bitmap(new Bitmap(fs1));
			Bitmap spatne = new Bitmap(new Bitmap(fs2));

			// Every score falls into exactly one of the three ranges below, so each word replaces
			// this initial empty array before the row is added.
			object[] row = new object[] {};
			foreach (WordEW word in words)
			{
				int stat = word.Uspesnot.StatistikaSpatnychOdpovedi();
				// A score of 80 or more shows usmev, 31 through 79 shows normal, and 30 or less
				// shows spatne. For example, 80 gives usmev, 55 gives normal and 30 gives spatne.
				if (stat >= 80)
				{
					row = new object[] {word.Id,word.Poradi,word.Ang,word.Ces,usmev,word.Uspesnot.Pouzivat};
				}
				if ((stat > 30) && (stat < 80))
				{
					row = new object[] {word.Id,word.Poradi,word.Ang,word.Ces,normal,word.Uspesnot.Pouzivat};
				}
				if (stat <= 30)
				{
					row = new object[] {word.Id,word.Poradi,word.Ang,word.Ces,spatne,word.Uspesnot.Pouzivat};
				}
					// The values are in the grid's column order: id, poradi, ang, ces, statistika,
					// pouzivat.
					DGV.Rows.Add(row);
			}
			
			fs.Close();
			fs1.Close();
			fs2.Close();
			
		}

		/// <summary>
		/// e.Cancel is never set, so the form always proceeds to close after saving.
		/// </summary>
		private void TabulkaForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			UspesnostMapper mapper = (UspesnostMapper)MapperFactory.GetMapper("UspesnostMapper");

			// Moving the current cell to column 2, the read-only ang column, ends any pending
			// checkbox edit. This way the edited value is in row.Cells before the loop reads it.
			if (DGV.CurrentCell != null)
			{
				DGV.CurrentCell = DGV[2,DGV.CurrentCell.RowIndex];
			}
			WordEW word;
			foreach (DataGridViewRow row in DGV.Rows)
			{
				// The hidden id column holds the word's Id, which is used as the key into
				// WordControl's indexer.
				word = ((WordControl)AppControl["WordControl"])[Convert.ToInt32(row.Cells["id"].Value)];

				// Only rows whose checkbox differs from the word's current flag are written, so
				// each changed row causes exactly one mapper Update.
				if (word.Uspesnot.Pouzivat != Convert.ToBoolean(row.Cells["pouzivat"].Value))
				{
					word.Uspesnot.Pouzivat = Convert.ToBoolean(row.Cells["pouzivat"].Value);
					mapper.Update(word.Uspesnot);
				}	
			}
		}


		/// <summary>
		/// Hides the form instead of closing it, so the instance and its grid stay alive. Setting
		/// DialogResult ends the dialog, which under Mono a Hide alone leaves with its owner disabled.
		/// </summary>
		private void Zavrit_Click(object sender, System.EventArgs e)
		{
			Hide();
			DialogResult = DialogResult.Cancel;
		}
        #endregion
    }
}
