/*
 * Builds the case overview of the indicator sheet in two steps. GetFallubersichtKBMitFaelle
 * filters the cases once per column predicate, splits them into closed, not closed, in order and
 * faulty, and counts their KB errors. It stores each result by reflection in the property named
 * group plus suffix. FillFallubersichtKB reads the groups listed in Zeilen back through Get and
 * writes one DTFallubersichtKB row per group. Both steps must use the same names, because
 * properties are found by string at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Case overview of the indicator sheet. FallubersichtKBMitFaelle holds each group once per
    /// suffix; the suffixes are the columns of DTFallubersichtKB.
    /// </summary>
    public class FallubersichtServiceKB
    {
        /// <summary>
        /// A case counts in Gesamt even when its Grundgesamtheiten matches none of the four codes,
        /// so Gesamt can exceed O+E+P+K. The order must match the five cell parameters of
        /// AddDTFallubersichtKBRow.
        /// </summary>
        private static readonly List<Tuple<string, Func<FallRow, bool>>> Spalten = new List<Tuple<string, Func<FallRow, bool>>>()
        {
            Tuple.Create<string, Func<FallRow, bool>>("O", CommonDarm.isOperativ),
            Tuple.Create<string, Func<FallRow, bool>>("E", CommonDarm.isEndoskopisch),
            Tuple.Create<string, Func<FallRow, bool>>("P", CommonDarm.isPalliativ),
            Tuple.Create<string, Func<FallRow, bool>>("K", CommonDarm.isKurativ),
            Tuple.Create<string, Func<FallRow, bool>>("Gesamt", f => true),
        };

        /// <summary>
        /// Row text and the member (without suffix) that gives its cells, in the order of the sheet.
        /// </summary>
        private static readonly List<Tuple<string, string>> Zeilen = new List<Tuple<string, string>>()
        {
            Tuple.Create(ConstantsKB.AnzahlPrimaerfaelleText, "primaerFaelle"),
            Tuple.Create(ConstantsKB.EingabeFalldatensatzNichtAbgeschlossenText, "falldatensaetzeNichtAbgeschlossen"),
            Tuple.Create(ConstantsKB.EingabeFalldatensatzAbgeschlossenText, "falldatensaetzeAbgeschlossen"),
            Tuple.Create(ConstantsKB.DavonIOText, "falldatensaetzeAbgeschlossenInOrdnung"),
            Tuple.Create(ConstantsKB.DavonFehlerhaftText, "falldatensaetzeAbgeschlossenFehlerhaft"),
            Tuple.Create(ConstantsKB.DatenqualitatText, "anteilDatensatzeInOrdnung"),
            Tuple.Create(ConstantsKB.BeschreibungAnzahlUnvollstaendigenFelder, "AnzahlFehlerhafterFelderInsgesamt"),
            Tuple.Create(ConstantsKB.BeschreibungDurschnittlicheAnzahlUnvollstaendigerFelderProFall, "AnzahlFehlerhafterFelderProDatensatz"),
        };

        /// <summary>
        /// Findings on fields; the note that a record is not closed is none.
        /// </summary>
        private static readonly List<string> FehlerTypenKB = [ConstantsDarm.Kb_ErrorType, ConstantsDarm.FirstValidation_KbAndMatrix_ErrorType, ConstantsDarm.FirstValidation_OnlyKB_ErrorType];

        public FallubersichtKBMitFaelle GetFallubersichtKBMitFaelleDefault(DSPatientDarm dsPatDarm)
        {
            // Only cases whose Fallart is in ConstantsDarm.FehlerlisteKBFallartsList enter the
            // overview.
            return GetFallubersichtKBMitFaelle(dsPatDarm.Fall.Where(f => ConstantsDarm.FehlerlisteKBFallartsList.Contains(f.Fallart)).ToList());
        }

        /// <summary>
        /// Splits the given primary cases into every group of the overview; faulty fields are
        /// the KB verification errors of the cases.
        /// </summary>
        public FallubersichtKBMitFaelle GetFallubersichtKBMitFaelle(List<FallRow> primaerFaelle)
        {
            FallubersichtKBMitFaelle fallubersicht = new FallubersichtKBMitFaelle();
            // The error table comes from the DataSet of the first case. With no cases the lookup
            // stays null, and Sum over an empty column never reads it. Errors are matched to a
            // case by Fallnummer alone, and a number without errors yields an empty group, i.e. 0.
            ILookup<ulong, DSPatientDarm.VerifizierungErrorsRow> fehlerProFall = primaerFaelle.Select(f => ((DSPatientDarm)f.Table.DataSet).VerifizierungErrors).FirstOrDefault()
                ?.Where(e => FehlerTypenKB.Contains(e.ErrorType)).ToLookup(e => e.Fallnummer);
            foreach (Tuple<string, Func<FallRow, bool>> spalte in Spalten)
            {
                List<FallRow> faelle = primaerFaelle.Where(spalte.Item2).ToList();
                List<FallRow> abgeschlossen = faelle.Where(InformationServiceKB.IsFallAbgeschlossen).ToList();
                // Except compares rows by reference, so closed and not closed split faelle without
                // overlap.
                List<FallRow> nichtAbgeschlossen = faelle.Except(abgeschlossen).ToList();
                List<FallRow> inOrdnung = abgeschlossen.Where(f => !f.IsFallBadForKB).ToList();
                // Counts the faulty fields of every case in the column, closed or not.
                int anzahlFehlerhafterFelder = faelle.Sum(f => fehlerProFall[f.FallNummer].Count());

                Set(fallubersicht, "primaerFaelle", spalte.Item1, faelle);
                Set(fallubersicht, "falldatensaetzeNichtAbgeschlossen", spalte.Item1, nichtAbgeschlossen);
                // Stored in FallubersichtKBMitFaelle, but Zeilen has no row for this group.
                Set(fallubersicht, "falldatensaetzeNichtAbgeschlossenUndFehlerhaft", spalte.Item1, nichtAbgeschlossen.Where(f => f.IsFallBadForKB).ToList());
                Set(fallubersicht, "falldatensaetzeAbgeschlossen", spalte.Item1, abgeschlossen);
                Set(fallubersicht, "falldatensaetzeAbgeschlossenFehlerhaft", spalte.Item1, abgeschlossen.Except(inOrdnung).ToList());
                Set(fallubersicht, "falldatensaetzeAbgeschlossenInOrdnung", spalte.Item1, inOrdnung);
                // Share of in-order cases among closed cases: 3 of 4 gives "75,00%", and no closed
                // case gives NichtDefiniert.
                Set(fallubersicht, "anteilDatensatzeInOrdnung", spalte.Item1, CommonDarm.computeAnteilWithProzentZeichen(inOrdnung.Count, abgeschlossen.Count, ConstantsKB.NichtDefiniert));
                Set(fallubersicht, "AnzahlFehlerhafterFelderInsgesamt", spalte.Item1, anzahlFehlerhafterFelder);
                // Divides by all cases of the column, not just closed ones: 5 faulty fields over 4
                // cases give 1.25, written "1,25".
                Set(fallubersicht, "AnzahlFehlerhafterFelderProDatensatz", spalte.Item1, faelle.Count == 0 ? ConstantsKB.NichtDefiniert : Math.Round((double)anzahlFehlerhafterFelder / faelle.Count, 2).ToString(new System.Globalization.CultureInfo("de-DE")));
            }
            return fallubersicht;
        }

        public void FillFallubersichtKB(DSPatientDarm dsPatDarm, FallubersichtKBMitFaelle fallubersicht)
        {
            // Cleared first so that a second call does not add the rows again.
            dsPatDarm.DTFallubersichtKB.Clear();
            foreach (Tuple<string, string> zeile in Zeilen)
            {
                // Cells follow the Spalten order, so zellen[0] is O and zellen[4] is Gesamt.
                string[] zellen = Spalten.Select(spalte => Get(fallubersicht, zeile.Item2, spalte.Item1)).ToArray();
                dsPatDarm.DTFallubersichtKB.AddDTFallubersichtKBRow(zeile.Item1, zellen[0], zellen[1], zellen[2], zellen[3], zellen[4]);
            }
        }

        private static void Set(FallubersichtKBMitFaelle fallubersicht, string gruppe, string suffix, object wert)
        {
            // The value type must fit the property: lists for case groups, an int for the field
            // total, and strings for the share and the average. A type mismatch or an unknown name
            // throws at run time.
            typeof(FallubersichtKBMitFaelle).GetProperty(gruppe + suffix).SetValue(fallubersicht, wert);
        }

        /// <summary>
        /// Case lists show their count, numbers and texts show themselves.
        /// </summary>
        private static string Get(FallubersichtKBMitFaelle fallubersicht, string gruppe, string suffix)
        {
            object wert = typeof(FallubersichtKBMitFaelle).GetProperty(gruppe + suffix).GetValue(fallubersicht);
            List<FallRow> faelle = wert as List<FallRow>;
            // Anything but a case list, such as the int total or a percent string, goes through
            // RTUtils.CStrErr.
            return faelle != null ? faelle.Count.ToString() : RTUtils.CStrErr(wert);
        }
    }
}
