using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    public class CommonService
    {
        /// <summary>
        /// The eight years of first diagnosis shown in the outcome matrix, oldest first, the
        /// Kennzahlenjahr last (row index ConstantsDarm.LastJahrErstdiagnoseMatrixRowIndex).
        /// </summary>
        public List<int> GetBeobachtungsJahreListBasedOnKennzahlenjahr(int kennzahlenjahr)
        {
            int anzahlJahre = ConstantsDarm.LastJahrErstdiagnoseMatrixRowIndex + 1;
            return Enumerable.Range(kennzahlenjahr - anzahlJahre + 1, anzahlJahre).ToList();
        }

        /// <summary>
        /// One row per case, for the patient list behind a clicked cell.
        /// </summary>
        public void AddSelectedFaelleToDatatable(DataTable dt, List<DSPatientDarm.FallRow> faelle)
        {
            AddColumns(dt, ConstantsDarm.PatientIdColumnName, ConstantsDarm.FallnummerColumnName, ConstantsDarm.FallDatumColumnName
                , ConstantsDarm.KolonRektumColumnName, ConstantsDarm.EdiumPatientIDColumnName
                , ConstantsDarm.PreSurveyDatumColumnName, ConstantsDarm.PostSurveyDatumColumnName);
            faelle.ForEach(f => dt.Rows.Add(f.PatientRow.PatientID, f.FallNummer.ToString(), Utils.FormatDateForXMLExport(f.FallDatum)
                , f.KolonRektum, f.PatientRow.OncoBoxPatIDFromEDIUM
                , Utils.FormatDateForXMLExport(CommonDarm.GetSurveyDate(f, ConstantsDarm.PreSurveyId))
                , Utils.FormatDateForXMLExport(CommonDarm.GetSurveyDate(f, ConstantsDarm.PostSurveyId))));
        }

        /// <summary>
        /// One row per survey patient that the tumour documentation does not know.
        /// </summary>
        public void AddSelectedFaelleToDatatable(DataTable dt, List<DSPatientDarm.PatientEDIUMNotInTudokRow> patienten)
        {
            AddColumns(dt, ConstantsDarm.EdiumPatientIDColumnName, ConstantsDarm.EdiumUsernameColumnName);
            patienten.ForEach(p => dt.Rows.Add(p.OncoBoxPatIDFromEDIUM, p.UsernameEDIUM));
        }

        private static void AddColumns(DataTable dt, params string[] columnNames)
        {
            columnNames.Where(c => !dt.Columns.Contains(c)).ToList().ForEach(c => dt.Columns.Add(c));
        }
    }
}
