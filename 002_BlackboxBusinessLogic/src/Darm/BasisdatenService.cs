/*
 * Counts the base data of the indicator sheet as a grid of row and column predicates.
 * GetBasisdatenMitFaelle combines each entry of Zeilen with each entry of Spalten and stores the
 * matching cases in the BasisdatenMitFaelle property named row prefix plus column suffix.
 * FillBasisdaten reads the same properties back by the same names and writes their counts into
 * DTBasisdatenKB. The two entry points differ only in which case list InformationServiceKB
 * supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Base data of the indicator sheet: rows primary cases, colon, rectum (BasisdatenMitFaelle
    /// prefixes), columns the kind of treatment (suffixes; the operative cases split into
    /// transanal, emergency and other resections, so the columns add up to Gesamt).
    /// </summary>
    public class BasisdatenService
    {
        /// <summary>
        /// Item1 is the property prefix, Item2 the row filter and Item3 the row text; the list
        /// order is the row order of DTBasisdatenKB.
        /// </summary>
        private static readonly List<Tuple<string, Func<FallRow, bool>, string>> Zeilen = new List<Tuple<string, Func<FallRow, bool>, string>>()
        {
            Tuple.Create<string, Func<FallRow, bool>, string>("primaerFaelle", f => true, ConstantsKB.PrimaerfaelleRowText),
            Tuple.Create<string, Func<FallRow, bool>, string>("kolonFaelle", CommonDarm.isKolon, ConstantsKB.KolonFaelleRowText),
            Tuple.Create<string, Func<FallRow, bool>, string>("rektumFaelle", CommonDarm.isRektum, ConstantsKB.RektumFaelleRowText),
        };

        /// <summary>
        /// Transanal takes precedence over emergency: an operative case with OPS 5-482 and
        /// NotfallOderElektiveingriff "N" falls under OperativTransanale only, so the three
        /// operative columns never share a case. The order must match the seven cell parameters of
        /// AddDTBasisdatenKBRow.
        /// </summary>
        private static readonly List<Tuple<string, Func<FallRow, bool>>> Spalten = new List<Tuple<string, Func<FallRow, bool>>>()
        {
            Tuple.Create<string, Func<FallRow, bool>>("OperativResektion", f => CommonDarm.isOperativ(f) && !isTransanal(f) && !isNotfall(f)),
            Tuple.Create<string, Func<FallRow, bool>>("OperativTransanale", f => CommonDarm.isOperativ(f) && isTransanal(f)),
            Tuple.Create<string, Func<FallRow, bool>>("OperativNotfall", f => CommonDarm.isOperativ(f) && !isTransanal(f) && isNotfall(f)),
            Tuple.Create<string, Func<FallRow, bool>>("Endoskopisch", CommonDarm.isEndoskopisch),
            Tuple.Create<string, Func<FallRow, bool>>("Palliativ", CommonDarm.isPalliativ),
            Tuple.Create<string, Func<FallRow, bool>>("Kurativ", CommonDarm.isKurativ),
            Tuple.Create<string, Func<FallRow, bool>>("Gesamt", f => true),
        };

        /// <summary>
        /// OPS 5-482: peranal operation on the rectum.
        /// </summary>
        private static bool isTransanal(FallRow f) { return f.OPSCodesChirurgischePrimaertherapie.Contains("5-482"); }
        private static bool isNotfall(FallRow f) { return f.NotfallOderElektiveingriff == "N"; }

        public BasisdatenMitFaelle GetBasisdatenMitFaelleDefault(DSPatientDarm dsPatDarm)
        {
            return GetBasisdatenMitFaelle(InformationServiceKB.GetAllGoodFaelleForKB(dsPatDarm));
        }

        public BasisdatenMitFaelle GetBasisdatenMitFaelleZertGrundlage(DSPatientDarm dsPatDarm)
        {
            return GetBasisdatenMitFaelle(InformationServiceKB.GetAllGoodFaelleForKBdieAbgeschlossenSind(dsPatDarm));
        }

        public BasisdatenMitFaelle GetBasisdatenMitFaelle(List<FallRow> faelle)
        {
            BasisdatenMitFaelle basisdaten = new BasisdatenMitFaelle();
            // Property names are built by concatenation, e.g. "kolonFaelle" + "OperativNotfall"
            // gives kolonFaelleOperativNotfall. Renaming a prefix, suffix or property makes
            // GetProperty return null at run time.
            foreach (Tuple<string, Func<FallRow, bool>, string> zeile in Zeilen)
                foreach (Tuple<string, Func<FallRow, bool>> spalte in Spalten)
                    typeof(BasisdatenMitFaelle).GetProperty(zeile.Item1 + spalte.Item1).SetValue(basisdaten, faelle.Where(f => zeile.Item2(f) && spalte.Item2(f)).ToList());
            return basisdaten;
        }

        public void FillBasisdaten(DSPatientDarm dsPatDarm, BasisdatenMitFaelle basisdaten)
        {
            // Clearing first keeps repeated calls from stacking duplicate rows.
            dsPatDarm.DTBasisdatenKB.Clear();
            foreach (Tuple<string, Func<FallRow, bool>, string> zeile in Zeilen)
            {
                // Expects every list property to be filled, as GetBasisdatenMitFaelle does; a null
                // list would fail at Count.
                string[] zellen = Spalten.Select(spalte => ((List<FallRow>)typeof(BasisdatenMitFaelle).GetProperty(zeile.Item1 + spalte.Item1).GetValue(basisdaten)).Count.ToString()).ToArray();
                dsPatDarm.DTBasisdatenKB.AddDTBasisdatenKBRow(zeile.Item3, zellen[0], zellen[1], zellen[2], zellen[3], zellen[4], zellen[5], zellen[6]);
            }
        }
    }
}
