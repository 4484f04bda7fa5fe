/*
 * Runs the application: it gets the singleton control and setting objects, and only when a root
 * path is set does it show the form named "UvodForm" from the form factory. After that form
 * closes, it saves a record through StatistikaMapper if a "StatisticControl" entry exists, then
 * closes the database connection. Exceptions on the UI thread are appended to exception.txt under
 * the root path.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Taldavan.ControlClass;
using Taldavan.DataMapper;
using Taldavan.Forms;

namespace Taldavan
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
       
        [STAThread]
        static void Main()
        {
            ApplicationControl apControl = ApplicationControl.GetInstance();
            ApplicationSetting app = ApplicationSetting.GetInstance();

            // With a null root path no form is shown and Main returns at once.
            if (app.ApplicationRootPath == null)
            {
            }
            else {
                FormFactory f = FormFactory.GetInstance();

                // The handler is attached before Application.Run, so exceptions raised during the
                // form's message loop reach it.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(f.GetForm("UvodForm"));

                // Application.Run returns only after the main form closes, so this save and the
                // connection close happen at shutdown.
                StatistikaMapper SM = (StatistikaMapper)MapperFactory.GetMapper("StatistikaMapper");
                if (apControl["StatisticControl"] != null)
                {
                    SM.Update(((StatisticControl)apControl["StatisticControl"]).DnesniZaznam);
                }

                DataBase d = DataBase.GetInstance();
                d.CloseConnection();
            }
           
            
        }
        
        /// <summary>
        /// Each exception is written between two separator lines, after a timestamp; any failure
        /// inside the try is swallowed by the empty catch.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ApplicationSetting apptSetting = ApplicationSetting.GetInstance();
            
            try
            {
                //do souboru exception.txt na disku zapiseme jakou vyjimku jsme obdrzeli
                FileStream fs;                
                
                if (!File.Exists(apptSetting.ApplicationRootPath + "\\exception.txt"))
                {
                    fs = new FileStream(apptSetting.ApplicationRootPath + "\\exception.txt", FileMode.CreateNew, FileAccess.ReadWrite);
                }
                else
                {
                    fs = new FileStream(apptSetting.ApplicationRootPath + "\\exception.txt", FileMode.Append, FileAccess.Write);
                }
                
                // StreamWriter writes the UTF-16 byte-order mark only when the stream is at
                // position 0, so appending adds no second mark.
                StreamWriter sw = new StreamWriter(fs, Encoding.Unicode);
                DateTime dt = DateTime.Now;
                sw.WriteLine();
                sw.WriteLine("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                // dt.Date prints the date with a midnight time, followed by unpadded parts, so
                // 09:05:03 appears as 9:5:3.
                sw.WriteLine(dt.Date + "  -  " + dt.Hour + ":" + dt.Minute + ":" + dt.Second);
                sw.WriteLine(e.Exception.Message);
                sw.WriteLine(e.Exception.TargetSite.CallingConvention);                
                sw.WriteLine(e.Exception.ToString());
                sw.WriteLine("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                sw.WriteLine();
                sw.Flush();
                sw.Close();
                fs.Close();
            }
            catch {
            }            
        }
    }
}
