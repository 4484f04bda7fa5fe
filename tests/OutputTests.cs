/*
 * Exercises the output side of OutputManager: the sound list and WAV tracks for a CD, the RTF word
 * list, and the choice offered at the end of a drill. Words and lessons are made in memory with
 * sound names derived from the English word, and each dialog is answered through
 * Instalace.Odpovez, set up before the call that shows it.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;
using Taldavan.ControlClass;
using Taldavan.DomainObject;
using Taldavan.Forms;
using Taldavan.Forms.Vystupy;
using Taldavan.Forms.Vystupy.CD;
using Taldavan.Forms.Vystupy.Tisk;

namespace Taldavan.Tests
{
    public class OutputTests
    {
        static WordEW Slovo(string ang, string ces, int dobre, int spatne)
        {
            WordEW w = new WordEW();
            w.Ang = ang;
            w.Ces = ces;
            // Both sound names come from the English word, so the expected lists can be written
            // from it: a word "x" plays a-x and c-x.
            w.Zvukang = "a-" + ang;
            w.Zvukces = "c-" + ang;
            w.Uspesnot = new Uspesnost();
            w.Uspesnot.KolikratDobre = dobre;
            w.Uspesnot.KolikratSpatne = spatne;
            return w;
        }

        static Lekce Lekce(string nazev, params WordEW[] slova)
        {
            Lekce l = new Lekce();
            l.Nazevlekce = nazev;
            l.Slovicka = new ArrayList(slova);
            return l;
        }

        /// <summary>
        /// Each sound becomes its name plus .mp3 and is followed by the pause file for value 3; for
        /// AC with x and y: a-x.mp3, pause, c-x.mp3, pause, a-y.mp3, pause, c-y.mp3, pause.
        /// </summary>
        [TestCase(CdPoradi.AC, "a-x p c-x p a-y p c-y p")]
        [TestCase(CdPoradi.CA, "c-x p a-x p c-y p a-y p")]
        [TestCase(CdPoradi.ACA, "a-x p c-x p a-x p a-y p c-y p a-y p")]
        public void TrackPlaysEachWordsSoundsInTheChosenOrder(CdPoradi poradi, string poradiZvuku)
        {
            Lekce l = Lekce("L", Slovo("x", "x", 0, 0), Slovo("y", "y", 0, 0));
            string pauza = ApplicationSetting.GetInstance().MezeryPath(3);

            ArrayList soubory = new OutputManager(new ArrayList { l }, false).SeznamSouboru(l, poradi, 3);

            Assert.That(soubory, Is.EqualTo(poradiZvuku.Split(' ').Select(z => z == "p" ? pauza : z + ".mp3")));
        }

        [Test]
        public void AudioTrackIsWrittenForEachLessonWithTheWordList()
        {
            ApplicationSetting app = ApplicationSetting.GetInstance();
            WordEW w = Slovo("meeting", "schůzka", 0, 0);
            // The sounds point to installed files, so the track holds real audio; the same word
            // appears once in the first lesson and twice in the second.
            w.Zvukang = app.SoundPath("7", "a701");
            w.Zvukces = app.SoundPath("7", "c701");
            string slozka = Path.Combine(Instalace.Root, "cd");
            Directory.CreateDirectory(slozka);
            Instalace.Odpovez<CdForm>(f => { f.Path = slozka; f.DialogResult = DialogResult.OK; });

            new OutputManager(new ArrayList { Lekce("Schůzka", w), Lekce("Telefonování", w, w) }, true).ShowCd();

            // Each word: two sounds of 0.5 s and two pauses of the slider's 1 s (pauza1.wav), in
            // 16-bit mono at 22050 Hz.
            long sekunda = 22050 * 2;
            // One word makes 3 s, 3 × 44100 = 132300 bytes; the 4 s upper bound leaves room for
            // the header and rounding. Two words make 6 s.
            Assert.That(new FileInfo(Path.Combine(slozka, "Schůzka.wav")).Length, Is.InRange(3 * sekunda, 4 * sekunda));
            Assert.That(new FileInfo(Path.Combine(slozka, "Telefonování.wav")).Length, Is.InRange(6 * sekunda, 8 * sekunda));
            Assert.That(File.Exists(Path.Combine(slozka, "slovicka.rtf")));
        }

        [Test]
        public void CancelledFolderChoiceTakesBackTheCdDialogsOk()
        {
            bool bezOk = false;
            Instalace.Odpovez<CdForm>(f =>
            {
                // This timer is started before Vypal is clicked because the click stays inside the
                // folder dialog's modal loop; firing from within that loop, it closes any other
                // visible modal form.
                Timer t = new Timer();
                t.Interval = 50;
                t.Tick += delegate
                {
                    foreach (Form d in new ArrayList(Application.OpenForms))
                        if (d != f && d.Modal && d.Visible)
                        {
                            t.Stop();
                            d.Close();
                        }
                };
                t.Start();
                ((Button)Instalace.Pole(f, "Vypal")).PerformClick();
                // A cancelled folder choice must leave the CD dialog with no result, and so
                // without OK; it is then closed by hand so ShowCd returns.
                bezOk = f.DialogResult == DialogResult.None;
                f.Close();
            });

            new OutputManager(new ArrayList { Lekce("Schůzka", Slovo("meeting", "schůzka", 0, 0)) }, false).ShowCd();

            Assert.That(bezOk, Is.True);
        }

        [Test]
        public void WordListHoldsEveryLessonAndWord()
        {
            string soubor = Path.Combine(Instalace.Root, "seznam.rtf");
            Instalace.Odpovez<TiskForm>(f => { f.Soubor = soubor; f.DialogResult = DialogResult.OK; });

            new OutputManager(new ArrayList { Lekce("Schůzka", Slovo("meeting", "schůzka", 0, 0), Slovo("deadline", "termín", 0, 0)),
                Lekce("Telefonování", Slovo("busy", "obsazeno", 0, 0)) }, true).ShowPrint();

            string text = Regex.Replace(File.ReadAllText(soubor), @"\\u(-?\d+)\?", m => ((char)short.Parse(m.Groups[1].Value)).ToString());
            foreach (string s in new[] { "Schůzka", "meeting", "schůzka", "deadline", "termín", "Telefonování", "busy", "obsazeno" })
                Assert.That(text, Does.Contain(s));
        }

        [Test]
        public void ReusedDialogClosedByItsWindowWritesNothing()
        {
            string soubor = Path.Combine(Instalace.Root, "zavreno.rtf");
            OutputManager m = new OutputManager(new ArrayList { Lekce("Schůzka", Slovo("meeting", "schůzka", 0, 0)) }, true);
            // The first ShowPrint is answered OK and writes the file, which is then deleted; the
            // second run on the same manager closes the dialog by its window, so the earlier OK
            // must not carry over.
            Instalace.Odpovez<TiskForm>(f => { f.Soubor = soubor; f.DialogResult = DialogResult.OK; });
            m.ShowPrint();
            File.Delete(soubor);
            Instalace.Odpovez<TiskForm>(f => f.Close());

            m.ShowPrint();

            Assert.That(File.Exists(soubor), Is.False);
        }

        [TestCase(ZkouseniForm.TypCviceni.UcimSeSlovickaObcasNejdou, "obcas")]
        [TestCase(ZkouseniForm.TypCviceni.UcimSeSlovickaPoradNejdou, "porad nikdy")]
        public void DrillGoesOnWithTheWordsStillInItsBand(ZkouseniForm.TypCviceni typ, string zbyva)
        {
            // Right/wrong counts: umi 3/1, obcas 1/1, porad 1/3, nikdy 0/2. The ObcasNejdou case
            // keeps only obcas; the PoradNejdou case keeps porad and nikdy, in list order; umi is
            // in neither.
            ArrayList lekce = new ArrayList { Lekce("Slovicka", Slovo("umi", "", 3, 1), Slovo("obcas", "", 1, 1),
                Slovo("porad", "", 1, 3), Slovo("nikdy", "", 0, 2)) };
            OutputManager m = new OutputManager(lekce, true, typ, true);
            Instalace.Odpovez<PokracovatZkouseniForm>(f => f.DialogResult = DialogResult.OK);

            // With the continue dialog answered OK, Activate returns true and Words_pokracovat
            // holds the words still to drill.
            Assert.That(m.Activate(), Is.True);
            Assert.That(m.Words_pokracovat.Cast<WordEW>().Select(w => w.Ang), Is.EqualTo(zbyva.Split(' ')));
        }

        [Test]
        public void EndOfDrillShowsTheOutputMenu()
        {
            // A single word at 3 right and 1 wrong; the test expects the output menu to appear,
            // and once it is cancelled Activate returns false.
            OutputManager m = new OutputManager(new ArrayList { Lekce("Slovicka", Slovo("umi", "", 3, 1)) }, true);
            bool menu = false;
            Instalace.Odpovez<VystupMenuForm>(f => { menu = true; f.DialogResult = DialogResult.Cancel; });

            Assert.That(m.Activate(), Is.False);
            Assert.That(menu, Is.True);
        }
    }
}
