/*
 * Fills a four-tab statistics panel (today, week, month, total) with learning figures. InitDate
 * asks the given StatisticControl for one StatisticInfo per period and writes its cas, vedel,
 * nevedel and nove values into labels found by name.
 */
using System.Windows.Forms;
namespace Taldavan.Utils
{
    public partial class StatisticPanel : UserControl
    {
        public StatisticPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Overwrites the placeholder texts set in InitializeComponent, so call it after
        /// construction and again whenever the figures should refresh.
        /// </summary>
        public void InitDate(Taldavan.ControlClass.StatisticControl sc)
        {
           Taldavan.ControlClass.StatisticInfo info= sc.ToDay();
           
          // Pages and labels are looked up by their Name strings, so renaming a control in the
          // designer makes the lookup return null and this line throw. Time is cas divided by 60,
          // e.g. cas 9000 shows "150 min".
          this.InfoPanel.TabPages["Today"].Controls["casDen"].Text =  ( info.cas != 0 ? (info.cas / 60).ToString()+" min" : 0 + " min");
          this.InfoPanel.TabPages["Today"].Controls["vedelDen"].Text = info.vedel.ToString();
          this.InfoPanel.TabPages["Today"].Controls["nevedelDen"].Text = info.nevedel.ToString();
          this.InfoPanel.TabPages["Today"].Controls["noveDen"].Text = info.nove.ToString();
          // The same info variable is reused, so each block reads only its own period's result.
          info = sc.LastWeak();
          this.InfoPanel.TabPages["Weak"].Controls["casTyden"].Text =  (info.cas != 0 ? (info.cas / 60).ToString()+" min" : 0 + " min");
          this.InfoPanel.TabPages["Weak"].Controls["vedelTyden"].Text = info.vedel.ToString();
          this.InfoPanel.TabPages["Weak"].Controls["nevedelTyden"].Text = info.nevedel.ToString();
          this.InfoPanel.TabPages["Weak"].Controls["noveTyden"].Text = info.nove.ToString();
          info = sc.LastMounth();
          this.InfoPanel.TabPages["Mounth"].Controls["casMesic"].Text = (info.cas != 0 ? (info.cas / 60).ToString()+" min" : 0 + " min");
          this.InfoPanel.TabPages["Mounth"].Controls["vedelMesic"].Text = info.vedel.ToString();
          this.InfoPanel.TabPages["Mounth"].Controls["nevedelMesic"].Text = info.nevedel.ToString();
          this.InfoPanel.TabPages["Mounth"].Controls["noveMesic"].Text = info.nove.ToString();
          // The fourth tab shows the overall figures from Sumarization.
          info = sc.Sumarization();
          this.InfoPanel.TabPages["Sumarization"].Controls["casCelkem"].Text = (info.cas != 0 ? (info.cas / 60).ToString() + " min" : 0 + " min");
          this.InfoPanel.TabPages["Sumarization"].Controls["vedelCelkem"].Text = info.vedel.ToString();
          this.InfoPanel.TabPages["Sumarization"].Controls["nevedelCelkem"].Text = info.nevedel.ToString();
          this.InfoPanel.TabPages["Sumarization"].Controls["noveCelkem"].Text = info.nove.ToString();
        
        }
    }
}
