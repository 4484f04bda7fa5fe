/*
 * Immutable event data: two integers fixed by the constructor and exposed through read-only
 * properties.
 */
using System;


namespace Taldavan.ControlClass
{
    public class ProgresEventArgs : EventArgs
    {
        private int m_aktualniSlovicko;

        private int m_celkovyPocetSlovicek;

        /// <summary>
        /// Both values are stored as given, with no check that either is non-negative or that the
        /// first stays within the second.
        /// </summary>
        public ProgresEventArgs (int aktualniSlovicko, int celkovyPocetSlovicek)
        {
            m_aktualniSlovicko = aktualniSlovicko;
            m_celkovyPocetSlovicek = celkovyPocetSlovicek;
        }

        public int AktualniSlovicko
        {
            get
            {
                return m_aktualniSlovicko;
            }            
        }

        public int CelkovyPocetSlovicek
        {
            get
            {
                return m_celkovyPocetSlovicek;     
            }
            
        }
    }
}
