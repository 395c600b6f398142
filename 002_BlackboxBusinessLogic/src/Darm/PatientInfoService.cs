using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Follow-up dates of a case. A follow-up without a date is not considered; Verstorben empty or
    /// "0" means alive, a recurrence flag "1" means the recurrence was found at that follow-up.
    /// </summary>
    public class PatientInfoService
    {
        /// <summary>
        /// The cases of the loaded dataset in the order of the given case numbers; a number that is
        /// not in the dataset gives no case.
        /// </summary>
        public List<DSPatientDarm.FallRow> GetAllPatientsBasedOnFallnummerList(List<string> fallnummerList)
        {
            return fallnummerList.Select(nr => AllInformationsDTO.DSPatDarm.Fall.FirstOrDefault(f => f.FallNummer.ToString() == nr)).Where(f => f != null).ToList();
        }

        /// <summary>
        /// The patient record of each case, one row per case (columns: PatientenService).
        /// </summary>
        public DataTable GetAllPatientsInformationDatatable(List<DSPatientDarm.FallRow> faelle)
        {
            return new PatientenService().GetPatientsDatatable(faelle);
        }

        /// <summary>
        /// The case numbers (column "Fallnummer") of the selected rows of a grid, in row order.
        /// </summary>
        public List<string> GetSelectedFallnummer(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return gridView.GetSelectedRows().Select(rowHandle => RTUtils.CStrErr(gridView.GetRowCellValue(rowHandle, ConstantsDarm.FallnummerColumnName))).ToList();
        }

        /// <summary>
        /// Date of the last follow-up before the first recurrence or death; DateTime.MinValue if none.
        /// </summary>
        public DateTime GetLetztesDatumTumorfreiUndNichtGestorbenDate(DSPatientDarm.FallRow f)
        {
            DSPatientDarm.FollowUpRow fup = GetLetztesFollowUpTumorfreiUndNichtGestorben(f);
            return fup == null ? DateTime.MinValue : fup.DatumFollowUp;
        }

        public string GetLetztesDatumTumorfreiUndNichtGestorbenQuelle(DSPatientDarm.FallRow f)
        {
            DSPatientDarm.FollowUpRow fup = GetLetztesFollowUpTumorfreiUndNichtGestorben(f);
            return fup == null ? string.Empty : fup.QuelleFollowUp;
        }

        /// <summary>
        /// Date of the last follow-up at which the patient was alive; DateTime.MinValue if none.
        /// </summary>
        public DateTime GetLetztesDatumLebendDate(DSPatientDarm.FallRow f)
        {
            DSPatientDarm.FollowUpRow fup = GetLetztesFollowUpLebend(f);
            return fup == null ? DateTime.MinValue : fup.DatumFollowUp;
        }

        public string GetLetztesDatumLebendQuelle(DSPatientDarm.FallRow f)
        {
            DSPatientDarm.FollowUpRow fup = GetLetztesFollowUpLebend(f);
            return fup == null ? string.Empty : fup.QuelleFollowUp;
        }

        private static DSPatientDarm.FollowUpRow GetLetztesFollowUpTumorfreiUndNichtGestorben(DSPatientDarm.FallRow f)
        {
            return GetDatierteFollowUps(f).TakeWhile(fup => !IsVerstorben(fup) && fup.LokoregionaeresRezidiv != "1"
                && fup.LymphknotenRezidiv != "1" && fup.Fernmetastasen != "1").LastOrDefault();
        }

        private static DSPatientDarm.FollowUpRow GetLetztesFollowUpLebend(DSPatientDarm.FallRow f)
        {
            return GetDatierteFollowUps(f).LastOrDefault(fup => !IsVerstorben(fup));
        }

        internal static IOrderedEnumerable<DSPatientDarm.FollowUpRow> GetDatierteFollowUps(DSPatientDarm.FallRow f)
        {
            return f.GetFollowUpRows().Where(fup => !Utils.isValueEmpty(fup.DatumFollowUp)).OrderBy(fup => fup.DatumFollowUp);
        }

        internal static bool IsVerstorben(DSPatientDarm.FollowUpRow fup)
        {
            return !Utils.isValueEmpty(fup.Verstorben) && fup.Verstorben != ConstantsDarm.NEIN_val_0;
        }
    }
}
