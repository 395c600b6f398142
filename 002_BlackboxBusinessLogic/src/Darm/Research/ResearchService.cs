/*
 * Derives per-case research values for a DSPatientDarm dataset and computes a log-rank statistic
 * for two Kaplan-Meier value lists. ComputeReseachFields rebuilds the ResearchFollowUp table, one
 * row per Fall row, filling each column from its own getter. The event getters scan the case's
 * follow-up rows and take the last qualifying row in row order. Each date getter and its matching
 * source getter use the same predicate, so the two values come from the same row. Dates fall back
 * to DateTime.MinValue and texts to an empty string when no row qualifies. The log-rank method
 * does not touch the dataset and works only on the lists passed to it.
 */
using Blackbox.Entities.Darm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Blackbox.BusinessLogic.Darm.Research
{
    public class ResearchService
    {
        /// <summary>
        /// Each case reads its PatientRow and its follow-up child rows, so those relations must be
        /// filled before the call. If a getter throws, the rows added for earlier cases stay in the
        /// table.
        /// </summary>
        public bool ComputeReseachFields(DSPatientDarm dsPatients)
        {
            bool ret = false;
            try
            {
                // Clearing first means a repeated call replaces the per-case rows instead of
                // appending duplicates.
                dsPatients.ResearchFollowUp.Clear();
                dsPatients.Fall.ForEach(f =>
                {
                    // This runs once per case, so a patient with three cases has AnzahlFaelle set
                    // to 3 three times, each time to the same value.
                    f.PatientRow.AnzahlFaelle = f.PatientRow.GetFallRows().Count();

                    f.ResearchTNM = GetResearchTNM(f);
                    // The new row is detached until AddResearchFollowUpRow below, after every
                    // column has been set.
                    DSPatientDarm.ResearchFollowUpRow researchFollowUpRow = dsPatients.ResearchFollowUp.NewResearchFollowUpRow();
                    researchFollowUpRow.Fall_ID = f.ID_Fall;
                    // Each getter rescans the follow-up rows on its own, so one case is scanned
                    // many times.
                    researchFollowUpRow.LetztesDatumtumorfrei = GetLetztesDatumtumorfrei(f);
                    researchFollowUpRow.QuelleLetztesDatumtumorfrei = GetQuelleLetztesDatumtumorfrei(f);
                    researchFollowUpRow.LetztesDatumlebend = GetLetztesDatumlebend(f);
                    researchFollowUpRow.QuelleLetztesDatumlebend = GetQuelleLetztesDatumlebend(f);
                    researchFollowUpRow.DatumlokoregionaeresRezidiv = GetDatumlokoregionaeresRezidiv(f);
                    researchFollowUpRow.QuelleDatumlokoregionäresRezidiv = GetQuelleDatumlokoregionäresRezidiv(f);
                    researchFollowUpRow.DatumLymphknotenrezidiv = GetDatumLymphknotenrezidiv(f);
                    researchFollowUpRow.QuelleDatumLymphknotenrezidiv = GetQuelleDatumLymphknotenrezidiv(f);
                    researchFollowUpRow.DatumFernmetastase = GetDatumFernmetastase(f);
                    researchFollowUpRow.QuelleDatumFernmetastase = GetQuelleDatumFernmetastase(f);
                    researchFollowUpRow.DatumZweittumor = GetDatumZweittumor(f);
                    researchFollowUpRow.QuelleDatumZweittumor = GetQuelleDatumZweittumor(f);
                    researchFollowUpRow.Sterbedatum = GetSterbedatum(f);
                    researchFollowUpRow.QuelleSterbedatum = GetQuelleSterbedatum(f);
                    researchFollowUpRow.Todesursache = GetTodesursache(f);

                    dsPatients.ResearchFollowUp.AddResearchFollowUpRow(researchFollowUpRow);
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Log-rank statistic of two Kaplan-Meier value lists (one entry per case): |O1 - E1| / sqrt(V)
        /// over the pooled event days; 0 when no event gives variance.
        /// </summary>
        public double GetLogRankTeststatistikT(List<KMWahrscheinlichkeit> aKMWerteGruppe1, List<KMWahrscheinlichkeit> aKMWerteGruppe2)
        {
            // Both risk sets start at the full group sizes, and every entry stays at risk until
            // its own day has been processed.
            double unterRisiko1 = aKMWerteGruppe1.Count, unterRisiko2 = aKMWerteGruppe2.Count, beobachtetMinusErwartet = 0, varianz = 0;
            // Entries are tagged with their group, pooled and grouped by day in ascending order,
            // so ties across the two groups form a single step.
            var tage = aKMWerteGruppe1.Select(k => new { k, istGruppe1 = true }).Concat(aKMWerteGruppe2.Select(k => new { k, istGruppe1 = false }))
                .GroupBy(x => x.k.TageBisZensierungOderErignis).OrderBy(g => g.Key);
            foreach (var tag in tage)
            {
                // Only events count here; censored entries affect only the risk-set sizes below.
                double ereignisse1 = tag.Count(x => x.istGruppe1 && x.k.ZenzierungOderEreignis == ConstantsKM.Ereignis);
                double ereignisse = tag.Count(x => x.k.ZenzierungOderEreignis == ConstantsKM.Ereignis);
                double unterRisiko = unterRisiko1 + unterRisiko2;
                // Expected group-1 events are the day's events times group 1's share of the
                // current risk set.
                beobachtetMinusErwartet += ereignisse1 - ereignisse * unterRisiko1 / unterRisiko;
                // The guard keeps unterRisiko - 1 from being zero. The risk set is never empty at
                // this point because it still contains the current day's entries.
                if (unterRisiko > 1)
                    varianz += ereignisse * unterRisiko1 * unterRisiko2 * (unterRisiko - ereignisse) / (unterRisiko * unterRisiko * (unterRisiko - 1));
                // Events and censorings leave the risk set only after their day is counted, so an
                // entry censored on an event day still counts as at risk that day.
                unterRisiko1 -= tag.Count(x => x.istGruppe1);
                unterRisiko2 -= tag.Count(x => !x.istGruppe1);
            }
            // Worked example: group 1 has an event on day 5 and a censoring on day 10, and group 2
            // has an event on day 5. Day 5 gives O-E = 1 - 2·2/3 = -0.333 and V = 2·2·1·1/(9·2) =
            // 0.222. Day 10 adds nothing. The result is 0.333/0.471 ≈ 0.707. Empty lists give 0.
            return varianz > 0 ? Math.Abs(beobachtetMinusErwartet) / Math.Sqrt(varianz) : 0;
        }
        /// <summary>
        /// Returns "1" to "4" for the first UICC check that matches, tested from stage 1 upward, so
        /// a case matching several checks gets the lowest stage. Returns "9" when none match.
        /// </summary>
        private string GetResearchTNM(DSPatientDarm.FallRow f)
        {
            string tnm = "9";

            if (CommonDarm.isFallUICC1(f))
            {
                return "1";
            }
            else if (CommonDarm.isFallUICC2(f))
            {
                return "2";
            }
            else if (CommonDarm.isFallUICC3(f))
            {
                return "3";
            }
            else if (CommonDarm.isFallUICC4(f))
            {
                return "4";
            }

            return tnm;
        }

        private DateTime GetLetztesDatumtumorfrei(DSPatientDarm.FallRow f)
        {
            // A new PatientInfoService is created on every call, and each of the four delegating
            // getters does the same.
            PatientInfoService patientInfoService = new PatientInfoService();

            return patientInfoService.GetLetztesDatumTumorfreiUndNichtGestorbenDate(f);
        }

        private string GetQuelleLetztesDatumtumorfrei(DSPatientDarm.FallRow f)
        {
            PatientInfoService patientInfoService = new PatientInfoService();

            return patientInfoService.GetLetztesDatumTumorfreiUndNichtGestorbenQuelle(f);
        }

        private DateTime GetLetztesDatumlebend(DSPatientDarm.FallRow f)
        {
            PatientInfoService patientInfoService = new PatientInfoService();

            return patientInfoService.GetLetztesDatumLebendDate(f);
        }

        private string GetQuelleLetztesDatumlebend(DSPatientDarm.FallRow f)
        {
            PatientInfoService patientInfoService = new PatientInfoService();

            return patientInfoService.GetLetztesDatumLebendQuelle(f);
        }

        /// <summary>
        /// Finds the last follow-up row, in GetFollowUpRows order, that has a non-empty date and
        /// LokoregionaeresRezidiv "1". Returns DateTime.MinValue when there is no such row.
        /// </summary>
        internal DateTime GetDatumlokoregionaeresRezidiv(DSPatientDarm.FallRow f)
        {
            DateTime datum = DateTime.MinValue;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                // LastOrDefault follows row order, not DatumFollowUp, so the chosen row is the
                // last flagged one and not necessarily the one with the latest date.
                DSPatientDarm.FollowUpRow fup_lastRegionaeresRezidiv = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.LokoregionaeresRezidiv == "1");
                if (fup_lastRegionaeresRezidiv != null)
                {
                    datum = fup_lastRegionaeresRezidiv != null ? fup_lastRegionaeresRezidiv.DatumFollowUp : DateTime.MinValue;
                }
            }
            return datum;
        }

        /// <summary>
        /// Uses the same predicate as GetDatumlokoregionaeresRezidiv, so the source comes from the
        /// row that supplied the date. Returns an empty string when no row qualifies.
        /// </summary>
        private string GetQuelleDatumlokoregionäresRezidiv(DSPatientDarm.FallRow f)
        {
            string quelle = string.Empty;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastLokzoregionaeresRezidiv = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.LokoregionaeresRezidiv == "1");
                if (fup_lastLokzoregionaeresRezidiv != null)
                {
                    quelle = fup_lastLokzoregionaeresRezidiv != null ? fup_lastLokzoregionaeresRezidiv.QuelleFollowUp : string.Empty;
                }
            }
            return quelle;
        }
        
        /// <summary>
        /// Same selection rule as the local-regional recurrence, keyed on LymphknotenRezidiv "1".
        /// </summary>
        internal DateTime GetDatumLymphknotenrezidiv(DSPatientDarm.FallRow f)
        {
            DateTime datum = DateTime.MinValue;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastLymphknotenrezidiv = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.LymphknotenRezidiv == "1");
                if (fup_lastLymphknotenrezidiv != null)
                {
                    datum = fup_lastLymphknotenrezidiv != null ? fup_lastLymphknotenrezidiv.DatumFollowUp : DateTime.MinValue;
                }
            }
            return datum;
        }

        /// <summary>
        /// Source from the same row that GetDatumLymphknotenrezidiv picks.
        /// </summary>
        private string GetQuelleDatumLymphknotenrezidiv(DSPatientDarm.FallRow f)
        {
            string quelle = string.Empty;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastLymphknotenrezidiv = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.LymphknotenRezidiv == "1");
                if (fup_lastLymphknotenrezidiv != null)
                {
                    quelle = fup_lastLymphknotenrezidiv != null ? fup_lastLymphknotenrezidiv.QuelleFollowUp : string.Empty;
                }
            }
            return quelle;
        }

        /// <summary>
        /// Same selection rule, keyed on Fernmetastasen "1".
        /// </summary>
        internal DateTime GetDatumFernmetastase(DSPatientDarm.FallRow f)
        {
            DateTime datum = DateTime.MinValue;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastFernmetastase = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.Fernmetastasen == "1");
                if (fup_lastFernmetastase != null)
                {
                    datum = fup_lastFernmetastase != null ? fup_lastFernmetastase.DatumFollowUp : DateTime.MinValue;
                }
            }
            return datum;
        }

        /// <summary>
        /// Source from the same row that GetDatumFernmetastase picks.
        /// </summary>
        private string GetQuelleDatumFernmetastase(DSPatientDarm.FallRow f)
        {
            string quelle = string.Empty;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastFernmetastase = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.Fernmetastasen == "1");
                if (fup_lastFernmetastase != null)
                {
                    quelle = fup_lastFernmetastase != null ? fup_lastFernmetastase.QuelleFollowUp : string.Empty;
                }
            }
            return quelle;
        }

        /// <summary>
        /// Same selection rule, keyed on Zweittumor "1".
        /// </summary>
        internal DateTime GetDatumZweittumor(DSPatientDarm.FallRow f)
        {
            DateTime datum = DateTime.MinValue;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastZweittumor = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.Zweittumor == "1");
                if (fup_lastZweittumor != null)
                {
                    datum = fup_lastZweittumor != null ? fup_lastZweittumor.DatumFollowUp : DateTime.MinValue;
                }
            }
            return datum;
        }

        /// <summary>
        /// Source from the same row that GetDatumZweittumor picks.
        /// </summary>
        private string GetQuelleDatumZweittumor(DSPatientDarm.FallRow f)
        {
            string quelle = string.Empty;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastZweittumor = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.Zweittumor == "1");
                if (fup_lastZweittumor != null)
                {
                    quelle = fup_lastZweittumor != null ? fup_lastZweittumor.QuelleFollowUp : string.Empty;
                }
            }
            return quelle;
        }

        /// <summary>
        /// Death date taken from the last qualifying follow-up row. Returns DateTime.MinValue when
        /// no row records death.
        /// </summary>
        internal DateTime GetSterbedatum(DSPatientDarm.FallRow f)
        {
            DateTime datum = DateTime.MinValue;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                // Only non-empty values in ConstantsDarm.VerstorbenValueList count as death; the last
                // matching row with a date wins.
                DSPatientDarm.FollowUpRow fup_lastVerstorben = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && ConstantsDarm.VerstorbenValueList.Contains(fup.Verstorben) && !Utils.isValueEmpty(fup.Verstorben));
                if (fup_lastVerstorben != null)
                {
                    datum = fup_lastVerstorben != null ? fup_lastVerstorben.DatumFollowUp : DateTime.MinValue;
                }
            }
            return datum;
        }
        
        /// <summary>
        /// Uses the same predicate as GetSterbedatum, so the source belongs to the row that
        /// supplied the death date.
        /// </summary>
        private string GetQuelleSterbedatum(DSPatientDarm.FallRow f)
        {
            string quelle = string.Empty;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                DSPatientDarm.FollowUpRow fup_lastVerstorben = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && ConstantsDarm.VerstorbenValueList.Contains(fup.Verstorben) && !Utils.isValueEmpty(fup.Verstorben));
                if (fup_lastVerstorben != null)
                {
                    quelle = fup_lastVerstorben != null ? fup_lastVerstorben.QuelleFollowUp : string.Empty;
                }
            }
            return quelle;
        }

        /// <summary>
        /// Returns the Verstorben code itself from the chosen row.
        /// </summary>
        private string GetTodesursache(DSPatientDarm.FallRow f)
        {
            string tursache = string.Empty;
            DSPatientDarm.FollowUpRow[] lfup = f.GetFollowUpRows();
            if (lfup.Count() != 0)
            {
                // This predicate differs from GetSterbedatum: any Verstorben value other than "0"
                // qualifies, including empty or values outside VerstorbenValueList. As a result,
                // the row chosen here can differ from the row behind the death date.
                DSPatientDarm.FollowUpRow fup_lastVerstorben = lfup.LastOrDefault(fup => fup.DatumFollowUp != null && !Utils.isValueEmpty(fup.DatumFollowUp) && fup.Verstorben != "0");
                if (fup_lastVerstorben != null)
                {
                    tursache = fup_lastVerstorben != null ? fup_lastVerstorben.Verstorben : string.Empty;
                }
            }
            return tursache;
        }
    }
}
