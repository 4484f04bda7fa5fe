/*
 * Lesson entity that holds a number, a name and a list of WordEW items. It can shuffle that list
 * in place of the old one, and it exposes the name and words to printing code through
 * IPrintDocument, which sees them as a section name and a list of print items.
 */
using System.Collections;
using System;
using Print;

namespace Taldavan.DomainObject
{
    public class Lekce : EntityBase , IPrintDocument
    {
        private int m_cislekce;
        private string nazevlekce;
        private IList m_slovicka; //obsahuje WordEW
        
        public int Cislekce 
        {
            get { return m_cislekce; }
            set { m_cislekce = value;  }
        }

        public string Nazevlekce 
        {
            get { return nazevlekce; }
            set { nazevlekce = value; } 
        }

        public IList Slovicka 
        {
            get { return m_slovicka; }
            set { m_slovicka = value; }
        }
        
        /// <summary>
        /// Repeatedly picks a random remaining word, moves it to a new list and removes it from the
        /// old one until that is empty, giving a random order; anyone still holding the old list
        /// object finds it empty.
        /// </summary>
        public void MixWords()
        {
            // A new Random is seeded from the clock on each call, so two calls in quick succession
            // can give the same order.
            Random r = new Random();
            IList newWordsList = new ArrayList();
            while (m_slovicka.Count > 0)
            {
                WordEW word = (WordEW)m_slovicka[r.Next(0, m_slovicka.Count)];
                newWordsList.Add(word);
                m_slovicka.Remove(word);
            }

            m_slovicka = newWordsList;
        }

        #region IPrintDocument Members

        /// <summary>
        /// The print interface name is just another view of Nazevlekce.
        /// </summary>
        public string NazevOddilu
        {
            get
            {
                return Nazevlekce;
            }
            set
            {
                Nazevlekce = value;
            }
        }

        public System.Collections.Generic.List<Print.IPrintItem> Polozky()
        {
            System.Collections.Generic.List<Print.IPrintItem> rt = new System.Collections.Generic.List<IPrintItem>();
            // Every element must be a WordEW, or the foreach cast throws; the result is a new
            // list, so changing it leaves Slovicka as it was.
            foreach (WordEW w in Slovicka)
            {
                rt.Add(w);
            }
            return rt;
        }

        #endregion
    }
}
