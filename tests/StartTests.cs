/*
 * NUnit tests check the application's startup pieces against the real HKEY_LOCAL_MACHINE registry
 * and Windows Forms: the settings root path, registry writes through Registr, the form factory's
 * close handler called by name through Instalace.Zavolej, and the LicenceClass trial counter.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;
using Taldavan.ControlClass;
using Taldavan.Forms;
using Taldavan.Utils;
using Microsoft.Win32;

namespace Taldavan.Tests
{
    public class StartTests
    {
        [Test]
        public void StartReadsTheInstallFolderFromTheRegistry()
        {
            // The expected path is Instalace.Root with a forward slash appended.
            Assert.That(ApplicationSetting.GetInstance().ApplicationRootPath, Is.EqualTo(Instalace.Root + "/"));
        }

        [Test]
        public void ValueIsWrittenUnderAKeyNotYetThere()
        {
            // The value comes first and the value name second, as the assertion below shows.
            new Registr(@"SOFTWARE\Taldavan\Zkouska").writeToReg("ano", "hodnota");

            Assert.That(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Taldavan\Zkouska").GetValue("hodnota"), Is.EqualTo("ano"));
        }

        [Test]
        public void DialogEndedWithOkLeavesTheProgramRunning()
        {
            Form hlavni = new Form();
            hlavni.Show();
            Form dialog = new Form();
            dialog.DialogResult = DialogResult.OK;
            Instalace.Zavolej(FormFactory.GetInstance(), "form_FormClosed", dialog, new FormClosedEventArgs(CloseReason.UserClosing));
            // Pumps pending messages so any hide or close the handler triggers happens before
            // Visible is read.
            Application.DoEvents();
            Assert.That(hlavni.Visible, Is.True);
            hlavni.Close();
        }

        [Test]
        public void TrialCountsFreeLaunchesThenRefuses()
        {
            ApplicationSetting app = ApplicationSetting.GetInstance();
            LicenceClass licence = new LicenceClass(app.WebPath(), app.ApplicationRegistryPath(), app.LounchCountPath());
            // Seeded at 14: the first check counts up to 15 and reports a free launch, and the
            // second reports exhausted without counting further.
            Registry.LocalMachine.CreateSubKey(app.LounchCountPath()).SetValue(app.LounchCountProduct(), 14);
            Func<object> pocet = () => Registry.LocalMachine.OpenSubKey(app.LounchCountPath()).GetValue(app.LounchCountProduct());

            Assert.That(licence.ApplicationRegistred(false), Is.EqualTo(StatusRegistrace.volneZpusteni));
            Assert.That(pocet(), Is.EqualTo(15));
            Assert.That(licence.ApplicationRegistred(false), Is.EqualTo(StatusRegistrace.vycerpano));
            Assert.That(pocet(), Is.EqualTo(15));
        }
    }
}
