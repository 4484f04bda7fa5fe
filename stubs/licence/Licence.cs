// Stand-in for the licence library and its licence server. The server's answer is always a refusal:
// registeringUser() is false whatever the registry holds, and no web call is made. The trial of 15
// free launches is counted in HKLM\SOFTWARE\tieto, under the product's value.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace licence
{
    public class Licence
    {
        private const string m_regLounchPath = @"SOFTWARE\tieto";
        private const int m_volnaSpusteni = 15;

        public Licence(string webPath, string registryPath)
        {
        }

        public bool registeringUser()
        {
            return false;
        }

        /// <summary>
        /// Counts one launch and answers true while the count stays within the free launches;
        /// past them it answers false and counts no further.
        /// </summary>
        public bool verificationRun(string product)
        {
            RegistryKey reg = Registry.LocalMachine.CreateSubKey(m_regLounchPath);
            int pocet = Convert.ToInt32(reg.GetValue(product, 0)) + 1;
            if (pocet > m_volnaSpusteni)
            {
                reg.Close();
                return false;
            }
            reg.SetValue(product, pocet);
            reg.Close();
            return true;
        }
    }

    /// <summary>
    /// The registration form: a name, a key and a button; the server refuses every registration.
    /// </summary>
    public class FormUvodni : Form
    {
        private TextBox jmeno = new TextBox();
        private TextBox klic = new TextBox();
        private Button registrovat = new Button();

        public FormUvodni(Licence licence)
        {
            Text = "Registrace produktu";
            ClientSize = new Size(300, 130);
            StartPosition = FormStartPosition.CenterScreen;
            Label l1 = new Label();
            l1.Text = "Jméno:";
            l1.Location = new Point(10, 15);
            Label l2 = new Label();
            l2.Text = "Klíč:";
            l2.Location = new Point(10, 50);
            jmeno.Location = new Point(110, 12);
            jmeno.Width = 175;
            klic.Location = new Point(110, 47);
            klic.Width = 175;
            registrovat.Text = "Registrovat";
            registrovat.Location = new Point(185, 90);
            registrovat.Width = 100;
            registrovat.Click += new EventHandler(registrovat_Click);
            Controls.AddRange(new Control[] { l1, jmeno, l2, klic, registrovat });
        }

        private void registrovat_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Registrace byla odmítnuta.", "Registrace produktu");
        }
    }
}
