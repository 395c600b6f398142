using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// The individual filter of the indicator sheet, its case overview and its base data.
    /// </summary>
    public static partial class InformationServiceKB
    {
        internal static bool IsFallAbgeschlossen(DSPatientDarm.FallRow f)
        {
            return f.EingabeFalldaten == ConstantsDarm.JA_val_1;
        }

        /// <summary>
        /// The case date lies in the chosen dates, the age in the chosen range, and in every group
        /// of boxes (colon/rectum, UICC, closed, sex) a ticked box applies to the case.
        /// </summary>
        public static Func<DSPatientDarm.FallRow, bool> GetFilterAtKB(FilterSelectionKB fs)
        {
            List<Func<DSPatientDarm.FallRow, bool>> filterList = InformationServiceKaplanMeier.GetFilterListOhneJahre(fs);
            filterList.Add(f => f.FallDatum.Date >= fs.kennzahlenJahrDateVon.Date && f.FallDatum.Date <= fs.kennzahlenJahrDateBis.Date);
            return f => filterList.All(filter => filter(f));
        }

        public static KennzahlenbogenMitFaelle GetKennzahlenbogenMitFaelleBasedOnFilter(KennzahlenbogenMitFaelle kbMitFaelle, FilterSelectionKB fs)
        {
            Func<DSPatientDarm.FallRow, bool> filter = GetFilterAtKB(fs);
            return new KennzahlenbogenMitFaelle
            {
                PrimaerFaelle = kbMitFaelle.PrimaerFaelle.Where(filter).ToList(),
                ZaehlerFaelle = kbMitFaelle.ZaehlerFaelle.ToDictionary(k => k.Key, k => k.Value.Where(filter).ToList()),
                NennerFaelle = kbMitFaelle.NennerFaelle.ToDictionary(k => k.Key, k => k.Value.Where(filter).ToList()),
            };
        }

        /// <summary>
        /// The overview computed again over the filtered primary cases, shares and error counts included.
        /// </summary>
        public static FallubersichtKBMitFaelle GetFallubersichtKBMitFaelleBasedOnFilter(FallubersichtKBMitFaelle fallubersicht, FilterSelectionKB fs)
        {
            return new FallubersichtServiceKB().GetFallubersichtKBMitFaelle(fallubersicht.primaerFaelleGesamt.Where(GetFilterAtKB(fs)).ToList());
        }

        public static BasisdatenMitFaelle GetBasisdatenMitFaelleBasedOnFilter(BasisdatenMitFaelle basisdaten, FilterSelectionKB fs)
        {
            return InformationServiceKaplanMeier.GetListenBasedOnFilter(basisdaten, [GetFilterAtKB(fs)]);
        }

        public static int GetAnzahlFaelleKBBasedOnFilter(KennzahlenbogenMitFaelle kbMitFaelle)
        {
            return kbMitFaelle.PrimaerFaelle.Count(f => !f.IsFallBadForKB);
        }
    }
}
