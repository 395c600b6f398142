using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    public static class InformationServiceKaplanMeier
    {
        /// <summary>
        /// One predicate per option group of the matrix filter, to be met all together: the years
        /// of first diagnosis and the age always; a group of boxes when one of them is ticked (a
        /// case must then match a ticked box).
        /// </summary>
        public static List<Func<DSPatientDarm.FallRow, bool>> GetFilterListAtMatrix(FilterSelectionMatrix fs)
        {
            List<Func<DSPatientDarm.FallRow, bool>> filterList = GetFilterListOhneJahre(fs);
            filterList.Add(f => f.FallDatum.Year >= fs.betrachtungsJahrVon && f.FallDatum.Year <= fs.betrachtungsJahrBis);
            return filterList;
        }

        /// <summary>
        /// The age and the groups of boxes, shared by the matrix filter and the KB filter.
        /// </summary>
        internal static List<Func<DSPatientDarm.FallRow, bool>> GetFilterListOhneJahre(FilterSelectionBase fs)
        {
            List<Func<DSPatientDarm.FallRow, bool>> filterList = [f => f.Age >= fs.alterVon && f.Age <= fs.alterBis];
            AddGruppe(filterList, (fs.isKolonChecked, CommonDarm.isKolon), (fs.isRektumChecked, CommonDarm.isRektum));
            AddGruppe(filterList, (fs.isUICC1checked, CommonDarm.isFallUICC1), (fs.isUICC2checked, CommonDarm.isFallUICC2), (fs.isUICC3checked, CommonDarm.isFallUICC3),
                (fs.isUICC4checked, CommonDarm.isFallUICC4), (fs.isKeineUICCchecked, CommonDarm.isFallUICCCannotBeComputed));
            AddGruppe(filterList, (fs.isFallAbgeschlossenchecked, InformationServiceKB.IsFallAbgeschlossen), (fs.isFallNichtAbgeschlossenchecked, f => !InformationServiceKB.IsFallAbgeschlossen(f)));
            AddGruppe(filterList, (fs.isMaleChecked, f => f.PatientRow.Geschlecht == ConstantsDarm.Maennlich_M), (fs.isFemaleChecked, f => f.PatientRow.Geschlecht == ConstantsDarm.Weiblich_W));
            return filterList;
        }

        private static void AddGruppe(List<Func<DSPatientDarm.FallRow, bool>> filterList, params (bool Checked, Func<DSPatientDarm.FallRow, bool> Trifft)[] gruppe)
        {
            var angehakt = gruppe.Where(g => g.Checked).ToList();
            if (angehakt.Count > 0)
                filterList.Add(f => angehakt.Any(g => g.Trifft(f)));
        }

        /// <summary>
        /// Every case list of the Kaplan-Meier result narrowed to the cases meeting all filters.
        /// </summary>
        public static KaplanMeierMitFaelle GetKaplanMeierMitFaelleBasedOnFilter(KaplanMeierMitFaelle kaplanMeierMitFaelle, List<Func<DSPatientDarm.FallRow, bool>> filterList)
        {
            return GetListenBasedOnFilter(kaplanMeierMitFaelle, filterList);
        }

        /// <summary>
        /// A copy of an object whose case lists (List of FallRow properties) hold only the cases
        /// meeting all filters; other properties are copied as they are.
        /// </summary>
        internal static T GetListenBasedOnFilter<T>(T quelle, List<Func<DSPatientDarm.FallRow, bool>> filterList) where T : new()
        {
            T ziel = new T();
            typeof(T).GetProperties().Where(p => p.CanWrite).ForEach(p => p.SetValue(ziel, p.GetValue(quelle) is List<DSPatientDarm.FallRow> faelle
                ? faelle.Where(f => filterList.All(filter => filter(f))).ToList() : p.GetValue(quelle)));
            return ziel;
        }
    }
}
