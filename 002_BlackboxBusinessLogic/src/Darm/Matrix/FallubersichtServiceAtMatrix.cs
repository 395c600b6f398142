/*
 * Sorts the cases that pass the first matrix validation into three groups: not closed, closed but
 * faulty, and closed and good. The good cases are further split by UICC stage.
 * GetFallubersichtMatrixMitFaelleDefault builds these groups and then calls
 * SetAnzahlFehlerhafterFelder to count the error-list findings on the faulty cases.
 * FillFallubersichtMatrix turns an overview built this way into a single row of counts.
 * SetAnzahlFehlerhafterFelder is internal so that a filtered overview can recompute its error
 * counts against its own faulty cases.
 */
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Case overview of the matrix: the primary cases split into not closed, closed with errors
    /// and closed in order (the last by UICC stage).
    /// </summary>
    public class FallubersichtServiceAtMatrix
    {
        public FallubersichtMatrixMitFaelle GetFallubersichtMatrixMitFaelleDefault(DSPatientDarm ds)
        {
            // A primary case is any case of the dataset that is not flagged bad at the first
            // matrix validation; all other groups are taken from this list or from the good list.
            List<DSPatientDarm.FallRow> primaerFaelle = ds.Fall.Where(f => !f.IsFallBadAtFirstValidationForMatrix).ToList();
            // Good cases are those the matrix information service reports as good that are also
            // closed, so an open case never counts as good.
            List<DSPatientDarm.FallRow> goodFaelle = InformationServiceMatrixDarm.GetAllGoodFaelleForMatrixDarm(ds).Where(InformationServiceKB.IsFallAbgeschlossen).ToList();
            // The set makes the membership check in FehlerhaftFaelle cheap: a faulty case is a
            // closed primary case that is not in this set.
            HashSet<DSPatientDarm.FallRow> good = new HashSet<DSPatientDarm.FallRow>(goodFaelle);
            FallubersichtMatrixMitFaelle fallubersicht = new FallubersichtMatrixMitFaelle
            {
                PrimaerFaelleInsgesamt = primaerFaelle,
                NichtAbgeschlosseneFaelle = primaerFaelle.Where(f => !InformationServiceKB.IsFallAbgeschlossen(f)).ToList(),
                FehlerhaftFaelle = primaerFaelle.Where(f => InformationServiceKB.IsFallAbgeschlossen(f) && !good.Contains(f)).ToList(),
                GoodFaelle = goodFaelle,
                GoodUICC1Faelle = goodFaelle.Where(CommonDarm.isFallUICC1).ToList(),
                GoodUICC2Faelle = goodFaelle.Where(CommonDarm.isFallUICC2).ToList(),
                GoodUICC3Faelle = goodFaelle.Where(CommonDarm.isFallUICC3).ToList(),
                GoodUICC4Faelle = goodFaelle.Where(CommonDarm.isFallUICC4).ToList(),
                UICCCannotBeComputedFaelle = goodFaelle.Where(CommonDarm.isFallUICCCannotBeComputed).ToList(),
            };
            // The findings come from a to-do list built anew for the same dataset, so they match
            // the cases grouped above.
            SetAnzahlFehlerhafterFelder(fallubersicht, new ToDoListeMatrixService().GetToDoListeMatrixDefault(ds).VerifizierungErrorsMatrix);
            return fallubersicht;
        }

        /// <summary>
        /// Findings of the error list that belong to the faulty cases, in total and per case.
        /// </summary>
        internal static void SetAnzahlFehlerhafterFelder(FallubersichtMatrixMitFaelle fallubersicht, DSPatientDarm.VerifizierungErrorsDataTable fehler)
        {
            // Findings are matched by case number. For example, 3 faulty cases with 7 findings on
            // them give 7 in total and "2,33" per record. With no faulty cases the blank line is
            // shown instead, which avoids a division by zero.
            HashSet<ulong> fallnummern = new HashSet<ulong>(fallubersicht.FehlerhaftFaelle.Select(f => f.FallNummer));
            fallubersicht.AnzahlFehlerhafterFelderInsgesamt = fehler.Count(e => fallnummern.Contains(e.Fallnummer));
            fallubersicht.AnzahlFehlerhafterFelderProDatensatz = fallnummern.Count == 0 ? ConstantsDarm.BlankLine
                : (fallubersicht.AnzahlFehlerhafterFelderInsgesamt / (double)fallnummern.Count).ToString("0.00", KaplanMeierService.De);
        }

        /// <summary>
        /// One row, "Primärfalldatensätze absolut", with the number of cases of each group.
        /// </summary>
        public void FillFallubersichtMatrix(DSPatientDarm ds, FallubersichtMatrixMitFaelle fallubersicht)
        {
            // Clearing first means the table holds exactly one row, even after repeated calls.
            ds.DTFallubersichtMatrix.Clear();
            ds.DTFallubersichtMatrix.AddDTFallubersichtMatrixRow(ConstantsMatrix.PrimarfalldatensaetzeAbsolutText,
                fallubersicht.NichtAbgeschlosseneFaelle.Count.ToString(), fallubersicht.FehlerhaftFaelle.Count.ToString(), fallubersicht.GoodFaelle.Count.ToString(),
                fallubersicht.GoodUICC1Faelle.Count.ToString(), fallubersicht.GoodUICC2Faelle.Count.ToString(), fallubersicht.GoodUICC3Faelle.Count.ToString(),
                fallubersicht.GoodUICC4Faelle.Count.ToString(), fallubersicht.UICCCannotBeComputedFaelle.Count.ToString(), fallubersicht.PrimaerFaelleInsgesamt.Count.ToString());
        }
    }
}
