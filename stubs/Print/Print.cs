// Stand-in for the print library: the two interfaces that Lekce and WordEW implement, and a writer
// that saves the documents as one RTF file, per document a heading and a two-column table of its items.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Print
{
    public interface IPrintItem
    {
        string Ang();
        string Ces();
    }

    public interface IPrintDocument
    {
        string NazevOddilu { get; set; }
        List<IPrintItem> Polozky();
    }

    public static class RtfDokument
    {
        public static void Uloz(string soubor, IEnumerable dokumenty)
        {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs24" + "\n");
            foreach (IPrintDocument d in dokumenty)
            {
                rtf.Append(@"\pard\sb240\sa120{\b\fs32 " + Text(d.NazevOddilu) + @"}\par" + "\n");
                foreach (IPrintItem p in d.Polozky())
                    rtf.Append(@"\trowd\trgaph108\cellx4680\cellx9360\pard\intbl " + Text(p.Ang()) +
                        @"\cell " + Text(p.Ces()) + @"\cell\row" + "\n");
            }
            rtf.Append(@"\pard\par}");
            File.WriteAllText(soubor, rtf.ToString(), Encoding.ASCII);
        }

        /// <summary>
        /// RTF's control characters escaped; every letter past ASCII, such as the Czech ones, as
        /// \uN? with N the signed 16-bit code.
        /// </summary>
        private static string Text(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if (c > 127)
                    sb.Append(@"\u" + (short)c + "?");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
