// Stand-in for the audio-track library: joins an ordered list of sound files (word .mp3s decoded with
// lame, pause .wavs as they are) into one PCM WAV, and for MP3 encodes that WAV with lame. The sounds
// must share one PCM format, as the installer lays them out.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;

namespace burn.CD
{
    public enum FormaVystupu { WAV, MP3 }

    public static class Stopa
    {
        public static void Vytvor(IList soubory, string vystup, FormaVystupu forma, string lame)
        {
            byte[] format = null;
            MemoryStream data = new MemoryStream();
            string tmp = Path.GetTempFileName();
            foreach (string soubor in soubory)
            {
                string wav = soubor;
                if (soubor.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase))
                {
                    Lame(lame, "--quiet --decode \"" + Cesta(soubor) + "\" \"" + tmp + "\"");
                    wav = tmp;
                }
                byte[] f = Cti(wav, data);
                if (format == null)
                    format = f;
            }
            string cil = forma == FormaVystupu.WAV ? vystup : tmp;
            Zapis(cil, format, data.ToArray());
            if (forma == FormaVystupu.MP3)
                Lame(lame, "--quiet \"" + tmp + "\" \"" + Cesta(vystup) + "\"");
            File.Delete(tmp);
        }

        /// <summary>
        /// Lame is a native program: it gets the paths with '/' as separator.
        /// </summary>
        private static string Cesta(string soubor)
        {
            return Path.GetFullPath(soubor.Replace('\\', '/'));
        }

        private static void Lame(string lame, string argumenty)
        {
            ProcessStartInfo si = new ProcessStartInfo(lame.Replace('\\', '/'), argumenty);
            si.UseShellExecute = false;
            Process p = Process.Start(si);
            p.WaitForExit();
            if (p.ExitCode != 0)
                throw new IOException("lame " + argumenty + ": " + p.ExitCode);
        }

        /// <summary>
        /// Appends the samples of the WAV's data chunk to data and returns its fmt chunk.
        /// </summary>
        private static byte[] Cti(string wav, MemoryStream data)
        {
            byte[] format = null;
            using (BinaryReader r = new BinaryReader(File.OpenRead(wav)))
            {
                r.ReadBytes(12);
                while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
                {
                    string id = new string(r.ReadChars(4));
                    int delka = r.ReadInt32();
                    if (id == "data")
                    {
                        delka = (int)Math.Min(delka, r.BaseStream.Length - r.BaseStream.Position);
                        data.Write(r.ReadBytes(delka), 0, delka);
                        break;
                    }
                    byte[] obsah = r.ReadBytes(delka + (delka & 1));
                    if (id == "fmt ")
                        format = obsah;
                }
            }
            return format;
        }

        private static void Zapis(string soubor, byte[] format, byte[] data)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(soubor)))
            {
                w.Write("RIFF".ToCharArray());
                w.Write(4 + 8 + format.Length + 8 + data.Length);
                w.Write("WAVEfmt ".ToCharArray());
                w.Write(format.Length);
                w.Write(format);
                w.Write("data".ToCharArray());
                w.Write(data.Length);
                w.Write(data);
            }
        }
    }
}
