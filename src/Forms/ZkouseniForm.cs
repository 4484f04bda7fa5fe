/*
 * Runs a timed flashcard drill over vocabulary items. Init loads words from the given lessons into
 * a Teacher, and the form then alternates between two steps: ZobrazOtazku shows and plays the
 * prompt, and ZobrazOdpoved scores the item, shows and plays the translation, then advances.
 * Control passes between them through the MP3 player's finished and missing-file events and two
 * timers. Shared boolean flags record whether the prompt or the answer is playing and whether the
 * user has already pressed know or don't-know. Results go to the day's statistics record and to
 * each word's success counts; leaving the drill also saves elapsed time and, in the two repeat
 * modes, the unfinished words.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Taldavan.ControlClass;
using Taldavan.DataMapper;
using Taldavan.DomainObject;

namespace Taldavan.Forms
{
	public class ZkouseniForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Application-wide registry, read by key for the StatisticControl in Init and for the
		/// WordControl when returning to lesson selection.
		/// </summary>
		private ApplicationControl AppControl = ApplicationControl.GetInstance();

		/// <summary>
		/// Exposes the word source so IntVystup can pass its current word list to the output
		/// screen.
		/// </summary>
		public Teacher Teacher
		{
			get {return m_teacher;}
		}

		/// <summary>
		/// Nahodne only arrives through Init, which turns it into one of the two fixed directions,
		/// so m_poradi never holds it and the direction switches need no case for it.
		/// </summary>
		public enum PoradiJazyku {Ang_Ces, Ces_Ang, Nahodne};
		
		/// <summary>
		/// In this form, only the first mode gets a reversed second pass and a retry of missed
		/// words. The two Opakuji modes save unfinished words on exit, and the ObcasNejdou and
		/// PoradNejdou modes let the output screen restart the drill.
		/// </summary>
		public enum TypCviceni {SeznamujiSeSNovymiSlovicky,
							    UcimSeSlovicka,
								UcimSeSlovickaObcasNejdou,
								UcimSeSlovickaPoradNejdou,
								OpakujiSiSlovicka,
								OpakujiSiSlovickaDlouhoNevidel,
								Vsechny};

		Teacher  m_teacher = new Teacher();
		WordEW m_word;
		PoradiJazyku m_poradi = PoradiJazyku.Ang_Ces;
		TypCviceni m_typCviceni;
		StatisticControl m_statisticControl;
		/// <summary>
		/// Today's statistics record; it is incremented for each scored answer and written back
		/// with the elapsed seconds when the drill ends.
		/// </summary>
		Statistika m_statistic;

		DateTime m_beginTime;

		bool m_vypniZvuk = false;
		bool m_prikladoveVety = true;
		/// <summary>
		/// When true, a new random direction is drawn after every answer; it is set in Init for
		/// Nahodne and when the user retries missed words.
		/// </summary>
		bool m_nahodneZonrazovat;
		/// <summary>
		/// Allows one extra pass over the whole list in Ces_Ang order in the first-exposure mode;
		/// PosledniSlovicko clears it once it has been used.
		/// </summary>
		bool m_zopakovatJesteJednou;

		/// <summary>
		/// MP3Player_DohralSoubor branches on m_prehravamOdpoved to decide whether a finished sound
		/// ends the answer or the prompt. m_odpovedel means a button was pressed while the prompt
		/// was still playing.
		/// </summary>
		bool m_prehravamOdpoved = false;
		bool m_prehravamOtazku = false;
		bool m_vedelOdpoved = false;
		bool m_odpovedel = false;
		bool m_posledniSlovicko = false;
		bool m_selNaDalsiSlovicko = false;

		/// <summary>
		/// Scored words answered as not known, each added only once; they are offered for a retry
		/// at the end of the first-exposure mode.
		/// </summary>
		ArrayList m_neznalSlovicka;
		/// <summary>
		/// Reveals the answer after the interval passed to Init. m_timerOtazka likewise waits after
		/// the answer before showing the next prompt.
		/// </summary>
		Timer m_timer;
		/// <summary>
		/// Queue of the current word's example sentences that are still to be shown as unscored
		/// items.
		/// </summary>
		ArrayList m_priklady;
		string m_textPocet;

		/// <summary>
		/// Trimmed length of the text whose sound was last started; the pause after an answer grows
		/// with it.
		/// </summary>
		int m_lengthZvuk;
		int m_mezeraMeziZvuky;

		Timer m_timerOtazka;

		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel8;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Progress;
		internal System.Windows.Forms.Label Otazka;
		internal System.Windows.Forms.Label Odpoved;
		private System.Windows.Forms.Button VyberSlovicek;
		private System.Windows.Forms.Button PredchoziNeznal;
		private System.Windows.Forms.Button Nevim;
		private System.Windows.Forms.Button Vim;
		private System.Windows.Forms.ImageList ILVim;
		private System.Windows.Forms.ImageList ILNevim;
		private System.Windows.Forms.ImageList ILPredchozi;
		private System.Windows.Forms.ImageList ILDomu;
		private System.Windows.Forms.Button znovu;
		private System.Windows.Forms.ImageList ILZnovu;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Hooks the Teacher's progress and last-word events and the player's finished and
		/// missing-file events before any Init, so every later step is driven by these callbacks.
		/// </summary>
		public ZkouseniForm()
		{
			InitializeComponent();
			m_priklady = new ArrayList();
			
			m_timer = new Timer();

			m_teacher.Progress += new Taldavan.ControlClass.Teacher.EventHandlerProgres(Reacher_Progress);
			m_teacher.PosledniSlovicko += new System.EventHandler(this.PosledniSlovicko);
			m_teacher.MP3Player.DohralSoubor += new System.EventHandler(this.MP3Player_DohralSoubor);
			m_teacher.MP3Player.SouborProPrehraniNeexistuje += new System.EventHandler (this.MP3Player_SouborProPrehraniNeexistuje);
			
			m_timer.Tick +=  new System.EventHandler(m_timer_Tick);

			m_timerOtazka = new Timer();
			m_timerOtazka.Tick +=  new System.EventHandler(m_timerOtazka_Tick);
		}

		/// <summary>
		/// Must be called after construction to start a drill. Words are shuffled in every mode
		/// except first exposure, which keeps the lessons' order. mezera is the delay in
		/// milliseconds between the end of the prompt sound and the answer when no button is
		/// pressed.
		/// </summary>
		public void Init(string FormTitle, ArrayList Lekces, int mezera, PoradiJazyku pj, TypCviceni tc, bool PrikladoveVety)
		{
			
			Show();

			this.Text = FormTitle;
			m_prikladoveVety = PrikladoveVety;
			
			foreach (Lekce l in Lekces)
				foreach (WordEW w in l.Slovicka)
					m_teacher.AddWord(w);

			if (tc != TypCviceni.SeznamujiSeSNovymiSlovicky)
				m_teacher.MixWords();
			
			m_word = (WordEW) m_teacher.JidNaZacatek();
			
			m_neznalSlovicka = new ArrayList();

			m_statisticControl = (StatisticControl) AppControl["StatisticControl"];
			m_statistic = m_statisticControl.DnesniZaznam;
			m_beginTime = DateTime.Now;
			
			m_mezeraMeziZvuky = 2500;
			m_timer.Interval = mezera;
			m_poradi = pj;

			if (pj == PoradiJazyku.Nahodne)
			{
				NastavPoradiJazykuNahodne();
				m_nahodneZonrazovat = true;
			}//if
			else 
				m_nahodneZonrazovat = false;
			
			
			m_typCviceni = tc;
			if (m_typCviceni == TypCviceni.SeznamujiSeSNovymiSlovicky)
			{
				m_zopakovatJesteJednou = true;
				znovu.Visible = true;
			}//if
			else 
			{
				m_zopakovatJesteJednou = false;
				znovu.Visible = false;
			}//else

			this.PredchoziNeznal.Enabled = false;
			m_prehravamOdpoved = false;
			m_prehravamOtazku = false;
			m_vedelOdpoved = false;
			m_odpovedel = false;
			m_posledniSlovicko = false;

			ZobrazOtazku();


		}//Init()
		
		
		/// <summary>
		/// Only the VypniZvuk key is acted on, turning playback in Prehrat off or on; any other key
		/// is ignored.
		/// </summary>
		private void Change(string who, object data)
		{
			switch (who)
			{
				case "VypniZvuk":
					m_vypniZvuk = Convert.ToBoolean(data);
					break;
			}
		}//end Change
			

		/// <summary>
		/// Stores only the counter text, for example "3 / 20", and raises a flag; the label is
		/// updated at the next ZobrazOtazku so it changes together with the prompt.
		/// </summary>
		private void Reacher_Progress(object sender, ProgresEventArgs args)
		{
			m_selNaDalsiSlovicko = true;
			m_textPocet = args.AktualniSlovicko + " / " + args.CelkovyPocetSlovicek;
		}//Progress

		/// <summary>
		/// In first-exposure mode with the extra pass still available, the end mark is cleared at
		/// once and the list is reshuffled and restarted in Czech-to-English order, so ZobrazOtazku
		/// carries on instead of ending.
		/// </summary>
		private void PosledniSlovicko(object sender, System.EventArgs e)
		{
			m_posledniSlovicko = true;

			if (m_zopakovatJesteJednou)
			{
				m_zopakovatJesteJednou = false;
				m_posledniSlovicko = false;
				m_poradi = PoradiJazyku.Ces_Ang;
				m_teacher.MixWords();
				m_word =	(WordEW) m_teacher.JidNaZacatek();
			}//if
		}//PosledniSlovicko

		/// <summary>
		/// After the answer of an item with no Uspesnot, the next prompt follows after 500 ms.
		/// After a scored answer with sound on, m_timerOtazka waits 2500 ms plus 50 ms per
		/// character, for example 2900 ms for an 8-character answer. After a prompt, the answer
		/// follows in 1000 ms if a button was already pressed; otherwise m_timer waits for the
		/// user.
		/// </summary>
		private void MP3Player_DohralSoubor(object sender, System.EventArgs e)
		{
			if (m_prehravamOdpoved)
			{
				if (m_word.Uspesnot == null)
				{
					System.Threading.Thread.Sleep(500);
					ZobrazOtazku();
				}//if
				else
				{
					if (m_vypniZvuk)		
						System.Threading.Thread.Sleep(m_mezeraMeziZvuky + m_lengthZvuk * 100);
					else 
					{
						m_timerOtazka.Interval = m_mezeraMeziZvuky + m_lengthZvuk * 50;
						m_timerOtazka.Start();
					}//else				
				}//else
			}//if
			else
			{
				// neprehravam odpoved
				m_prehravamOtazku = false;

				// je treba umele vyhodit vysledek, pokud je slovicko v zalozce "Slovicka" nebo "Obcas nejdou"
				if (m_word.Uspesnot == null)
				{
					System.Threading.Thread.Sleep(500);
					ZobrazOdpoved();
				}//if
				else   //pokud mam slovicko, tak to vypisu i na obrazovku
				{			
					if (m_odpovedel)
					{//do te doby nez se odpovi, neodpovi nebo se vymackme z vypoctu, tak zustava otazka na obraz

						System.Threading.Thread.Sleep(1000);
						ZobrazOdpoved();
					}//if
					else								
						m_timer.Start();
					
				}//else
			}//else
		}//MP3Player_DohralSoubor

		/// <summary>
		/// A missing question recording skips the current item entirely, and no result is recorded
		/// for it. A missing answer recording goes on after the pause, to the item that
		/// ZobrazOdpoved takes next.
		/// </summary>
		private void MP3Player_SouborProPrehraniNeexistuje(object sender, System.EventArgs e)
		{
			m_timer.Stop();
			if (m_prehravamOdpoved)
			{
				m_timerOtazka.Start();
				return;
			}//if
			NastavDalsiSlovicko();
			ZobrazOtazku();
		}//SouborProPrehraniNeexistuje

		/// <summary>
		/// Stops itself first so it fires only once, then reveals the answer.
		/// </summary>
		private void m_timer_Tick(object sender, System.EventArgs e)
		{
			m_timer.Stop();
			ZobrazOdpoved();
		}//Tick

		private void m_timerOtazka_Tick(object sender, System.EventArgs e)
		{
			m_timerOtazka.Stop();
			ZobrazOtazku();
		}//m_timerOtazka_Tick


		#region Logika zkouseni
		
		/// <summary>
		/// When the list has ended, this decides what follows. In first-exposure mode the user may
		/// retry missed words, which become the new list in UcimSeSlovicka mode with a random
		/// direction; declining leaves the form as it is. If nothing was missed, or in any other
		/// mode, IntVystup shows the results. Items with no Uspesnot show their translation at once
		/// and have their answer buttons disabled, because they are not scored.
		/// </summary>
		private void ZobrazOtazku()
		{

			if (m_selNaDalsiSlovicko)
			{
				m_selNaDalsiSlovicko = false;
				Progress.Text	= m_textPocet;
			}//if

			// nastaveni button
			PredchoziNeznal.Enabled = false;
			Vim.Enabled = true;	
			Nevim.Enabled = true;

			if (m_posledniSlovicko)
			{
				if (m_typCviceni == TypCviceni.SeznamujiSeSNovymiSlovicky)
				{
					if (m_neznalSlovicka.Count > 0)
					{
						if (MessageBox.Show("Chcete znovu procvičit výrazy, které jste neznali? ","www.publisher.example", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							m_posledniSlovicko = false;
							m_typCviceni = TypCviceni.UcimSeSlovicka;
							m_nahodneZonrazovat = true;

							m_teacher.Words.Clear();

							foreach (WordEW w in m_neznalSlovicka)
								m_teacher.Words.Add(w);

							m_teacher.MixWords();
							m_word	= (WordEW)m_teacher.JidNaZacatek();
						}//if
						else	
						{
							m_timer.Stop();
							return;
						}//else
					}//if
					else
					{
						m_timer.Stop();
						IntVystup();
						return;
					}//else
				}//if
				else
				{
					m_timer.Stop();
					if (m_typCviceni != TypCviceni.SeznamujiSeSNovymiSlovicky)
						IntVystup();
					return;
				}//else
			}//if


			// jelikoz se cte otazka, tak odpoved budu muset vypnout
			m_prehravamOdpoved = false;
			m_prehravamOtazku = true;

			Odpoved.Text = "";		// reset Label	

			switch (m_poradi)
			{
				case PoradiJazyku.Ang_Ces: 
					Otazka.Text = m_word.Ang;	
					m_lengthZvuk = m_word.Ang.Trim().Length;
					if (m_word.Uspesnot == null)
						Odpoved.Text = m_word.Ces;				// jelikoz se jedna ov prikenou odpoved, ktera se vypise ihned
					Prehrat(m_word.Zvukang + ".mp3");
					break;
				case PoradiJazyku.Ces_Ang:
					Otazka.Text = m_word.Ces;	
					m_lengthZvuk = m_word.Ces.Trim().Length;
					if (m_word.Uspesnot == null)
						Odpoved.Text = m_word.Ang;				// jelikoz se jedna ov prikenou odpoved, ktera se vypise ihned
					Prehrat(m_word.Zvukces + ".mp3");
					break;
			}//switch
			
			if (m_word.Uspesnot == null)
			{
				Vim.Enabled = false;
				Nevim.Enabled = false;
				PredchoziNeznal.Enabled = false;
			}//if

		}//ZobrazOtazku

		/// <summary>
		/// Scores the current item, shows and plays its translation, and then moves m_word to the
		/// next item, so later handlers work on the following item. Scoring runs before the random
		/// direction is redrawn, so the Nove count uses the direction the item was asked in.
		/// </summary>
		private void ZobrazOdpoved()
		{
			
			m_prehravamOdpoved = true;	
			m_odpovedel = false;

			// nastaveni tlacitek
			if ((m_word.Uspesnot != null) && (m_vedelOdpoved))
				PredchoziNeznal.Enabled = true;
			Vim.Enabled = false;
			Nevim.Enabled = false;

			NastavOdpovedDoDB(m_word);

			switch (m_poradi)
			{
				case PoradiJazyku.Ang_Ces:
					Odpoved.Text = m_word.Ces;
					m_lengthZvuk = m_word.Ces.Trim().Length;
					Prehrat(m_word.Zvukces + ".mp3");
					break;
				case PoradiJazyku.Ces_Ang:
					Odpoved.Text = m_word.Ang;
					m_lengthZvuk = m_word.Ang.Trim().Length;
					Prehrat(m_word.Zvukang + ".mp3");
					break;
			}//switch
			
			if (m_nahodneZonrazovat)
				NastavPoradiJazykuNahodne();

			NastavDalsiSlovicko();


		}//ZobrazOdpoved

		/// <summary>
		/// After a word that has example sentences, a copy of its list is queued, and each sentence
		/// becomes an unscored item built here with no Uspesnot assigned. For example, examples p1
		/// and p2 give the sequence: word, p1, p2, next word. Each built item carries the shrinking
		/// queue as its Priklad, so the queue is not refilled until it is empty.
		/// </summary>
		private void NastavDalsiSlovicko()
		{

			if ((m_word.Priklad != null)
				&& (m_priklady.Count == 0)
				&& (m_prikladoveVety))
			{
				m_priklady = (ArrayList) m_word.Priklad.Clone();
			}//if

			if (m_priklady.Count == 0)
			{
				m_word = m_teacher.DalsiSlovicko();
			}//if
			
			if ((m_priklady.Count != 0) && (m_prikladoveVety))
			{
			
				WordEW wNew = new WordEW();
				this.m_word = new WordEW();

				Priklad p = (Priklad)m_priklady[0];
				wNew.Ang = p.Ang;
				wNew.Ces = p.Ces;

				wNew.Zvukang = p.ZvukAng;
				wNew.Zvukces = p.ZvukCes;
				wNew.Priklad = m_priklady;
				this.m_word = wNew;
			
				m_priklady.RemoveAt(0);
			}//if


		}//NastavDalsiSlovicko

		/// <summary>
		/// Picks either direction with equal odds, because Next(0,2) returns 0 or 1.
		/// </summary>
		private void NastavPoradiJazykuNahodne()
		{
			Random r = new Random();
				
			if (r.Next(0,2) == 0)	
				m_poradi = PoradiJazyku.Ang_Ces;
			else					 
				m_poradi = PoradiJazyku.Ces_Ang;
		}//NastavPoradiJazykuNahodne



		/// <summary>
		/// Adds one to the known or not-known counter of both the daily statistics and the word,
		/// then saves the word's counts through its mapper. A not-known word is remembered for
		/// retry only if it is in the Teacher's list. In first-exposure mode, a word also counts as
		/// new, but only when it is asked English-to-Czech.
		/// </summary>
		private void NastavOdpovedDoDB(WordEW word)
		{
			if (word.Uspesnot == null)	
				return;

			int kolikratDobre = word.Uspesnot.KolikratDobre;
			int kolikratSpatne = word.Uspesnot.KolikratSpatne;
			switch (m_typCviceni)
			{
				case TypCviceni.SeznamujiSeSNovymiSlovicky:
					if (m_poradi == PoradiJazyku.Ang_Ces)
						m_statistic.Nove++;

					if (m_vedelOdpoved)
					{
						m_statistic.Vedel++;
						kolikratDobre++;
					}//if
					else
					{
						if (m_teacher.Words.Contains(word))
						{
							if (!m_neznalSlovicka.Contains(word))
								m_neznalSlovicka.Add(word);
						}//if
						m_statistic.Nevedel++;
						kolikratSpatne++;
					}//else
					break;
				default:
					if (m_vedelOdpoved)
					{
						m_statistic.Vedel++;
						kolikratDobre++;
					}//if
					else
					{
						if (m_teacher.Words.Contains(word))
						{
							if (!m_neznalSlovicka.Contains(word))
								m_neznalSlovicka.Add(word);
						}//if
						m_statistic.Nevedel++;
						kolikratSpatne++;
					}//else
					break;
			}//switch

			word.Uspesnot.KolikratSpatne	= kolikratSpatne;
			word.Uspesnot.KolikratDobre		= kolikratDobre;

			if (word.Uspesnot != null)
			{
				UspesnostMapper wordMapper = (UspesnostMapper) word.Uspesnot.DataMapper;
				wordMapper.Update(word.Uspesnot);
			}//if
		}//NastavOdpovedDoDB

		/// <summary>
		/// All automatic playback goes through here; the replay button calls the player directly.
		/// </summary>
		private void Prehrat(string path)
		{
			if (!m_vypniZvuk)
				m_teacher.MP3Player.Play(path);
		}
		

		#endregion
		
		/// <summary>
		/// Sets a fixed direction and rewrites the question label for the current item.
		/// </summary>
		private void NastavPoradiJazyku(PoradiJazyku pj)
		{
			if (pj == PoradiJazyku.Ang_Ces)
			{
				m_poradi = PoradiJazyku.Ang_Ces;
				Otazka.Text = m_word.Ang;
			}//if
			if (pj == PoradiJazyku.Ces_Ang)
			{
				m_poradi = PoradiJazyku.Ces_Ang;
				Otazka.Text = m_word.Ces;
			}//if
		}//end NastavPoradiJazyku

		private void Promichat_Click(object sender, System.EventArgs e)
		{
			m_teacher.MixWords();
			m_word = (WordEW) m_teacher.JidNaZacatek();
			ZobrazOtazku();
		}//Promichat_Click

		private void Konec_Click(object sender, System.EventArgs e)
		{
			NastavUkonceniZkouseni();

			Application.Exit();
		}//end Konec_Click()

		/// <summary>
		/// In the two Opakuji modes, the Teacher's unfinished words are saved for later. Elapsed
		/// whole seconds are then added to today's time, for example 125.7 s adds 125.
		/// </summary>
		private void NastavUkonceniZkouseni()
		{

			ArrayList words = (ArrayList) m_teacher.GetNeproselSLovicka();
			PokracovatMapper pokracujMapper = (PokracovatMapper) MapperFactory.GetMapper("PokracovatMapper");
			switch (this.m_typCviceni)
			{
				case TypCviceni.OpakujiSiSlovicka:
					pokracujMapper.UpdateOpakuj(words);
					break;
				case TypCviceni.OpakujiSiSlovickaDlouhoNevidel:
					pokracujMapper.UpdateDlouhoNevidel(words);
					break;
			}//switch

			m_teacher.Words.Clear();
			m_teacher.MP3Player.Stop(true);

			m_timer.Stop();
			m_timerOtazka.Stop();

			long diff = DateTime.Now.Ticks - m_beginTime.Ticks;
			m_statistic.Cas += (int) (diff / TimeSpan.TicksPerSecond);	
			m_statisticControl.DnesniZaznam = m_statistic;
			m_statisticControl.UpdateStatisticRecord(m_statistic);
		}//NastavUkonceniZkouseni


		/// <summary>
		/// Passes the list to the output screen as one lesson named Slovicka, and a false result
		/// from Activate returns the user to lesson selection. Only the ObcasNejdou and PoradNejdou
		/// modes can continue: on a true result the words in Words_pokracovat become the new
		/// shuffled list and the drill restarts.
		/// </summary>
		private void IntVystup()
		{
			ArrayList vystup = new ArrayList();
			Lekce l = new Lekce();
			l.Nazevlekce = "Slovicka";
			l.Slovicka = this.Teacher.Words;
			vystup.Add(l);
			
			Vystupy.OutputManager m = new Taldavan.Forms.Vystupy.OutputManager(vystup, true);
			if (m_typCviceni != TypCviceni.UcimSeSlovickaObcasNejdou 
				&& m_typCviceni != TypCviceni.UcimSeSlovickaPoradNejdou)
			{
				m = new Taldavan.Forms.Vystupy.OutputManager(vystup, true);
				if (!m.Activate())
					VyberSlovicek_Click(this, new EventArgs());
				return;
			}//if
			
			m = new Taldavan.Forms.Vystupy.OutputManager(vystup, true, m_typCviceni, true);
			
			if (!m.Activate())
				VyberSlovicek_Click(this, new EventArgs());	
			else
			{
				m_teacher.Words.Clear();
				this.m_posledniSlovicko = false;
				foreach (WordEW w in m.Words_pokracovat)
					m_teacher.AddWord(w);
			
				m_teacher.MixWords();
				m_word = (WordEW) m_teacher.JidNaZacatek();
				ZobrazOtazku();
			}//else
		}//IntVystup

		private void znovu_Click(object sender, System.EventArgs e)
		{
			switch (m_poradi)
			{
				case PoradiJazyku.Ang_Ces: 
					m_teacher.MP3Player.Play(m_word.Zvukang + ".mp3");
					break;
				case PoradiJazyku.Ces_Ang:
					m_teacher.MP3Player.Play(m_word.Zvukces + ".mp3");
					break;
			}//switch	
		}//znovu_Click

		/// <summary>
		/// While the prompt is still playing, the answer is deferred until that sound ends.
		/// Otherwise the answer timer is cancelled and the answer is shown at once.
		/// </summary>
		private void Vim_Click(object sender, System.EventArgs e)
		{
			m_vedelOdpoved = true;

			// jak dlouho cekat na zobrazeni odpovedi?
			if (m_prehravamOtazku)
			{
				m_odpovedel = true;
			}//if
			else 
			{
				m_odpovedel = false;
				m_timer.Stop();
				ZobrazOdpoved();
			}//else
		}//Vim

		/// <summary>
		/// Same as Vim_Click, but scores the item as not known.
		/// </summary>
		private void Nevim_Click(object sender, System.EventArgs e)
		{
			m_vedelOdpoved = false;

			// jak dlouho cekat na zobrazeni odpovedi?
			if (m_prehravamOtazku)
			{
				m_odpovedel = true;
			}//if
			else 
			{
				m_odpovedel = false;
				m_timer.Stop();
				ZobrazOdpoved();
			}//else
		}//Nevim

		/// <summary>
		/// Enabled only right after an item scored as known. It records that item once more as not
		/// known, taking it from the Teacher as the previous item because m_word has already moved
		/// on; the earlier known count stays.
		/// </summary>
		private void PredchoziNeznal_Click(object sender, System.EventArgs e)
		{
			PredchoziNeznal.Enabled = false;
			m_vedelOdpoved = false;
			NastavOdpovedDoDB(m_teacher.PredchoziSlovickoBezPosunu());
		}//PredchoziNeznal


		/// <summary>
		/// Gives the selection form the full word set from WordControl; this form is hidden, not
		/// closed.
		/// </summary>
		private void VyberSlovicek_Click(object sender, System.EventArgs e)
		{
			
			NastavUkonceniZkouseni();

			FormFactory factory = FormFactory.GetInstance();

			NastavUceniFormZaloha uceniForm;
			uceniForm = (NastavUceniFormZaloha)factory.GetForm("VyberLekciForm");
			
			WordControl wc = (WordControl)AppControl["WordControl"];
			uceniForm.Init(wc.Words);
			this.Hide();
		}//VyberSlovicek_Click

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

	
		/// <summary>
		/// The replay button starts hidden, and Init shows it only in first-exposure mode.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZkouseniForm));
			this.TableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.Label1 = new System.Windows.Forms.Label();
			this.Progress = new System.Windows.Forms.Label();
			this.Otazka = new System.Windows.Forms.Label();
			this.Odpoved = new System.Windows.Forms.Label();
			this.VyberSlovicek = new System.Windows.Forms.Button();
			this.ILDomu = new System.Windows.Forms.ImageList(this.components);
			this.PredchoziNeznal = new System.Windows.Forms.Button();
			this.ILPredchozi = new System.Windows.Forms.ImageList(this.components);
			this.Nevim = new System.Windows.Forms.Button();
			this.ILNevim = new System.Windows.Forms.ImageList(this.components);
			this.Vim = new System.Windows.Forms.Button();
			this.ILVim = new System.Windows.Forms.ImageList(this.components);
			this.znovu = new System.Windows.Forms.Button();
			this.ILZnovu = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.TableLayoutPanel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// TableLayoutPanel8
			// 
			this.TableLayoutPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.TableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
			this.TableLayoutPanel8.ColumnCount = 2;
			this.TableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
			this.TableLayoutPanel8.Controls.Add(this.Label1, 0, 0);
			this.TableLayoutPanel8.Controls.Add(this.Progress, 1, 0);
			this.TableLayoutPanel8.Location = new System.Drawing.Point(807, 587);
			this.TableLayoutPanel8.Name = "TableLayoutPanel8";
			this.TableLayoutPanel8.RowCount = 1;
			this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TableLayoutPanel8.Size = new System.Drawing.Size(182, 63);
			this.TableLayoutPanel8.TabIndex = 113;
			// 
			// Label1
			// 
			this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.Label1.AutoSize = true;
			this.Label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.Label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Label1.ForeColor = System.Drawing.Color.Gray;
			this.Label1.Location = new System.Drawing.Point(3, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(57, 14);
			this.Label1.TabIndex = 69;
			this.Label1.Text = "Slovíčko";
			// 
			// Progress
			// 
			this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.Progress.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.Progress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Progress.ForeColor = System.Drawing.Color.Firebrick;
			this.Progress.Location = new System.Drawing.Point(79, 19);
			this.Progress.Name = "Progress";
			this.Progress.Size = new System.Drawing.Size(96, 24);
			this.Progress.TabIndex = 63;
			this.Progress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Otazka
			// 
			this.Otazka.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(250)), ((System.Byte)(253)));
			this.Otazka.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Otazka.ForeColor = System.Drawing.Color.Firebrick;
			this.Otazka.Location = new System.Drawing.Point(74, 240);
			this.Otazka.Margin = new System.Windows.Forms.Padding(15, 15, 15, 15);
			this.Otazka.Name = "Otazka";
			this.Otazka.Size = new System.Drawing.Size(395, 258);
			this.Otazka.TabIndex = 0;
			this.Otazka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Odpoved
			// 
			this.Odpoved.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(250)), ((System.Byte)(253)));
			this.Odpoved.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Odpoved.ForeColor = System.Drawing.Color.MidnightBlue;
			this.Odpoved.Location = new System.Drawing.Point(549, 240);
			this.Odpoved.Margin = new System.Windows.Forms.Padding(15, 15, 15, 15);
			this.Odpoved.Name = "Odpoved";
			this.Odpoved.Size = new System.Drawing.Size(395, 258);
			this.Odpoved.TabIndex = 16;
			this.Odpoved.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// VyberSlovicek
			// 
			this.VyberSlovicek.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.VyberSlovicek.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.VyberSlovicek.FlatAppearance.BorderSize = 0;
			this.VyberSlovicek.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.VyberSlovicek.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.VyberSlovicek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.VyberSlovicek.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VyberSlovicek.ImageIndex = 0;
			this.VyberSlovicek.ImageList = this.ILDomu;
			this.VyberSlovicek.Location = new System.Drawing.Point(916, 656);
			this.VyberSlovicek.Name = "VyberSlovicek";
			this.VyberSlovicek.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.VyberSlovicek.Size = new System.Drawing.Size(73, 63);
			this.VyberSlovicek.TabIndex = 6;
			this.toolTip1.SetToolTip(this.VyberSlovicek, "Návrat na výběr cvičení");
			this.VyberSlovicek.UseVisualStyleBackColor = false;
			this.VyberSlovicek.Click += new System.EventHandler(this.VyberSlovicek_Click);
			// 
			// ILDomu
			// 
			this.ILDomu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILDomu.ImageStream")));
			this.ILDomu.TransparentColor = System.Drawing.Color.Transparent;
			this.ILDomu.Images.SetKeyName(0, "X00022.png");
			this.ILDomu.Images.SetKeyName(1, "A00022.png");
			this.ILDomu.Images.SetKeyName(2, "B00022.png");
			// 
			// PredchoziNeznal
			// 
			this.PredchoziNeznal.BackColor = System.Drawing.Color.Transparent;
			this.PredchoziNeznal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.PredchoziNeznal.FlatAppearance.BorderSize = 0;
			this.PredchoziNeznal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.PredchoziNeznal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.PredchoziNeznal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PredchoziNeznal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PredchoziNeznal.ImageIndex = 0;
			this.PredchoziNeznal.ImageList = this.ILPredchozi;
			this.PredchoziNeznal.Location = new System.Drawing.Point(577, 573);
			this.PredchoziNeznal.Name = "PredchoziNeznal";
			this.PredchoziNeznal.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PredchoziNeznal.Size = new System.Drawing.Size(179, 156);
			this.PredchoziNeznal.TabIndex = 5;
			this.toolTip1.SetToolTip(this.PredchoziNeznal, "Předchozí jsem neznal");
			this.PredchoziNeznal.UseVisualStyleBackColor = false;
			this.PredchoziNeznal.Click += new System.EventHandler(this.PredchoziNeznal_Click);
			// 
			// ILPredchozi
			// 
			this.ILPredchozi.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILPredchozi.ImageStream")));
			this.ILPredchozi.TransparentColor = System.Drawing.Color.Transparent;
			this.ILPredchozi.Images.SetKeyName(0, "X00009.png");
			this.ILPredchozi.Images.SetKeyName(1, "A00009.png");
			this.ILPredchozi.Images.SetKeyName(2, "B00009.png");
			// 
			// Nevim
			// 
			this.Nevim.BackColor = System.Drawing.Color.Transparent;
			this.Nevim.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.Nevim.FlatAppearance.BorderSize = 0;
			this.Nevim.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Nevim.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Nevim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Nevim.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Nevim.ImageIndex = 0;
			this.Nevim.ImageList = this.ILNevim;
			this.Nevim.Location = new System.Drawing.Point(404, 573);
			this.Nevim.Name = "Nevim";
			this.Nevim.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Nevim.Size = new System.Drawing.Size(183, 156);
			this.Nevim.TabIndex = 7;
			this.toolTip1.SetToolTip(this.Nevim, "Neznám");
			this.Nevim.UseVisualStyleBackColor = false;
			this.Nevim.Click += new System.EventHandler(this.Nevim_Click);
			// 
			// ILNevim
			// 
			this.ILNevim.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILNevim.ImageStream")));
			this.ILNevim.TransparentColor = System.Drawing.Color.Transparent;
			this.ILNevim.Images.SetKeyName(0, "X00004.png");
			this.ILNevim.Images.SetKeyName(1, "A00004.png");
			this.ILNevim.Images.SetKeyName(2, "B00004.png");
			// 
			// Vim
			// 
			this.Vim.BackColor = System.Drawing.Color.Transparent;
			this.Vim.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.Vim.FlatAppearance.BorderSize = 0;
			this.Vim.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Vim.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Vim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Vim.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Vim.ImageIndex = 0;
			this.Vim.ImageList = this.ILVim;
			this.Vim.Location = new System.Drawing.Point(224, 566);
			this.Vim.Name = "Vim";
			this.Vim.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Vim.Size = new System.Drawing.Size(194, 170);
			this.Vim.TabIndex = 8;
			this.toolTip1.SetToolTip(this.Vim, "Znám");
			this.Vim.UseVisualStyleBackColor = false;
			this.Vim.Click += new System.EventHandler(this.Vim_Click);
			// 
			// ILVim
			// 
			this.ILVim.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILVim.ImageStream")));
			this.ILVim.TransparentColor = System.Drawing.Color.Transparent;
			this.ILVim.Images.SetKeyName(0, "X00018.png");
			this.ILVim.Images.SetKeyName(1, "A00018.png");
			this.ILVim.Images.SetKeyName(2, "B00018.png");
			// 
			// znovu
			// 
			this.znovu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.znovu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.znovu.FlatAppearance.BorderSize = 0;
			this.znovu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.znovu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(219)), ((System.Byte)(242)));
			this.znovu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.znovu.ForeColor = System.Drawing.SystemColors.ControlText;
			this.znovu.ImageIndex = 0;
			this.znovu.ImageList = this.ILZnovu;
			this.znovu.Location = new System.Drawing.Point(837, 656);
			this.znovu.Name = "znovu";
			this.znovu.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.znovu.Size = new System.Drawing.Size(73, 63);
			this.znovu.TabIndex = 114;
			this.toolTip1.SetToolTip(this.znovu, "Opakováné přehrání zvuku");
			this.znovu.UseVisualStyleBackColor = false;
			this.znovu.Visible = false;
			this.znovu.Click += new System.EventHandler(this.znovu_Click);
			// 
			// ILZnovu
			// 
			this.ILZnovu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILZnovu.ImageStream")));
			this.ILZnovu.TransparentColor = System.Drawing.Color.Transparent;
			this.ILZnovu.Images.SetKeyName(0, "prehrat.png");
			this.ILZnovu.Images.SetKeyName(1, "prehrat2.png");
			this.ILZnovu.Images.SetKeyName(2, "prehrat3.png");
			// 
			// ZkouseniForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.znovu);
			this.Controls.Add(this.Otazka);
			this.Controls.Add(this.Odpoved);
			this.Controls.Add(this.Vim);
			this.Controls.Add(this.Nevim);
			this.Controls.Add(this.TableLayoutPanel8);
			this.Controls.Add(this.PredchoziNeznal);
			this.Controls.Add(this.VyberSlovicek);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ZkouseniForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Anglicky aktivně  - Business - ";
			this.TableLayoutPanel8.ResumeLayout(false);
			this.TableLayoutPanel8.PerformLayout();
			this.ResumeLayout(false);

		}

		
	}//end ZkouseniForm
}//end namespace
