/*
 * Plays MP3 files through native mp3player.dll functions and uses a WinForms timer to poll for the
 * end of playback, raising DohralSoubor when the sound stops. In continual mode it walks a
 * playlist whose items are file paths or pause lengths in seconds. A second timer waits out each
 * pause, and Dalsi advances one item after each file or pause ends. A missing file shows a message
 * and raises SouborProPrehraniNeexistuje.
 */
using System;
using System.Runtime.InteropServices;

using System.IO;
using System.Windows.Forms;
using System.Collections;
using Taldavan.ControlClass;


namespace Taldavan.Utils
{
    public class Player
    {

        /// <summary>
        /// IsPlayingFile treats a return of 1 from IsPlaying as still playing.
        /// </summary>
        [DllImport("mp3player.dll", EntryPoint = "PlayMP3")]
        public static extern int PlayMP3(string soubor);
        [DllImport("mp3player.dll", EntryPoint = "StopMP3")]
        public static extern int StopMP3();
        [DllImport("mp3player.dll", EntryPoint = "IsPlaying")]
        public static extern int IsPlaying();
       

        private EventHandler m_DohralSoubor;
        /// <summary>
        /// Raised by the polling tick in continual mode; the constructor wires it to advance the
        /// playlist.
        /// </summary>
        private EventHandler m_DohralSouborCon;
        private EventHandler m_SouborProPrehraniNeexistuje;

        private System.Windows.Forms.Timer m_timer;
        /// <summary>
        /// Polling period in milliseconds, 70 by default; it is copied to the timer at each start,
        /// so a change applies from the next play or stop.
        /// </summary>
        private int m_timer_interval;
 
        //na pocitani pauzy v prehravani vsech zivych souboru
        private System.Windows.Forms.Timer m_timerPlayList;

        //seznam objektu co se maji prehrat, kde object je (string nebo double)
        private ArrayList m_playList;

        //ukazatel na pozici v m_playList
        private int m_indexPlayList;

        //pokud jde jen o kontinualni prehravani, zda muzo pozustat nebo provedou
        //nejake operace jako odevzdat vystupy atd.
        private bool m_continual;

        //prehrani bez udalosti, kdo ohlasi nebo muze zachytit spusteni dalsi udalosti
        //vhodne pro prichodu na pohled neni nutno kliknout na dalsi ale najednou
        private bool m_withoutEvent;

        public event EventHandler DohralSoubor
        {
          add { m_DohralSoubor += value; }
          remove { m_DohralSoubor -= value; }
        }

        /// <summary>
        /// No access modifier, so this event is private to Player.
        /// </summary>
        event EventHandler DohralSouborCon
        {
            add { m_DohralSouborCon += value; }
            remove { m_DohralSouborCon -= value; }
        }

        public event EventHandler SouborProPrehraniNeexistuje
        {
            add { m_SouborProPrehraniNeexistuje += value; }
            remove { m_SouborProPrehraniNeexistuje -= value; }
        }

        public Player()
        {
            m_timer = new Timer();
            m_timerPlayList = new Timer();
            m_timer_interval = 70;

            m_timerPlayList.Tick += new EventHandler(m_timerPlayList_Tick);

            m_timer.Tick += new EventHandler(m_timer_Tick);
            // Must be wired before any continual playback, since the polling tick invokes this
            // delegate without a null check.
            m_DohralSouborCon += new EventHandler(Player_DohralSouborCon);       
        }

  
        public int Timer_interval {
            get { return m_timer_interval; }
            set { m_timer_interval = value; }
        }

        public int Stop()
        {
            // Starting the poll after stopping makes the next tick see no playback and raise
            // DohralSoubor, or advance the playlist in continual mode.
            m_timer.Interval = m_timer_interval;           
            m_timer.Enabled = true;
 
            return StopMP3();
         }

        public int Stop(bool WithoudEvent)
        {
            if (WithoudEvent)
            {
                // With WithoudEvent the poll is halted, so no end event follows the stop.
                m_timer.Stop(); 
            }
            else
            {
                m_timer.Interval = m_timer_interval;
                m_timer.Enabled = true;
            }

            return StopMP3();
        }

        public bool IsPlayingFile()
        {
            if (IsPlaying() == 1)
            {
                return true;
            }
            else return false;
        }

        public int Play(string file)
        {
            if (File.Exists(file))
            {
                m_timer.Interval = m_timer_interval;
                m_timer.Enabled = true;

                return PlayMP3(file);
            }
            else
            {
                MessageBox.Show(string.Format("error_neexistuje_zvuk {0}", file));
                if (m_SouborProPrehraniNeexistuje != null)
                {
                    m_SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
                }
                // A missing file returns 0 after the message and event; otherwise PlayMP3's result
                // is passed through.
                return 0;
            }
        }

        public void Play(string file, bool WithoutEvent)
        {
            if (File.Exists(file))
            {
                // Without the poll nothing notices the end, so no event is raised for this file.
                if (!WithoutEvent)
                {
                    m_timer.Interval = m_timer_interval;
                    m_timer.Enabled = true;
                }
                 PlayMP3(file);
            }
            else
            {
                MessageBox.Show(string.Format("error_neexistuje_zvuk {0}", file));
                if (m_SouborProPrehraniNeexistuje != null)
                {
                    m_SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
                }
            }       
        }

        public void PlayContinual(ArrayList PlayList)
        {
            m_continual = true;
            m_playList = PlayList;
            // Starts at -1 so that the first increment in Dalsi lands on item 0.
            m_indexPlayList = -1;
            m_withoutEvent = false;
            Dalsi();
        }

        public void PlayContinual(ArrayList PlayList, bool WithoutEvent)
        {
            m_continual = true;
            m_playList = PlayList;
            m_indexPlayList = -1;
            m_withoutEvent = WithoutEvent;
            Dalsi();
        }

        private void Dalsi()
        {
            m_indexPlayList++;

            if (m_playList == null) return;

            if (!(m_indexPlayList < m_playList.Count))
            {
                m_indexPlayList = 0;
                // Clear empties the caller's own list object; the end event is raised only when
                // the playlist was not started WithoutEvent.
                m_playList.Clear();
                m_continual = false;
                if (m_DohralSoubor != null && (!m_withoutEvent))
                {
                    m_DohralSoubor(this, new EventArgs());
                }
            } 
            else if (m_playList[m_indexPlayList] is double)
            {
                // Example: 1.5 gives a 1500 ms pause; a value below 0.0005 rounds to 0, which the
                // Interval setter rejects with an exception.
                m_timerPlayList.Interval =
                    Convert.ToInt32(Convert.ToDouble(m_playList[m_indexPlayList]) * 1000);
                m_timerPlayList.Enabled = true;
            } 
            else
            {
                // Any item other than a double is played as a path through its ToString text.
                IntPlay(m_playList[m_indexPlayList].ToString());
            }
        }

        private void IntPlay(string file)
        {
            if (File.Exists(file))
            {
                m_timer.Interval = m_timer_interval;
                m_timer.Enabled = true;

                 PlayMP3(file);
            }
            else
            {
                MessageBox.Show(string.Format("error_neexistuje_zvuk {0}", file));
                if (m_SouborProPrehraniNeexistuje != null)
                {
                    m_SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
                }
                // The playlist goes on with the next item, as after a played file.
                Dalsi();
            }
        }

        private void Player_DohralSouborCon(object sender, EventArgs e)
        {
            Dalsi();
        }

        private void m_timerPlayList_Tick(object sender, EventArgs e)
        {
            // Disabled first so that each pause fires only once before the next item.
            m_timerPlayList.Enabled = false;

            Dalsi();
        }

        private void m_timer_Tick(object sender, EventArgs e)
         {
 
            if (IsPlayingFile() == false)
            {
                // The poll is disabled before any event is raised, so each end of playback is
                // reported once.
                m_timer.Enabled = false;
                if (m_continual)
                {
                    // In continual mode the public DohralSoubor is held back until Dalsi reaches
                    // the end of the list.
                    m_DohralSouborCon(this, new EventArgs());
                }
                else
                {
                    if (m_DohralSoubor != null)
                    {
                        m_DohralSoubor(this, new EventArgs());
                    }
                }
            }
        }
    }
}
