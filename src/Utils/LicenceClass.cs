/*
 * Wraps an external licence component to decide whether the application may run.
 * ApplicationRegistred returns one of three statuses: registered, launches used up, or free
 * launch, and optionally shows a message for the last two. Registry reads go through one Registr
 * object whose RegPath is reassigned before each read, so the reads do not depend on the order
 * they are called in.
 */
using licence;
using System.Windows.Forms;

namespace Taldavan.Utils {
    class LicenceClass {

        string m_webPath;
        string m_registryPath;
        string m_bramezoPath;

        Registr m_registrRennelor;

        Taldavan.ControlClass.ApplicationSetting AppSet;
        private Licence licen;

        public LicenceClass(string WebPath, string RegistryPath, string BramezoPath) {
            this.m_webPath = WebPath;
            this.m_registryPath = RegistryPath;
            this.m_bramezoPath = BramezoPath;

            this.m_registrRennelor = new Registr(RegistryPath);
            this.AppSet = Taldavan.ControlClass.ApplicationSetting.GetInstance();

            this.licen = new licence.Licence(WebPath, RegistryPath);
        }

        public StatusRegistrace ApplicationRegistred(bool warningMessage) {
            // A registered user returns at once, without checking or showing the launch count.
            if (licen.registeringUser()) {
                return StatusRegistrace.zaregistrovani;
            }
            else {
                // The product key from the settings tells the licence component which launch count
                // to check.
                if (licen.verificationRun(AppSet.LounchCountProduct()) == false) {
                    if (warningMessage)
                        MessageBox.Show("Produkt musí být zaregistrován, pro další jeho užívání.","www.vydavatel.example",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return StatusRegistrace.vycerpano;
                }
                else {
                    if (warningMessage)
                        MessageBox.Show("Zbývá Vám počet spuštění " + (15 - this.CoundRun()) +
                                ". Prosím zaregistrujte si produkt", "www.vydavatel.example", MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return StatusRegistrace.volneZpusteni;
                }
            }
        }

        /// <summary>
        /// The registration form is created but not shown; the caller decides how to display it.
        /// </summary>
        public Form ShowRegistrationForm() {
            FormUvodni form = new licence.FormUvodni(licen);
            return form;
        }

        public string UserName() {
            // Both registry reads share m_registrRennelor, so the path is set on every call.
            this.m_registrRennelor.RegPath = AppSet.ApplicationRegistryPath(); ;
            return this.m_registrRennelor.readFromReg("UserName");
        }

        private int CoundRun() {
            this.m_registrRennelor.RegPath = AppSet.LounchCountPath();
            // The registry value, read under the product key, is converted to an integer.
            return System.Convert.ToInt32(this.m_registrRennelor.readFromReg(AppSet.LounchCountProduct()));
        }
    }
}
