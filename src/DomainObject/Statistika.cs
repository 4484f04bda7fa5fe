/*
 * Holds four integer counters and a date for one statistics record. StatistikaMapper fills it in
 * DoLoad and reads it in Insert and Update.
 */
using System;
using Taldavan.ControlClass;
using Taldavan.DataMapper;

namespace Taldavan.DomainObject {
    /**
	 * Statistika
	 */
    public class Statistika : EntityBase
    {
        
        private int m_cas;
        private int m_vedel;
        private int m_nevedel;
        private int nove;
        private DateTime m_datum;

        // Interface properties
        public int Cas
        {
            get { return m_cas; }
            set { m_cas = value; }
        }
        public int Vedel
        {
            get { return m_vedel; }
            set { m_vedel = value; }
        }
        public int Nevedel
        {
            get { return m_nevedel; }
            set { m_nevedel = value; }
        }
        public int Nove
        {
            get { return nove; }
            set { nove = value; }
        }
        public DateTime Datum {
            get { return m_datum; }
            set { m_datum = value; }
        }


        public Statistika() {
            // Datum starts as today's date at midnight, so a new record that is inserted without
            // setting it is stored under today. Loaded records overwrite it in DoLoad.
            m_datum = DateTime.Today.Date;
        }
    }
}
