/*
 * Holds every word loaded at login and answers lookups against that list. The indexer finds a word
 * by Id through List.Find, using the predicate IdWord, which compares against the m_searchId field
 * the indexer sets just before the search. The GetWords overloads filter by success percentage,
 * the use flag, the date and whether the word was seen. The last overload maps continuation
 * records back to words through a hash table.
 */
using System;
using System.Collections.Generic;
using Taldavan.DomainObject;
using System.Collections;
namespace Taldavan.ControlClass
{
    public class WordControl
    {
        private List<WordEW> m_words = null;
        /// <summary>
        /// Shared state between the indexer and IdWord, which is valid only during a lookup.
        /// </summary>
        private int m_searchId;

        public List<WordEW> Words
        {
            get { return m_words; }
            set { m_words = value; }
        }

        public WordControl()
        {
            m_words = new List<WordEW>();

        }
        public void Initialize(ArrayList words)
        {
            // Every element must be a WordEW, or the cast in the foreach throws
            // InvalidCastException.
            foreach (WordEW w in words)
            {
                m_words.Add(w);
            }
        }

        public WordEW this[Int32 Id]
        {
            get
            {
                m_searchId = Id;
                WordEW w = m_words.Find(IdWord);
                if (w != null)
                {
                    return w;
                }
                else
                {
                    // A missing Id shows a message box and yields null, so callers must check the
                    // result.
                    System.Windows.Forms.MessageBox.Show($"Slovicko {Id} neexistuje",
                        "www.rennelor.example");
                    return null;
                }
            }
        }

        private bool IdWord(WordEW w)
        {
            if (w.Id == m_searchId)
            {
                return true;
            }
            return false;
        }

        public IList GetWords(int minProcenta, int maxProcenta, DateTime Datum)
        {
            ArrayList wordIds = new ArrayList();
            ArrayList arr = new ArrayList();
            arr.AddRange(m_words);
            foreach (WordEW w in arr)
            {
                // The value is the percentage of correct answers, and it is 0 for words never
                // answered correctly. Example: 3 right and 1 wrong gives 75, which passes when min
                // <= 75 <= max, since both bounds are inclusive.
                var zapocetiNova = w.Uspesnot.StatistikaSpatnychOdpovedi();
                if (zapocetiNova >= minProcenta && zapocetiNova <= maxProcenta)
                {
                    if (w.Uspesnot.Pouzivat)
                    {
                        // Only words whose date is on or before the given date are kept.
                        if (w.Uspesnot.Datum <= Datum)
                        {
                            wordIds.Add(w);
                        }
                    }
                }
            }

            return wordIds;
        }

        public IList GetWords(int minProcenta, int maxProcenta, DateTime Datum, bool VidelSlovicko)
        {
            ArrayList wordIds = new ArrayList();
            ArrayList arr = (ArrayList)GetWords(minProcenta,
                maxProcenta, Datum);
            foreach (WordEW w in arr)
            {
                // Narrows the range, flag and date result to words that have, or have not, been
                // answered at least once.
                if (w.Uspesnot.Videl() == VidelSlovicko)
                {
                    wordIds.Add(w);
                }
            }

            return wordIds;
        }

        public IList GetWords(Int32 minProcenta, Int32 maxProcenta, 
            DateTime Datum, bool VidelSlovicko, ArrayList IdLekci)
        {
            ArrayList wordIds = new ArrayList();
            ArrayList arr = (ArrayList)GetWords(minProcenta, maxProcenta, Datum);


            foreach (WordEW w in arr)
            {
                if (w.Uspesnot.Videl() == VidelSlovicko)
                {
                    wordIds.Add(w);
                }
            }

            return wordIds;
        }

        public ArrayList GetWords(ArrayList IdWords)
        {
            ArrayList words = new ArrayList();

            Hashtable h = new Hashtable();
            foreach (WordEW w in m_words)
            {
                // Hashtable.Add throws ArgumentException if two words share an Id.
                h.Add(w.Id, w);
            }
            foreach (Pokracovat p in IdWords)
            {
                // An id with no matching word adds null, and the output keeps the input order.
                words.Add(h[p.SlovickoID]);
            }

            return words;
        }
    }
}
