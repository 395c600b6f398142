/*
 * Builds the patient table: one row of text values per case, in the order the cases are given. The
 * columns are added in a fixed order and each row is added by position. Dates pass through one
 * shared formatting helper, yes/no codes become display texts through JaNein, and the population
 * code becomes a text through GetGrundgesamtheit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Blackbox.BusinessLogic.Darm.Research;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Patient list of the Patienten tab and the patient record: one row per case, one column per
    /// ConstantsDarm column name, coded values shown as their display texts.
    /// </summary>
    public class PatientenService
    {
        /// <summary>
        /// This overload covers every case of the dataset.
        /// </summary>
        public DataTable GetPatientsDatatable(DSPatientDarm dsPatDarm)
        {
            return GetPatientsDatatable(dsPatDarm.Fall.ToList());
        }

        public DataTable GetPatientsDatatable(List<DSPatientDarm.FallRow> faelle)
        {
            DataTable dt = new DataTable();
            // The columns are created without a type, so each one holds strings. Their order here
            // must match the order of the values in Rows.Add below: a new column needs a value at
            // the same position.
            new[] { ConstantsDarm.FallnummerColumnName, ConstantsDarm.PatientIdColumnName, ConstantsDarm.NotfallOderElektiveingriffColumnName,
                    ConstantsDarm.AlterBeiErstdiagnoseColumnName, ConstantsDarm.GeschlechtColumnName, ConstantsDarm.ErstdiagnoseDatumColumnName,
                    ConstantsDarm.FallDatumColumnName, ConstantsDarm.KolonRektumColumnName, ConstantsDarm.LokalisationColumnName,
                    ConstantsDarm.UICCStadiumColumnName, ConstantsDarm.RelevanteKrebsvorerkrankungColumnName,
                    ConstantsDarm.SynchroneBehandlKolorektalerKarzinomeColumnName, ConstantsDarm.FamilienanamneseColumnName,
                    ConstantsDarm.GrundgesamtheitColumnName, ConstantsDarm.OPDatumColumnName, ConstantsDarm.NeoadjuvanteTherapieColumnName,
                    ConstantsDarm.AdjuvanteTherapieColumnName, ConstantsDarm.LebermetastasenAusschliesslichColumnName,
                    ConstantsDarm.LebermetasenresektionDurchgefuehrtColumnName, ConstantsDarm.PostopWundinfektColumnName,
                    ConstantsDarm.AnastomoseninsuffColumnName, ConstantsDarm.RevisionseingriffColumnName, ConstantsDarm.GueteMesorektumresGradColumnName,
                    ConstantsDarm.PostoperativerResidualtumorstatusColumnName, ConstantsDarm.StudienpatientColumnName,
                    ConstantsDarm.LokoregionaeresRezidivColumnName, ConstantsDarm.LymphknotenrezidivColumnName, ConstantsDarm.FernmetastasenColumnName,
                    ConstantsDarm.ZweittumorColumnName, ConstantsDarm.LetztesDatumTumorfreiColumnName, ConstantsDarm.LetztesDatumLebendColumnName,
                    ConstantsDarm.TodesDatumColumnName, ConstantsDarm.PreSurveyDatumColumnName, ConstantsDarm.PostSurveyDatumColumnName,
                    ConstantsDarm.EdiumPatientIDColumnName, ConstantsDarm.EdiumUsernameColumnName }.ForEach(c => dt.Columns.Add(c));

            // Both services are created once and reused for every row.
            ResearchService researchService = new ResearchService();
            PatientInfoService patientInfoService = new PatientInfoService();
            // Each value lands in the column at the same index. The liver resection column is "Ja"
            // when either the primary or the secondary resection code equals JA_val_1. The
            // recurrence, second tumour and death dates come from ResearchService, and the last
            // tumour-free and last alive dates from PatientInfoService.
            faelle.ForEach(f => dt.Rows.Add(
                f.FallNummer.ToString(), f.PatientRow.PatientID, f.NotfallOderElektiveingriff,
                f.Age.ToString(), f.PatientRow.Geschlecht, Datum(f.DatumErstdiagnosePrimaertumor),
                Datum(f.FallDatum), f.KolonRektum, f.ICDOLokalisation,
                f.UICCStadiumBerechnet, JaNein(f.RelevanteKrebsvorerkrankungen),
                JaNein(f.SynchroneBehandlungKolorektalerPrimaertumoren), JaNein(f.PositiveFamilienanamnese),
                GetGrundgesamtheit(f.Grundgesamtheiten), Datum(f.DatumOperativeTumorentfernung), JaNein(CommonDarm.IsNeoadjuvant(f)),
                JaNein(CommonDarm.IsAdjuvant(f)), JaNein(f.LebermetastasenAusschliesslich),
                JaNein(f.PrimaereLebermetastasenresektion == ConstantsDarm.JA_val_1 || f.SekundaereLebermetastasenresektion == ConstantsDarm.JA_val_1), JaNein(f.PostoperativeWundinfektion),
                JaNein(f.AufgetretenAnastomoseninsuffizienz), JaNein(f.Revisionseingriff), f.GueteDerMesorektumresektion,
                f.PSRGesamtNachPrimaertherapie, JaNein(CommonDarm.IsStudienPatient(f)),
                Datum(researchService.GetDatumlokoregionaeresRezidiv(f)), Datum(researchService.GetDatumLymphknotenrezidiv(f)), Datum(researchService.GetDatumFernmetastase(f)),
                Datum(researchService.GetDatumZweittumor(f)), Datum(patientInfoService.GetLetztesDatumTumorfreiUndNichtGestorbenDate(f)), Datum(patientInfoService.GetLetztesDatumLebendDate(f)),
                Datum(researchService.GetSterbedatum(f)), Datum(CommonDarm.GetSurveyDate(f, ConstantsDarm.PreSurveyId)), Datum(CommonDarm.GetSurveyDate(f, ConstantsDarm.PostSurveyId)),
                f.PatientRow.OncoBoxPatIDFromEDIUM, f.PatientRow.UsernameEDIUM));
            return dt;
        }

        /// <summary>
        /// Every date column is formatted through this one helper, so changing the date format here
        /// changes all date columns at once.
        /// </summary>
        private static string Datum(DateTime datum)
        {
            return Utils.FormatDateForXMLExport(datum);
        }

        /// <summary>
        /// This overload is for flags computed in code, such as neoadjuvant or study patient.
        /// </summary>
        private static string JaNein(bool wert)
        {
            return wert ? ConstantsDarm.JA_val_Ja : ConstantsDarm.NEIN_val_Nein;
        }

        /// <summary>
        /// Only the codes for yes, no and unknown are translated; any other value is returned
        /// unchanged.
        /// </summary>
        private static string JaNein(string code)
        {
            switch (code)
            {
                case ConstantsDarm.JA_val_1: return ConstantsDarm.JA_val_Ja;
                case ConstantsDarm.NEIN_val_0: return ConstantsDarm.NEIN_val_Nein;
                case ConstantsDarm.UNBEKANNT_val_9: return ConstantsDarm.UNBEKANNT_val_Unbekannt;
                default: return code;
            }
        }

        /// <summary>
        /// Unlike JaNein, an unrecognised or empty population code is not passed through; it
        /// becomes KEINE_ANGABE.
        /// </summary>
        private static string GetGrundgesamtheit(string code)
        {
            switch (code)
            {
                case ConstantsDarm.OperativeFaelleCode_val_1: return ConstantsDarm.OPERATIV;
                case ConstantsDarm.EndoskopischeFaelleCode_val_2: return ConstantsDarm.ENDOSKOPISCH;
                case ConstantsDarm.PalliativeFaelleCode_val_3: return ConstantsDarm.PALLIATIV;
                case ConstantsDarm.KurativeFaelleCode_val_4: return ConstantsDarm.KURATIV;
                default: return ConstantsDarm.KEINE_ANGABE;
            }
        }
    }
}
