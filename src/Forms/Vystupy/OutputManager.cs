using System;
using System.Collections;
using System.Windows.Forms;
using Taldavan.ControlClass;
using Taldavan.DomainObject;
using Taldavan.Forms.Vystupy.CD;
using Taldavan.Forms.Vystupy.Tisk;
using burn.CD;
using Print;

namespace Taldavan.Forms.Vystupy
{
    /// <summary>
    /// Hands the chosen lessons (Lekce with their WordEW) to the outputs: an audio track per
    /// lesson, the RTF word list, and at the end of a drill the menu of both.
    /// </summary>
    public class OutputManager
    {
        private ArrayList m_lekce;
        private bool m_addDocFile;
        private ZkouseniForm.TypCviceni m_typCviceni;
        private bool m_pokracovat;
        private ArrayList m_wordsPokracovat;

        public OutputManager(ArrayList lekce, bool addDocFile)
        {
            m_lekce = lekce;
            m_addDocFile = addDocFile;
        }

        public OutputManager(ArrayList lekce, bool addDocFile, ZkouseniForm.TypCviceni typ, bool pokracovat)
            : this(lekce, addDocFile)
        {
            m_typCviceni = typ;
            m_pokracovat = pokracovat;
        }

        /// <summary>
        /// The drilled words whose success still lies in the band of the drill's mode: 50–74 for
        /// UcimSeSlovickaObcasNejdou, otherwise 0–49. Collected on the first call, because
        /// ZkouseniForm then empties the list they come from.
        /// </summary>
        public ArrayList Words_pokracovat
        {
            get
            {
                if (m_wordsPokracovat == null)
                {
                    int min = 0, max = 49;
                    if (m_typCviceni == ZkouseniForm.TypCviceni.UcimSeSlovickaObcasNejdou)
                    {
                        min = 50;
                        max = 74;
                    }
                    m_wordsPokracovat = new ArrayList();
                    foreach (Lekce l in m_lekce)
                        foreach (WordEW w in l.Slovicka)
                        {
                            int uspesnost = w.Uspesnot.StatistikaSpatnychOdpovedi();
                            if (uspesnost >= min && uspesnost <= max)
                                m_wordsPokracovat.Add(w);
                        }
                }
                return m_wordsPokracovat;
            }
        }

        /// <summary>
        /// End of a drill: true when the learner goes on with Words_pokracovat; otherwise the
        /// output menu is shown and false returned.
        /// </summary>
        public bool Activate()
        {
            FormFactory factory = FormFactory.GetInstance();
            if (m_pokracovat && Words_pokracovat.Count > 0)
            {
                PokracovatZkouseniForm pokracovat = (PokracovatZkouseniForm)factory.GetForm("PokracovatForm");
                pokracovat.Init(Words_pokracovat.Count);
                if (pokracovat.ShowDialog() == DialogResult.OK)
                    return true;
            }
            VystupMenuForm menu = (VystupMenuForm)factory.GetForm("VystupMenuForm");
            menu.Init(this);
            menu.ShowDialog();
            return false;
        }

        /// <summary>
        /// One track per lesson, named after it, into the folder chosen in CdForm.
        /// </summary>
        public void ShowCd()
        {
            CdForm form = (CdForm)FormFactory.GetInstance().GetForm("CdForm");
            form.Init(m_lekce);
            form.Path = null;
            if (form.ShowDialog() != DialogResult.OK || form.Path == null)
                return;

            string pripona = form.FormatVystupu == FormaVystupu.WAV ? ".wav" : ".mp3";
            Cursor.Current = Cursors.WaitCursor;
            foreach (Lekce l in m_lekce)
            {
                Stopa.Vytvor(SeznamSouboru(l, form.Poradi, form.Pauza),
                    System.IO.Path.Combine(form.Path, l.Nazevlekce + pripona),
                    form.FormatVystupu, ApplicationSetting.GetInstance().RazorLamePath());
            }
            if (m_addDocFile)
                RtfDokument.Uloz(System.IO.Path.Combine(form.Path, "slovicka.rtf"), m_lekce);
            Cursor.Current = Cursors.Default;
        }

        public void ShowPrint()
        {
            TiskForm form = (TiskForm)FormFactory.GetInstance().GetForm("TiskForm");
            if (form.ShowDialog() == DialogResult.OK)
                RtfDokument.Uloz(form.Soubor, m_lekce);
        }

        /// <summary>
        /// The sounds of one lesson's track in playing order, each word's sounds followed by the
        /// pause: AC = ang, ces; CA = ces, ang; ACA = ang, ces, ang.
        /// </summary>
        public ArrayList SeznamSouboru(Lekce lekce, CdPoradi poradi, int pauza)
        {
            string mezera = ApplicationSetting.GetInstance().MezeryPath(pauza);
            ArrayList soubory = new ArrayList();
            foreach (WordEW w in lekce.Slovicka)
            {
                string ang = w.Zvukang + ".mp3", ces = w.Zvukces + ".mp3";
                switch (poradi)
                {
                    case CdPoradi.AC:
                        soubory.AddRange(new string[] { ang, mezera, ces, mezera });
                        break;
                    case CdPoradi.CA:
                        soubory.AddRange(new string[] { ces, mezera, ang, mezera });
                        break;
                    case CdPoradi.ACA:
                        soubory.AddRange(new string[] { ang, mezera, ces, mezera, ang, mezera });
                        break;
                }
            }
            return soubory;
        }
    }
}
