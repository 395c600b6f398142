/*
 * Recomputes the outcome matrix and the case overview over only the cases that pass the selected
 * filters, keeping the Kennzahlenjahr and the error list of the unfiltered data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    public static partial class InformationServiceMatrixDarm
    {
        public static int GetAnzahlFaelleMatrixBasedOnFilter(MatrixMitFaelle matrixMitFaelle)
        {
            // This is the number of cases the matrix was computed over, so for a filtered matrix
            // it is the filtered count.
            return matrixMitFaelle.Faelle.Count;
        }

        /// <summary>
        /// The matrix computed again over the cases that meet all filters.
        /// </summary>
        public static MatrixMitFaelle GetMatrixMitFaelleBasedOnFilter(MatrixMitFaelle matrixMitFaelle, List<Func<DSPatientDarm.FallRow, bool>> filterList)
        {
            // A case stays only if every filter returns true, so an empty filter list keeps all
            // cases. The matrix is then rebuilt for the same Kennzahlenjahr.
            return new MatrixService().GetMatrixMitFaelle(matrixMitFaelle.Faelle.Where(f => filterList.All(filter => filter(f))).ToList(), matrixMitFaelle.Kennzahlenjahr);
        }

        public static FallubersichtMatrixMitFaelle GetFallubersichtMatrixMitFaelleBasedOnFilter(FallubersichtMatrixMitFaelle fallubersicht, FilterSelectionMatrix filterSelection, ToDoListeMatrix toDoListe)
        {
            FallubersichtMatrixMitFaelle gefiltert = InformationServiceKaplanMeier.GetListenBasedOnFilter(fallubersicht, InformationServiceKaplanMeier.GetFilterListAtMatrix(filterSelection));
            // The error counts are computed again because filtering changes which faulty cases
            // there are.
            FallubersichtServiceAtMatrix.SetAnzahlFehlerhafterFelder(gefiltert, toDoListe.VerifizierungErrorsMatrix);
            return gefiltert;
        }
    }
}
