/*
 * Runs the matrix checks on every case that the first validation did not drop from the matrix, and
 * writes each failed check as a VerifizierungErrors row with the matrix error type. It reads
 * IsFallBadAtFirstValidationForMatrix, which DoFirstValidations sets, so that step has to run
 * first. For each remaining case it first reports a stage that cannot be computed, which does not
 * change the case's status. It then collects the follow-up checks of all of the case's follow-up
 * rows, and IsFallBadForMatrix records whether any of them failed.
 */
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Checks of the outcome matrix on the cases the first validation left in. A stage that cannot
    /// be computed is reported but leaves the case in (the matrix has a column for it); a faulty
    /// follow-up makes the case IsFallBadForMatrix.
    /// </summary>
    public class ValidationServiceMatrix
    {
        public void DoVerifMatix(DSPatientDarm dsPatientDarm)
        {
            dsPatientDarm.Fall.Where(f => !f.IsFallBadAtFirstValidationForMatrix).ForEach(f =>
            {
                // The boolean result is discarded here, so a stage that cannot be computed never
                // sets IsFallBadForMatrix. The reported value is the TNM parts joined by single
                // spaces.
                ValidationsFirst.AddVerifizierungErrors(dsPatientDarm, f,
                    [(CommonDarm.isFallUICCCannotBeComputed(f), nameof(f.UICCStadiumBerechnet), string.Join(" ", Berechnungen.GetTNM(f)), Messages.UICCKannNichtBerechnetWerdenMSG)], ConstantsDarm.Matrix_ErrorType);
                // SelectMany joins the checks of every follow-up row into one list. A case without
                // follow-up rows yields no checks, so its flag is set to false.
                f.IsFallBadForMatrix = ValidationsFirst.AddVerifizierungErrors(dsPatientDarm, f, f.GetFollowUpRows().SelectMany(fu => GetFollowUpBefunde(f, fu)), ConstantsDarm.Matrix_ErrorType);
            });
        }

        private static List<(bool, string, string, string)> GetFollowUpBefunde(DSPatientDarm.FallRow f, DSPatientDarm.FollowUpRow fu)
        {
            string datum = Utils.FormatDateForXMLExport(fu.DatumFollowUp);
            bool isVerstorben = !Utils.isValueEmpty(fu.Verstorben);
            // This is true when the diagnosis date lies after the follow-up date, meaning the
            // follow-up precedes the diagnosis. Both dates must be given.
            bool isVorDiagnose = ValidationsFirst.IsSpaeter(f.DatumErstdiagnosePrimaertumor, fu.DatumFollowUp);
            // Each tuple holds the error flag, the field, the shown value and the message. The
            // last two checks split the same date conflict by whether a death is recorded, so at
            // most one of them fires.
            return
            [
                (Utils.isValueEmpty(fu.DatumFollowUp), nameof(fu.DatumFollowUp), datum, Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG),
                (!ConstantsDarm.FollowUpStandardValueList.Contains(fu.LokoregionaeresRezidiv), nameof(fu.LokoregionaeresRezidiv), fu.LokoregionaeresRezidiv, Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG),
                (!ConstantsDarm.FollowUpStandardValueList.Contains(fu.LymphknotenRezidiv), nameof(fu.LymphknotenRezidiv), fu.LymphknotenRezidiv, Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG),
                (!ConstantsDarm.FollowUpStandardValueList.Contains(fu.Fernmetastasen), nameof(fu.Fernmetastasen), fu.Fernmetastasen, Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG),
                (!ConstantsDarm.FollowUpStandardValueList.Contains(fu.Zweittumor), nameof(fu.Zweittumor), fu.Zweittumor, Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG),
                (!ConstantsDarm.VerstorbenValueList.Contains(fu.Verstorben), nameof(fu.Verstorben), fu.Verstorben, Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG),
                (!ConstantsDarm.QuelleFollowUpValueList.Contains(fu.QuelleFollowUp), nameof(fu.QuelleFollowUp), fu.QuelleFollowUp, Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG),
                (ValidationsFirst.IsSpaeter(Berechnungen.GetGeburtsdatum(f.PatientRow), fu.DatumFollowUp), nameof(fu.DatumFollowUp), datum, Messages.PlausiDatumFollowUpAndGeburtsDatumMSG),
                (isVorDiagnose && !isVerstorben, nameof(fu.DatumFollowUp), datum, Messages.PlausiDatumErstdiagnosePrimaertumorAndDatumFollowUpMSG),
                (isVorDiagnose && isVerstorben, nameof(fu.DatumFollowUp), datum, Messages.PlausiDatumErstdiagnosePrimaertumorUndTodesDatumMSG),
            ];
        }
    }
}
