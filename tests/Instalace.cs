using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using NUnit.Framework;
using Taldavan.ControlClass;
using Taldavan.DataMapper;
using Taldavan.Forms;
using Taldavan.Forms.Prihlaseni;
using Taldavan.Utils;

[assembly: Apartment(ApartmentState.STA)]

namespace Taldavan.Tests
{
    /// <summary>
    /// One install for the whole run, laid out by stubs/install.sh, with the registry in it; the
    /// launch is counted through the licence as the profile screen does it, without its message.
    /// </summary>
    [SetUpFixture]
    public class Instalace
    {
        public static string Root;

        [OneTimeSetUp]
        public void Instaluj()
        {
            Root = Path.Combine(Path.GetTempPath(), "taldavan-" + Guid.NewGuid().ToString("N"));
            string install = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../stubs/install.sh"));
            Process p = Process.Start(new ProcessStartInfo("/bin/sh", install + " " + Root) { UseShellExecute = false });
            p.WaitForExit();
            Assert.That(p.ExitCode, Is.EqualTo(0));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Root + "/registry");

            ApplicationSetting app = ApplicationSetting.GetInstance();
            app.Registrovano = new LicenceClass(app.WebPath(), app.ApplicationRegistryPath(), app.LounchCountPath()).ApplicationRegistred(false);
        }

        [OneTimeTearDown]
        public void Odinstaluj()
        {
            DataBase.GetInstance().CloseConnection();
            Directory.Delete(Root, true);
        }

        public static ArrayList Tabulky()
        {
            ArrayList tabulky = new ArrayList();
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Root + "/slovnik.mdb"))
            {
                c.Open();
                SqliteDataReader r = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table'", c).ExecuteReader();
                while (r.Read())
                    tabulky.Add(r.GetString(0));
                r.Close();
            }
            return tabulky;
        }

        public static object Pole(object o, string jmeno)
        {
            return o.GetType().GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Zavolej(object o, string metoda, params object[] argumenty)
        {
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);
        }

        /// <summary>
        /// Answers the next dialog of type T once it shows, from inside its modal loop.
        /// </summary>
        public static void Odpovez<T>(Action<T> odpoved) where T : Form
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f is T && f.Visible)
                    {
                        t.Stop();
                        odpoved((T)f);
                        return;
                    }
                }
            };
            t.Start();
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up.
        /// </summary>
        public static bool Cekej(Func<bool> podminka, int ms)
        {
            DateTime konec = DateTime.Now.AddMilliseconds(ms);
            while (!podminka() && DateTime.Now < konec)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return podminka();
        }

        /// <summary>
        /// The profile is made through the profile screen's Vytvořit, as a learner makes it.
        /// </summary>
        public static void VytvorProfil(string jmeno)
        {
            PrihlaseniForm form = (PrihlaseniForm)FormFactory.GetInstance().GetForm("PrihlaseniForm");
            Odpovez<VytvoreniUzivateleForm>(f => { f.jmeno.Text = jmeno; f.DialogResult = DialogResult.OK; });
            Zavolej(form, "Vytvorit_Click", form, EventArgs.Empty);
        }

        public static LinkLabel Odkaz(string jmeno)
        {
            PrihlaseniForm form = (PrihlaseniForm)FormFactory.GetInstance().GetForm("PrihlaseniForm");
            foreach (LinkLabel l in ((Control)Pole(form, "uzivatele")).Controls)
                if (l.Text == jmeno)
                    return l;
            return null;
        }

        /// <summary>
        /// Logs in through ApplicationSetting.Login: the profile screen, where the profile's link is
        /// clicked, then the lesson menu.
        /// </summary>
        public static NastavUceniFormZaloha Prihlas(string jmeno)
        {
            if (Odkaz(jmeno) == null)
                VytvorProfil(jmeno);
            Odpovez<PrihlaseniForm>(f => Zavolej(f, "link_Click", Odkaz(jmeno), EventArgs.Empty));
            return ApplicationSetting.GetInstance().Login();
        }
    }
}
