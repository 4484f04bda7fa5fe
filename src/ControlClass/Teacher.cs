/*
 * Keeps an ordered list of WordEW and a cursor into it for stepping through the words. AddWord
 * fills the list and MixWords can reorder it. JidNaZacatek then resets the cursor and the passed
 * flag, and DalsiSlovicko and PredchoziSlovicko move the cursor one step. Each move stops at the
 * ends and returns the word at the new position. Moves raise Progress with the 1-based position
 * and the total, and hitting an end also raises PosledniSlovicko or PrvniSlovicko. Every
 * navigation method indexes m_words directly, so on an empty list it throws
 * ArgumentOutOfRangeException.
 */
using System.Collections.Generic;
using System.Collections;
using Taldavan.DomainObject;
using Taldavan.Utils;
using System;
namespace Taldavan.ControlClass
{
	public class Teacher : IEnumerable
	{
		/// <summary>
		/// Raised by DalsiSlovicko each time a step would go past the last word, including repeated
		/// calls while already at the end.
		/// </summary>
		public event EventHandler PosledniSlovicko;
		/// <summary>
		/// Raised by PredchoziSlovicko whenever the cursor ends at index 0.
		/// </summary>
		public event EventHandler PrvniSlovicko;
		/// <summary>
		/// Raised by JidNaZacatek, DalsiSlovicko and PredchoziSlovicko, but not by
		/// PredchoziSlovickoBezPosunu.
		/// </summary>
		public event EventHandlerProgres Progress;

        #region Propertes
        private List<WordEW> m_words;
		public List<WordEW> Words
		{
			get{ return m_words;}
		}

		Player m_MP3Player;
		public Player MP3Player
		{
			get{ return m_MP3Player;}
			set{ m_MP3Player = value;}
		}
        #endregion

        #region Konstruktor Destruktor
        public Teacher()
		{
			m_words = new List<WordEW>();
			// Created here and replaceable through MP3Player; the navigation code shown never
			// calls it.
			m_MP3Player = new Player();
		}
        #endregion

        #region Slovicka CRUD

        /// <summary>
        /// List.Contains uses WordEW's Equals, which is reference equality unless WordEW overrides
        /// it, so the same instance is never added twice.
        /// </summary>
        public void AddWord(WordEW word)
        {
            if (!m_words.Contains(word))
            {
                m_words.Add(word);
            }
        }

        /// <summary>
        /// Zero-based cursor, kept within 0..Count-1 by the navigation methods; m_prosel is set
        /// when DalsiSlovicko runs past the end and cleared only by JidNaZacatek.
        /// </summary>
        int m_indexAktualni; //reprezentuje index v kolekci slovicek
        bool m_prosel; //vsechna slovicka uz probehla
        public int IndexAktualni
        {
            get{ return m_indexAktualni;}
        }

        public int CelkovyPocetZkouseni
        {
            get{ return m_words.Count;}
        }

        /// <summary>
        /// Draws words at random from m_words until it is empty, then swaps in the new list; an
        /// empty list stays empty.
        /// </summary>
        public void MixWords() //promixuje podle indexu
        {
            Random rand = new Random();
            List<WordEW> m_newList = new List<WordEW>();
            while (m_words.Count > 0)
            {
                WordEW word = m_words[rand.Next(0,m_words.Count)];
                m_newList.Add(word);
                m_words.Remove(word);

            }
            m_words = m_newList;
        }

        //getter to jeste nepreletych
        public IList GetNeproselSLovicka()
        {
            ArrayList temp = new ArrayList();
            // From the current word to the last one; once DalsiSlovicko has gone past the last
            // word the result is empty.
            for (int i = IndexAktualni; i < CelkovyPocetZkouseni && !m_prosel; i++)
            {
                temp.Add(m_words[i]);
            }
            return temp;
        }

        public WordEW JidNaZacatek()
        {
            m_indexAktualni = 0;
            m_prosel = false;

            if (Progress != null)
            {
                Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
            }

            return m_words[m_indexAktualni];
        }

        /// <summary>
        /// With 5 words at index 4, the increment gives 5, which is at least 5. The cursor goes
        /// back to 4, m_prosel becomes true, and Progress(5,5) and PosledniSlovicko fire. The same
        /// last word is returned again.
        /// </summary>
        public WordEW DalsiSlovicko()
        {
            m_indexAktualni++;

            if (m_indexAktualni >= CelkovyPocetZkouseni)
            {
                m_indexAktualni = CelkovyPocetZkouseni - 1;
                m_prosel = true;
                if (Progress != null)
                {
                    Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
                }

                if (PosledniSlovicko != null)
                {
                    PosledniSlovicko(this, new EventArgs());
                }
                return m_words[m_indexAktualni];
            }
            else
            {
                if (Progress != null)
                {
                    Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
                }
                return m_words[m_indexAktualni];
            }
        }

        public WordEW PredchoziSlovicko()
        {
            m_indexAktualni--;

            // The test is <= 0, so stepping from index 1 down to 0 also counts as reaching the
            // start and raises PrvniSlovicko. m_prosel is left as it was.
            if (m_indexAktualni <= 0)
            {
                m_indexAktualni = 0;

                if (Progress != null)
                {
                    Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
                }

                if (PrvniSlovicko != null)
                {
                    PrvniSlovicko(this, new EventArgs());
                }

                return m_words[m_indexAktualni];
            }
            else
            {
                if (Progress != null)
                {
                    Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
                }

                return m_words[m_indexAktualni];
            }
        }

        /// <summary>
        /// Peeks at the word before the cursor without moving it or raising events; at index 0 or 1
        /// it returns the first word.
        /// </summary>
        public WordEW PredchoziSlovickoBezPosunu()
        {
            int pIndex = m_indexAktualni - 1;
            if (pIndex <= 0)
            {
                pIndex = 0;
            }
            return m_words[pIndex];
        }

        /// <summary>
        /// Enumerates the live list, so AddWord or MixWords during the enumeration makes List's
        /// enumerator throw InvalidOperationException on its next step.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return m_words.GetEnumerator();
        }



        /// <summary>
        /// Signature of Progress; handlers receive ProgresEventArgs built from the cursor plus one
        /// and the word count.
        /// </summary>
        public delegate void EventHandlerProgres(object sender, ProgresEventArgs args);
        #endregion
    }

}
