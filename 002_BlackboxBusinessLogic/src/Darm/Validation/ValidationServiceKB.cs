/*
 * Checks each case row that passed the first validation and records what it finds as KB errors.
 * DoVerifKB builds one stream of findings per case from three sources, in a fixed order: allowed
 * values and formats, entries that the case type requires or forbids, and cross-field plausibility
 * rules. Each finding is a tuple of a flag, the field name, the value to show and a message. The
 * whole stream goes to ValidationsFirst.AddVerifizierungErrors with the KB error type, and the
 * returned bool is stored on the case. The rules read the case row, its patient row and helpers
 * from CommonDarm and Berechnungen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Checks of the indicator sheet (KB) on the cases the first validation left in: allowed values,
    /// formats, mandatory entries per case type (Grundgesamtheiten) and plausibility. A case with a
    /// finding is IsFallBadForKB.
    /// </summary>
    public class ValidationServiceKB
    {
        /// <summary>
        /// Call this after the first validation has set IsFallBadAtFirstValidationForKB, because
        /// that flag decides which cases are checked here. For a case with a missing birth date or
        /// first diagnosis, the plausibility rules read the date fields directly. They do not rely
        /// on any value that Berechnungen stored on the row.
        /// </summary>
        public void DoVerifKB(DSPatientDarm dsPatientDarm)
        {
            // Cases rejected by the first validation are skipped entirely. Their IsFallBadForKB is
            // not assigned here and keeps whatever value it already had.
            dsPatientDarm.Fall.Where(f => !f.IsFallBadAtFirstValidationForKB).ForEach(f =>
            {
                // The three groups are concatenated in this order, so findings reach
                // AddVerifizierungErrors as value checks first, then mandatory checks, then
                // plausibility checks. GetPflichtBefunde and GetPlausiBefunde build their lists
                // while the argument is evaluated. GetAuspraegungsBefunde returns a deferred
                // Select, which runs only when the stream is enumerated.
                f.IsFallBadForKB = ValidationsFirst.AddVerifizierungErrors(dsPatientDarm, f, GetAuspraegungsBefunde(f).Concat(GetPflichtBefunde(f)).Concat(GetPlausiBefunde(f)), ConstantsDarm.Kb_ErrorType);
            });
        }

        /// <summary>
        /// Returns one tuple per checked field: (is invalid, field name, value, message). An empty
        /// value is never flagged here, even for a required field. Missing entries are reported
        /// only by GetPflichtBefunde, so a field can be optional here and still be required there.
        /// </summary>
        private static IEnumerable<(bool, string, string, string)> GetAuspraegungsBefunde(DSPatientDarm.FallRow f)
        {
            // The two consent fields are read from the patient row and all other fields from the
            // case row. nameof gives only the member name, for example "EinwilligungTumordoku", so
            // the reported field name does not say which row it came from.
            DSPatientDarm.PatientRow p = f.PatientRow;
            // Each row pairs a field with the list of its allowed values. Several fields share one
            // list, for example the four therapy recommendations all use
            // EmpfehlungTherapieValueList. To check a new field, add a row here; nameof keeps the
            // reported name in step with the property if it is renamed. List.Contains compares
            // exact strings, so a value differing only in case or with extra spaces, such as "t2"
            // or "T2 " against a list entry "T2", is flagged.
            List<(string FeldName, string Wert, List<string> Liste)> felder =
            [
                (nameof(p.EinwilligungTumordoku), p.EinwilligungTumordoku, ConstantsDarm.EinwilligungTumordokuValueList),
                (nameof(p.EinwilligungExterneStelle), p.EinwilligungExterneStelle, ConstantsDarm.EinwilligungExterneStelleValueList),
                (nameof(f.RelevanteKrebsvorerkrankungen), f.RelevanteKrebsvorerkrankungen, ConstantsDarm.RelevanteKrebsvorerkrankungenValueList),
                (nameof(f.NichtRelevanteKrebsvorerkrankungen), f.NichtRelevanteKrebsvorerkrankungen, ConstantsDarm.NichtRelevanteKrebsvorerkrankungenValueList),
                (nameof(f.DKGPatientenfragebogen), f.DKGPatientenfragebogen, ConstantsDarm.DKGPatientenfragebogenValueList),
                (nameof(f.PositiveFamilienanamnese), f.PositiveFamilienanamnese, ConstantsDarm.PositiveFamilienanamneseValueList),
                (nameof(f.ICDOLokalisation), f.ICDOLokalisation, ConstantsDarm.ICDOLokalisationValueList),
                (nameof(f.TumorlokalisationRektum), f.TumorlokalisationRektum, ConstantsDarm.TumorlokalisationRektumValueList),
                (nameof(f.praeT), f.praeT, ConstantsDarm.praeTValueList),
                (nameof(f.praeN), f.praeN, ConstantsDarm.praeNValueList),
                (nameof(f.praeM), f.praeM, ConstantsDarm.praeMValueList),
                (nameof(f.UICCStadium), f.UICCStadium, ConstantsDarm.UICCStadiumValueList),
                (nameof(f.SynchroneBehandlungKolorektalerPrimaertumoren), f.SynchroneBehandlungKolorektalerPrimaertumoren, ConstantsDarm.SynchroneBehandlungKolorektalerPrimaertumorenValueList),
                (nameof(f.MRTBecken), f.MRTBecken, ConstantsDarm.MRTBeckenValueList),
                (nameof(f.CTBecken), f.CTBecken, ConstantsDarm.CTBeckenValueList),
                (nameof(f.VorstellungPraetherapeutischeTumorkonferenz), f.VorstellungPraetherapeutischeTumorkonferenz, ConstantsDarm.VorstellungPraetherapeutischeTumorkonferenzValueList),
                (nameof(f.EmpfehlungPraetherapeutischeTumorkonferenz), f.EmpfehlungPraetherapeutischeTumorkonferenz, ConstantsDarm.EmpfehlungPraetherapeutischeTumorkonferenzValueList),
                (nameof(f.ASAKlassifikation), f.ASAKlassifikation, ConstantsDarm.ASAKlassifikationValueList),
                (nameof(f.NotfallOderElektiveingriff), f.NotfallOderElektiveingriff, ConstantsDarm.NotfallOderElektiveingriffValueList),
                (nameof(f.AnastomoseDurchgefuehrt), f.AnastomoseDurchgefuehrt, ConstantsDarm.AnastomoseDurchgefuehrtValueList),
                (nameof(f.TMEDurchgefuehrt), f.TMEDurchgefuehrt, ConstantsDarm.TMEDurchgefuehrtValueList),
                (nameof(f.PostoperativeWundinfektion), f.PostoperativeWundinfektion, ConstantsDarm.PostoperativeWundinfektionValueList),
                (nameof(f.AufgetretenAnastomoseninsuffizienz), f.AufgetretenAnastomoseninsuffizienz, ConstantsDarm.AufgetretenAnastomoseninsuffizienzValueList),
                (nameof(f.AnastomoseninsuffizienzInterventionspflichtig), f.AnastomoseninsuffizienzInterventionspflichtig, ConstantsDarm.AnastomoseninsuffizienzInterventionspflichtigValueList),
                (nameof(f.Revisionseingriff), f.Revisionseingriff, ConstantsDarm.RevisionseingriffValueList),
                (nameof(f.OPmitStoma), f.OPmitStoma, ConstantsDarm.OPmitStomaValueList),
                (nameof(f.Stomaangezeichnet), f.Stomaangezeichnet, ConstantsDarm.StomaangezeichnetValueList),
                (nameof(f.pT), f.pT, ConstantsDarm.pTValueList),
                (nameof(f.pN), f.pN, ConstantsDarm.pNValueList),
                (nameof(f.postM), f.postM, ConstantsDarm.postMValueList),
                (nameof(f.Grading), f.Grading, ConstantsDarm.GradingValueList),
                (nameof(f.PSRLokalNachAllenOPs), f.PSRLokalNachAllenOPs, ConstantsDarm.PSRLokalNachAllenOPsValueList),
                (nameof(f.PSRGesamtNachPrimaertherapie), f.PSRGesamtNachPrimaertherapie, ConstantsDarm.PSRGesamtNachPrimaertherapieValueList),
                (nameof(f.GueteDerMesorektumresektion), f.GueteDerMesorektumresektion, ConstantsDarm.GueteDerMesorektumresektionValueList),
                (nameof(f.AbstandAboralerTumorrand), f.AbstandAboralerTumorrand, ConstantsDarm.AbstandAboralerTumorrandValueList),
                (nameof(f.AbstandZirkumferentiellerTumorrand), f.AbstandZirkumferentiellerTumorrand, ConstantsDarm.AbstandZirkumferentiellerTumorrandValueList),
                (nameof(f.VorstellungPostoperativeTumorkonferenz), f.VorstellungPostoperativeTumorkonferenz, ConstantsDarm.VorstellungPostoperativeTumorkonferenzValueList),
                (nameof(f.EmpfehlungPostoperativeTumorkonferenz), f.EmpfehlungPostoperativeTumorkonferenz, ConstantsDarm.EmpfehlungPostoperativeTumorkonferenzValueList),
                (nameof(f.LebermetastasenVorhanden), f.LebermetastasenVorhanden, ConstantsDarm.LebermetastasenVorhandenValueList),
                (nameof(f.LebermetastasenAusschliesslich), f.LebermetastasenAusschliesslich, ConstantsDarm.LebermetastasenAusschliesslichValueList),
                (nameof(f.PrimaereLebermetastasenresektion), f.PrimaereLebermetastasenresektion, ConstantsDarm.PrimaereLebermetastasenresektionValueList),
                (nameof(f.BedingungenSenkundaereLebermetastasenresektion), f.BedingungenSenkundaereLebermetastasenresektion, ConstantsDarm.BedingungenSenkundaereLebermetastasenresektionValueList),
                (nameof(f.SekundaereLebermetastasenresektion), f.SekundaereLebermetastasenresektion, ConstantsDarm.SekundaereLebermetastasenresektionValueList),
                (nameof(f.EmpfehlungPraeoperativeStrahlentherapie), f.EmpfehlungPraeoperativeStrahlentherapie, ConstantsDarm.EmpfehlungTherapieValueList),
                (nameof(f.TherapiezeitpunktPraeoperativeStrahlentherapie), f.TherapiezeitpunktPraeoperativeStrahlentherapie, ConstantsDarm.TherapiezeitpunktPraeoperativeTherapieValueList),
                (nameof(f.TherapieintentionPraeoperativeStrahlentherapie), f.TherapieintentionPraeoperativeStrahlentherapie, ConstantsDarm.TherapieintentionTherapieValueList),
                (nameof(f.GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie), f.GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie, ConstantsDarm.GruendeFuerNichtdurchfuehrungTherapieValueList),
                (nameof(f.GrundDerBeendigungDerPraeoperativeStrahlentherapie), f.GrundDerBeendigungDerPraeoperativeStrahlentherapie, ConstantsDarm.GrundDerBeendigungDerTherapieValueList),
                (nameof(f.EmpfehlungPostoperativeStrahlentherapie), f.EmpfehlungPostoperativeStrahlentherapie, ConstantsDarm.EmpfehlungTherapieValueList),
                (nameof(f.TherapiezeitpunktPostoperativeStrahlentherapie), f.TherapiezeitpunktPostoperativeStrahlentherapie, ConstantsDarm.TherapiezeitpunktPostoperativeTherapieValueList),
                (nameof(f.TherapieintentionPostoperativeStrahlentherapie), f.TherapieintentionPostoperativeStrahlentherapie, ConstantsDarm.TherapieintentionTherapieValueList),
                (nameof(f.GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie), f.GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie, ConstantsDarm.GruendeFuerNichtdurchfuehrungTherapieValueList),
                (nameof(f.GrundDerBeendigungDerPostoperativeStrahlentherapie), f.GrundDerBeendigungDerPostoperativeStrahlentherapie, ConstantsDarm.GrundDerBeendigungDerTherapieValueList),
                (nameof(f.EmpfehlungPraeoperativeChemotherapie), f.EmpfehlungPraeoperativeChemotherapie, ConstantsDarm.EmpfehlungTherapieValueList),
                (nameof(f.TherapiezeitpunktPraeoperativeChemotherapie), f.TherapiezeitpunktPraeoperativeChemotherapie, ConstantsDarm.TherapiezeitpunktPraeoperativeTherapieValueList),
                (nameof(f.TherapieintentionPraeoperativeChemotherapie), f.TherapieintentionPraeoperativeChemotherapie, ConstantsDarm.TherapieintentionTherapieValueList),
                (nameof(f.GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie), f.GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie, ConstantsDarm.GruendeFuerNichtdurchfuehrungTherapieValueList),
                (nameof(f.GrundDerBeendigungDerPraeoperativeChemotherapie), f.GrundDerBeendigungDerPraeoperativeChemotherapie, ConstantsDarm.GrundDerBeendigungDerTherapieValueList),
                (nameof(f.EmpfehlungPostoperativeChemotherapie), f.EmpfehlungPostoperativeChemotherapie, ConstantsDarm.EmpfehlungTherapieValueList),
                (nameof(f.TherapiezeitpunktPostoperativeChemotherapie), f.TherapiezeitpunktPostoperativeChemotherapie, ConstantsDarm.TherapiezeitpunktPostoperativeTherapieValueList),
                (nameof(f.TherapieintentionPostoperativeChemotherapie), f.TherapieintentionPostoperativeChemotherapie, ConstantsDarm.TherapieintentionTherapieValueList),
                (nameof(f.GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie), f.GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie, ConstantsDarm.GruendeFuerNichtdurchfuehrungTherapieValueList),
                (nameof(f.GrundDerBeendigungDerPostoperativeChemotherapie), f.GrundDerBeendigungDerPostoperativeChemotherapie, ConstantsDarm.GrundDerBeendigungDerTherapieValueList),
                (nameof(f.BestSupportiveCare), f.BestSupportiveCare, ConstantsDarm.BestSupportiveCareValueList),
                (nameof(f.Studientyp), f.Studientyp, ConstantsDarm.StudientypValueList),
                (nameof(f.PsychoonkologischeBetreuung), f.PsychoonkologischeBetreuung, ConstantsDarm.PsychoonkologischeBetreuungValueList),
                (nameof(f.BeratungSozialdienst), f.BeratungSozialdienst, ConstantsDarm.BeratungSozialdienstValueList),
                (nameof(f.GenetischeBeratungEmpfohlen), f.GenetischeBeratungEmpfohlen, ConstantsDarm.GenetischeBeratungEmpfohlenValueList),
                (nameof(f.GenetischeBeratungErhalten), f.GenetischeBeratungErhalten, ConstantsDarm.GenetischeBeratungErhaltenValueList),
                (nameof(f.ImmunhistochemischeUntersuchungAufMSI), f.ImmunhistochemischeUntersuchungAufMSI, ConstantsDarm.ImmunhistochemischeUntersuchungAufMSIValueList),
            ];
            // Every field gets a tuple, flagged or not, and all of them carry the same
            // invalid-value message. Worked example: Grading "" gives (false, "Grading", "", msg),
            // because the value is empty. A value missing from its list gives (true, …).
            IEnumerable<(bool, string, string, string)> befunde = felder.Select(x => (!Utils.isValueEmpty(x.Wert) && !x.Liste.Contains(x.Wert), x.FeldName, x.Wert, Messages.UngueltigeAuspraegungMSG));

            // the expected formats of Messages: X any letter or digit, J a digit
            Func<string, List<string>, bool> isUngueltigesFormat = (wert, formate) => !Utils.isValueEmpty(wert)
                && !wert.Split(';', ',').All(w => formate.Any(m => Regex.IsMatch(w, "^" + Regex.Escape(m).Replace("X", "[0-9A-Z]").Replace("J", "[0-9]") + "$")));
            // The two year fields are checked against a single pattern taken from Messages, and a
            // mismatch is reported with the date-format message rather than the invalid-value
            // message. The isUngueltigesFormat helper splits a value at ';' and ','. Every part
            // must fully match at least one pattern. In a pattern, X becomes [0-9A-Z] and J
            // becomes [0-9], after Regex.Escape has protected characters such as '.'. Example with
            // a pattern "J.JJ": the regex is ^[0-9]\.[0-9][0-9]$, so "1.23" passes and "1.2a"
            // fails. Lowercase letters, a space after a separator, or a trailing separator (which
            // leaves an empty part) make a part fail.
            List<string> jahr = [Messages.JahrMoeglichkeit];
            // These six format findings are appended after the value-list findings. The OPS code
            // fields and the postoperative histology use the invalid-value message; the year
            // fields use the date-format message. The lymph node count only has to consist of
            // digit characters, with no range check: "0" and "007" pass, and "12a" or "-3" are
            // flagged. char.IsDigit also accepts non-ASCII decimal digits.
            return befunde.Concat(
            [
                (isUngueltigesFormat(f.JahrRelevanteKrebsvorerkrankungen, jahr), nameof(f.JahrRelevanteKrebsvorerkrankungen), f.JahrRelevanteKrebsvorerkrankungen, Messages.UngueltigesDatumsformatMSG),
                (isUngueltigesFormat(f.JahrNichtRelevanteKrebsvorerkrankungen, jahr), nameof(f.JahrNichtRelevanteKrebsvorerkrankungen), f.JahrNichtRelevanteKrebsvorerkrankungen, Messages.UngueltigesDatumsformatMSG),
                (isUngueltigesFormat(f.OPSCodeEndoskopischePrimaertherapie, Messages.OPSCodesMoeglichkeitenList), nameof(f.OPSCodeEndoskopischePrimaertherapie), f.OPSCodeEndoskopischePrimaertherapie, Messages.UngueltigeAuspraegungMSG),
                (isUngueltigesFormat(f.OPSCodesChirurgischePrimaertherapie, Messages.OPSCodesMoeglichkeitenList), nameof(f.OPSCodesChirurgischePrimaertherapie), f.OPSCodesChirurgischePrimaertherapie, Messages.UngueltigeAuspraegungMSG),
                (isUngueltigesFormat(f.ICDOHistologiePostoperative, Messages.ICDOHistologieMoeglichkeitenList), nameof(f.ICDOHistologiePostoperative), f.ICDOHistologiePostoperative, Messages.UngueltigeAuspraegungMSG),
                (!Utils.isValueEmpty(f.AnzahlDerUntersuchtenLymphknoten) && !f.AnzahlDerUntersuchtenLymphknoten.All(char.IsDigit), nameof(f.AnzahlDerUntersuchtenLymphknoten), f.AnzahlDerUntersuchtenLymphknoten, Messages.UngueltigeAuspraegungMSG),
            ]);
        }

        /// <summary>
        /// Entries that an operative case needs and that an endoscopic, palliative or curative
        /// (not operated) case must not have.
        /// </summary>
        private static List<(bool, string, string, string)> GetPflichtBefunde(DSPatientDarm.FallRow f)
        {
            // o, e, p and k stand for operative, endoscopic, palliative and curative. Each flag
            // switches on its own rows below: "o && leer(x)" marks a required entry, and "e/p/k &&
            // !leer(x)" marks an entry that the case type must not carry. Rows without a flag
            // apply to every case, and a case with none of the four flags gets only those rows.
            bool o = CommonDarm.isOperativ(f), e = CommonDarm.isEndoskopisch(f), p = CommonDarm.isPalliativ(f), k = CommonDarm.isKurativ(f);
            // leer is the string overload of Utils.isValueEmpty. The date checks below call
            // Utils.isValueEmpty directly because they pass a DateTime, which this delegate cannot
            // take.
            Func<string, bool> leer = Utils.isValueEmpty;
            // The operation date is read once here. The endoscopic, palliative and curative rows
            // report it as forbidden whenever it is not empty.
            DateTime op = f.DatumOperativeTumorentfernung;
            // The operation date is formatted once and shown as the value in all three of those
            // rows. ops and lm shorten the OPS codes and the liver metastases answer, which
            // several rows compare.
            string opDatum = Utils.FormatDateForXMLExport(op), ops = f.OPSCodesChirurgischePrimaertherapie, lm = f.LebermetastasenVorhanden;
            // Every row is always present; only its flag decides whether it counts. Worked
            // examples: a palliative case with pT "T3" matches "p && !leer(f.pT)" and gets
            // pTPalliativMSG. An operative case with empty pT gets pTOperativFehltMSG. An
            // endoscopic case with either value gets neither, because pT has no endoscopic row.
            // The postoperative wound infection date row passes string.Empty as its value, because
            // it fires only when that date is missing. The postoperative tumour board entry is
            // required for both operative and endoscopic cases. The liver metastases answer is
            // required for operative and palliative cases, and "yes" is flagged for endoscopic and
            // curative cases.
            return
            [
                (leer(f.RelevanteKrebsvorerkrankungen), nameof(f.RelevanteKrebsvorerkrankungen), f.RelevanteKrebsvorerkrankungen, Messages.RelevanteKrebsvorerkrankungenFehltMSG),
                (leer(f.DKGPatientenfragebogen), nameof(f.DKGPatientenfragebogen), f.DKGPatientenfragebogen, Messages.DKGPatientenfragebogenFehltMSG),
                (leer(f.PositiveFamilienanamnese), nameof(f.PositiveFamilienanamnese), f.PositiveFamilienanamnese, Messages.PositiveFamilienanamneseFehltMSG),
                (leer(f.ICDOHistologieDiagnose), nameof(f.ICDOHistologieDiagnose), f.ICDOHistologieDiagnose, Messages.ICDOHistologieDiagnoseFehltMSG),
                (leer(f.ICDOLokalisation), nameof(f.ICDOLokalisation), f.ICDOLokalisation, Messages.ICDOLokalisationFehltMSG),
                (leer(f.SynchroneBehandlungKolorektalerPrimaertumoren), nameof(f.SynchroneBehandlungKolorektalerPrimaertumoren), f.SynchroneBehandlungKolorektalerPrimaertumoren, Messages.SynchroneBehandlungKolorektalerPrimaertumorenFehltMSG),
                (leer(f.VorstellungPraetherapeutischeTumorkonferenz), nameof(f.VorstellungPraetherapeutischeTumorkonferenz), f.VorstellungPraetherapeutischeTumorkonferenz, Messages.VorstellungPraetherapeutischeTumorkonferenzFehltMSG),
                (p && !leer(f.OPSCodeEndoskopischePrimaertherapie), nameof(f.OPSCodeEndoskopischePrimaertherapie), f.OPSCodeEndoskopischePrimaertherapie, Messages.OPSCodeEndoskopischePrimaertherapieMSG),
                ((p || k) && !Utils.isValueEmpty(f.DatumTherapeutischeKoloskopie), nameof(f.DatumTherapeutischeKoloskopie), Utils.FormatDateForXMLExport(f.DatumTherapeutischeKoloskopie), Messages.BeiPalliativenKurativenPrimaerfaellenDarfKeineTumorentfernungMSG),
                (e && !Utils.isValueEmpty(op), nameof(f.DatumOperativeTumorentfernung), opDatum, Messages.DatumOperativeTumorentfernungFehltBeiEndoskopischMSG),
                (p && !Utils.isValueEmpty(op), nameof(f.DatumOperativeTumorentfernung), opDatum, Messages.DatumOperativeTumorentfernungFehltBeiPalliativMSG),
                (k && !Utils.isValueEmpty(op), nameof(f.DatumOperativeTumorentfernung), opDatum, Messages.DatumOperativeTumorentfernungFehltBeiKurativMSG),
                (o && leer(ops), nameof(f.OPSCodesChirurgischePrimaertherapie), ops, Messages.OPSCodesChirurgischePrimaertherapieBeiOperativMSG),
                (e && !leer(ops), nameof(f.OPSCodesChirurgischePrimaertherapie), ops, Messages.OPSCodesChirurgischePrimaertherapieBeiEndoskopischMSG),
                (p && !leer(ops), nameof(f.OPSCodesChirurgischePrimaertherapie), ops, Messages.OPSCodesChirurgischePrimaertherapieBeiPalliativMSG),
                (k && !leer(ops), nameof(f.OPSCodesChirurgischePrimaertherapie), ops, Messages.OPSCodesChirurgischePrimaertherapieBeiKurativMSG),
                (o && leer(f.NotfallOderElektiveingriff), nameof(f.NotfallOderElektiveingriff), f.NotfallOderElektiveingriff, Messages.NotfallOderElektiveingriffBeiOperativMSG),
                (e && !leer(f.NotfallOderElektiveingriff), nameof(f.NotfallOderElektiveingriff), f.NotfallOderElektiveingriff, Messages.NotfallOderElektiveingriffBeiEndoskopischMSG),
                (p && !leer(f.NotfallOderElektiveingriff), nameof(f.NotfallOderElektiveingriff), f.NotfallOderElektiveingriff, Messages.NotfallOderElektiveingriffBeiPalliativMSG),
                (k && !leer(f.NotfallOderElektiveingriff), nameof(f.NotfallOderElektiveingriff), f.NotfallOderElektiveingriff, Messages.NotfallOderElektiveingriffBeiKurativMSG),
                (e && !leer(f.Erstoperateur), nameof(f.Erstoperateur), f.Erstoperateur, Messages.ErstoperateurBeiEndoskopischMSG),
                (p && !leer(f.Erstoperateur), nameof(f.Erstoperateur), f.Erstoperateur, Messages.ErstoperateurBeiPalliativMSG),
                (k && !leer(f.Erstoperateur), nameof(f.Erstoperateur), f.Erstoperateur, Messages.ErstoperateurBeiKurativMSG),
                (e && !leer(f.Zweitoperateur), nameof(f.Zweitoperateur), f.Zweitoperateur, Messages.ZweitoperateurBeiEndoskopischMSG),
                (p && !leer(f.Zweitoperateur), nameof(f.Zweitoperateur), f.Zweitoperateur, Messages.ZweitoperateurBeiPalliativMSG),
                (k && !leer(f.Zweitoperateur), nameof(f.Zweitoperateur), f.Zweitoperateur, Messages.ZweitoperateurBeiKurativMSG),
                (o && leer(f.AnastomoseDurchgefuehrt), nameof(f.AnastomoseDurchgefuehrt), f.AnastomoseDurchgefuehrt, Messages.AnastomoseDurchgefuehrtOperativMSG),
                (e && !leer(f.AnastomoseDurchgefuehrt), nameof(f.AnastomoseDurchgefuehrt), f.AnastomoseDurchgefuehrt, Messages.AnastomoseDurchgefuehrtEndoskopischMSG),
                (p && !leer(f.AnastomoseDurchgefuehrt), nameof(f.AnastomoseDurchgefuehrt), f.AnastomoseDurchgefuehrt, Messages.AnastomoseDurchgefuehrtPalliativMSG),
                (k && !leer(f.AnastomoseDurchgefuehrt), nameof(f.AnastomoseDurchgefuehrt), f.AnastomoseDurchgefuehrt, Messages.AnastomoseDurchgefuehrtKurativMSG),
                (o && leer(f.PostoperativeWundinfektion), nameof(f.PostoperativeWundinfektion), f.PostoperativeWundinfektion, Messages.PostoperativeWundinfektionOperativFehltMSG),
                (o && f.PostoperativeWundinfektion == ConstantsDarm.JA_val_1 && Utils.isValueEmpty(f.DatumPostoperativeWundinfektion), nameof(f.DatumPostoperativeWundinfektion), string.Empty, Messages.DatumPostoperativeWundinfektionOperativFehltMSG),
                (o && leer(f.Revisionseingriff), nameof(f.Revisionseingriff), f.Revisionseingriff, Messages.RevisionseingriffOperativFehltMSG),
                (o && leer(f.OPmitStoma), nameof(f.OPmitStoma), f.OPmitStoma, Messages.OPmitStomaOperativFehltMSG),
                (o && leer(f.pT), nameof(f.pT), f.pT, Messages.pTOperativFehltMSG),
                (p && !leer(f.pT), nameof(f.pT), f.pT, Messages.pTPalliativMSG),
                (k && !leer(f.pT), nameof(f.pT), f.pT, Messages.pTKurativMSG),
                (o && leer(f.pN), nameof(f.pN), f.pN, Messages.pNOperativFehltMSG),
                (p && !leer(f.pN), nameof(f.pN), f.pN, Messages.pNPalliativMSG),
                (k && !leer(f.pN), nameof(f.pN), f.pN, Messages.pNKurativMSG),
                (o && leer(f.postM), nameof(f.postM), f.postM, Messages.postMOperativFehltMSG),
                (e && !leer(f.postM), nameof(f.postM), f.postM, Messages.postMEndoskopischMSG),
                (p && !leer(f.postM), nameof(f.postM), f.postM, Messages.postMPalliativMSG),
                (k && !leer(f.postM), nameof(f.postM), f.postM, Messages.postMKurativMSG),
                (o && leer(f.Grading), nameof(f.Grading), f.Grading, Messages.GradingOperativFehltMSG),
                (o && leer(f.ICDOHistologiePostoperative), nameof(f.ICDOHistologiePostoperative), f.ICDOHistologiePostoperative, Messages.ICDOHistologiePostoperativeOperativFehltMSG),
                (o && leer(f.PSRLokalNachAllenOPs), nameof(f.PSRLokalNachAllenOPs), f.PSRLokalNachAllenOPs, Messages.PSRLokalNachAllenOPsOperativFehltMSG),
                (p && !leer(f.PSRLokalNachAllenOPs), nameof(f.PSRLokalNachAllenOPs), f.PSRLokalNachAllenOPs, Messages.PSRLokalNachAllenOPsPalliativMSG),
                (k && !leer(f.PSRLokalNachAllenOPs), nameof(f.PSRLokalNachAllenOPs), f.PSRLokalNachAllenOPs, Messages.PSRLokalNachAllenOPsKurativMSG),
                (p && !leer(f.GueteDerMesorektumresektion), nameof(f.GueteDerMesorektumresektion), f.GueteDerMesorektumresektion, Messages.GueteDerMesorektumresektionPalliativMSG),
                (k && !leer(f.GueteDerMesorektumresektion), nameof(f.GueteDerMesorektumresektion), f.GueteDerMesorektumresektion, Messages.GueteDerMesorektumresektionKurativMSG),
                (p && !leer(f.AnzahlDerUntersuchtenLymphknoten), nameof(f.AnzahlDerUntersuchtenLymphknoten), f.AnzahlDerUntersuchtenLymphknoten, Messages.AnzahlDerUntersuchtenLymphknotenPalliativMSG),
                (k && !leer(f.AnzahlDerUntersuchtenLymphknoten), nameof(f.AnzahlDerUntersuchtenLymphknoten), f.AnzahlDerUntersuchtenLymphknoten, Messages.AnzahlDerUntersuchtenLymphknotenKurativMSG),
                (e && !leer(f.AbstandAboralerTumorrand), nameof(f.AbstandAboralerTumorrand), f.AbstandAboralerTumorrand, Messages.AbstandAboralerTumorrandEndoskopischMSG),
                (p && !leer(f.AbstandAboralerTumorrand), nameof(f.AbstandAboralerTumorrand), f.AbstandAboralerTumorrand, Messages.AbstandAboralerTumorrandPalliativMSG),
                (k && !leer(f.AbstandAboralerTumorrand), nameof(f.AbstandAboralerTumorrand), f.AbstandAboralerTumorrand, Messages.AbstandAboralerTumorrandKurativMSG),
                (o && leer(f.VorstellungPostoperativeTumorkonferenz), nameof(f.VorstellungPostoperativeTumorkonferenz), f.VorstellungPostoperativeTumorkonferenz, Messages.VorstellungPostoperativeTumorkonferenzOperativFehltMSG),
                (e && leer(f.VorstellungPostoperativeTumorkonferenz), nameof(f.VorstellungPostoperativeTumorkonferenz), f.VorstellungPostoperativeTumorkonferenz, Messages.VorstellungPostoperativeTumorkonferenzEndoskopischFehltMSG),
                (o && leer(lm), nameof(f.LebermetastasenVorhanden), lm, Messages.LebermetastasenVorhandenOperativFehltMSG),
                (e && lm == ConstantsDarm.JA_val_1, nameof(f.LebermetastasenVorhanden), lm, Messages.LebermetastasenVorhandenEndoskopischMSG),
                (p && leer(lm), nameof(f.LebermetastasenVorhanden), lm, Messages.LebermetastasenVorhandenPalliativMSG),
                (k && lm == ConstantsDarm.JA_val_1, nameof(f.LebermetastasenVorhanden), lm, Messages.LebermetastasenEndoskopischenUndKurativePrimärfällenUnplausibelMSG),
                (k && !leer(f.LebermetastasenAusschliesslich), nameof(f.LebermetastasenAusschliesslich), f.LebermetastasenAusschliesslich, Messages.LebermetastasenAusschliesslichBeiKurativMSG),
                (e && f.PrimaereLebermetastasenresektion == ConstantsDarm.JA_val_1, nameof(f.PrimaereLebermetastasenresektion), f.PrimaereLebermetastasenresektion, Messages.PrimaereLebermetastasenresektionEndoskopischMSG),
                (e && !leer(f.BedingungenSenkundaereLebermetastasenresektion), nameof(f.BedingungenSenkundaereLebermetastasenresektion), f.BedingungenSenkundaereLebermetastasenresektion, Messages.BedingungenSenkundaereLebermetastasenresektionEndoskopischMSG),
                (e && f.SekundaereLebermetastasenresektion == ConstantsDarm.JA_val_1, nameof(f.SekundaereLebermetastasenresektion), f.SekundaereLebermetastasenresektion, Messages.SekundaereLebermetastasenresektionEndoskopischMSG),
                (leer(f.PsychoonkologischeBetreuung), nameof(f.PsychoonkologischeBetreuung), f.PsychoonkologischeBetreuung, Messages.PsychoonkologischeBetreuungMSG),
                (leer(f.BeratungSozialdienst), nameof(f.BeratungSozialdienst), f.BeratungSozialdienst, Messages.BeratungSozialdienstMSG),
                (leer(f.GenetischeBeratungEmpfohlen), nameof(f.GenetischeBeratungEmpfohlen), f.GenetischeBeratungEmpfohlen, Messages.GenetischeBeratungEmpfohlenMSG),
                (leer(f.ImmunhistochemischeUntersuchungAufMSI), nameof(f.ImmunhistochemischeUntersuchungAufMSI), f.ImmunhistochemischeUntersuchungAufMSI, Messages.ImmunhistochemischeUntersuchungAufMSIMSG),
            ];
        }

        /// <summary>
        /// Dates in their order, TNM against case type and first diagnosis, and entries that one
        /// answer makes necessary.
        /// </summary>
        private static List<(bool, string, string, string)> GetPlausiBefunde(DSPatientDarm.FallRow f)
        {
            // The palliative flag is not needed for the plausibility rules, so only the operative,
            // endoscopic and curative flags are read.
            bool o = CommonDarm.isOperativ(f), e = CommonDarm.isEndoskopisch(f), k = CommonDarm.isKurativ(f);
            // isKolon and isRektum drive the checks on site codes and rectum imaging.
            // isNeoadjuvant drives the rows that require a pre-therapeutic T when a case was
            // treated before surgery.
            bool isKolon = CommonDarm.isKolon(f), isRektum = CommonDarm.isRektum(f), isNeoadjuvant = CommonDarm.IsNeoadjuvant(f);
            // ab2013 enables the six rows that reject the exact values "MX", "M1" and "N+" in
            // praeM, postM, praeN and pN. It applies only to cases whose first diagnosis is on or
            // after ConstantsDarm.threshholdDate; earlier cases may keep those values.
            bool ab2013 = f.DatumErstdiagnosePrimaertumor >= ConstantsDarm.threshholdDate;
            // The shorthands keep each row on one line. leer checks strings, d formats a date for
            // display as the reported value, and spaeter is ValidationsFirst.IsSpaeter.
            Func<string, bool> leer = Utils.isValueEmpty;
            Func<DateTime, string> d = Utils.FormatDateForXMLExport;
            // Each date pair is passed as the date that should come first, then the one that
            // should follow. For example, birth is passed before the operation, the operation
            // before a postoperative therapy start, and a preoperative therapy start before the
            // operation and before its own end.
            Func<DateTime, DateTime, bool> spaeter = ValidationsFirst.IsSpaeter;
            // geburt comes from Berechnungen.GetGeburtsdatum, which returns DateTime.MinValue when
            // the patient's year, month and day do not form a date. The two birth-date rows
            // therefore see MinValue in that case.
            DateTime op = f.DatumOperativeTumorentfernung, geburt = Berechnungen.GetGeburtsdatum(f.PatientRow);
            // opFeld is shared by the birth-versus-operation and operation-versus-death rows, so
            // both findings point at the operation date field. The other date rows report the
            // field of the second or first date they compare.
            string opFeld = nameof(f.DatumOperativeTumorentfernung), lok = f.ICDOLokalisation, lm = f.LebermetastasenVorhanden;
            // tnm is [T, N, M] as combined by Berechnungen.GetTNM. For neoadjuvant cases, or cases
            // with no pathology value, T and N are the pre-therapeutic ones. M is "M1" when either
            // M starts with "M1". Only the endoscopic rows at the end use it, and they report
            // under pT, pN or postM even when the value came from praeT or praeN.
            string[] tnm = Berechnungen.GetTNM(f);
            // The four therapy timing answers are joined into one string. The endoscopic row only
            // needs to know whether any of them is filled: with one hypothetical answer "A" and
            // three empty ones the string is "A" and the row fires. The joined string is also the
            // value shown, under the literal field name "Therapiezeitpunkt", which is not a
            // property name.
            string therapiezeitpunkte = f.TherapiezeitpunktPraeoperativeStrahlentherapie + f.TherapiezeitpunktPraeoperativeChemotherapie + f.TherapiezeitpunktPostoperativeStrahlentherapie + f.TherapiezeitpunktPostoperativeChemotherapie;
            // Worked examples from the rows below. The ab2013 M rows match only the exact string
            // "M1", so "M1a" passes them. The liver metastases rows use StartsWith("M1"), so "M1a"
            // counts there. An operative case with liver metastases "yes" is flagged when neither
            // praeM nor postM starts with "M1"; other case types look at praeM alone. The
            // synchronous treatment row fires when the answer is "yes" and the patient has more
            // than one case row. The colon OPS row matches "5-482" anywhere in the code string. A
            // neoadjuvant case with empty praeT gets a praeT finding, and also a praeN finding
            // when praeN is empty or "N0".
            return
            [
                (spaeter(geburt, op), opFeld, d(op), Messages.PlausiDatumOperativeTumorentfernungUndGeburtsDatumMSG),
                (spaeter(op, f.DatumPostoperativeWundinfektion), nameof(f.DatumPostoperativeWundinfektion), d(f.DatumPostoperativeWundinfektion), Messages.PlausiDatumTumorentfernungUndDatumPostoperativeWundinfektionMSG),
                (spaeter(op, f.DatumRevisionseingriff), nameof(f.DatumRevisionseingriff), d(f.DatumRevisionseingriff), Messages.PlausiDatumTumorentfernungUndDatumRevisionseingriffMSG),
                (spaeter(op, f.DatumInterventionspflichtigeAnastomoseninsuffizienz), nameof(f.DatumInterventionspflichtigeAnastomoseninsuffizienz), d(f.DatumInterventionspflichtigeAnastomoseninsuffizienz), Messages.PlausiDatumTumorentfernungUndDatumInterventionspflichtigeAnastomoseninsuffizienzMSG),
                (spaeter(op, f.DatumBeginnPostoperativeChemotherapie), nameof(f.DatumBeginnPostoperativeChemotherapie), d(f.DatumBeginnPostoperativeChemotherapie), Messages.PlausiAdjuvantDatumTumorentfernungUndDatumBeginnChemotherapieMSG),
                (spaeter(op, f.DatumBeginnPostoperativeStrahlentherapie), nameof(f.DatumBeginnPostoperativeStrahlentherapie), d(f.DatumBeginnPostoperativeStrahlentherapie), Messages.PlausiAdjuvantDatumTumorentfernungUndDatumBeginnStrahlentherapieMSG),
                (spaeter(f.DatumBeginnPraeoperativeChemotherapie, op), nameof(f.DatumBeginnPraeoperativeChemotherapie), d(f.DatumBeginnPraeoperativeChemotherapie), Messages.PlausiNeoadjuvantDatumTumorentfernungUndDatumBeginnChemotherapieMSG),
                (spaeter(f.DatumBeginnPraeoperativeStrahlentherapie, op), nameof(f.DatumBeginnPraeoperativeStrahlentherapie), d(f.DatumBeginnPraeoperativeStrahlentherapie), Messages.PlausiNeoadjuvantDatumTumorentfernungUndDatumBeginnStrahlentherapieMSG),
                (spaeter(f.DatumTherapeutischeKoloskopie, op), nameof(f.DatumTherapeutischeKoloskopie), d(f.DatumTherapeutischeKoloskopie), Messages.PlausiDatumTherapeutischeKoloskopieDatumOperativeTumorentfernungMSG),
                (spaeter(f.DatumBeginnPraeoperativeStrahlentherapie, f.DatumEndePraeoperativeStrahlentherapie), nameof(f.DatumEndePraeoperativeStrahlentherapie), d(f.DatumEndePraeoperativeStrahlentherapie), Messages.PlausiDatumBeginnStrahlentherapieGreaterThanDatumEndePraeoperativeStrahlentherapieMSG),
                (spaeter(f.DatumBeginnPraeoperativeChemotherapie, f.DatumEndePraeoperativeChemotherapie), nameof(f.DatumEndePraeoperativeChemotherapie), d(f.DatumEndePraeoperativeChemotherapie), Messages.PlausiDatumBeginnChemotherapieGreaterThanDatumEndePraeoperativeChemotherapieMSG),
                (spaeter(geburt, f.DatumErstdiagnosePrimaertumor), nameof(f.DatumErstdiagnosePrimaertumor), d(f.DatumErstdiagnosePrimaertumor), Messages.PlausiDatumErstdiagnosePrimaertumorUndGeburtsDatumMSG),
                (spaeter(op, new Research.ResearchService().GetSterbedatum(f)), opFeld, d(op), Messages.PlausiDatumOperativeTumorentfernungUndTodesDatumMSG),
                (isKolon && lok.StartsWith("C20"), nameof(f.ICDOLokalisation), lok, Messages.PlausiZuordnungKolonZuC20MSG),
                (isRektum && lok.StartsWith("C18"), nameof(f.ICDOLokalisation), lok, Messages.PlausiZuordnungRektumZuC18MSG),
                (f.AnastomoseDurchgefuehrt == ConstantsDarm.JA_val_1 && leer(f.AufgetretenAnastomoseninsuffizienz), nameof(f.AufgetretenAnastomoseninsuffizienz), f.AufgetretenAnastomoseninsuffizienz, Messages.PlausiAnastomoseDurchgefuehrtAufgetretenAnastomoseninsuffizienzMSG),
                (f.AufgetretenAnastomoseninsuffizienz == ConstantsDarm.JA_val_1 && leer(f.AnastomoseninsuffizienzInterventionspflichtig), nameof(f.AnastomoseninsuffizienzInterventionspflichtig), f.AnastomoseninsuffizienzInterventionspflichtig, Messages.PlausiAufgetretenAnastomoseninsuffizienzAnastomoseninsuffizienzInterventionspflichtigMSG),
                (isRektum && f.AnastomoseninsuffizienzInterventionspflichtig == "D", nameof(f.AnastomoseninsuffizienzInterventionspflichtig), f.AnastomoseninsuffizienzInterventionspflichtig, Messages.PlausiUnspezifizierteAnastomoseninsuffizienzen),
                (!leer(f.TMEDurchgefuehrt) && leer(f.GueteDerMesorektumresektion), nameof(f.GueteDerMesorektumresektion), f.GueteDerMesorektumresektion, Messages.PlausiTMEDurchgefuehrtGueteDerMesorektumresektionMSG),
                (isRektum && leer(f.TumorlokalisationRektum), nameof(f.TumorlokalisationRektum), f.TumorlokalisationRektum, Messages.PlausiKolonRektumTumorlokalisationRektumMSG),
                (ab2013 && f.praeM == "MX", nameof(f.praeM), f.praeM, Messages.PlausiKeineDokumentationVonMXMSG),
                (ab2013 && f.postM == "MX", nameof(f.postM), f.postM, Messages.PlausiKeineDokumentationVonMXMSG),
                (ab2013 && f.praeM == "M1", nameof(f.praeM), f.praeM, Messages.PlausiKeineDokumentationVonM1MSG),
                (ab2013 && f.postM == "M1", nameof(f.postM), f.postM, Messages.PlausiKeineDokumentationVonM1MSG),
                (ab2013 && f.praeN == "N+", nameof(f.praeN), f.praeN, Messages.PlausiKeineDokumentationVonNPlusMSG),
                (ab2013 && f.pN == "N+", nameof(f.pN), f.pN, Messages.PlausiKeineDokumentationVonNPlusMSG),
                (isNeoadjuvant && leer(f.praeT), nameof(f.praeT), f.praeT, Messages.PlausiPraeTAndTherapiezeitpunktMSG),
                (isNeoadjuvant && leer(f.praeT) && (leer(f.praeN) || f.praeN == "N0"), nameof(f.praeN), f.praeN, Messages.PlausiPraeNAndTherapiezeitpunktAndPraeTMSG),
                (o && !Utils.isValueEmpty(f.DatumBeginnPraeoperativeChemotherapie) && leer(f.TherapiezeitpunktPraeoperativeChemotherapie), nameof(f.TherapiezeitpunktPraeoperativeChemotherapie), f.TherapiezeitpunktPraeoperativeChemotherapie, Messages.PlausiEineChemotherapieWurdeDurchgefuehrtNeoadjuvantBeiOperativeMSG),
                (o && !Utils.isValueEmpty(f.DatumBeginnPraeoperativeStrahlentherapie) && leer(f.TherapiezeitpunktPraeoperativeStrahlentherapie), nameof(f.TherapiezeitpunktPraeoperativeStrahlentherapie), f.TherapiezeitpunktPraeoperativeStrahlentherapie, Messages.PlausiEineStrahlentherapieWurdeDurchgefuehrtNeoadjuvantBeiOperativeMSG),
                (!Utils.isValueEmpty(f.DatumBeginnPostoperativeChemotherapie) && f.TherapieintentionPostoperativeChemotherapie == "K" && leer(f.TherapiezeitpunktPostoperativeChemotherapie), nameof(f.TherapiezeitpunktPostoperativeChemotherapie), f.TherapiezeitpunktPostoperativeChemotherapie, Messages.PlausiEineKurativIntendierteChemotherapieMSG),
                (!Utils.isValueEmpty(f.DatumBeginnPostoperativeStrahlentherapie) && f.TherapieintentionPostoperativeStrahlentherapie == "K" && leer(f.TherapiezeitpunktPostoperativeStrahlentherapie), nameof(f.TherapiezeitpunktPostoperativeStrahlentherapie), f.TherapiezeitpunktPostoperativeStrahlentherapie, Messages.PlausiEineKurativIntendierteStrahlentherapieMSG),
                (!Utils.isValueEmpty(f.DatumBeginnPraeoperativeChemotherapie) && leer(f.TherapieintentionPraeoperativeChemotherapie), nameof(f.TherapieintentionPraeoperativeChemotherapie), f.TherapieintentionPraeoperativeChemotherapie, Messages.PlausiEineChemoKurativOderPalliativMSG),
                (!Utils.isValueEmpty(f.DatumBeginnPostoperativeChemotherapie) && leer(f.TherapieintentionPostoperativeChemotherapie), nameof(f.TherapieintentionPostoperativeChemotherapie), f.TherapieintentionPostoperativeChemotherapie, Messages.PlausiEineChemoKurativOderPalliativMSG),
                (!Utils.isValueEmpty(f.DatumBeginnPraeoperativeStrahlentherapie) && leer(f.TherapieintentionPraeoperativeStrahlentherapie), nameof(f.TherapieintentionPraeoperativeStrahlentherapie), f.TherapieintentionPraeoperativeStrahlentherapie, Messages.PlausiEineStrahlenKurativOderPalliativMSG),
                (!Utils.isValueEmpty(f.DatumBeginnPostoperativeStrahlentherapie) && leer(f.TherapieintentionPostoperativeStrahlentherapie), nameof(f.TherapieintentionPostoperativeStrahlentherapie), f.TherapieintentionPostoperativeStrahlentherapie, Messages.PlausiEineStrahlenKurativOderPalliativMSG),
                (f.SynchroneBehandlungKolorektalerPrimaertumoren == ConstantsDarm.JA_val_1 && f.PatientRow.GetFallRows().Length > 1, nameof(f.SynchroneBehandlungKolorektalerPrimaertumoren), f.SynchroneBehandlungKolorektalerPrimaertumoren, Messages.PlausiSynchronBehandelteFaelleMSG),
                (isRektum && leer(f.MRTBecken), nameof(f.MRTBecken), f.MRTBecken, Messages.PlausiKolonRektumAndMRTBeckenMSG),
                (isRektum && leer(f.CTBecken), nameof(f.CTBecken), f.CTBecken, Messages.PlausiKolonRektumAndCTBeckenMSG),
                (k && isKolon, nameof(f.KolonRektum), f.KolonRektum, Messages.PlausiKolonRektumAtKurativMSG),
                (isKolon && f.OPSCodesChirurgischePrimaertherapie.Contains("5-482"), nameof(f.OPSCodesChirurgischePrimaertherapie), f.OPSCodesChirurgischePrimaertherapie, Messages.PlausiKolonRektumAndOPSCodeMSG1),
                (f.OPmitStoma == ConstantsDarm.JA_val_1 && leer(f.Stomaangezeichnet), nameof(f.Stomaangezeichnet), f.Stomaangezeichnet, Messages.PlausiOPmitStomaAndStomaangezeichnetMSG),
                (lm == ConstantsDarm.JA_val_1 && leer(f.LebermetastasenAusschliesslich), nameof(f.LebermetastasenAusschliesslich), f.LebermetastasenAusschliesslich, Messages.PlausiLebermetastasenVorhandenAndLebermetastasenAusschliesslichMSG),
                (o && lm == ConstantsDarm.JA_val_1 && !f.praeM.StartsWith("M1") && !f.postM.StartsWith("M1"), nameof(f.LebermetastasenVorhanden), lm, Messages.PlausiLebermetastasenVorhandenAndPraeMAndPostMMSG),
                (!o && lm == ConstantsDarm.JA_val_1 && !f.praeM.StartsWith("M1"), nameof(f.LebermetastasenVorhanden), lm, Messages.PlausiLebermetastasenVorhandenAndPraeMMSG),
                (e && !leer(therapiezeitpunkte), "Therapiezeitpunkt", therapiezeitpunkte, Messages.PlausiTherapiezeitpunktMSG),
                (e && Berechnungen.IsT3oderT4(tnm[0]), nameof(f.pT), tnm[0], Messages.PlausiEndoskopischTMSG),
                (e && Berechnungen.IsNPositiv(tnm[1]), nameof(f.pN), tnm[1], Messages.PlausiEndoskopischNMSG),
                (e && tnm[2] == "M1", nameof(f.postM), tnm[2], Messages.PlausiEndoskopischMMSG),
                (e && leer(f.praeT) && leer(f.pT), nameof(f.pT), f.pT, Messages.PlausiPraeTundPtMSG),
            ];
        }
    }
}
