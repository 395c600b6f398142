using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Outcome matrix: one row per year of first diagnosis (FallDatum) and a sum row, one case list
    /// per matrix column. Follow-up columns (I–W) leave out UICC IV and relevant earlier cancers (footnote 3)
    /// and read the follow-ups up to 31.12. of the year before the Kennzahlenjahr (footnotes 4, 10).
    /// </summary>
    public class MatrixService
    {
        /// <summary>
        /// QuelleFollowUp code of the cancer registry; every other source counts for the centre.
        /// </summary>
        private const string QuelleKrebsregister_val_1 = "1";
        private const string VerstorbenTumorbedingt_val_1 = "1";

        /// <summary>
        /// The case with its follow-ups up to the key date and the follow-up that answers for the
        /// year before the Kennzahlenjahr (or reports the death).
        /// </summary>
        private class FallImFollowUp
        {
            public DSPatientDarm.FallRow Fall;
            public bool ImFollowUp;
            public List<DSPatientDarm.FollowUpRow> FollowUps;
            public DSPatientDarm.FollowUpRow Rueckmeldung;

            public bool Hat(Func<DSPatientDarm.FollowUpRow, bool> ereignis) { return ImFollowUp && FollowUps.Any(ereignis); }
        }

        private static readonly List<(string Spalte, Func<FallImFollowUp, bool> GehoertDazu)> MatrixSpalten = new()
        {
            (ConstantsMatrix.AnzahlPrimaerpatienten, c => true),
            (ConstantsMatrix.UICC1, c => CommonDarm.isFallUICC1(c.Fall)),
            (ConstantsMatrix.UICC2, c => CommonDarm.isFallUICC2(c.Fall)),
            (ConstantsMatrix.UICC3, c => CommonDarm.isFallUICC3(c.Fall)),
            (ConstantsMatrix.UICC4, c => CommonDarm.isFallUICC4(c.Fall)),
            (ConstantsMatrix.PatImFollowUp, c => c.ImFollowUp),
            (ConstantsMatrix.FollowUpDatenVomKrebsregister, c => c.ImFollowUp && c.Rueckmeldung?.QuelleFollowUp == QuelleKrebsregister_val_1),
            (ConstantsMatrix.FollowUpDatenVomZentrum, c => c.ImFollowUp && c.Rueckmeldung != null && c.Rueckmeldung.QuelleFollowUp != QuelleKrebsregister_val_1),
            (ConstantsMatrix.FollowUpDatenKeineRueckmeldung, c => c.ImFollowUp && c.Rueckmeldung == null),
            (ConstantsMatrix.PatTumorfrei, c => c.ImFollowUp && c.Rueckmeldung != null && !c.Hat(fu => IsRezidivOderMetastase(fu) || fu.Zweittumor == ConstantsDarm.JA_val_1 || PatientInfoService.IsVerstorben(fu))),
            (ConstantsMatrix.PatMitMindestensEinDerEreignissePbisR, c => c.Hat(IsRezidivOderMetastase)),
            (ConstantsMatrix.PatLokoregionaeresRezidiv, c => c.Hat(fu => fu.LokoregionaeresRezidiv == ConstantsDarm.JA_val_1)),
            (ConstantsMatrix.PatLymphknotenrezidiv, c => c.Hat(fu => fu.LymphknotenRezidiv == ConstantsDarm.JA_val_1)),
            (ConstantsMatrix.PatFernmetastasen, c => c.Hat(fu => fu.Fernmetastasen == ConstantsDarm.JA_val_1)),
            (ConstantsMatrix.DiagnoseZweitmalignomImVerlauf, c => c.Hat(fu => fu.Zweittumor == ConstantsDarm.JA_val_1)),
            (ConstantsMatrix.TumorbedingtGestorben, c => c.Hat(fu => fu.Verstorben == VerstorbenTumorbedingt_val_1)),
            (ConstantsMatrix.NichtTumorbedingtGestorben, c => c.Hat(fu => PatientInfoService.IsVerstorben(fu) && fu.Verstorben != VerstorbenTumorbedingt_val_1)),
        };

        internal static bool IsRezidivOderMetastase(DSPatientDarm.FollowUpRow fu)
        {
            return fu.LokoregionaeresRezidiv == ConstantsDarm.JA_val_1 || fu.LymphknotenRezidiv == ConstantsDarm.JA_val_1 || fu.Fernmetastasen == ConstantsDarm.JA_val_1;
        }

        public MatrixMitFaelle GetMatrixMitFaelle(List<DSPatientDarm.FallRow> faelle, int kennzahlenjahr)
        {
            DateTime stichtag = new DateTime(kennzahlenjahr - 1, 12, 31);
            MatrixMitFaelle matrix = new MatrixMitFaelle { Kennzahlenjahr = kennzahlenjahr, Faelle = faelle };
            List<FallImFollowUp> faelleImFollowUp = faelle.Select(f => GetFallImFollowUp(f, stichtag)).ToList();
            // One row per observation year (ConstantsDarm.LastJahrErstdiagnoseMatrixRowIndex), then the sum row.
            new CommonService().GetBeobachtungsJahreListBasedOnKennzahlenjahr(kennzahlenjahr).Select(j => j.ToString())
                .Union(faelleImFollowUp.Select(c => c.Fall.FallDatum.Year.ToString())).ForEach(jahr =>
                matrix.FaelleProJahrUndSpalte[jahr] = GetSpalten(faelleImFollowUp.Where(c => c.Fall.FallDatum.Year.ToString() == jahr)));
            matrix.FaelleProJahrUndSpalte[ConstantsKM.GesamtColumnName] = GetSpalten(faelleImFollowUp);
            return matrix;
        }

        private static Dictionary<string, List<DSPatientDarm.FallRow>> GetSpalten(IEnumerable<FallImFollowUp> faelle)
        {
            return MatrixSpalten.ToDictionary(s => s.Spalte, s => faelle.Where(s.GehoertDazu).Select(c => c.Fall).ToList());
        }

        private static FallImFollowUp GetFallImFollowUp(DSPatientDarm.FallRow f, DateTime stichtag)
        {
            List<DSPatientDarm.FollowUpRow> followUps = PatientInfoService.GetDatierteFollowUps(f).Where(fu => fu.DatumFollowUp <= stichtag).ToList();
            return new FallImFollowUp
            {
                Fall = f,
                ImFollowUp = !CommonDarm.isFallUICC4(f) && f.RelevanteKrebsvorerkrankungen != ConstantsDarm.JA_val_1,
                FollowUps = followUps,
                Rueckmeldung = followUps.LastOrDefault(fu => fu.DatumFollowUp.Year == stichtag.Year || PatientInfoService.IsVerstorben(fu)),
            };
        }

        /// <summary>
        /// Writes the Kolon and Rektum matrices into DTMatrix and the filter matrix into
        /// DTMatrixFilter; a table is rewritten only when one of its matrices is passed.
        /// </summary>
        public void FillMatrix(DSPatientDarm ds, AuswahlInfo aInfo, MatrixMitFaelle kolon, MatrixMitFaelle rektum, MatrixMitFaelle filter)
        {
            if (kolon != null || rektum != null)
            {
                ds.DTMatrix.Clear();
                AddMatrixRows(ds.DTMatrix, aInfo, kolon, ConstantsMatrix.MatrixTypeKolon);
                AddMatrixRows(ds.DTMatrix, aInfo, rektum, ConstantsMatrix.MatrixTypeRektum);
            }
            if (filter != null)
            {
                ds.DTMatrixFilter.Clear();
                AddMatrixRows(ds.DTMatrixFilter, aInfo, filter, ConstantsMatrix.MatrixTypeFilter);
            }
        }

        private static void AddMatrixRows(DataTable table, AuswahlInfo aInfo, MatrixMitFaelle matrix, string matrixType)
        {
            if (matrix == null) return;
            KaplanMeierService kaplanMeierService = new KaplanMeierService();
            KaplanMeierMitFaelle kaplanMeierMitFaelle = kaplanMeierService.GetKaplanMeierMitFaelleMitUICC1234ForMatrix(matrix);
            foreach (string jahr in matrix.FaelleProJahrUndSpalte.Keys)
            {
                DataRow row = table.NewRow();
                row[nameof(DSPatientDarm.DTMatrixRow.MatrixType)] = matrixType;
                row[nameof(DSPatientDarm.DTMatrixRow.RelevanteNachsorgejahre)] = GetRelevanteNachsorgejahre(RTUtils.CInt32Err(jahr), aInfo);
                row[nameof(DSPatientDarm.DTMatrixRow.JahrDerErstdiagnose)] = jahr;
                MatrixSpalten.ForEach(s => row[s.Spalte] = matrix.GetFaelle(jahr, s.Spalte).Count.ToString());
                int imFollowUp = matrix.GetFaelle(jahr, ConstantsMatrix.PatImFollowUp).Count;
                int mitRueckmeldung = matrix.GetFaelle(jahr, ConstantsMatrix.FollowUpDatenVomKrebsregister).Count + matrix.GetFaelle(jahr, ConstantsMatrix.FollowUpDatenVomZentrum).Count;
                row[nameof(DSPatientDarm.DTMatrixRow.FollowUpQuote)] = CommonDarm.computeAnteilWithProzentZeichen(mitRueckmeldung, imFollowUp, ConstantsDarm.BlankLine);
                row[ConstantsKM.DFS] = GetUeberlebenText(kaplanMeierService.GetKaplanMeierValueList(kaplanMeierMitFaelle.KaplanMeierFaelleForMatrixDFS, jahr, ConstantsKM.DFS));
                row[ConstantsKM.OAS] = GetUeberlebenText(kaplanMeierService.GetKaplanMeierValueList(kaplanMeierMitFaelle.KaplanMeierFaelleForMatrixOAS, jahr, ConstantsKM.OAS));
                table.Rows.Add(row);
            }
        }

        /// <summary>
        /// "R" for the five years up to the Kennzahlenjahr, "EZ" for earlier years before the first
        /// certification, "NR" for the older ones; empty for the sum row.
        /// </summary>
        private static string GetRelevanteNachsorgejahre(int jahr, AuswahlInfo aInfo)
        {
            if (jahr == 0) return string.Empty;
            if (jahr >= aInfo.Kennzahlenjahr - 4) return ConstantsMatrix.RELEVANT_VALUE;
            return jahr < aInfo.DatumErstzertifizierung.Year ? ConstantsMatrix.EZ_VALUE : ConstantsMatrix.NICHT_RELEVANT_VALUE;
        }

        /// <summary>
        /// Survival at the end of the curve, e.g. "80,00% von 5 Patienten"; empty without cases.
        /// </summary>
        private static string GetUeberlebenText(List<KMWahrscheinlichkeit> kaplanMeierValueList)
        {
            if (kaplanMeierValueList.Count == 0) return string.Empty;
            return string.Format(KaplanMeierService.De, "{0:0.00}% von {1} Patienten", kaplanMeierValueList.Last().Pi, kaplanMeierValueList.Count);
        }
    }
}
