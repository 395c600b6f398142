using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Kaplan-Meier estimate of disease-free (DFS: ends at recurrence, metastasis or death) and
    /// overall survival (OAS: ends at death), counted in days from FallDatum, with the cases left out
    /// of the curve and the reason for each.
    /// </summary>
    public class KaplanMeierService
    {
        /// <summary>
        /// Formats the year and month values of the follow-up table with a comma as decimal
        /// separator.
        /// </summary>
        internal static readonly CultureInfo De = new CultureInfo("de-DE");
        /// <summary>
        /// The limit is inclusive: a death dated 30 days after the operation counts as
        /// postoperative, one dated 31 days after does not.
        /// </summary>
        private const int PostoperativeTage = 30;

        /// <summary>
        /// Reasons for leaving a case out of the curve; NurFuer limits a reason to DFS or OAS.
        /// </summary>
        private static readonly List<(string Text, string NurFuer, Func<DSPatientDarm.FallRow, bool> Trifft, string Liste)> Ausschluesse = new()
        {
            (ConstantsKM.MinusKeinUICCStadium, null, CommonDarm.isFallUICCCannotBeComputed, nameof(KaplanMeierMitFaelle.UICCCannotBeComputedFaelle)),
            (ConstantsKM.MinusUICC4, null, CommonDarm.isFallUICC4, nameof(KaplanMeierMitFaelle.UICC4Faelle)),
            (ConstantsKM.MinusPostoperativVerstorben, null, IsPostoperativVerstorben, nameof(KaplanMeierMitFaelle.PostoperativVerstorbenFaelle)),
            (ConstantsKM.MinusPatMitRelevanterKrebsvorerkrankung, null, f => f.RelevanteKrebsvorerkrankungen == ConstantsDarm.JA_val_1, nameof(KaplanMeierMitFaelle.RelevanterKrebsvorerkankungFaelle)),
            (ConstantsKM.MinusPatMitSynchronerBehandlung, null, f => f.SynchroneBehandlungKolorektalerPrimaertumoren == ConstantsDarm.JA_val_1, nameof(KaplanMeierMitFaelle.PatientenMitSynchronerBehandlungEinesWeiterenKolorektalenPrimärtumorsFaelle)),
            (ConstantsKM.MinusPatOhneFollowUpMeldungOderOhneLifeStatus, ConstantsKM.DFS, f => !PatientInfoService.GetDatierteFollowUps(f).Any(HatTumorstatus), nameof(KaplanMeierMitFaelle.OhneFollowUpMeldungOrLifeStatusFaelle)),
            (ConstantsKM.MinusPatOhneFollowUpMeldung, ConstantsKM.OAS, f => !PatientInfoService.GetDatierteFollowUps(f).Any(), nameof(KaplanMeierMitFaelle.OhneFollowUpFaelle)),
            (ConstantsKM.MinusPatKeineVollremission, null, f => !f.PSRGesamtNachPrimaertherapie.StartsWith("R0") || f.postM.StartsWith("M1"), nameof(KaplanMeierMitFaelle.KeineVollremissionFaelle)),
        };

        /// <summary>
        /// True only when an operation date exists and some dated follow-up records death within
        /// the 30-day window. The indicator sheet uses this predicate as the numerator of indicator
        /// 19.
        /// </summary>
        internal static bool IsPostoperativVerstorben(DSPatientDarm.FallRow f)
        {
            // The lower bound keeps deaths dated before the operation out, because their negative
            // day span would otherwise pass the 30-day test.
            return !Utils.isValueEmpty(f.DatumOperativeTumorentfernung) && PatientInfoService.GetDatierteFollowUps(f).Any(fu => PatientInfoService.IsVerstorben(fu)
                && fu.DatumFollowUp >= f.DatumOperativeTumorentfernung && (fu.DatumFollowUp - f.DatumOperativeTumorentfernung).Days <= PostoperativeTage);
        }

        /// <summary>
        /// A follow-up that says something about the tumour, not only the life status.
        /// </summary>
        private static bool HatTumorstatus(DSPatientDarm.FollowUpRow fu)
        {
            // Concatenation treats null as empty, so the follow-up counts only when at least one
            // of the three fields holds text.
            return !string.IsNullOrEmpty(fu.LokoregionaeresRezidiv + fu.LymphknotenRezidiv + fu.Fernmetastasen);
        }

        public KaplanMeierMitFaelle GetKaplanMeierMitFaelleMitUICC1234ForMatrix(MatrixMitFaelle matrixMitFaelle)
        {
            return GetKaplanMeierMitFaelle(matrixMitFaelle.Faelle, false);
        }

        /// <summary>
        /// Base set also holds the cases without a computable stage, and that exclusion reason
        /// applies, so they appear in the exclusion table but still leave both curves.
        /// </summary>
        public KaplanMeierMitFaelle GetKaplanMeierMitFaelleMitUICC1234AndUICCcannotBeComputedForUnser(MatrixMitFaelle matrixMitFaelle)
        {
            return GetKaplanMeierMitFaelle(matrixMitFaelle.Faelle, true);
        }

        /// <summary>
        /// The exclusion lists and both curve lists are all drawn from the same base, so every base
        /// case is either on a curve or in at least one exclusion list of that column.
        /// </summary>
        private static KaplanMeierMitFaelle GetKaplanMeierMitFaelle(List<DSPatientDarm.FallRow> faelle, bool mitKeinUICC)
        {
            Func<DSPatientDarm.FallRow, bool> isUICC1234 = f => CommonDarm.isFallUICC1(f) || CommonDarm.isFallUICC2(f) || CommonDarm.isFallUICC3(f) || CommonDarm.isFallUICC4(f);
            KaplanMeierMitFaelle km = new KaplanMeierMitFaelle { UICC1234Faelle = faelle.Where(isUICC1234).ToList() };
            if (mitKeinUICC)
                km.UICC1234AndUICCcannotBeComputed = faelle.Where(f => isUICC1234(f) || CommonDarm.isFallUICCCannotBeComputed(f)).ToList();
            List<DSPatientDarm.FallRow> basis = km.UICC1234AndUICCcannotBeComputed ?? km.UICC1234Faelle;
            // Without mitKeinUICC the no-stage reason is skipped, so its list property is not set
            // here and GetDatatableKMrausfallenAtMatrix leaves its row out.
            var ausschluesse = Ausschluesse.Where(a => mitKeinUICC || a.Liste != nameof(KaplanMeierMitFaelle.UICCCannotBeComputedFaelle)).ToList();
            // Each reason list is filtered from the whole base, so one case can appear in several
            // lists, and row counts can add up to more than the combined exclusion row.
            ausschluesse.ForEach(a => typeof(KaplanMeierMitFaelle).GetProperty(a.Liste).SetValue(km, basis.Where(a.Trifft).ToList()));
            // DFS drops a case hit by any reason not limited to OAS; OAS in the next line drops a
            // case hit by any reason not limited to DFS. A case with dated follow-ups but none
            // stating the tumour status thus leaves DFS and stays in OAS.
            km.KaplanMeierFaelleForMatrixDFS = basis.Where(f => !ausschluesse.Any(a => a.NurFuer != ConstantsKM.OAS && a.Trifft(f))).ToList();
            km.KaplanMeierFaelleForMatrixOAS = basis.Where(f => !ausschluesse.Any(a => a.NurFuer != ConstantsKM.DFS && a.Trifft(f))).ToList();
            return km;
        }

        public KaplanMeierUnser GetKaplanMeierUnser(MatrixMitFaelle matrixMitFaelle)
        {
            // An empty jahr below makes NachJahr return every case, so these curves span all
            // years.
            KaplanMeierMitFaelle km = GetKaplanMeierMitFaelleMitUICC1234AndUICCcannotBeComputedForUnser(matrixMitFaelle);
            KaplanMeierUnser unser = new KaplanMeierUnser
            {
                KaplanMeierValueListDFSAlle = GetKaplanMeierValueList(km.KaplanMeierFaelleForMatrixDFS, string.Empty, ConstantsKM.DFS),
                KaplanMeierValueListOASAlle = GetKaplanMeierValueList(km.KaplanMeierFaelleForMatrixOAS, string.Empty, ConstantsKM.OAS),
            };
            // The at-risk counts are read from the finished value lists, so they must be computed
            // after those lists.
            unser.UnterRisikoDictDFSAlle = GetUnterRisikoWerte(unser.KaplanMeierValueListDFSAlle);
            unser.UnterRisikoDictOASAlle = GetUnterRisikoWerte(unser.KaplanMeierValueListOASAlle);
            return unser;
        }

        /// <summary>
        /// The cases of a year (all years when jahr is not a year).
        /// </summary>
        private static List<DSPatientDarm.FallRow> NachJahr(List<DSPatientDarm.FallRow> faelle, string jahr)
        {
            // A year keeps cases with that FallDatum.Year, e.g. "2019"; an empty or non-numeric
            // jahr returns the same list object, not a copy.
            return int.TryParse(jahr, out int j) ? faelle.Where(f => f.FallDatum.Year == j).ToList() : faelle;
        }

        /// <summary>
        /// The cases behind a row of the exclusion table (its Grundgesamtheit text) for DFS or OAS.
        /// </summary>
        public List<DSPatientDarm.FallRow> GetKaplanMeierFaelleZuText(KaplanMeierMitFaelle km, string text, string spalte, string jahr)
        {
            // The rows are matched in this order: the at-risk text gives the curve list of the
            // column, the combined exclusion text gives the base minus that curve, a reason text
            // gives its stored list, and any other text, such as the primary-case header, gives
            // the whole base.
            List<DSPatientDarm.FallRow> basis = km.UICC1234AndUICCcannotBeComputed ?? km.UICC1234Faelle;
            List<DSPatientDarm.FallRow> unterRisiko = spalte == ConstantsKM.OAS ? km.KaplanMeierFaelleForMatrixOAS : km.KaplanMeierFaelleForMatrixDFS;
            // FirstOrDefault on a tuple list yields a tuple with null fields when no reason text
            // matches, so liste is null and the base is used.
            string liste = Ausschluesse.FirstOrDefault(a => a.Text == text).Liste;
            List<DSPatientDarm.FallRow> faelle = text == ConstantsKM.AnzahlPatientenUnterRisiko ? unterRisiko
                : text == ConstantsKM.MinusPatMitMindEinDerFolgendenEigenschaften ? basis.Except(unterRisiko).ToList()
                : liste != null ? GetListe(km, liste)
                : basis;
            return NachJahr(faelle, jahr);
        }

        /// <summary>
        /// A name that is no property of KaplanMeierMitFaelle makes GetProperty return null and the
        /// call throw.
        /// </summary>
        private static List<DSPatientDarm.FallRow> GetListe(KaplanMeierMitFaelle km, string liste)
        {
            return (List<DSPatientDarm.FallRow>)typeof(KaplanMeierMitFaelle).GetProperty(liste).GetValue(km);
        }

        /// <summary>
        /// Rows are the primary cases (the year appended, TrimEnd dropping the space when jahr is
        /// empty), the combined exclusion, each reason valid for the column whose list is set, and
        /// the cases at risk.
        /// </summary>
        public DataTable GetDatatableKMrausfallenAtMatrix(KaplanMeierMitFaelle km, string jahr, string spalte)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(ConstantsKM.GrundgesamtheitColumnName);
            dt.Columns.Add(ConstantsKM.AnzahlColumnName);
            dt.Columns.Add(ConstantsKM.InProzentColumnName);
            List<string> texte = [$"{ConstantsKM.AnzahlPrimaerfaelle} {jahr}".TrimEnd(), ConstantsKM.MinusPatMitMindEinDerFolgendenEigenschaften,
                .. Ausschluesse.Where(a => (a.NurFuer == null || a.NurFuer == spalte) && GetListe(km, a.Liste) != null).Select(a => a.Text),
                ConstantsKM.AnzahlPatientenUnterRisiko];
            // Every share uses the first row as its base, so 30 excluded of 200 primary cases
            // gives the share 30/200.
            int anzahlPrimaerfaelle = GetKaplanMeierFaelleZuText(km, texte[0], spalte, jahr).Count;
            texte.ForEach(text =>
            {
                int anzahl = GetKaplanMeierFaelleZuText(km, text, spalte, jahr).Count;
                dt.Rows.Add(text, anzahl, CommonDarm.computeAnteilWithProzentZeichen(anzahl, anzahlPrimaerfaelle, ConstantsDarm.BlankLine));
            });
            return dt;
        }

        /// <summary>
        /// One entry per case in the order of the curve (events before censorings on the same day):
        /// Ri at risk, Li events, Pi survival in %, Wi the Greenwood term d/(R(R-d)), Zi the Greenwood
        /// variance of Pi, and the 95% confidence limits Pi ± 1.96·√Zi within 0..100.
        /// </summary>
        public List<KMWahrscheinlichkeit> GetKaplanMeierValueList(List<DSPatientDarm.FallRow> faelle, string jahr, string spalte)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            // Each case ends at its first death follow-up (or, for DFS, also recurrence or
            // metastasis) in the order GetDatierteFollowUps lists them; without one it is censored
            // at the last alive date (OAS) or last tumour-free and alive date (DFS).
            var punkte = NachJahr(faelle, jahr).Select(f =>
            {
                DSPatientDarm.FollowUpRow ereignis = PatientInfoService.GetDatierteFollowUps(f)
                    .FirstOrDefault(fu => PatientInfoService.IsVerstorben(fu) || (spalte != ConstantsKM.OAS && MatrixService.IsRezidivOderMetastase(fu)));
                DateTime ende = ereignis?.DatumFollowUp ?? (spalte == ConstantsKM.OAS ? patientInfoService.GetLetztesDatumLebendDate(f) : patientInfoService.GetLetztesDatumTumorfreiUndNichtGestorbenDate(f));
                // TageBisLetztesFollowUp is 0 for a case without dated follow-ups, which pulls the
                // shortest and median follow-up down.
                DSPatientDarm.FollowUpRow letztes = PatientInfoService.GetDatierteFollowUps(f).LastOrDefault();
                return (Fall: f, Tage: (ende - f.FallDatum).Days, Ereignis: ereignis == null ? ConstantsKM.Zensiert : ConstantsKM.Ereignis,
                    TageBisLetztesFollowUp: letztes == null ? 0 : (letztes.DatumFollowUp - f.FallDatum).Days);
            }).OrderBy(p => p.Tage).ThenByDescending(p => p.Ereignis).ToList();

            List<KMWahrscheinlichkeit> kaplanMeierValueList = new List<KMWahrscheinlichkeit>();
            double ueberleben = 1.0, greenwoodSumme = 0.0;
            for (int i = 0; i < punkte.Count; i++)
            {
                var p = punkte[i];
                // Each entry leaves the risk set after its step, so ri counts the entries not yet
                // processed; with 10 cases the third entry has ri = 8.
                int ri = punkte.Count - i;
                ueberleben *= (ri - p.Ereignis) / (double)ri;
                // The term is zero for censored steps and when every case still at risk has the
                // event, where ri - d would be zero and divide by zero.
                double wi = p.Ereignis == ConstantsKM.Zensiert || ri == p.Ereignis ? 0.0 : p.Ereignis / (double)(ri * (ri - p.Ereignis));
                greenwoodSumme += wi;
                double pi = 100.0 * ueberleben;
                // Greenwood variance in percent squared; with pi = 80 and a running sum of 0.01,
                // zi = 64, √zi = 8 and the limits are 80 ± 15.68, i.e. 64.32 to 95.68.
                double zi = pi * pi * greenwoodSumme;
                kaplanMeierValueList.Add(new KMWahrscheinlichkeit(p.Fall, p.TageBisLetztesFollowUp, spalte, p.Fall.PatientRow.PatientID, p.Fall.FallNummer,
                    i + 1, p.Tage, p.Ereignis, ri, p.Ereignis, pi, zi, wi, Math.Max(0.0, pi - 1.96 * Math.Sqrt(zi)), Math.Min(100.0, pi + 1.96 * Math.Sqrt(zi))));
            }
            return kaplanMeierValueList;
        }

        /// <summary>
        /// Median, shortest and longest follow-up and the median time to the event, in years and
        /// months ("-" when the curve does not fall to 50%).
        /// </summary>
        public DataTable GetDatatableKMNachbeobachtungsZeitraumAtMatrix(List<KMWahrscheinlichkeit> kaplanMeierValueList, string jahr)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(string.IsNullOrEmpty(jahr) ? ConstantsKM.GesamtColumnName : jahr);
            dt.Columns.Add(ConstantsKM.JahreColumnName);
            dt.Columns.Add(ConstantsKM.MonateColumnName);
            List<int> tage = kaplanMeierValueList.Select(k => k.TageBisLetztesFollowUp).OrderBy(t => t).ToList();
            // Averages the two middle values, which coincide for an odd count: days 100, 200, 400,
            // 1000 give (200 + 400) / 2 = 300, days 100, 200, 400 give 200.
            double? median = tage.Count == 0 ? null : (tage[(tage.Count - 1) / 2] + tage[tage.Count / 2]) / 2.0;
            // The first step at or below 50 % gives the median time to the event; when the curve
            // never gets there halbe is null and the row shows ConstantsDarm.BlankLine.
            KMWahrscheinlichkeit halbe = kaplanMeierValueList.FirstOrDefault(k => k.Pi <= 50.0);
            // The text follows the category of the first entry; an empty list is not OAS and gets
            // the DFS text.
            string ereignisText = kaplanMeierValueList.FirstOrDefault()?.Categorie == ConstantsKM.OAS ? ConstantsKM.MedianeUeberlebenszeit : ConstantsKM.MedianeZeitOhneEreignis;
            List<(string Text, double? Tage)> zeilen = [(ConstantsKM.MedianeNachbeobachtungsdauer, median), (ConstantsKM.MinimaleNachbeobachtungsdauer, tage.Count == 0 ? null : tage.First()),
                (ConstantsKM.MaximaleNachbeobachtungsdauer, tage.Count == 0 ? null : tage.Last()), (ereignisText, halbe?.TageBisZensierungOderErignis)];
            // Years are days divided by 12 × oneMonthInDays, months days divided by
            // oneMonthInDays, each with one decimal in German format.
            zeilen.ForEach(z => dt.Rows.Add(z.Text,
                z.Tage == null ? ConstantsDarm.BlankLine : (z.Tage.Value / (12 * ConstantsKM.oneMonthInDays)).ToString("0.0", De),
                z.Tage == null ? ConstantsDarm.BlankLine : (z.Tage.Value / ConstantsKM.oneMonthInDays).ToString("0.0", De)));
            return dt;
        }

        /// <summary>
        /// Cases still at risk (time to event or censoring not yet passed) at 0, 6, … 96 months.
        /// </summary>
        public Dictionary<int, int> GetUnterRisikoWerte(List<KMWahrscheinlichkeit> kaplanMeierValueList)
        {
            // Seventeen keys 0, 6, … 96; key 12 counts the entries whose time is at least 12 ×
            // oneMonthInDays days. With one entry per case this is the number of cases.
            return Enumerable.Range(0, 17).ToDictionary(i => i * 6, i => kaplanMeierValueList.Count(k => k.TageBisZensierungOderErignis >= i * 6 * ConstantsKM.oneMonthInDays));
        }
    }
}
