/*
 * Keeps one shared factory that creates each named form once, caches it and returns the same
 * instance on every later request. Main forms get a caption with the registered user and a
 * FormClosed handler that can end the application. Before a cached form is returned, its
 * DialogResult is set back to None, so a reused dialog starts without an old answer.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Taldavan.ControlClass;
using Taldavan.Forms.Prihlaseni;

namespace Taldavan.Forms
{
    public class FormFactory
    {
        /// <summary>
        /// Created on the first GetInstance call and kept for the life of the process.
        /// </summary>
        private static FormFactory m_instance = null;
        /// <summary>
        /// Keyed by form name; entries are never removed here, so a form once created is handed out
        /// for every later request.
        /// </summary>
        private Hashtable m_forms;

        private FormFactory() 
		{
            m_forms = new Hashtable();
        }

        public static FormFactory GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormFactory();
                // The constructor has already made a table; this replaces it with another empty
                // one before anything is stored.
                m_instance.m_forms = new Hashtable();
            }
            return m_instance;
        }

        public Form GetForm(string FormName)
        {
            ApplicationSetting appSetting = ApplicationSetting.GetInstance();

            // The Hashtable indexer yields null for an unknown key rather than throwing.
            Form form = (Form)m_forms[FormName];

            // Mono keeps a dialog's last DialogResult, where .NET's ShowDialog resets it: a reused dialog
            // closed by its window's button would answer OK again.
            if (form != null)
                form.DialogResult = DialogResult.None;
            // Caption and handler are set only at creation, so a caption built from
            // RegistrovanoUzivatel is not refreshed on later requests.
            if (form != null) return form;

            switch (FormName)
            {
                case "UvodForm":
                    form = new UvodForm();
                    // Closing one of the main forms for any reason other than None ends the whole
                    // application, unless a dialog ended with DialogResult OK (Mono reports
                    // UserClosing there). Forms without this handler can be closed on their own.
                    form.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    form.Text = "Anglicky aktivně  - Business";
                    break;

                case "PrihlaseniForm":
                    form = new PrihlaseniForm();
                    form.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    form.Text = "Anglicky aktivně  - Business - " + appSetting.RegistrovanoUzivatel;
                    break;

                case "VyberLekciForm":
                    // The key "VyberLekciForm" gives a NastavUceniFormZaloha, so callers must ask
                    // by the key, not by the class name.
                    form = new NastavUceniFormZaloha();
                    form.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    form.Text = "Anglicky aktivně  - Business - " + appSetting.RegistrovanoUzivatel;
                    break;

                case "CdForm":
                    form = new Vystupy.CD.CdForm();
                    break;
                
                case "TiskForm":
                    form = new Vystupy.Tisk.TiskForm();
                    break;

                case "VystupMenuForm":
                    form = new Vystupy.VystupMenuForm();
                    break;

                case "ZkouseniForm":
                    form = new ZkouseniForm();
                    form.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    form.Text = "Anglicky aktivně  - Business - " + appSetting.RegistrovanoUzivatel;
                    break;

                case "StatistikaForm":
                    form = new Vystupy.StatistikaForm();
                    break;


                case "NastaveniForm":
                    form = new NastaveniForm();
                    form.Text = "Anglicky aktivně  - Business - " + appSetting.RegistrovanoUzivatel;
                    break;

                case "VyberSlovickaLekce":
                    form = new Vystupy.VyberSlovickaLekceForm();
                    break;

                case "TypCviceniCD":
                    form = new Vystupy.CD.TypCviceniCD();
                    break;

                case "PokracovatForm":
                    form = new Vystupy.PokracovatZkouseniForm();
                    break;

                default:
                    // An unknown name throws before anything is cached.
                    throw new NotImplementedException("Factory is not implemented for " + FormName + " form.");

            }// switch
            // Add would throw on a duplicate key, but the lookup above has already returned any
            // cached form.
            m_forms.Add(FormName, form);
            return form;

        }//GetForm

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Example: a form closed with DialogResult OK leaves the application running, while
            // one closed from its window with DialogResult None calls Application.Exit.
            if (e.CloseReason != CloseReason.None && ((Form)sender).DialogResult != DialogResult.OK)
            {
                Application.Exit();
            }
        }
    }
}
