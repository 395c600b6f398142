using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Error list of the outcome matrix: the matrix findings, and the note on open case records,
    /// of the cases the first validation left in for the matrix.
    /// </summary>
    public class ToDoListeMatrixService
    {
        private static readonly List<string> ErrorTypesMatrix = [ConstantsDarm.Matrix_ErrorType, ConstantsDarm.FirstValidation_KbAndMatrix_ErrorType, ConstantsDarm.FirstValidation_OnlyMatrix_ErrorType, ConstantsDarm.DatensatzNichtAbgeschlossenType];

        public ToDoListeMatrix GetToDoListeMatrixDefault(DSPatientDarm dsPatientDarm)
        {
            return GetToDoListeMatrix(dsPatientDarm, dsPatientDarm.Fall);
        }

        public ToDoListeMatrix GetToDoListeMatrixFilter(DSPatientDarm dsPatientDarm, FilterSelectionMatrix filterSelectionMatrix)
        {
            var filterList = InformationServiceKaplanMeier.GetFilterListAtMatrix(filterSelectionMatrix);
            // A case stays only if every filter in the list accepts it, so an empty list keeps all
            // cases.
            return GetToDoListeMatrix(dsPatientDarm, dsPatientDarm.Fall.Where(f => filterList.All(filter => filter(f))));
        }

        private static ToDoListeMatrix GetToDoListeMatrix(DSPatientDarm dsPatientDarm, IEnumerable<DSPatientDarm.FallRow> faelle)
        {
            return new ToDoListeMatrix()
            {
                VerifizierungErrorsMatrix = GetVerifizierungErrors(dsPatientDarm, faelle.Where(f => !f.IsFallBadAtFirstValidationForMatrix), ErrorTypesMatrix, e => true)
            };
        }

        /// <summary>
        /// A copy of the VerifizierungErrors rows of the given cases and error types.
        /// </summary>
        internal static DSPatientDarm.VerifizierungErrorsDataTable GetVerifizierungErrors(DSPatientDarm dsPatientDarm, IEnumerable<DSPatientDarm.FallRow> faelle, List<string> errorTypes, Func<DSPatientDarm.VerifizierungErrorsRow, bool> filter)
        {
            // A set lets each error row look up its case number quickly, and duplicate case
            // numbers collapse into one entry.
            HashSet<ulong> fallnummern = new HashSet<ulong>(faelle.Select(f => f.FallNummer));
            // Clone copies the columns and constraints but no rows, so the result starts empty
            // with the same schema.
            DSPatientDarm.VerifizierungErrorsDataTable verifizierungErrors = (DSPatientDarm.VerifizierungErrorsDataTable)dsPatientDarm.VerifizierungErrors.Clone();
            // ImportRow adds a copy of each matching row and leaves the dataset's own table
            // unchanged. With no cases, or no row of a listed type, the returned table stays
            // empty.
            dsPatientDarm.VerifizierungErrors.Where(e => fallnummern.Contains(e.Fallnummer) && errorTypes.Contains(e.ErrorType) && filter(e)).ForEach(e => verifizierungErrors.ImportRow(e));
            return verifizierungErrors;
        }
    }
}
