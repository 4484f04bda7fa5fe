/*
 * Drives the lesson-choice, word-table and settings dialogs, answering each modal dialog from a
 * timer through Instalace.Odpovez and reaching private controls and handlers by reflection. Words
 * and lessons are built in memory by two helpers, so the lesson-choice tests need no login; the
 * others log in as Karel first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using NUnit.Framework;
using Taldavan.ControlClass;
using Taldavan.DataMapper;
using Taldavan.DomainObject;
using Taldavan.Forms;
using Taldavan.Forms.Prihlaseni;
using Taldavan.Forms.Vystupy;

namespace Taldavan.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Only the lesson number and English text are set; the lesson choice groups words by
        /// CisloLekce.
        /// </summary>
        static WordEW Slovo(int lekce, string ang)
        {
            WordEW w = new WordEW();
            w.CisloLekce = lekce;
            w.Ang = ang;
            return w;
        }

        /// <summary>
        /// Lessons 7, 8 and 9 in that order, each named "Lekce " plus its number.
        /// </summary>
        static ArrayList Lekce()
        {
            ArrayList lekce = new ArrayList();
            foreach (int i in new[] { 7, 8, 9 })
            {
                Lekce l = new Lekce();
                l.Cislekce = i;
                l.Nazevlekce = "Lekce " + i;
                lekce.Add(l);
            }
            return lekce;
        }

        [Test]
        public void LessonChoiceGroupsTheWordsByLessonInTheLessonsOrder()
        {
            VyberSlovickaLekceForm form = (VyberSlovickaLekceForm)FormFactory.GetInstance().GetForm("VyberSlovickaLekce");
            // Words in lessons 8, 7 and 8 give lesson 7 with b and lesson 8 with a then c: groups
            // follow the lessons list, words keep their own order, and lesson 9, with no words,
            // does not appear. With two lessons to choose from, Init returns true.
            Assert.That(form.Init(new ArrayList { Slovo(8, "a"), Slovo(7, "b"), Slovo(8, "c") }, Lekce(), true), Is.True);
            ((ListBox)Instalace.Pole(form, "SeznamLekci")).SetSelected(1, true);

            ArrayList vybrane = form.SelectedWords();
            Assert.That(vybrane.Count, Is.EqualTo(2));
            Assert.That(((Lekce)vybrane[0]).Nazevlekce, Is.EqualTo("Lekce 7"));
            Assert.That(((Lekce)vybrane[0]).Slovicka, Has.Count.EqualTo(1));
            Assert.That(((Lekce)vybrane[1]).Cislekce, Is.EqualTo(8));
            Assert.That(((WordEW)((Lekce)vybrane[1]).Slovicka[0]).Ang + ((WordEW)((Lekce)vybrane[1]).Slovicka[1]).Ang, Is.EqualTo("ac"));
        }

        [Test]
        public void OneLessonAloneIsTakenWithoutAChoice()
        {
            VyberSlovickaLekceForm form = (VyberSlovickaLekceForm)FormFactory.GetInstance().GetForm("VyberSlovickaLekce");
            // Both words are in lesson 8, so Init returns false and SelectedWords gives that one
            // lesson with both words without any list selection.
            Assert.That(form.Init(new ArrayList { Slovo(8, "a"), Slovo(8, "c") }, Lekce(), false), Is.False);

            ArrayList vybrane = form.SelectedWords();
            Assert.That(vybrane.Count, Is.EqualTo(1));
            Assert.That(((Lekce)vybrane[0]).Slovicka, Has.Count.EqualTo(2));
        }

        [Test]
        public void CancelledLessonChoiceGivesNoWords()
        {
            NastavUceniFormZaloha menu = Instalace.Prihlas("Karel");
            // The lesson dialog is closed with no choice made; VyberLekci takes the lessons before
            // the words, the reverse of Init.
            Instalace.Odpovez<VyberSlovickaLekceForm>(f => f.Close());

            object vybrane = typeof(NastavUceniFormZaloha).GetMethod("VyberLekci", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(menu, new object[] { Lekce(), new ArrayList { Slovo(8, "a"), Slovo(7, "b") }, true });

            Assert.That(vybrane, Is.Empty);
        }

        [Test]
        public void ClosingTheWordTableGivesTheLessonMenuBack()
        {
            NastavUceniFormZaloha menu = Instalace.Prihlas("Karel");
            Instalace.Odpovez<TabulkaForm>(f => ((Button)Instalace.Pole(f, "Zavrit")).PerformClick());

            // The table is shown modally with the menu as owner; once its Zavrit button closes it,
            // the menu must be enabled again.
            new TabulkaForm().ShowDialog(menu);

            Assert.That(menu.Enabled, Is.True);
        }

        [Test]
        public void SettingsAreSavedIntoTheLearner()
        {
            NastavUceniFormZaloha menu = Instalace.Prihlas("Karel");
            Uzivatel karel = ApplicationSetting.GetInstance().User;
            Instalace.Odpovez<NastaveniForm>(f =>
            {
                ((CheckBox)Instalace.Pole(f, "PrikladoveVety")).Checked = !karel.PrikladoveVety;
                ((NumericUpDown)Instalace.Pole(f, "Mezera")).Value = 3500;
                ((RadioButton)Instalace.Pole(f, "CesAng")).Checked = true;
                ((Button)Instalace.Pole(f, "Ok")).PerformClick();
            });
            // The expected value is taken before Settings_Click runs, so it stays the flip of the
            // original even if the call updates karel in place.
            bool vety = !karel.PrikladoveVety;

            Instalace.Zavolej(menu, "Settings_Click", menu, EventArgs.Empty);

            // Read back through the mapper, so the check covers what was stored and not only the
            // object in memory; the CesAng button must map to Ces_Ang.
            Uzivatel ulozeny = ((UzivatelMapper)MapperFactory.GetMapper("UzivatelMapper")).FindId(karel.Id);
            Assert.That(ulozeny.PrikladoveVety, Is.EqualTo(vety));
            Assert.That(ulozeny.MezeraMeziAC, Is.EqualTo(3500));
            Assert.That(ulozeny.PoradiJaz, Is.EqualTo(ZkouseniForm.PoradiJazyku.Ces_Ang));
        }
    }
}
