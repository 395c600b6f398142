/*
 * Turns a research filter selection into a list of predicates over colon case rows, and adds small
 * helpers for counting hits and cutting a registration-number string. GetFilterListAtResearch
 * first builds every candidate lambda over FallRow. Each one either compares a stored code string
 * or calls a BusinessLogic.CommonDarm helper or a private region helper. It then checks the exact
 * on/off pattern of each checkbox group in fs and adds at most one predicate per group. The year
 * and age range predicates are added on every call. The class keeps no state of its own; the only
 * shared data is the fs object that the lambdas capture.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Blackbox.Research
{
    /// <summary>
    /// Klasse Filterdefinition Research
    /// </summary>
    public class InformationServiceResearch
    {
        /// <summary>
        /// Methode gibt gewünschte Filterdefinition zurück
        /// </summary>
        public static List<Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool>> GetFilterListAtResearch(FilterSelectionResearch fs)
        {
            // Filled below with at most one predicate per checkbox group, plus the year and age
            // range predicates. Every entry takes a single FallRow and returns bool, so each can
            // be run against a case on its own. The method hands this list back unchanged at its
            // end.
            List<Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool>> aListOfFilter = new List<Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool>>();
            // Compares only the calendar year of FallDatum, so both bounds are inclusive whole
            // years. Example: jahrVon 2010 and jahrBis 2012 accept a case dated 31 December 2012
            // and reject one dated 1 January 2013. If jahrVon is greater than jahrBis, no case
            // passes. fs is captured, so both bounds are read each time the predicate runs, not
            // while the list is built.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_Between_JahrV_und_JahrB = f => f.FallDatum.Year >= fs.jahrVon && f.FallDatum.Year <= fs.jahrBis;
            // Reads the sex from the parent patient row reached through PatientRow, not from the
            // case row itself. The string comparison is ordinal and case-sensitive, so only the
            // exact code "M" matches; "m" or "M " with a trailing space does not.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMannlich = f => (f.PatientRow.Geschlecht == "M");
            // Same lookup through PatientRow as the male predicate, matching only the exact code
            // "W".
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isWeiblich = f => (f.PatientRow.Geschlecht == "W");
            // Chosen when both sex boxes are ticked. A patient row holding any other code, or an
            // empty value, is still rejected, so ticking both is narrower than ticking neither,
            // which adds no sex predicate at all.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMannlichOderWeiblich = f => (f.PatientRow.Geschlecht == "M") || (f.PatientRow.Geschlecht == "W");
            // Both age bounds are inclusive and, like the year bounds, are read from the captured
            // fs when the predicate runs. Example: alterVon 50 and alterBis 65 accept Age 50 and
            // Age 65 and reject 49 and 66. With alterVon above alterBis, no case passes.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_ZwischenAlterVonUndAlterBis = f => f.Age >= fs.alterVon && f.Age <= fs.alterBis;
            // The four single-stage predicates and the cannot-be-computed one below only wrap
            // BusinessLogic.CommonDarm helpers. The staging rules therefore live in those helpers,
            // and any change there changes every combined stage predicate built on them.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1 = f => BusinessLogic.CommonDarm.isFallUICC1(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2 = f => BusinessLogic.CommonDarm.isFallUICC2(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC3 = f => BusinessLogic.CommonDarm.isFallUICC3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC4 = f => BusinessLogic.CommonDarm.isFallUICC4(f);
            // Used as one more alternative beside the four stages. It is picked alone when only
            // the no-stage box is ticked, and it is joined with || into every combination that
            // includes that box.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICCCannotBeComputed = f => BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            // The combined stage predicates join the single helpers with ||, which stops at the
            // first helper that returns true. The result is the same as running every helper, but
            // for a matching case the later helpers are not called.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oderUICC2 = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oderUICC3 = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oderUICC4 = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2oderUICC3 = f => BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2oderUICC4 = f => BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC3oderUICC4 = f => BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f);
            // Here the cannot-be-computed helper is one of the alternatives. Cases accepted by
            // that helper are kept together with the named stage, e.g. stage 1 plus no-stage
            // accepts a case if either helper returns true for it.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC3oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            // Three-stage unions without the cannot-be-computed helper. Each one is picked by
            // exactly one tick pattern in the stage block below, e.g. boxes 1, 2 and 3 ticked with
            // 4 and no-stage clear.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder2oder3 = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder2oder4 = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder3oder4 = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2oder3oder4 = f => BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f);
            // Two stages plus the cannot-be-computed helper, joined with || in the order stage,
            // stage, no-stage; the order only affects which helpers run, not the result.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder2oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder3oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2oder3oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2oder4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC3oder4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            // Four-way unions: either three stages plus the no-stage helper, or, in the
            // declaration after these, all four stages without it.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder2oder3oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder2oder4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder3oder4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC2oder3oder4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            // Differs from the predicate below only in leaving out the cannot-be-computed helper.
            // It is chosen when all four stage boxes are ticked but the no-stage box is not, so
            // cases that only that helper accepts are rejected.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder2oder3oder4 = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f);
            // Chosen only when all five stage boxes are ticked. A case is rejected only if all
            // five helpers return false for it, and all five are called for such a case.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isUICC1oder2oder3oder4oderUICCCBCNA = f => BusinessLogic.CommonDarm.isFallUICC1(f) || BusinessLogic.CommonDarm.isFallUICC2(f) || BusinessLogic.CommonDarm.isFallUICC3(f) || BusinessLogic.CommonDarm.isFallUICC4(f) || BusinessLogic.CommonDarm.isFallUICCCannotBeComputed(f);
            // The prior-cancer field holds a code string, and only "1" counts as yes.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRelevanteKrebsvererkrankungen_Ja = f => f.RelevanteKrebsvorerkrankungen == "1";
            // Unlike the other yes/no groups, no here accepts two codes, "0" and "9". Cases
            // carrying "9" are therefore counted as no for this criterion only.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRelevanteKrebsvererkrankungen_Nein = f => f.RelevanteKrebsvorerkrankungen == "0" || f.RelevanteKrebsvorerkrankungen == "9";
            // Accepts the three codes "1", "0" and "9". Any other value, including an empty one,
            // is rejected even with both boxes ticked.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRelevanteKrebsvererkrankungen_JaOderNein = f => (f.RelevanteKrebsvorerkrankungen == "1") || (f.RelevanteKrebsvorerkrankungen == "0") || f.RelevanteKrebsvorerkrankungen == "9";
            // The synchronous-treatment field is matched against "1" for yes and "0" for no. Any
            // other stored value fails all three of these predicates, so ticking a box excludes
            // such cases.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isSynchroneBehandlung_Ja = f => f.SynchroneBehandlungKolorektalerPrimaertumoren == "1";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isSynchroneBehandlung_Nein = f => f.SynchroneBehandlungKolorektalerPrimaertumoren == "0";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isSynchroneBehandlung_JaOderNein = f => f.SynchroneBehandlungKolorektalerPrimaertumoren == "1" || f.SynchroneBehandlungKolorektalerPrimaertumoren == "0";
            // Family history follows the same two-code scheme: "1" for yes and "0" for no, with no
            // third code accepted.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isFamilienanamnese_Ja = f => f.PositiveFamilienanamnese == "1";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isFamilienanamnese_Nein = f => f.PositiveFamilienanamnese == "0";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isFamilienanamnese_JaOderNein = f => f.PositiveFamilienanamnese == "1" || f.PositiveFamilienanamnese == "0";
            // The four method predicates wrap isOperativ, isEndoskopisch, isPalliativ and
            // isKurativ from BusinessLogic.CommonDarm. The shown code does not treat the four as
            // exclusive, so one case may satisfy several of them.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Operativ = f => BusinessLogic.CommonDarm.isOperativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Endoskopisch = f => BusinessLogic.CommonDarm.isEndoskopisch(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Palliativ = f => BusinessLogic.CommonDarm.isPalliativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Kurativ = f => BusinessLogic.CommonDarm.isKurativ(f);
            // Pairwise method unions joined with ||. Each is picked when exactly its two boxes are
            // ticked, e.g. operative and endoscopic ticked with palliative and curative clear.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_OperativOderEndoskopisch = f => BusinessLogic.CommonDarm.isOperativ(f) || BusinessLogic.CommonDarm.isEndoskopisch(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_OperativOderPalliativ = f => BusinessLogic.CommonDarm.isOperativ(f) || BusinessLogic.CommonDarm.isPalliativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_OperativOderKurativ = f => BusinessLogic.CommonDarm.isOperativ(f) || BusinessLogic.CommonDarm.isKurativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_EndoskopischOderPalliativ = f => BusinessLogic.CommonDarm.isEndoskopisch(f) || BusinessLogic.CommonDarm.isPalliativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_EndoskopischOderKurativ = f => BusinessLogic.CommonDarm.isEndoskopisch(f) || BusinessLogic.CommonDarm.isKurativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_PalliativOderKurativ = f => BusinessLogic.CommonDarm.isPalliativ(f) || BusinessLogic.CommonDarm.isKurativ(f);
            // Three-way method unions. Each leaves out exactly one of the four helpers and is
            // picked when only that helper's box is clear.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Operativ_Endoskopisch_Palliativ = f => BusinessLogic.CommonDarm.isOperativ(f) || BusinessLogic.CommonDarm.isEndoskopisch(f) || BusinessLogic.CommonDarm.isPalliativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Operativ_Endoskopisch_Kurativ = f => BusinessLogic.CommonDarm.isOperativ(f) || BusinessLogic.CommonDarm.isEndoskopisch(f) || BusinessLogic.CommonDarm.isKurativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Operativ_PalliativKurativ = f => BusinessLogic.CommonDarm.isOperativ(f) || BusinessLogic.CommonDarm.isPalliativ(f) || BusinessLogic.CommonDarm.isKurativ(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Endoskopisch_PalliativKurativ = f => BusinessLogic.CommonDarm.isEndoskopisch(f) || BusinessLogic.CommonDarm.isPalliativ(f) || BusinessLogic.CommonDarm.isKurativ(f);
            // With all four method boxes ticked, this accepts a case for which any of the four
            // helpers returns true.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isMethode_Operativ_Endoskopisch_Palliativ_Kurativ = f => BusinessLogic.CommonDarm.isOperativ(f) || BusinessLogic.CommonDarm.isEndoskopisch(f) || BusinessLogic.CommonDarm.isPalliativ(f) || BusinessLogic.CommonDarm.isKurativ(f);
            // Yes/no for neoadjuvant therapy is not read from a code field but from the
            // IsNeoadjuvant helper, so no here is simply its negation.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isNeoadjantTherapie_Ja = f => BusinessLogic.CommonDarm.IsNeoadjuvant(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isNeoadjantTherapie_Nein = f => !BusinessLogic.CommonDarm.IsNeoadjuvant(f);
            // With both boxes ticked, this returns true for every case on which IsNeoadjuvant
            // returns normally, so it rejects no case. For a case where the first call returns
            // false, the helper is called a second time.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isNeoadjantTherapie_JaOderNein = f => BusinessLogic.CommonDarm.IsNeoadjuvant(f) || !BusinessLogic.CommonDarm.IsNeoadjuvant(f);
            // Adjuvant therapy is handled like neoadjuvant: yes is the IsAdjuvant result and no is
            // its negation.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isAdjantTherapie_Ja = f => BusinessLogic.CommonDarm.IsAdjuvant(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isAdjantTherapie_Nein = f => !BusinessLogic.CommonDarm.IsAdjuvant(f);
            // Like the neoadjuvant union, this accepts every case on which IsAdjuvant returns
            // normally, calling the helper twice when the first call is false.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isAdjantTherapie_JaOderNein = f => BusinessLogic.CommonDarm.IsAdjuvant(f) || !BusinessLogic.CommonDarm.IsAdjuvant(f);
            // Anastomotic insufficiency is read from a code field, with "1" for yes and "0" for
            // no. Other values fail all three predicates.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isAnastomoseninsuffizienz_Ja = f => f.AufgetretenAnastomoseninsuffizienz == "1";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isAnastomoseninsuffizienz_Nein = f => f.AufgetretenAnastomoseninsuffizienz == "0";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isAnastomoseninsuffizienz_JaOderNein = f => f.AufgetretenAnastomoseninsuffizienz == "1" || f.AufgetretenAnastomoseninsuffizienz == "0";
            // Revision surgery uses the same "1"/"0" scheme as the field above; a blank or other
            // code matches none of the three.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRevisionseingriff_Ja = f => f.Revisionseingriff == "1";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRevisionseingriff_Nein = f => f.Revisionseingriff == "0";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRevisionseingriff_JaOderNein = f => f.Revisionseingriff == "1" || f.Revisionseingriff == "0";
            // Site predicates wrap the isKolon and isRektum helpers, so how a case's site is
            // decided lives in BusinessLogic.CommonDarm.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isKolon = f => BusinessLogic.CommonDarm.isKolon(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRektum = f => BusinessLogic.CommonDarm.isRektum(f);
            // Picked when both site boxes are ticked. A case for which both helpers return false
            // is still rejected.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isKolonOderRektum = f => BusinessLogic.CommonDarm.isKolon(f) || BusinessLogic.CommonDarm.isRektum(f);
            // Mesorectal resection quality is matched as the code strings "1", "2" and "3", one
            // predicate per grade.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1 = f => f.GueteDerMesorektumresektion == "1";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G2 = f => f.GueteDerMesorektumresektion == "2";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G3 = f => f.GueteDerMesorektumresektion == "3";
            // The no-data option matches two stored forms: the code "4" and an empty string. Rows
            // left blank and rows coded "4" therefore fall into the same bucket, and every
            // combined predicate that includes no-data repeats both tests.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_KeineAngaben = f => f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty;
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1_G2 = f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "2";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1_G3 = f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "3";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1_KeineAngaben = f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty;
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G2_G3 = f => f.GueteDerMesorektumresektion == "2" || f.GueteDerMesorektumresektion == "3";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G2_KeineAngaben = f => f.GueteDerMesorektumresektion == "2" || f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty;
            // Lists the no-data codes before "3", unlike its neighbours. The order of the || terms
            // does not change which values are accepted.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G3_KeineAngaben = f => f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty || f.GueteDerMesorektumresektion == "3";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1_G2_G3 = f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "2" || f.GueteDerMesorektumresektion == "3";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1_G2_KeineAngaben = f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "2" || f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty;
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1_G3_KeineAngaben = f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "3" || f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty;
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G2_G3_KeineAngaben = f => f.GueteDerMesorektumresektion == "2" || f.GueteDerMesorektumresektion == "3" || f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty;
            // Accepts exactly the five values "1", "2", "3", "4" and empty; any other stored value
            // is rejected even with all four boxes ticked.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isGueteMesorektum_G1_G2_G3_KeineAngaben = f => f.GueteDerMesorektumresektion == "1" || f.GueteDerMesorektumresektion == "2" || f.GueteDerMesorektumresektion == "3" || f.GueteDerMesorektumresektion == "4" || f.GueteDerMesorektumresektion == string.Empty;
            // Postoperative residual status is matched on PSRLokalNachAllenOPs as the exact
            // strings "R0", "R1", "R2" and "RX".
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0 = f => f.PSRLokalNachAllenOPs == "R0";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1 = f => f.PSRLokalNachAllenOPs == "R1";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R2 = f => f.PSRLokalNachAllenOPs == "R2";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_RX = f => f.PSRLokalNachAllenOPs == "RX";
            // The no-data option for residual status matches the bare code "R". Each option is an
            // exact ordinal match, so a value such as "r0" or "R0 " matches none of these
            // predicates.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1 = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R2 = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R2";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_RX = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "RX";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1_R2 = f => f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1_RX = f => f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "RX";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R2_RX = f => f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R2_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1_R2 = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1_RX = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "RX";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R2_RX = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1_R2_RX = f => f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX";
            // Four-option unions that include the bare "R" code, each leaving out one of the four
            // named statuses.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1_R2_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R2_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1_R2_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            // All four named statuses without the bare "R" code, picked when every residual box
            // except no-data is ticked.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1_R2_RX = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX";
            // Accepts only the five exact codes "R0", "R1", "R2", "RX" and "R"; any other value,
            // including an empty one, is rejected even with all five boxes ticked.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1_R2_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            // Declared after the four- and five-option sets but built the same way. These
            // three-option unions with "R" are picked by their own tick patterns further down.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R1_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_R2_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R0_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R0" || f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1_R2_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R1_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isPostOPResidualtumor_R2_RX_KeineAngaben = f => f.PSRLokalNachAllenOPs == "R2" || f.PSRLokalNachAllenOPs == "RX" || f.PSRLokalNachAllenOPs == "R";
            // Study-patient status comes from the IsStudienPatient helper, and no is its negation.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_StudienPatient_Ja = f => BusinessLogic.CommonDarm.IsStudienPatient(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_StudienPatient_Nein = f => !BusinessLogic.CommonDarm.IsStudienPatient(f);
            // Returns true for every case on which IsStudienPatient returns normally, calling the
            // helper a second time when the first call is false.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_StudienPatient_JaOderNein = f => BusinessLogic.CommonDarm.IsStudienPatient(f) || !BusinessLogic.CommonDarm.IsStudienPatient(f);
            // Centre size is matched on the case's Zentrumsgroesse code: "K", "M" or "G". The "M"
            // here is a different field from the "M" matched on the patient's sex.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isZentrumsgroesse_Klein = f => f.Zentrumsgroesse == "K";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isZentrumsgroesse_Mittel = f => f.Zentrumsgroesse == "M";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isZentrumsgroesse_Gross = f => f.Zentrumsgroesse == "G";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isZentrumsgroesse_Klein_Mittel = f => f.Zentrumsgroesse == "K" || f.Zentrumsgroesse == "M";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isZentrumsgroesse_Klein_Gross = f => f.Zentrumsgroesse == "K" || f.Zentrumsgroesse == "G";
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isZentrumsgroesse_Mittel_Gross = f => f.Zentrumsgroesse == "M" || f.Zentrumsgroesse == "G";
            // Accepts only the three codes "K", "M" and "G"; an empty or other value is rejected
            // even with all three boxes ticked.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isZentrumsgroesse_Klein_Mittel_Gross = f => f.Zentrumsgroesse == "K" || f.Zentrumsgroesse == "M" || f.Zentrumsgroesse == "G";
            // Region predicates call the private isFallRegion helpers at the end of this class,
            // which each compare Region to a single letter.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1 = f => isFallRegion1(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2 = f => isFallRegion2(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion3 = f => isFallRegion3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion4 = f => isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion5 = f => isFallRegion5(f);
            // Pairwise region unions. Region 5 pairs are declared after the pairs among 1 to 4,
            // but each union is still chosen by its own exact tick pattern.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1_isRegion2 = f => isFallRegion1(f) || isFallRegion2(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1_isRegion3 = f => isFallRegion1(f) || isFallRegion3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1_isRegion4 = f => isFallRegion1(f) || isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2_isRegion3 = f => isFallRegion2(f) || isFallRegion3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2_isRegion4 = f => isFallRegion2(f) || isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion3_isRegion4 = f => isFallRegion3(f) || isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1_isRegion5 = f => isFallRegion1(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2_isRegion5 = f => isFallRegion2(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion3_isRegion5 = f => isFallRegion3(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion4_isRegion5 = f => isFallRegion4(f) || isFallRegion5(f);
            // Three-region unions, each joining three of the five helpers with ||.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder2oder3 = f => isFallRegion1(f) || isFallRegion2(f) || isFallRegion3(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder2oder4 = f => isFallRegion1(f) || isFallRegion2(f) || isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder3oder4 = f => isFallRegion1(f) || isFallRegion3(f) || isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2oder3oder4 = f => isFallRegion2(f) || isFallRegion3(f) || isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder2oder5 = f => isFallRegion1(f) || isFallRegion2(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder3oder5 = f => isFallRegion1(f) || isFallRegion3(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder4oder5 = f => isFallRegion1(f) || isFallRegion4(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2oder3oder5 = f => isFallRegion2(f) || isFallRegion3(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2oder4oder5 = f => isFallRegion2(f) || isFallRegion4(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion3oder4oder5 = f => isFallRegion3(f) || isFallRegion4(f) || isFallRegion5(f);
            // Four-region unions, each leaving out exactly one region helper.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder2oder3oder4 = f => isFallRegion1(f) || isFallRegion2(f) || isFallRegion3(f) || isFallRegion4(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder2oder3oder5 = f => isFallRegion1(f) || isFallRegion2(f) || isFallRegion3(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion2oder3oder4oder5 = f => isFallRegion2(f) || isFallRegion3(f) || isFallRegion4(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder3oder4oder5 = f => isFallRegion1(f) || isFallRegion3(f) || isFallRegion4(f) || isFallRegion5(f);
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder2oder4oder5 = f => isFallRegion1(f) || isFallRegion2(f) || isFallRegion4(f) || isFallRegion5(f);
            // Accepts the five letters "N", "S", "W", "O" and "A"; a Region value outside these
            // fails even with every region box ticked.
            Func<Blackbox.Entities.Darm.DSPatientDarm.FallRow, bool> isFall_isRegion1oder2oder3oder4oder5 = f => isFallRegion1(f) || isFallRegion2(f) || isFallRegion3(f) || isFallRegion4(f) || isFallRegion5(f);

            // Each stage block compares all five flags against one exact pattern, so the blocks
            // exclude one another and at most one stage predicate is added. All 31 patterns with
            // at least one box ticked appear in this block sequence. With no box ticked, none
            // matches and the list carries no stage predicate.
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1);
            // Stage 2 alone: all other stage flags must be false, otherwise a different pattern
            // block handles the selection.
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC2);
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC3);
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC4);
            // Only the no-stage box ticked: the added predicate accepts just the cases the
            // cannot-be-computed helper accepts.
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICCCannotBeComputed);
            // All five stage boxes ticked adds the five-way union. This differs from ticking none,
            // which adds nothing, because a case that no helper accepts is rejected here.
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oder2oder3oder4oderUICCCBCNA);

            // Two-box stage patterns start here. Example: boxes 1 and 2 ticked with 3, 4 and
            // no-stage clear adds the stage 1 or 2 predicate.
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1oderUICC2);
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1oderUICC3);
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1oderUICC4);
            // Stage 1 plus the no-stage box, with stages 2 to 4 clear.
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oderUICCCBCNA);

            // Pairs without stage 1, continuing through every two-box pattern among stages 2 to 4
            // and the no-stage box.
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC2oderUICC3);
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC2oderUICC4);
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC2oderUICCCBCNA);

            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC3oderUICC4);
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC3oderUICCCBCNA);

            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC4oderUICCCBCNA);

            // Three-box stage patterns start here. Each block names both clear flags as false, so
            // it cannot fire for a four- or five-box selection.
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1oder2oder3);
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1oder2oder4);
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oder2oderUICCCBCNA);

            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1oder3oder4);

            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oder3oderUICCCBCNA);

            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oder4oderUICCCBCNA);

            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC2oder4oderUICCCBCNA);

            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC3oder4oderUICCCBCNA);

            // Stages 2, 3 and 4 ticked, stage 1 and no-stage clear.
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC2oder3oder4);

            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC2oder3oderUICCCBCNA);

            // Four-box patterns begin here: stages 2 to 4 plus no-stage, with stage 1 the only
            // clear box.
            if (fs.isUICC1checked == false &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC2oder3oder4oderUICCCBCNA);

            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == false &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oder3oder4oderUICCCBCNA);

            // All four stages ticked with only the no-stage box clear; the cannot-be-computed
            // helper is left out of the added predicate.
            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == false)
                aListOfFilter.Add(isFall_isUICC1oder2oder3oder4);

            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == true &&
                fs.isUICC4checked == false &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oder2oder3oderUICCCBCNA);

            if (fs.isUICC1checked == true &&
                fs.isUICC2checked == true &&
                fs.isUICC3checked == false &&
                fs.isUICC4checked == true &&
                fs.isKeineUICCchecked == true)
                aListOfFilter.Add(isFall_isUICC1oder2oder4oderUICCCBCNA);

            // Two-box groups use three blocks: yes only, no only, both. The first two blocks
            // require the other box to be false, so exactly one block fires for any ticked
            // selection and none fires when both are clear.
            if (fs.isRelevanteKrebsvorerkrankungJaChecked == true &&
                fs.isRelevanteKrebsvorerkrankungNeinChecked == false)
                aListOfFilter.Add(isFall_isRelevanteKrebsvererkrankungen_Ja);
            // The operands are written in the reverse order to the yes block, but the condition
            // still requires no ticked and yes clear.
            if (fs.isRelevanteKrebsvorerkrankungNeinChecked == true &&
                fs.isRelevanteKrebsvorerkrankungJaChecked == false)
                aListOfFilter.Add(isFall_isRelevanteKrebsvererkrankungen_Nein);
            // Both boxes ticked adds the union, which still rejects prior-cancer codes other than
            // "1", "0" and "9".
            if (fs.isRelevanteKrebsvorerkrankungJaChecked == true &&
                fs.isRelevanteKrebsvorerkrankungNeinChecked == true)
                aListOfFilter.Add(isFall_isRelevanteKrebsvererkrankungen_JaOderNein);

            // Synchronous treatment: same three-block pattern, choosing among the "1", "0" and "1
            // or 0" predicates.
            if (fs.isSynchroneBehandlJaChecked == true &&
                fs.isSynchroneBehandlNeinChecked == false)
                aListOfFilter.Add(isFall_isSynchroneBehandlung_Ja);
            if (fs.isSynchroneBehandlNeinChecked == true &&
                fs.isSynchroneBehandlJaChecked == false)
                aListOfFilter.Add(isFall_isSynchroneBehandlung_Nein);
            if (fs.isSynchroneBehandlJaChecked == true &&
                fs.isSynchroneBehandlNeinChecked == true)
                aListOfFilter.Add(isFall_isSynchroneBehandlung_JaOderNein);

            // Family history: same three-block pattern over the "1"/"0" code predicates.
            if (fs.isFamilienanamneseJaChecked == true &&
                fs.isFamilienanamneseNeinChecked == false)
                aListOfFilter.Add(isFall_isFamilienanamnese_Ja);
            if (fs.isFamilienanamneseNeinChecked == true &&
                fs.isFamilienanamneseJaChecked == false)
                aListOfFilter.Add(isFall_isFamilienanamnese_Nein);
            if (fs.isFamilienanamneseJaChecked == true &&
                fs.isFamilienanamneseNeinChecked == true)
                aListOfFilter.Add(isFall_isFamilienanamnese_JaOderNein);

            // The method group has four flags, and all 15 non-empty tick patterns appear in the
            // blocks below, each adding one union. With none ticked, no method predicate is added.
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == false &&
                fs.isPalliativChecked == false &&
                fs.isKurativChecked == false)
                aListOfFilter.Add(isFall_isMethode_Operativ);
            if (fs.isOperativChecked == false &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == false &&
                fs.isKurativChecked == false)
                aListOfFilter.Add(isFall_isMethode_Endoskopisch);
            if (fs.isOperativChecked == false &&
                fs.isEndoskopischChecked == false &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == false)
                aListOfFilter.Add(isFall_isMethode_Palliativ);
            if (fs.isOperativChecked == false &&
                fs.isEndoskopischChecked == false &&
                fs.isPalliativChecked == false &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_Kurativ);
            // Two-box method patterns follow, one block for each of the six pairs.
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == false &&
                fs.isKurativChecked == false)
                aListOfFilter.Add(isFall_isMethode_OperativOderEndoskopisch);
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == false &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == false)
                aListOfFilter.Add(isFall_isMethode_OperativOderPalliativ);
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == false &&
                fs.isPalliativChecked == false &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_OperativOderKurativ);
            if (fs.isOperativChecked == false &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == false)
                aListOfFilter.Add(isFall_isMethode_EndoskopischOderPalliativ);
            if (fs.isOperativChecked == false &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == false &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_EndoskopischOderKurativ);
            if (fs.isOperativChecked == false &&
                fs.isEndoskopischChecked == false &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_PalliativOderKurativ);
            // Three-box method patterns, each naming the single clear flag as false.
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == false)
                aListOfFilter.Add(isFall_isMethode_Operativ_Endoskopisch_Palliativ);
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == false &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_Operativ_Endoskopisch_Kurativ);
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == false &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_Operativ_PalliativKurativ);
            if (fs.isOperativChecked == false &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_Endoskopisch_PalliativKurativ);
            // All four method boxes ticked: the one pattern that adds the four-way union.
            if (fs.isOperativChecked == true &&
                fs.isEndoskopischChecked == true &&
                fs.isPalliativChecked == true &&
                fs.isKurativChecked == true)
                aListOfFilter.Add(isFall_isMethode_Operativ_Endoskopisch_Palliativ_Kurativ);

            // Neoadjuvant therapy: yes only adds the helper result, and no only adds its negation.
            if (fs.isNeoadjTherapieJaChecked == true &&
                fs.isNeoadjTherapieNeinChecked == false)
                aListOfFilter.Add(isFall_isNeoadjantTherapie_Ja);
            if (fs.isNeoadjTherapieNeinChecked == true &&
                fs.isNeoadjTherapieJaChecked == false)
                aListOfFilter.Add(isFall_isNeoadjantTherapie_Nein);
            // Both boxes ticked adds the union that rejects no case. Which cases it accepts
            // matches ticking neither box, but the returned list has one more entry.
            if (fs.isNeoadjTherapieJaChecked == true &&
                fs.isNeoadjTherapieNeinChecked == true)
                aListOfFilter.Add(isFall_isNeoadjantTherapie_JaOderNein);

            // Adjuvant therapy follows the same three blocks as neoadjuvant therapy.
            if (fs.isAdjTherapieJaChecked == true &&
                fs.isAdjTherapieNeinChecked == false)
                aListOfFilter.Add(isFall_isAdjantTherapie_Ja);
            if (fs.isAdjTherapieNeinChecked == true &&
                fs.isAdjTherapieJaChecked == false)
                aListOfFilter.Add(isFall_isAdjantTherapie_Nein);
            // Both adjuvant boxes ticked adds the union that rejects no case, as with neoadjuvant
            // therapy.
            if (fs.isAdjTherapieJaChecked == true &&
                fs.isAdjTherapieNeinChecked == true)
                aListOfFilter.Add(isFall_isAdjantTherapie_JaOderNein);

            // Anastomotic insufficiency: three blocks choosing among "1", "0" and "1 or 0".
            if (fs.isAnastomoseninsuffJaChecked == true &&
                fs.isAnastomoseninsuffNeinChecked == false)
                aListOfFilter.Add(isFall_isAnastomoseninsuffizienz_Ja);
            if (fs.isAnastomoseninsuffNeinChecked == true &&
                fs.isAnastomoseninsuffJaChecked == false)
                aListOfFilter.Add(isFall_isAnastomoseninsuffizienz_Nein);
            if (fs.isAnastomoseninsuffJaChecked == true &&
                fs.isAnastomoseninsuffNeinChecked == true)
                aListOfFilter.Add(isFall_isAnastomoseninsuffizienz_JaOderNein);

            // Revision surgery: three blocks over the "1"/"0" predicates, same layout as the group
            // above.
            if (fs.isRevisionseingriffJaChecked == true &&
                fs.isRevisionseingriffNeinChecked == false)
                aListOfFilter.Add(isFall_isRevisionseingriff_Ja);
            if (fs.isRevisionseingriffNeinChecked == true &&
                fs.isRevisionseingriffJaChecked == false)
                aListOfFilter.Add(isFall_isRevisionseingriff_Nein);
            if (fs.isRevisionseingriffJaChecked == true &&
                fs.isRevisionseingriffNeinChecked == true)
                aListOfFilter.Add(isFall_isRevisionseingriff_JaOderNein);

            // Site selection: colon only, rectum only, or both. Leaving both clear adds no site
            // predicate.
            if (fs.isKolonChecked == true &&
                fs.isRektumChecked == false)
                aListOfFilter.Add(isFall_isKolon);
            if (fs.isRektumChecked == true &&
                fs.isKolonChecked == false)
                aListOfFilter.Add(isFall_isRektum);
            // Both site boxes ticked adds the union of the two site helpers.
            if (fs.isRektumChecked == true &&
                fs.isKolonChecked == true)
                aListOfFilter.Add(isFall_isKolonOderRektum);

            // Mesorectal quality has four flags (grades 1 to 3 and no-data), and all 15 non-empty
            // patterns appear below.
            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == false &&
                fs.isGueteMesorektumGrad3Checked == false &&
                fs.isGueteMesorektumGradKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1);
            if (fs.isGueteMesorektumGrad1Checked == false &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == false &&
                fs.isGueteMesorektumGradKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isGueteMesorektum_G2);
            if (fs.isGueteMesorektumGrad1Checked == false &&
                fs.isGueteMesorektumGrad2Checked == false &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isGueteMesorektum_G3);
            // No-data alone adds the predicate for code "4" or an empty string.
            if (fs.isGueteMesorektumGrad1Checked == false &&
                fs.isGueteMesorektumGrad2Checked == false &&
                fs.isGueteMesorektumGrad3Checked == false &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_KeineAngaben);

            // Two-box quality patterns, one block for each of the six pairs of flags.
            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == false &&
                fs.isGueteMesorektumGradKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1_G2);
            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == false &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1_G3);
            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == false &&
                fs.isGueteMesorektumGrad3Checked == false &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1_KeineAngaben);

            if (fs.isGueteMesorektumGrad1Checked == false &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isGueteMesorektum_G2_G3);
            if (fs.isGueteMesorektumGrad1Checked == false &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == false &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_G2_KeineAngaben);

            if (fs.isGueteMesorektumGrad1Checked == false &&
                fs.isGueteMesorektumGrad2Checked == false &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_G3_KeineAngaben);

            // Three-box quality patterns. Each names its single clear flag as false and adds the
            // matching three-way union.
            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1_G2_G3);

            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == false &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1_G2_KeineAngaben);

            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == false &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1_G3_KeineAngaben);

            if (fs.isGueteMesorektumGrad1Checked == false &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_G2_G3_KeineAngaben);

            // All four quality boxes ticked adds the union over "1", "2", "3", "4" and empty.
            if (fs.isGueteMesorektumGrad1Checked == true &&
                fs.isGueteMesorektumGrad2Checked == true &&
                fs.isGueteMesorektumGrad3Checked == true &&
                fs.isGueteMesorektumGradKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isGueteMesorektum_G1_G2_G3_KeineAngaben);

            // Residual status has five flags (R0, R1, R2, RX, no-data). All 31 non-empty patterns
            // appear below, and none fires when all five are clear.
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R2);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_RX);
            // No-data alone adds the predicate that matches the bare "R" code.
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_KeineAngaben);
            // All five residual boxes ticked adds the union over the five exact codes.
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1_R2_RX_KeineAngaben);

            // Two-box residual patterns, one block for each of the ten pairs.
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R2);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_RX);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1_R2);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1_RX);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R2_RX);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R2_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_RX_KeineAngaben);
            // Three-box residual patterns. Each block names both clear flags as false.
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1_R2);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1_RX);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R2_RX);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R2_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_RX_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1_RX_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R2_RX_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1_R2_RX);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1_R2_KeineAngaben);
            // Four-box residual patterns, each with exactly one clear flag; the R0-clear case
            // comes first.
            if (fs.isPostoperativerResidualtumorstatusR0Checked == false &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R1_R2_RX_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == false &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R2_RX_KeineAngaben);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == false &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1_RX_KeineAngaben);
            // R0 to RX ticked with no-data clear: cases coded "R" are rejected.
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == true &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == false)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1_R2_RX);
            if (fs.isPostoperativerResidualtumorstatusR0Checked == true &&
                fs.isPostoperativerResidualtumorstatusR1Checked == true &&
                fs.isPostoperativerResidualtumorstatusR2Checked == true &&
                fs.isPostoperativerResidualtumorstatusRXChecked == false &&
                fs.isPostoperativerResidualtumorstatusKeineAngabeChecked == true)
                aListOfFilter.Add(isFall_isPostOPResidualtumor_R0_R1_R2_KeineAngaben);

            // Study patient: three blocks choosing among the helper result, its negation and their
            // union.
            if (fs.isStudienpatientJaChecked == true &&
                fs.isStudienpatientNeinChecked == false)
                aListOfFilter.Add(isFall_StudienPatient_Ja);
            if (fs.isStudienpatientNeinChecked == true &&
                fs.isStudienpatientJaChecked == false)
                aListOfFilter.Add(isFall_StudienPatient_Nein);
            // Both study-patient boxes ticked adds the union that rejects no case.
            if (fs.isStudienpatientJaChecked == true &&
                fs.isStudienpatientNeinChecked == true)
                aListOfFilter.Add(isFall_StudienPatient_JaOderNein);

            // Added on every call, with no checkbox condition. The year range therefore always
            // constrains the cases, and fs.jahrVon and fs.jahrBis must hold a meaningful range.
            aListOfFilter.Add(isFall_Between_JahrV_und_JahrB);
            // Sex: male only or female only adds the single-code predicate. Leaving both clear
            // adds none.
            if (fs.isMaennlichChecked == true &&
                fs.isWeiblichChecked == false)
                aListOfFilter.Add(isFall_isMannlich);
            if (fs.isWeiblichChecked == true &&
                fs.isMaennlichChecked == false)
                aListOfFilter.Add(isFall_isWeiblich);
            // Both sex boxes ticked adds the "M or W" predicate, which still rejects other codes.
            if (fs.isWeiblichChecked == true &&
                fs.isMaennlichChecked == true)
                aListOfFilter.Add(isFall_isMannlichOderWeiblich);

            // Added on every call, like the year range. fs.alterVon and fs.alterBis always
            // constrain the cases by Age.
            aListOfFilter.Add(isFall_ZwischenAlterVonUndAlterBis);

            // Centre size has three flags, and all seven non-empty patterns appear below.
            if (fs.isZentrumGroesseKleinChecked == true &&
                fs.isZentrumGroesseMittelChecked == false &&
                fs.isZentrumGroesseGrossChecked == false)
                aListOfFilter.Add(isFall_isZentrumsgroesse_Klein);
            if (fs.isZentrumGroesseKleinChecked == false &&
                fs.isZentrumGroesseMittelChecked == true &&
                fs.isZentrumGroesseGrossChecked == false)
                aListOfFilter.Add(isFall_isZentrumsgroesse_Mittel);
            if (fs.isZentrumGroesseKleinChecked == false &&
                fs.isZentrumGroesseMittelChecked == false &&
                fs.isZentrumGroesseGrossChecked == true)
                aListOfFilter.Add(isFall_isZentrumsgroesse_Gross);
            if (fs.isZentrumGroesseKleinChecked == true &&
                fs.isZentrumGroesseMittelChecked == true &&
                fs.isZentrumGroesseGrossChecked == false)
                aListOfFilter.Add(isFall_isZentrumsgroesse_Klein_Mittel);
            if (fs.isZentrumGroesseKleinChecked == true &&
                fs.isZentrumGroesseMittelChecked == false &&
                fs.isZentrumGroesseGrossChecked == true)
                aListOfFilter.Add(isFall_isZentrumsgroesse_Klein_Gross);
            if (fs.isZentrumGroesseKleinChecked == false &&
                fs.isZentrumGroesseMittelChecked == true &&
                fs.isZentrumGroesseGrossChecked == true)
                aListOfFilter.Add(isFall_isZentrumsgroesse_Mittel_Gross);
            // All three size boxes ticked adds the union over "K", "M" and "G".
            if (fs.isZentrumGroesseKleinChecked == true &&
                fs.isZentrumGroesseMittelChecked == true &&
                fs.isZentrumGroesseGrossChecked == true)
                aListOfFilter.Add(isFall_isZentrumsgroesse_Klein_Mittel_Gross);

            // Region flags map to the numbered helpers as follows: Nord to 1 ("N"), Sud to 2
            // ("S"), West to 3 ("W"), Ost to 4 ("O") and Ausland to 5 ("A"). All 31 non-empty
            // patterns appear below.
            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion2);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion3);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion4);

            // Ausland alone adds isFall_isRegion5, which calls isFallRegion5 and matches "A".
            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion5);

            // All five region boxes ticked adds the five-way union, which rejects cases whose
            // Region is none of the five letters.
            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1oder2oder3oder4oder5);

            // Two-box region patterns, one block for each of the ten pairs.
            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1_isRegion2);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1_isRegion3);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1_isRegion4);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1_isRegion5);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion2_isRegion3);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion2_isRegion4);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion2_isRegion5);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion3_isRegion4);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion3_isRegion5);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion4_isRegion5);

            // Three-box region patterns. Each names both clear flags as false, so it cannot fire
            // for a larger selection.
            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1oder2oder3);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1oder2oder4);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1oder2oder5);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1oder3oder4);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1oder3oder5);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1oder4oder5);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion2oder4oder5);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion3oder4oder5);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion2oder3oder4);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion2oder3oder5);

            // Four-box region patterns, each with exactly one clear flag.
            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == false)
                aListOfFilter.Add(isFall_isRegion1oder2oder3oder4);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == false &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1oder2oder3oder5);

            if (fs.isRegionNordChecked == false &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion2oder3oder4oder5);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == false &&
                fs.isRegionWestChecked == true &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1oder3oder4oder5);

            if (fs.isRegionNordChecked == true &&
                fs.isRegionSudChecked == true &&
                fs.isRegionWestChecked == false &&
                fs.isRegionOstChecked == true &&
                fs.isRegionAuslandChecked == true)
                aListOfFilter.Add(isFall_isRegion1oder2oder4oder5);
            // The list order follows the blocks above: stage first, then the yes/no and multi-code
            // groups, year, sex, age, centre size and region last. Each lambda is independent of
            // the others, so the order does not change what any single predicate returns.
            return aListOfFilter;
        }

        /// <summary>
        /// Methode ermittelt ob der Fall zu Region1 gehört.
        /// </summary>
        /// <param name="f">Der zu ueberpruefende Fall</param>
        /// <returns><b>true</b> Fall gehört zu Region1.</returns>
        private static bool isFallRegion1(Blackbox.Entities.Darm.DSPatientDarm.FallRow f)
        {
            // Exact ordinal match on "N". It is reached from isRegionNordChecked through
            // isFall_isRegion1 and every combined region predicate that includes region 1.
            return f.Region == "N";
        }
        /// <summary>
        /// Methode ermittelt ob der Fall zu Region2 gehört.
        /// </summary>
        /// <param name="f">Der zu ueberpruefende Fall</param>
        /// <returns><b>true</b> Fall gehört zu Region2.</returns>
        private static bool isFallRegion2(Blackbox.Entities.Darm.DSPatientDarm.FallRow f)
        {
            // Exact match on "S"; it backs region 2, chosen through isRegionSudChecked.
            return f.Region == "S";
        }
        /// <summary>
        /// Methode ermittelt ob der Fall zu Region3 gehört.
        /// </summary>
        /// <param name="f">Der zu ueberpruefende Fall</param>
        /// <returns><b>true</b> Fall gehört zu Region3.</returns>
        private static bool isFallRegion3(Blackbox.Entities.Darm.DSPatientDarm.FallRow f)
        {
            // Exact match on "W"; it backs region 3, chosen through isRegionWestChecked.
            return f.Region == "W";
        }
        /// <summary>
        /// Methode ermittelt ob der Fall zu Region5 gehört.
        /// </summary>
        /// <param name="f">Der zu ueberpruefende Fall</param>
        /// <returns><b>true</b> Fall gehört zu Region5.</returns>
        private static bool isFallRegion5(Blackbox.Entities.Darm.DSPatientDarm.FallRow f)
        {
            // Exact match on "A"; it backs region 5, chosen through isRegionAuslandChecked. It is
            // declared before isFallRegion4, which has no effect on lookup.
            return f.Region == "A";
        }
        /// <summary>
        /// Methode ermittelt ob der Fall zu Region4 gehört.
        /// </summary>
        /// <param name="f">Der zu ueberpruefende Fall <seealso cref="Blackbox.Entities.Darm.DSPatientDarm.FallRow"></seealso></param>
        /// <returns><b>true</b> Fall gehört zu Region4.</returns>
        private static bool isFallRegion4(Blackbox.Entities.Darm.DSPatientDarm.FallRow f)
        {
            // Exact match on "O"; it backs region 4, chosen through isRegionOstChecked.
            return f.Region == "O";
        }

        /// <summary>
        /// Anzahl der filtrierten Fälle
        /// </summary>
        /// <param name="aKaplanMeierMitFaelle"></param>
        /// <returns></returns>
        public static int GetTrefferAtFilter(Blackbox.BusinessLogic.Darm.KaplanMeierMitFaelle aKaplanMeierMitFaelle)
        {
            // Count() from System.Linq returns the number of elements in this one sequence, using
            // the collection's own count where it has one and enumerating otherwise. A null
            // sequence makes Count() throw ArgumentNullException.
            return aKaplanMeierMitFaelle.UICC1234AndUICCcannotBeComputed.Count();
        }

        /// <summary>
        /// Gibt den für die Validierung vorgesehenen Abschnitt des Registriernummerstrings aus
        /// </summary>
        /// <param name="selectedRegNr">Mit einem Zusatzsuffix versehene Registriernummer</param>
        /// <returns>Registriernummer ohne Zusatzsuffix</returns>
        public static string GetRegNr(string selectedRegNr)
        {
            // Takes the three characters at positions 5, 6 and 7. The input must be at least 8
            // characters long, or Substring throws ArgumentOutOfRangeException, and anything after
            // position 7 is ignored. Example: for a 10-character string, the result is its 6th,
            // 7th and 8th characters.
            var nr = selectedRegNr.Substring(5, 3);
            // Strings are immutable, so selectedRegNr itself is left as passed in.
            return nr;
        }

        /// <summary>
        /// Classifies a registration string by its length. Exactly 8 characters yields "0", a
        /// longer string yields its tail from position 9 on, and anything shorter than 8 yields an
        /// empty string. The character at position 8 is never part of the result.
        /// </summary>
        public static string GetHauptNebenStandort(string selectedRegNr)
        {
            // Stays empty for inputs shorter than 8 characters, because neither condition below
            // holds for them. A null input throws NullReferenceException at the first Length
            // check.
            var result = "";
            // Length 8 is also the minimum that GetRegNr's Substring(5, 3) needs, so an input that
            // reaches this branch can be passed to GetRegNr without error.
            if (selectedRegNr.Length == 8) result = "0"; // Hauptstandort
            // Substring(9) starts just past position 8. A 9-character string therefore gives an
            // empty result, the same value as the too-short case, while an 11-character string
            // gives its last two characters.
            if (selectedRegNr.Length > 8) result = selectedRegNr.Substring(9); // Ungleich 0 ist Nebenstandort
            // Callers cannot tell a too-short input from a 9-character input by the result, since
            // both return an empty string.
            return result;
        }
    }
}
