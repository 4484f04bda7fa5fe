/*
 * Runs the data layer and the drill screens against the installed database, through the singletons
 * the program itself uses: ApplicationSetting holds the logged-in learner, ApplicationControl
 * holds the word, lesson and statistic controls that login loads, and MapperFactory hands out the
 * mappers. Tests that need a learner log in as Karel through Instalace.Prihlas, so they share his
 * profile and tables across the run. Counts that other tests may raise are read before a drill and
 * checked as differences. Review marks are cleared, or their table dropped, before each test ends.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using NUnit.Framework;
using Taldavan.ControlClass;
using Taldavan.DataMapper;
using Taldavan.DomainObject;
using Taldavan.Forms;

namespace Taldavan.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Both settings objects come from GetInstance, so the User set here is the same one
        /// Instalace and the other test classes see.
        /// </summary>
        ApplicationControl AppControl = ApplicationControl.GetInstance();
        ApplicationSetting App = ApplicationSetting.GetInstance();
        UzivatelMapper Uzivatele = (UzivatelMapper)MapperFactory.GetMapper("UzivatelMapper");

        [Test]
        public void ProfileGetsItsTablesFilledAndLosesThemWhenDeleted()
        {
            // VytvorProfil drives the profile screen's create button, so the user row and the
            // three tables named with the new id are made by the program's own path; the id is
            // only known once FindUser reads it back.
            Instalace.VytvorProfil("Petr");
            Uzivatel petr = Uzivatele.FindUser("Petr");
            string[] jeho = { "uspesnost_" + petr.Id, "statistika_" + petr.Id, "pokracovat_" + petr.Id };
            Assert.That(Instalace.Tabulky(), Is.SupersetOf(jeho));

            // App.User is set only around the FindAll call, so the read runs with Petr as the
            // current learner and no later test starts logged in as him.
            App.User = petr;
            ArrayList uspesnost = (ArrayList)((UspesnostMapper)MapperFactory.GetMapper("UspesnostMapper")).FindAll();
            App.User = null;
            // A new profile gets one row per word: 12 rows for word ids 1 to 12, each in use, with
            // no answers yet and dated today.
            Assert.That(uspesnost.Count, Is.EqualTo(12));
            ArrayList id = new ArrayList(), slovicka = new ArrayList();
            foreach (Uspesnost u in uspesnost)
            {
                id.Add(u.Id);
                slovicka.Add(u.SlovickoID);
                Assert.That(u.Pouzivat && u.KolikratDobre == 0 && u.KolikratSpatne == 0 && u.Datum == DateTime.Today);
            }
            // Row ids must be distinct and non-zero, so each row got its own generated key.
            Assert.That(id, Is.Unique.And.Not.Contains(0));
            Assert.That(slovicka, Is.EquivalentTo(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }));

            // Deleting takes two steps on the profile screen: Smazat_Click first, then the click
            // on Petr's link picks the profile; after that his three tables and his link must be
            // gone.
            Form form = FormFactory.GetInstance().GetForm("PrihlaseniForm");
            Instalace.Zavolej(form, "Smazat_Click", form, EventArgs.Empty);
            Instalace.Zavolej(form, "link_Click", Instalace.Odkaz("Petr"), EventArgs.Empty);
            Assert.That(Instalace.Tabulky(), Has.None.AnyOf(jeho));
            Assert.That(Instalace.Odkaz("Petr"), Is.Null);
        }

        [Test]
        public void NameIsStoredAsTypedWhateverAccessSyntaxItHolds()
        {
            // The name holds both kinds of quote and a #1/2/2003# date literal, so any SQL built
            // from it without escaping would change or break the statement.
            Uzivatel u = new Uzivatel();
            u.Jmeno = "Jo \"Yes\" no #1/2/2003# 'x'";
            Uzivatele.Insert(u);
            Uzivatel ulozeny = Uzivatele.FindUser(u.Jmeno);
            // The row is deleted before the assertion, so a failing comparison still leaves no
            // stray user behind.
            Uzivatele.Delete(ulozeny);
            Assert.That(ulozeny.Jmeno, Is.EqualTo(u.Jmeno));
        }

        [Test]
        public void LoginLoadsWordsLessonsAndTodaysStatistics()
        {
            NastavUceniFormZaloha menu = Instalace.Prihlas("Karel");

            // Login fills ApplicationControl under these keys; the counts match the installed data
            // of 12 words in 2 lessons.
            WordControl wc = (WordControl)AppControl["WordControl"];
            Assert.That(wc.Words.Count, Is.EqualTo(12));
            Assert.That(((ArrayList)AppControl["Lessons"]).Count, Is.EqualTo(2));
            // FindToday must give a row dated today, and StatisticControl must hold that same row,
            // by Id, as the record the drills update.
            Statistika dnes = ((StatistikaMapper)MapperFactory.GetMapper("StatistikaMapper")).FindToday();
            Assert.That(dnes.Datum, Is.EqualTo(DateTime.Today));
            Assert.That(((StatisticControl)AppControl["StatisticControl"]).DnesniZaznam.Id, Is.EqualTo(dnes.Id));
            Assert.That(menu.Visible, Is.True);
            // The menu label shows how many loaded words have not been seen yet; with 12 words of
            // which 3 were seen in earlier drills it must read 9.
            int nova = 0;
            foreach (WordEW w in wc.Words)
                if (!w.Uspesnot.Videl())
                    nova++;
            Assert.That(menu.Controls.Find("UspesnostSeznamujiSeZNovymi", true)[0].Text, Is.EqualTo(nova.ToString()));

            // The examples belong to the word whose id their slovicko_id holds.
            Assert.That(((Priklad)wc.Words[0].Priklad[0]).Ang, Is.EqualTo("The meeting starts at nine."));
            // Word 11 is looked up straight through the mapper, so the link is checked both on the
            // loaded list and on a fresh query.
            IList priklady = ((PrikladMapper)MapperFactory.GetMapper("PrikladMapper")).FindPriklady(wc.Words[10].Id);
            Assert.That(((Priklad)priklady[0]).Ang, Is.EqualTo("Can I leave a message?"));
        }

        [Test]
        public void LessonsAreReadWithTheirNumbers()
        {
            // No login is needed; FindAll gives lesson 7 first, then lesson 8.
            ArrayList lekce = (ArrayList)((LekceMapper)MapperFactory.GetMapper("LekceMapper")).FindAll();
            Assert.That(((Lekce)lekce[0]).Cislekce, Is.EqualTo(7));
            Assert.That(((Lekce)lekce[0]).Nazevlekce, Is.EqualTo("Schůzka"));
            Assert.That(((Lekce)lekce[1]).Cislekce, Is.EqualTo(8));
        }

        [Test]
        public void ReviewListIsFoundAndClearedAgain()
        {
            Instalace.Prihlas("Karel");
            WordControl wc = (WordControl)AppControl["WordControl"];
            PokracovatMapper pokracovat = (PokracovatMapper)MapperFactory.GetMapper("PokracovatMapper");
            WordEWMapper slovicka = (WordEWMapper)MapperFactory.GetMapper("WordEWMapper");

            // Words 0 and 3 are marked for review in the logged-in learner's table; FindOpakuj
            // must return exactly those two.
            pokracovat.UpdateOpakuj(new ArrayList { wc.Words[0], wc.Words[3] });
            ArrayList id = new ArrayList();
            foreach (WordEW w in slovicka.FindOpakuj(App.User))
                id.Add(w.Id);
            Assert.That(pokracovat.FindAllOpakovatId(App.User), Has.Count.EqualTo(2));
            // The marks are cleared before the assertions so a failing check leaves none for later
            // tests; the ids were copied out first for that reason.
            pokracovat.ClearOpakuj();

            Assert.That(id, Is.EquivalentTo(new[] { wc.Words[0].Id, wc.Words[3].Id }));
            Assert.That(slovicka.FindOpakuj(App.User), Is.Empty);
        }

        [Test]
        public void ReviewTableIsFilledForTheLearnerItIsMadeFor()
        {
            // Id 900 is set by hand and no user row is inserted; u only names the review table
            // made below.
            Uzivatel u = new Uzivatel();
            u.Id = 900;
            PokracovatMapper pokracovat = (PokracovatMapper)MapperFactory.GetMapper("PokracovatMapper");
            // With no learner logged in, UpdateOpakuj has no current learner to go by; the test
            // expects all 12 marks to land in the table just made for u.
            App.User = null;

            pokracovat.CreateTableAndFillAllDate(u);
            pokracovat.UpdateOpakuj((ArrayList)((WordEWMapper)MapperFactory.GetMapper("WordEWMapper")).FindAll());
            // The count is taken before DeleteTable drops the table and checked only after, so the
            // table is removed whatever the result.
            int radky = pokracovat.FindAllOpakovatId(u).Count;
            pokracovat.DeleteTable(u);
            App.User = null;

            Assert.That(radky, Is.EqualTo(12));
        }

        [Test]
        public void QuitReviewDrillKeepsOnlyTheWordsNotYetAnswered()
        {
            // MixWords must not throw on a fresh Teacher with nothing set on it.
            Assert.That(() => new Teacher().MixWords(), Throws.Nothing);
            Instalace.Prihlas("Karel");
            WordControl wc = (WordControl)AppControl["WordControl"];
            PokracovatMapper pokracovat = (PokracovatMapper)MapperFactory.GetMapper("PokracovatMapper");
            ZkouseniForm form = (ZkouseniForm)FormFactory.GetInstance().GetForm("ZkouseniForm");
            // Runs one review drill on the given words, quits it, and returns the ids still marked
            // for review, clearing the marks so each call starts empty.
            Func<WordEW[], ArrayList> opakovat = slova =>
            {
                Lekce l = new Lekce();
                l.Slovicka = new ArrayList(slova);
                form.Init("Opakuji", new ArrayList { l }, 60000, ZkouseniForm.PoradiJazyku.Ang_Ces,
                    ZkouseniForm.TypCviceni.OpakujiSiSlovicka, false);
                // With one word, the wait on m_prehravamOtazku lets the question finish playing
                // before Vim answers it as known; with two, the drill is quit with nothing
                // answered.
                if (slova.Length == 1)
                {
                    Assert.That(Instalace.Cekej(() => !(bool)Instalace.Pole(form, "m_prehravamOtazku"), 5000));
                    ((Button)Instalace.Pole(form, "Vim")).PerformClick();
                }
                ((Button)Instalace.Pole(form, "VyberSlovicek")).PerformClick();
                ArrayList id = new ArrayList();
                foreach (Pokracovat p in pokracovat.FindAllOpakovatId(App.User))
                    id.Add(p.SlovickoID);
                pokracovat.ClearOpakuj();
                return id;
            };

            // Two unanswered words both stay marked; one word answered as known leaves none.
            Assert.That(opakovat(new[] { wc.Words[4], wc.Words[5] }), Is.EquivalentTo(new[] { wc.Words[4].Id, wc.Words[5].Id }));
            Assert.That(opakovat(new[] { wc.Words[4] }), Is.Empty);
        }

        [Test]
        public void DrillAnswersAreWrittenToTheWordAndTodaysStatistics()
        {
            Instalace.Prihlas("Karel");
            WordControl wc = (WordControl)AppControl["WordControl"];
            StatisticControl sc = (StatisticControl)AppControl["StatisticControl"];
            // Today's totals and the two words' counts are read first, as earlier tests may have
            // raised them.
            int vedel = sc.DnesniZaznam.Vedel, nevedel = sc.DnesniZaznam.Nevedel;
            WordEW prvni = wc.Words[0], druhe = wc.Words[2];
            int dobre = prvni.Uspesnot.KolikratDobre, spatne = druhe.Uspesnot.KolikratSpatne, prvniSpatne = prvni.Uspesnot.KolikratSpatne;
            Lekce l = new Lekce();
            l.Slovicka = new ArrayList { prvni, druhe };

            ZkouseniForm form = (ZkouseniForm)FormFactory.GetInstance().GetForm("ZkouseniForm");
            form.Init("Zkoušení", new ArrayList { l }, 60000, ZkouseniForm.PoradiJazyku.Ang_Ces,
                ZkouseniForm.TypCviceni.SeznamujiSeSNovymiSlovicky, true);
            // m_prehravamOtazku is true while a question plays; each answer button is clicked only
            // after it clears, waiting up to 5 s.
            Func<bool> dohralOtazku = () => !(bool)Instalace.Pole(form, "m_prehravamOtazku");
            Assert.That(Instalace.Cekej(dohralOtazku, 5000));
            ((Button)Instalace.Pole(form, "Vim")).PerformClick();
            // The first word's example sentence is now the current item; the first word is
            // regraded as not known.
            ((Button)Instalace.Pole(form, "PredchoziNeznal")).PerformClick();
            // The drill moves on to the second word, shown as its English text in Otazka; up to 15
            // s are allowed for that.
            Assert.That(Instalace.Cekej(() => ((Label)Instalace.Pole(form, "Otazka")).Text == druhe.Ang, 15000));
            Assert.That(Instalace.Cekej(dohralOtazku, 5000));
            ((Button)Instalace.Pole(form, "Nevim")).PerformClick();
            ((Button)Instalace.Pole(form, "VyberSlovicek")).PerformClick();

            Hashtable uspesnost = new Hashtable();
            foreach (Uspesnost u in ((UspesnostMapper)MapperFactory.GetMapper("UspesnostMapper")).FindAll())
                uspesnost[u.SlovickoID] = u;
            // Traced: Vim gives the first word one right, PredchoziNeznal adds one wrong without
            // taking the right back, and Nevim gives the second word one wrong.
            Assert.That(((Uspesnost)uspesnost[prvni.Id]).KolikratDobre, Is.EqualTo(dobre + 1));
            Assert.That(((Uspesnost)uspesnost[prvni.Id]).KolikratSpatne, Is.EqualTo(prvniSpatne + 1));
            Assert.That(((Uspesnost)uspesnost[druhe.Id]).KolikratSpatne, Is.EqualTo(spatne + 1));

            // Saved as Program.Main saves it on exit.
            StatistikaMapper sm = (StatistikaMapper)MapperFactory.GetMapper("StatistikaMapper");
            // Vedel rises by 1 (Vim) and Nevedel by 2 (the regrade and Nevim).
            sm.Update(sc.DnesniZaznam);
            Assert.That(sm.FindToday().Vedel, Is.EqualTo(vedel + 1));
            Assert.That(sm.FindToday().Nevedel, Is.EqualTo(nevedel + 2));
        }
    }
}
