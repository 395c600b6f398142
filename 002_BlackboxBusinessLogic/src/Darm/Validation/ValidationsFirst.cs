/*
 * Gives every case its Fallart from two lists of checks: field checks, any of which makes the case
 * not usable, and exclusion checks, each carrying its own Fallart. A case gets the not-usable type
 * when any field check fails. Otherwise it takes the Fallart of the first failing exclusion in
 * list order, and failing that, the type mapped from Grundgesamtheiten. Two flags derived from
 * that Fallart tell KB and the matrix whether the case stays in. Last, every failed check is
 * written as an error row through AddVerifizierungErrors, which the matrix validation also uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// First validation of every case: the fields that decide whether and how a case counts. It
    /// gives each case its Fallart (O, E, P, K for usable primary cases, else NV, W, KF, KA, S0, A,
    /// AK, AM) and marks the cases that KB or matrix leave out.
    /// </summary>
    public class ValidationsFirst
    {
        /// <summary>
        /// The keys decide which Grundgesamtheiten codes count as primary cases in the
        /// contradiction check. The values are the usable Fallarten that both flags test for.
        /// </summary>
        private static readonly Dictionary<string, string> FallartByGrundgesamtheit = new Dictionary<string, string>()
        {
            { ConstantsDarm.OperativeFaelleCode_val_1, ConstantsDarm.OperativeFallart },
            { ConstantsDarm.EndoskopischeFaelleCode_val_2, ConstantsDarm.EndoskopischeFallart },
            { ConstantsDarm.PalliativeFaelleCode_val_3, ConstantsDarm.PalliativeFallart },
            { ConstantsDarm.KurativeFaelleCode_val_4, ConstantsDarm.KurativeFallart },
        };

        public void DoFirstValidations(DSPatientDarm dsPatientDarm, AuswahlInfo aInfo)
        {
            dsPatientDarm.Fall.ForEach(f =>
            {
                DSPatientDarm.PatientRow p = f.PatientRow;
                string g = f.Grundgesamtheiten;
                // All checks are evaluated at once. One combined check flags a primary tumour
                // coded as having no primary case, and a recurrence coded with a primary case
                // code, as contradictory.
                List<Befund> nichtVerwertbar = new List<Befund>()
                {
                    new Befund(!ConstantsDarm.GeschlechtValueList.Contains(p.Geschlecht), nameof(p.Geschlecht), p.Geschlecht, Messages.GeschlechtFehltMSG),
                    new Befund(Utils.isValueEmpty(Berechnungen.GetGeburtsdatum(p)), "Geburtsdatum", string.Format("{0}.{1}.{2}", p.GeburtsTag, p.GeburtsMonat, p.GeburtsJahr), Messages.UngueltigesGeburtsDatumMSG),
                    new Befund(Utils.isValueEmpty(g) || !ConstantsDarm.GrundgesamtheitenValueList.Contains(g), nameof(f.Grundgesamtheiten), g, Messages.GrundgesamtheitFehltMSG),
                    new Befund(!ConstantsDarm.ZentrumsfallValueList.Contains(f.Zentrumsfall), nameof(f.Zentrumsfall), f.Zentrumsfall, Messages.ZentrumsfallFehltMSG),
                    new Befund(!ConstantsDarm.OrganDarmValueList.Contains(f.Organ), nameof(f.Organ), f.Organ, Messages.OrganFehltMSG),
                    new Befund(Utils.isValueEmpty(f.RegNr), nameof(f.RegNr), f.RegNr, Messages.RegNrFehltMSG),
                    new Befund(Utils.isValueEmpty(f.HauptNebenStandort), nameof(f.HauptNebenStandort), f.HauptNebenStandort, Messages.HauptNebenStandortFehltMSG),
                    new Befund(!ConstantsDarm.EingabeFalldatenValueList.Contains(f.EingabeFalldaten), nameof(f.EingabeFalldaten), f.EingabeFalldaten, Messages.EingabeFalldatenFehltMSG),
                    new Befund(Utils.isValueEmpty(f.DatumErstdiagnosePrimaertumor), nameof(f.DatumErstdiagnosePrimaertumor), string.Empty, Messages.DatumErstdiagnoseFehltMSG),
                    new Befund(!ConstantsDarm.TumorauspraegungValueList.Contains(f.Tumorauspraegung), nameof(f.Tumorauspraegung), f.Tumorauspraegung, Messages.TumorauspraegungMSG),
                    new Befund((f.Tumorauspraegung == ConstantsDarm.Primaertumor_val_1 && g == ConstantsDarm.KeinePrimaerFaelleCode_val_5)
                        || (f.Tumorauspraegung == ConstantsDarm.Wiedererkrankung_val_2 && FallartByGrundgesamtheit.ContainsKey(g)), nameof(f.Tumorauspraegung), f.Tumorauspraegung + " / " + g, Messages.WiederspruchPrimaerfallWiedererkrankungMSG),
                    new Befund(!ConstantsDarm.KolonRektumValueList.Contains(f.KolonRektum), nameof(f.KolonRektum), f.KolonRektum, Messages.KolonRektumFehltMSG),
                    new Befund(CommonDarm.isOperativ(f) && Utils.isValueEmpty(f.DatumOperativeTumorentfernung), nameof(f.DatumOperativeTumorentfernung), string.Empty, Messages.OPDatumFehltBeimPrimaerfallMSG),
                    new Befund(CommonDarm.isEndoskopisch(f) && Utils.isValueEmpty(f.DatumTherapeutischeKoloskopie), nameof(f.DatumTherapeutischeKoloskopie), string.Empty, Messages.DatumEndoskopischeTumorabtragungFehltMSG),
                };

                // The year is read before the date is tested for emptiness, but it only matters
                // when isJahrBekannt holds. An unknown date therefore leaves both "outside" flags
                // false.
                int jahr = Berechnungen.GetFallDatum(f).Year;
                bool isJahrBekannt = !Utils.isValueEmpty(Berechnungen.GetFallDatum(f));
                bool isAusserhalbKJahr = isJahrBekannt && jahr != aInfo.Kennzahlenjahr;
                // There are three outcomes. A year outside the Kennzahlenjahr but among the
                // observation years excludes the case only from KB. The reverse excludes it only
                // from the matrix, and a year outside both excludes it from both.
                bool isAusserhalbMatrix = isJahrBekannt && !aInfo.BeobachtungsJahreList.Contains(jahr);
                string eintragFallDatum = Utils.FormatDateForXMLExport(Berechnungen.GetFallDatum(f));
                // Order matters because the first failing entry decides the Fallart, so a
                // recurrence wins over a non-centre case, and so on down the list. Only the two
                // single-scope date entries override the default error type, which covers both KB
                // and matrix.
                List<Befund> ausgeschlossen = new List<Befund>()
                {
                    new Befund(f.Tumorauspraegung == ConstantsDarm.Wiedererkrankung_val_2, nameof(f.Tumorauspraegung), f.Tumorauspraegung, Messages.WiedererkrankungMSG, ConstantsDarm.WiedererkrankungFallart),
                    new Befund(f.Zentrumsfall == ConstantsDarm.NEIN_val_0, nameof(f.Zentrumsfall), f.Zentrumsfall, Messages.KeinZentrumsfallMSG, ConstantsDarm.KeinZentrumsfallFallart),
                    new Befund(!Utils.isValueEmpty(f.ICDOHistologieDiagnose) && !ConstantsDarm.ICDOHistologieValueList.Contains(f.ICDOHistologieDiagnose), nameof(f.ICDOHistologieDiagnose), f.ICDOHistologieDiagnose, Messages.AdenokarzinomMSG, ConstantsDarm.KeineAdenokarzinomFallart),
                    new Befund(Berechnungen.GetUICCStadium(f) == Berechnungen.UICC0, nameof(f.UICCStadiumBerechnet), string.Join(" ", Berechnungen.GetTNM(f)), Messages.UICC0StadiumMSG, ConstantsDarm.UICCStadium0Fallart),
                    new Befund(isAusserhalbKJahr && isAusserhalbMatrix, nameof(f.FallDatum), eintragFallDatum, Messages.FallAusserhalbKennzahlenJahrAndBeoachtungszeitraumErrorMSG, ConstantsDarm.FallAusserhalbKJahrundMatrixZeitraumFallart),
                    new Befund(isAusserhalbKJahr && !isAusserhalbMatrix, nameof(f.FallDatum), eintragFallDatum, Messages.FallAusserhalbKjahrMSG, ConstantsDarm.FallAusserhalbKJahrFallart, ConstantsDarm.FirstValidation_OnlyKB_ErrorType),
                    new Befund(!isAusserhalbKJahr && isAusserhalbMatrix, nameof(f.FallDatum), eintragFallDatum, Messages.FallAusserhalbBeoachtungszeitraumErrorMSG, ConstantsDarm.FallAusserhalbMatrixFallart, ConstantsDarm.FirstValidation_OnlyMatrix_ErrorType),
                };

                Befund ausschluss = ausgeschlossen.FirstOrDefault(b => b.IsFehler);
                // The dictionary lookup is reached only when no field check failed and no
                // exclusion held.
                f.Fallart = nichtVerwertbar.Any(b => b.IsFehler) ? ConstantsDarm.NichtVerwertbareFallart
                    : ausschluss != null ? ausschluss.Fallart : FallartByGrundgesamtheit[g];
                // A case is bad for KB unless its Fallart is usable or is the matrix-only
                // out-of-period type. The matrix flag mirrors this with the KB-only type, so a
                // case outside only the Kennzahlenjahr stays in the matrix.
                f.IsFallBadAtFirstValidationForKB = f.Fallart != ConstantsDarm.FallAusserhalbMatrixFallart && !FallartByGrundgesamtheit.ContainsValue(f.Fallart);
                f.IsFallBadAtFirstValidationForMatrix = f.Fallart != ConstantsDarm.FallAusserhalbKJahrFallart && !FallartByGrundgesamtheit.ContainsValue(f.Fallart);

                // Rows are written after Fallart is set because each row copies f.Fallart. The
                // unfinished-input check carries no Fallart and its own error type, so it reports
                // an error without affecting Fallart or either flag.
                nichtVerwertbar.Concat(ausgeschlossen)
                    .Concat(new[] { new Befund(f.EingabeFalldaten == ConstantsDarm.NEIN_val_0, nameof(f.EingabeFalldaten), f.EingabeFalldaten, Messages.EingabeFalldatensatzNichtAbgesclossenMSG, null, ConstantsDarm.DatensatzNichtAbgeschlossenType) })
                    .ForEach(b => AddVerifizierungErrors(dsPatientDarm, f, [(b.IsFehler, b.FeldName, b.EintragImXML, b.Kommentar)], b.ErrorType));
            });
        }

        /// <summary>
        /// One VerifizierungErrors row per check that found an error; true when there was one.
        /// </summary>
        internal static bool AddVerifizierungErrors(DSPatientDarm dsPatientDarm, DSPatientDarm.FallRow f, IEnumerable<(bool IsFehler, string FeldName, string EintragImXML, string Kommentar)> befunde, string errorType)
        {
            // Materialising the list enumerates the checks once, so the rows written and the
            // returned count always agree.
            var fehler = befunde.Where(b => b.IsFehler).ToList();
            // Each row carries the case's patient ID, case number, case date and current Fallart.
            fehler.ForEach(b => dsPatientDarm.VerifizierungErrors.AddVerifizierungErrorsRow(f.PatientRow.PatientID, f.FallNummer, Berechnungen.GetFallDatum(f), f.Fallart, b.FeldName, b.EintragImXML, b.Kommentar, errorType));
            return fehler.Count > 0;
        }

        /// <summary>
        /// True when both dates are given and the first lies after the second.
        /// </summary>
        internal static bool IsSpaeter(DateTime datum, DateTime vergleichsdatum)
        {
            // If either date is missing, the result is false, so a missing date never triggers a
            // plausibility error.
            return !Utils.isValueEmpty(datum) && !Utils.isValueEmpty(vergleichsdatum) && datum > vergleichsdatum;
        }

        /// <summary>
        /// One check of a case; Fallart is the case type it gives when it holds.
        /// </summary>
        private class Befund
        {
            public bool IsFehler;
            public string FeldName, EintragImXML, Kommentar, Fallart, ErrorType;

            /// <summary>
            /// Field checks pass no Fallart, which leaves it null. Without an explicit error type,
            /// a finding applies to both KB and matrix.
            /// </summary>
            public Befund(bool isFehler, string feldName, string eintragImXML, string kommentar, string fallart = null, string errorType = ConstantsDarm.FirstValidation_KbAndMatrix_ErrorType)
            {
                IsFehler = isFehler;
                FeldName = feldName;
                EintragImXML = eintragImXML;
                Kommentar = kommentar;
                Fallart = fallart;
                ErrorType = errorType;
            }
        }
    }
}
