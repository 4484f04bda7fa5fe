/*
 * Records the answer counts for one word, plus a date and a use flag. The word counts as seen once
 * either count is above zero. StatistikaSpatnychOdpovedi returns the truncated integer percentage
 * of correct answers, or 0 when there are none.
 */
using System;

namespace Taldavan.DomainObject
{
    public class Uspesnost:EntityBase
    {
        private int m_slovickoID;
        private int m_kolikratspatne;
        private int m_kolikratDobre;
        private DateTime m_datum;
        private bool m_pouzivat;
        
        public int SlovickoID
        {
            get { return m_slovickoID; }
            set {m_slovickoID = value ; }
        }

        public int KolikratSpatne
        {
            get { return m_kolikratspatne; }
            set { m_kolikratspatne = value; }
        }

        public int KolikratDobre
        {
            get { return m_kolikratDobre; }
            set { m_kolikratDobre = value; }
        }

        public DateTime Datum
        {
            get { return m_datum; }
            set { m_datum = value; }
        }

        public bool Pouzivat
        {
            get { return m_pouzivat; }
            set { m_pouzivat = value; }
        }

        public bool Videl()
        {
            if (KolikratDobre > 0 || KolikratSpatne > 0)
            {
                return true;
            }
            return false ;
        }

        public int StatistikaSpatnychOdpovedi()
        {
            int zapocetiNova = 0;
            // With no correct answers the result is 0, and this check also skips the division when
            // both counts are zero. Example: 2 right and 1 wrong gives 200 / 3 = 66.
            if (KolikratDobre != 0)
            {
                zapocetiNova = (KolikratDobre * 100) / (KolikratSpatne + KolikratDobre);
            }
            return zapocetiNova;
        }
    }
}
