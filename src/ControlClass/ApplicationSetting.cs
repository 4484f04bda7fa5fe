/*
 * Keeps one shared settings object for the process: the first GetInstance call creates it and
 * reads the install root from the registry, and later calls return that same object. The path
 * builders append fixed relative parts to that root by plain concatenation and add no separator.
 * Login shows the login dialog and, on OK, has IntLogin load words, lessons and today's statistics
 * into ApplicationControl under the keys "WordControl", "Lessons" and "StatisticControl". It then
 * fills the lesson form from the "WordControl" entry. GetInstance must run before any path method,
 * because the root is empty until then.
 */
using System;
using Taldavan.Forms;
using Taldavan.DataMapper;
using System.Collections;
using Taldavan.DomainObject;
using Microsoft.Win32;
using Taldavan.Utils;

namespace Taldavan.ControlClass
{
    class ApplicationSetting
    {
        /// <summary>
        /// Returned unchanged by WebPath; nothing else in this class reads it.
        /// </summary>
        private const string m_webPath = "http://www.rennelor.example/uzivatel/internet.php";

        /// <summary>
        /// Registry key whose "TargetDir" value becomes the application root in GetInstance.
        /// </summary>
        private const string m_regAppPath = @"SOFTWARE\Wow6432Node\RENNELOR\aktivne_anglictina_konverzace";
        /// <summary>
        /// Exposed only through LounchCountPath and LounchCountProduct.
        /// </summary>
        private const string m_regLounchPath = @"SOFTWARE\tieto";
        private const string m_regLounchProduct = "PC1BA";

        private static ApplicationSetting m_instance;
        private string m_applicationRootPath;
        private Taldavan.DomainObject.Uzivatel m_user;
        private StatusRegistrace m_registrovano = StatusRegistrace.neurceno;
        /// <summary>
        /// Shown in the lesson form's title after login until something assigns
        /// RegistrovanoUzivatel.
        /// </summary>
        private string m_registrovanoUzivatel = "!!! NENÍ REGISTROVÁNO !!!";

        public string ApplicationRootPath
        {
            get { return m_applicationRootPath; }
            set { m_applicationRootPath = value; }
        }

        public Uzivatel User
        {
            get { return m_user; }
            set { m_user = value; }
        }


        public static ApplicationSetting GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new ApplicationSetting();
                // The root is loaded only when the instance is first created, so a registry change
                // after that is not picked up.
                Registr r = new Registr(ApplicationSetting.m_regAppPath);
                m_instance.m_applicationRootPath = r.readFromReg("TargetDir");
            }
            return m_instance;
        }

      public NastavUceniFormZaloha Login()
        {
            ApplicationControl appControl = ApplicationControl.GetInstance();
            FormFactory formFactory = FormFactory.GetInstance();

            // The form is fetched before the dialog and is returned even on Cancel, in which case
            // Init is never called on it.
            NastavUceniFormZaloha form = (NastavUceniFormZaloha)formFactory.GetForm("VyberLekciForm");

            if (formFactory.GetForm("PrihlaseniForm").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IntLogin();
                FormFactory formFactory1 = FormFactory.GetInstance();

                // This reads the WordControl that IntLogin just stored, so IntLogin must run
                // first.
                if (((WordControl)appControl["WordControl"]).Words.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(
                       "Zadne slovicka pro aplikaci", "www.rennelor.example");
                    // Application.Exit only asks the message loops to close and returns, so
                    // execution still reaches the title and Init lines below.
                    System.Windows.Forms.Application.Exit();

                }

                form.Text = "Anglicky aktivně  - Business - " +
                    ApplicationSetting.GetInstance().RegistrovanoUzivatel;

                form.Init(((WordControl)appControl["WordControl"]).Words);
            }
            return form;
        }

        public StatusRegistrace Registrovano
        {
            get { return m_registrovano; }
            set { m_registrovano = value; }
        }

        public String RegistrovanoUzivatel
        {
            get { return m_registrovanoUzivatel; }
            set { m_registrovanoUzivatel = value; }
        }

        public string WebPath()
        {
            return m_webPath;
        }

        public string ApplicationRegistryPath()
        {
            return m_regAppPath;
        }

        public string LounchCountPath()
        {
            return m_regLounchPath;
        }

        public string LounchCountProduct()
        {
            return m_regLounchProduct;
        }

        public string SoundPath(string Adresar, string CisloZvuku)
        {
            string folder =  this.GetFolderFormat(Adresar);
            // Example: SoundPath("7", "12.mp3") pads the folder to "007" and returns root +
            // "lekce\007\12.mp3".
            return m_applicationRootPath + @"lekce\" + folder +
                @"\" + CisloZvuku;
        }

        public string RazorLamePath()
        {
            return m_applicationRootPath + @"razorlame115\lame-3.92\lame.exe";
        }

        public string MezeryPath(int velikost)
        {
            // Example: MezeryPath(3) gives root + "mez\pauza15.wav", and an out-of-range size such
            // as 0 falls back to "pauza2.wav".
            return m_applicationRootPath +
                 @"mez\pauza" + GetMezeraSount(velikost) + @".wav";
        }

        public string TutorialPath()
        {
            return m_applicationRootPath + "Tutorial.htm";
        }

        private void IntLogin()
        {

            ArrayList words;
            WordControl wordControl;

            ApplicationControl appControl = ApplicationControl.GetInstance();

            ApplicationSetting appSet = ApplicationSetting.GetInstance();
            // With no user set, exit is requested and no data is loaded, so the words count check
            // in Login then depends on whatever "WordControl" already holds.
            if (appSet.User == null)
            {
                System.Windows.Forms.Application.Exit();
                return;
            }
            WordEWMapper wm = (WordEWMapper)MapperFactory.GetMapper("WordEWMapper");
            // Statistics are erased before the words are read, so the words loaded come after the
            // reset.
            wm.EraseStatistic();//vynuluji statistiku za predchozi den v podpurne tab
            words = (ArrayList)wm.FindAll();
            wordControl = new WordControl();
            wordControl.Initialize(words);
            appControl["WordControl"] = wordControl;//vsechna slova
            LekceMapper lm = (LekceMapper)MapperFactory.GetMapper("LekceMapper");
            ArrayList lessons = (ArrayList)lm.FindAll();
            appControl["Lessons"] = lessons;//vsechny lekce

            #region stistika
            ArrayList statistika;
            StatistikaMapper sm = (StatistikaMapper)MapperFactory.GetMapper("StatistikaMapper");
            statistika = (ArrayList)sm.FindAll();

            StatisticControl appControl1 = new StatisticControl();
            appControl1.InitStatisticRecords(statistika);
            appControl1.DnesniZaznam = sm.FindToday();

            // The first login of a day finds no record for today, so a zeroed one dated today is
            // inserted.
            if (appControl1.DnesniZaznam  == null)
            { //pro novy den
                Statistika s = new Statistika();
                s.Cas = 0;
                s.Vedel = 0;
                s.Nevedel = 0;
                s.Datum = DateTime.Today;
                sm.Insert(s);
                // Re-reading means the control holds the stored record, not the local object that
                // was inserted.
                appControl1.DnesniZaznam = sm.FindToday(); //a jeste jednou vyjedu 
            }

            appControl["StatisticControl"] = appControl1;
            #endregion
        }

        /// <summary>
        /// Maps positions 1 to 10 to file-name suffixes, and any other value gets "2", the same as
        /// position 4.
        /// </summary>
        private string GetMezeraSount(int poradi)
        {
            switch(poradi)
            {
                case 1 : return "05";
                case 2 : return "1";
                case 3 : return "15";
                case 4 : return "2";
                case 5 :return "25";
                case 6 :return "3";
                case 7 :return "35";
                case 8 :return "4";
                case 9 :return "45";
                case 10 :return "5";
                default : return "2";
            }
        }

       private string GetFolderFormat(string Adresar)
       {
           // The length is measured after Trim, but the untrimmed string is padded: "7" becomes
           // "007", "42" becomes "042", and three or more characters come back unchanged. A null
           // argument throws.
           switch(Adresar.Trim().Length)
           {
               case 1 : return string.Format("00{0}", Adresar);
               case 2 : return string.Format("0{0}", Adresar);
               case 3 : return string.Format("{0}", Adresar);
               default : return Adresar.ToString(); 
           }
       }

    }
}
