/*
 * Parses one pipe-separated record into fields plus a creation time, then hands four of them out
 * as a row array.
 */
using System;

namespace rapiddownform
{
    class info
    {
       public string kategorie;
        public string stav;
        public string titulek;
        public string text;
        public DateTime vytvoreno;

        /// <summary>
        /// Needs at least five '|' parts, or indexing throws; a non-numeric fifth part makes
        /// Convert.ToInt64 throw.
        /// </summary>
        public info(string poznamka)
        {
            kategorie = poznamka.Split('|')[0];
            stav=poznamka.Split('|')[1];
            titulek = poznamka.Split('|')[2];
            text = poznamka.Split('|')[3];
            Int64 cas = Convert.ToInt64(poznamka.Split('|')[4]);
            // Fifth part counts seconds from the 1970 base, e.g. 86400 becomes 864000000000 ticks,
            // one day later.
            cas *= TimeSpan.TicksPerSecond;
            vytvoreno = new DateTime(1970, 1, 1);
            vytvoreno = new DateTime(vytvoreno.Ticks + cas);            
            
        }
        /// <summary>
        /// Row leaves out kategorie; the date uses the current culture's short format.
        /// </summary>
        public object[] dodata()
        {
            object[] rady = new object[4];
            rady[0] = stav;
            rady[1] = titulek;
            rady[2] = text;
            rady[3] = vytvoreno.ToShortDateString();
            return rady;
        }


    }
}
