/*
 * Drives the start screen. The exit button clears the current user and ends the application. The
 * start button logs in through ApplicationSetting, fetches the WordControl registered in
 * ApplicationControl, and then hands its words to the form returned by Login before hiding this
 * screen. A timer makes the hint label blink.
 */
using System;
using System.Windows.Forms;
using Taldavan.ControlClass;

namespace Taldavan.Forms.Prihlaseni {
    public partial class UvodForm : Form {

        public UvodForm() {
            InitializeComponent();
            // The timer is started only after InitializeComponent, because its tick handler
            // changes the label created there.
            this.timer1.Start();
        }

        private void Konec_Click(object sender, EventArgs e) {
            ApplicationSetting app = ApplicationSetting.GetInstance();
            app.User = null;
            Application.Exit();
        }

        private void Uzivatel_Click(object sender, EventArgs e)
        {
            ApplicationControl _app = ApplicationControl.GetInstance();
            ApplicationSetting _appSet = ApplicationSetting.GetInstance();
            FormFactory _fac = FormFactory.GetInstance();

            NastavUceniFormZaloha form = _appSet.Login();

            WordControl _wordControl = (WordControl)_app["WordControl"];
            // With no WordControl registered, the click does nothing and the start screen stays
            // visible.
            if (_wordControl == null)
            {
            }
            else {
                //pokud pri logovani nejsou nahrany žadné slovicka abych program neukončo
                //zobrazi se spravne zprava a spadne program
                if (_wordControl.Words.Count == 0) {
                    // With an empty word list, the application exits after the message, and the
                    // return stops form.Init from running.
                    MessageBox.Show("Zadne slovicka pro aplikaci", "www.vydavatel.example");
                    Application.Exit();
                    return;
                }
                form.Init(_wordControl.Words);
                this.Hide();
                form.Show();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each 500 ms tick toggles bold on and off, so one full blink takes one second. The
            // replaced font is released.
            System.Drawing.Font stary = help.Font;
            if (help.Font.Bold)
            {
                // The designer font is regular, so the first tick switches to bold and the second
                // switches back to regular 10 pt.
                help.Font = new System.Drawing.Font("Tahoma", 10f);
            }
            else
            {
                help.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
            }
            stary.Dispose();
        }
   }
}
