/*
 * Computes the indicator sheet. KennzahlDefinitionen holds one definition per indicator with a
 * denominator and a numerator predicate; GetKennzahlenbogenMitFaelle applies them to a case list,
 * testing the numerator only on denominator cases, and keys both results by MyNr.
 * FillKennzahlenbogen then needs those dictionaries: it clears DTKennzahlenbogen and writes header
 * counts, then one row per definition in list order. The header counts come from the cases of the
 * shared AllInformationsDTO.DSPatDarm, not from the list passed in. The GetKennzahlXXFaelle
 * methods recompute a single indicator for any case list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Indicator sheet: every indicator of ConstantsKB is one KennzahlDefinition. The denominator
    /// holds the cases the indicator is about, the numerator those of them that meet it.
    /// </summary>
    public class KennzahlenbogenService
    {
        /// <summary>
        /// MyNr keys the numerator and denominator dictionaries; Nr is the text written into the
        /// row. KennzahlType decides the row layout in FillKennzahlenbogen, and
        /// hasZeroOverZeroNDRule is passed on to the row as it is.
        /// </summary>
        private class KennzahlDefinition
        {
            public string MyNr;
            public string Nr;
            public string KennzahlType;
            public bool hasZeroOverZeroNDRule;
            public Func<FallRow, bool> Nenner;
            public Func<FallRow, bool> Zaehler;
        }

        /// <summary>
        /// The zero-over-zero flag is false unless passed; definitions that pass true carry it into
        /// their row.
        /// </summary>
        private static KennzahlDefinition Regular(string myNr, string nr, Func<FallRow, bool> nenner, Func<FallRow, bool> zaehler, bool hasZeroOverZeroNDRule = false)
        {
            return new KennzahlDefinition { MyNr = myNr, Nr = nr, KennzahlType = ConstantsKB.KennzahlType_RegularNotOptional, hasZeroOverZeroNDRule = hasZeroOverZeroNDRule, Nenner = nenner, Zaehler = zaehler };
        }

        /// <summary>
        /// Same as Regular but with the type for indicators computed only here; the zero-over-zero
        /// flag stays false.
        /// </summary>
        private static KennzahlDefinition OnlyBlackbox(string myNr, string nr, Func<FallRow, bool> nenner, Func<FallRow, bool> zaehler)
        {
            return new KennzahlDefinition { MyNr = myNr, Nr = nr, KennzahlType = ConstantsKB.KennzahlType_ComputedOnlyWithBlackbox, Nenner = nenner, Zaehler = zaehler };
        }

        /// <summary>
        /// Recurrences, metachronous metastases, colonoscopy complications, RAS/BRAF, first-line
        /// combinations, the place of the liver resection and transfers are not in the case data
        /// (5 and 6 count recurrences too; 5b and 6b are their primary-case part).
        /// </summary>
        private static KennzahlDefinition CannotBeComputed(string myNr, string nr)
        {
            // Both predicates are always false, so both lists stay empty and FillKennzahlenbogen
            // writes the row with blank values.
            return new KennzahlDefinition { MyNr = myNr, Nr = nr, KennzahlType = ConstantsKB.KennzahlType_CannotBeComputedWithBlackbox, Nenner = f => false, Zaehler = f => false };
        }

        private static bool isJa(string value) { return value == ConstantsDarm.JA_val_1; }
        /// <summary>
        /// Only operative cases coded "E" count as elective, so every indicator built on isElektiv
        /// needs an operation.
        /// </summary>
        private static bool isElektiv(FallRow f) { return CommonDarm.isOperativ(f) && f.NotfallOderElektiveingriff == "E"; }
        /// <summary>
        /// Null-safe: a missing residual tumour value is never R0.
        /// </summary>
        private static bool isR0(string residualtumor) { return residualtumor != null && residualtumor.StartsWith("R0"); }
        /// <summary>
        /// Adjuvant means therapy timing "A" together with a start date; timing alone is not
        /// enough.
        /// </summary>
        private static bool isAdjuvanteChemotherapie(FallRow f) { return f.TherapiezeitpunktPostoperativeChemotherapie == "A" && !Utils.isValueEmpty(f.DatumBeginnPostoperativeChemotherapie); }

        private static bool isKolonUICC3R0Reseziert(FallRow f)
        {
            return CommonDarm.isOperativ(f) && CommonDarm.isKolon(f) && CommonDarm.isFallUICC3(f) && isR0(f.PSRGesamtNachPrimaertherapie);
        }

        /// <summary>
        /// Five values are needed for every case; a rectal case also needs both tumour margin
        /// distances, a colon case does not.
        /// </summary>
        private static bool isBefundberichtVollstaendig(FallRow f)
        {
            bool vollstaendig = new[] { f.pT, f.pN, f.Grading, f.PSRLokalNachAllenOPs, f.AnzahlDerUntersuchtenLymphknoten }.All(v => !Utils.isValueEmpty(v));
            return vollstaendig && (!CommonDarm.isRektum(f) || (!Utils.isValueEmpty(f.AbstandAboralerTumorrand) && !Utils.isValueEmpty(f.AbstandZirkumferentiellerTumorrand)));
        }

        /// <summary>
        /// List order is the order of the indicator rows, and MyNr must be unique, because
        /// ToDictionary throws on a duplicate key. In indicators 13 and 14 the numerator is always
        /// true, so numerator equals denominator. In 7 any yes or no answer meets it. In 28 a
        /// chemotherapy start up to 56 days after the operation date counts, one at 57 days does
        /// not. In 22a either liver resection meets it.
        /// </summary>
        private static readonly List<KennzahlDefinition> KennzahlDefinitionen = new List<KennzahlDefinition>()
        {
            CannotBeComputed(ConstantsKB.k01MyNr, ConstantsKB.k01Nr),
            Regular(ConstantsKB.k02aMyNr, ConstantsKB.k02aNr, f => CommonDarm.isRektum(f) || (CommonDarm.isKolon(f) && CommonDarm.isFallUICC4(f)), f => isJa(f.VorstellungPraetherapeutischeTumorkonferenz)),
            CannotBeComputed(ConstantsKB.k02bMyNr, ConstantsKB.k02bNr),
            Regular(ConstantsKB.k03MyNr, ConstantsKB.k03Nr, CommonDarm.isOperativ, f => isJa(f.VorstellungPostoperativeTumorkonferenz)),
            Regular(ConstantsKB.k04aMyNr, ConstantsKB.k04aNr, f => true, f => isJa(f.PsychoonkologischeBetreuung)),
            CannotBeComputed(ConstantsKB.k05aMyNr, ConstantsKB.k05aNr),
            OnlyBlackbox(ConstantsKB.k05bMyNr, ConstantsKB.k05bNr, f => true, f => isJa(f.BeratungSozialdienst)),
            CannotBeComputed(ConstantsKB.k06aMyNr, ConstantsKB.k06aNr),
            OnlyBlackbox(ConstantsKB.k06bMyNr, ConstantsKB.k06bNr, f => true, CommonDarm.IsStudienPatient),
            Regular(ConstantsKB.k07MyNr, ConstantsKB.k07Nr, f => true, f => f.PositiveFamilienanamnese == ConstantsDarm.JA_val_1 || f.PositiveFamilienanamnese == ConstantsDarm.NEIN_val_0),
            Regular(ConstantsKB.k08MyNr, ConstantsKB.k08Nr, f => isJa(f.PositiveFamilienanamnese), f => isJa(f.GenetischeBeratungErhalten), true),
            Regular(ConstantsKB.k09MyNr, ConstantsKB.k09Nr, f => f.Age < ConstantsDarm.ageLimit2, f => isJa(f.ImmunhistochemischeUntersuchungAufMSI), true),
            CannotBeComputed(ConstantsKB.k10MyNr, ConstantsKB.k10Nr),
            CannotBeComputed(ConstantsKB.k11MyNr, ConstantsKB.k11Nr),
            Regular(ConstantsKB.k12MyNr, ConstantsKB.k12Nr, f => CommonDarm.isRektum(f) && (f.TumorlokalisationRektum == "1" || f.TumorlokalisationRektum == "2") && (isJa(f.MRTBecken) || isJa(f.CTBecken)), f => !Utils.isValueEmpty(f.AbstandFaszie), true),
            Regular(ConstantsKB.k13MyNr, ConstantsKB.k13Nr, f => CommonDarm.isOperativ(f) && CommonDarm.isKolon(f), f => true),
            Regular(ConstantsKB.k14MyNr, ConstantsKB.k14Nr, f => CommonDarm.isOperativ(f) && CommonDarm.isRektum(f), f => true),
            Regular(ConstantsKB.k15MyNr, ConstantsKB.k15Nr, f => isElektiv(f) && CommonDarm.isKolon(f), f => isJa(f.Revisionseingriff)),
            Regular(ConstantsKB.k16MyNr, ConstantsKB.k16Nr, f => isElektiv(f) && CommonDarm.isRektum(f), f => isJa(f.Revisionseingriff)),
            Regular(ConstantsKB.k17MyNr, ConstantsKB.k17Nr, f => isElektiv(f) && CommonDarm.isKolon(f) && isJa(f.AnastomoseDurchgefuehrt), f => isJa(f.AufgetretenAnastomoseninsuffizienz) && (f.AnastomoseninsuffizienzInterventionspflichtig == "B" || f.AnastomoseninsuffizienzInterventionspflichtig == "C")),
            Regular(ConstantsKB.k18MyNr, ConstantsKB.k18Nr, f => isElektiv(f) && CommonDarm.isRektum(f) && isJa(f.AnastomoseDurchgefuehrt), f => isJa(f.AufgetretenAnastomoseninsuffizienz) && (f.AnastomoseninsuffizienzInterventionspflichtig == "B" || f.AnastomoseninsuffizienzInterventionspflichtig == "C")),
            Regular(ConstantsKB.k19MyNr, ConstantsKB.k19Nr, isElektiv, KaplanMeierService.IsPostoperativVerstorben),
            Regular(ConstantsKB.k20MyNr, ConstantsKB.k20Nr, f => CommonDarm.isOperativ(f) && CommonDarm.isRektum(f), f => isR0(f.PSRLokalNachAllenOPs)),
            Regular(ConstantsKB.k21MyNr, ConstantsKB.k21Nr, f => isElektiv(f) && isJa(f.OPmitStoma), f => isJa(f.Stomaangezeichnet), true),
            Regular(ConstantsKB.k22aMyNr, ConstantsKB.k22aNr, f => isJa(f.LebermetastasenAusschliesslich), f => isJa(f.PrimaereLebermetastasenresektion) || isJa(f.SekundaereLebermetastasenresektion), true),
            CannotBeComputed(ConstantsKB.k22bMyNr, ConstantsKB.k22bNr),
            CannotBeComputed(ConstantsKB.k22cMyNr, ConstantsKB.k22cNr),
            Regular(ConstantsKB.k23MyNr, ConstantsKB.k23Nr, isKolonUICC3R0Reseziert, isAdjuvanteChemotherapie, true),
            CannotBeComputed(ConstantsKB.k24MyNr, ConstantsKB.k24Nr),
            Regular(ConstantsKB.k25MyNr, ConstantsKB.k25Nr, f => CommonDarm.isOperativ(f) && CommonDarm.isRektum(f) && (f.TMEDurchgefuehrt == "1" || f.TMEDurchgefuehrt == "2"), f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "2"),
            Regular(ConstantsKB.k26MyNr, ConstantsKB.k26Nr, CommonDarm.isOperativ, isBefundberichtVollstaendig),
            Regular(ConstantsKB.k27MyNr, ConstantsKB.k27Nr, CommonDarm.isOperativ, f => RTUtils.CInt32Err(f.AnzahlDerUntersuchtenLymphknoten) >= 12),
            Regular(ConstantsKB.k28MyNr, ConstantsKB.k28Nr, f => isKolonUICC3R0Reseziert(f) && isAdjuvanteChemotherapie(f), f => f.DatumBeginnPostoperativeChemotherapie <= f.DatumOperativeTumorentfernung.AddDays(56), true),
            CannotBeComputed(ConstantsKB.k29MyNr, ConstantsKB.k29Nr),
        };

        /// <summary>
        /// Denominators come from faelle, while the header list comes from the shared dataset, so
        /// the two can hold different cases.
        /// </summary>
        public KennzahlenbogenMitFaelle GetKennzahlenbogenMitFaelle(List<FallRow> faelle, AuswahlInfo aInfo)
        {
            KennzahlenbogenMitFaelle kbMitFaelle = new KennzahlenbogenMitFaelle();
            // The header rows count every KB primary case of the dataset, faulty and open ones included.
            kbMitFaelle.PrimaerFaelle = AllInformationsDTO.DSPatDarm.Fall.Where(f => !f.IsFallBadAtFirstValidationForKB).ToList();
            // Each denominator is a new list filtered from faelle with the definition's predicate.
            kbMitFaelle.NennerFaelle = KennzahlDefinitionen.ToDictionary(k => k.MyNr, k => faelle.Where(k.Nenner).ToList());
            // The numerator filters the denominator list just built, so it is always a subset of
            // it, and this line must run after the previous one.
            kbMitFaelle.ZaehlerFaelle = KennzahlDefinitionen.ToDictionary(k => k.MyNr, k => kbMitFaelle.NennerFaelle[k.MyNr].Where(k.Zaehler).ToList());
            return kbMitFaelle;
        }

        /// <summary>
        /// Header rows (primary cases, closed or not, of the closed ones i. O. or faulty, data
        /// quality) come first, then one row per indicator in ConstantsKB order.
        /// </summary>
        public void FillKennzahlenbogen(DSPatientDarm dsPatDarm, KennzahlenbogenMitFaelle kbMitFaelle)
        {
            // Clearing first keeps repeated fills from adding a second set of rows.
            dsPatDarm.DTKennzahlenbogen.Clear();

            // With 120 primary cases, 100 of them closed and 90 of those without KB errors, the
            // header shows 120, 20 not closed, 100 closed, 90 i. O., 10 faulty and a data quality
            // of 90,00.
            List<FallRow> abgeschlossen = kbMitFaelle.PrimaerFaelle.Where(InformationServiceKB.IsFallAbgeschlossen).ToList();
            int inOrdnung = abgeschlossen.Count(f => !f.IsFallBadForKB);
            AddKopfzeile(dsPatDarm, ConstantsKB.AnzahlPrimaerfaelleText, kbMitFaelle.PrimaerFaelle.Count.ToString(), string.Empty);
            AddKopfzeile(dsPatDarm, ConstantsKB.EingabeFalldatensatzNichtAbgeschlossenText, (kbMitFaelle.PrimaerFaelle.Count - abgeschlossen.Count).ToString(), string.Empty);
            AddKopfzeile(dsPatDarm, ConstantsKB.EingabeFalldatensatzAbgeschlossenText, abgeschlossen.Count.ToString(), string.Empty);
            AddKopfzeile(dsPatDarm, ConstantsKB.DavonIOText, inOrdnung.ToString(), string.Empty);
            AddKopfzeile(dsPatDarm, ConstantsKB.DavonFehlerhaftText, (abgeschlossen.Count - inOrdnung).ToString(), string.Empty);
            // Data quality fills only the percent column; 0 closed cases give the n.d. text.
            AddKopfzeile(dsPatDarm, ConstantsKB.DatenqualitatText, string.Empty, GetProzent(inOrdnung, abgeschlossen.Count));

            foreach (KennzahlDefinition k in KennzahlDefinitionen)
            {
                int zaehler = kbMitFaelle.ZaehlerFaelle[k.MyNr].Count;
                int nenner = kbMitFaelle.NennerFaelle[k.MyNr].Count;
                // Non-computable indicators get blank values, count-only indicators in
                // OnlyAnzahlIsComputedKennzahlList only their numerator, all others numerator,
                // denominator and percentage.
                if (k.KennzahlType == ConstantsKB.KennzahlType_CannotBeComputedWithBlackbox)
                    dsPatDarm.DTKennzahlenbogen.AddDTKennzahlenbogenRow(k.Nr, string.Empty, string.Empty, string.Empty, k.KennzahlType, k.MyNr, k.hasZeroOverZeroNDRule);
                else if (ConstantsKB.OnlyAnzahlIsComputedKennzahlList.Contains(k.MyNr))
                    dsPatDarm.DTKennzahlenbogen.AddDTKennzahlenbogenRow(k.Nr, zaehler.ToString(), string.Empty, string.Empty, k.KennzahlType, k.MyNr, k.hasZeroOverZeroNDRule);
                else
                    dsPatDarm.DTKennzahlenbogen.AddDTKennzahlenbogenRow(k.Nr, zaehler.ToString(), nenner.ToString(), GetProzent(zaehler, nenner), k.KennzahlType, k.MyNr, k.hasZeroOverZeroNDRule);
            }
        }

        /// <summary>
        /// Header rows carry no type, no MyNr and a false zero-over-zero flag, and the denominator
        /// column stays empty.
        /// </summary>
        private static void AddKopfzeile(DSPatientDarm dsPatDarm, string text, string anzahl, string prozent)
        {
            dsPatDarm.DTKennzahlenbogen.AddDTKennzahlenbogenRow(text, anzahl, string.Empty, prozent, string.Empty, string.Empty, false);
        }

        /// <summary>
        /// German number without percent sign ("33,33"), as LayoutUtilities reads it back; "n.d." for 0/0.
        /// </summary>
        private static string GetProzent(int zaehler, int nenner)
        {
            // A zero denominator gives the n.d. text instead of dividing, whatever the numerator.
            if (nenner == 0) return ConstantsKB.NichtDefiniert;
            // Decimal arithmetic with Math.Round's default rounding to even: 1 of 3 gives 33,33,
            // and 1 of 800 is exactly 0.125 and gives 0,12, not 0,13.
            return Math.Round(100M * zaehler / nenner, 2).ToString("0.00", new CultureInfo("de-DE"));
        }

        /// <summary>
        /// Indicator 4 maps to definition 4a and indicator 5 to 5b; the others use their own
        /// numbers.
        /// </summary>
        public List<FallRow> GetKennzahl04Faelle(List<FallRow> faelle, string zaehlerOderNenner) { return GetKennzahlFaelle(ConstantsKB.k04aMyNr, faelle, zaehlerOderNenner); }
        public List<FallRow> GetKennzahl05Faelle(List<FallRow> faelle, string zaehlerOderNenner) { return GetKennzahlFaelle(ConstantsKB.k05bMyNr, faelle, zaehlerOderNenner); }
        public List<FallRow> GetKennzahl17Faelle(List<FallRow> faelle, string zaehlerOderNenner) { return GetKennzahlFaelle(ConstantsKB.k17MyNr, faelle, zaehlerOderNenner); }
        public List<FallRow> GetKennzahl18Faelle(List<FallRow> faelle, string zaehlerOderNenner) { return GetKennzahlFaelle(ConstantsKB.k18MyNr, faelle, zaehlerOderNenner); }
        public List<FallRow> GetKennzahl19Faelle(List<FallRow> faelle, string zaehlerOderNenner) { return GetKennzahlFaelle(ConstantsKB.k19MyNr, faelle, zaehlerOderNenner); }

        /// <summary>
        /// Single throws unless exactly one definition has this MyNr. Any zaehlerOderNenner other
        /// than ConstantsKB.Zaehler returns the denominator cases.
        /// </summary>
        private static List<FallRow> GetKennzahlFaelle(string myNr, List<FallRow> faelle, string zaehlerOderNenner)
        {
            KennzahlDefinition k = KennzahlDefinitionen.Single(d => d.MyNr == myNr);
            List<FallRow> nenner = faelle.Where(k.Nenner).ToList();
            return zaehlerOderNenner == ConstantsKB.Zaehler ? nenner.Where(k.Zaehler).ToList() : nenner;
        }
    }
}
