using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Error list of the indicator sheet: the KB findings, and the note on open case records, of
    /// the operative, endoscopic, palliative and curative cases.
    /// </summary>
    public class ToDoListeKBService
    {
        private static readonly List<string> ErrorTypesKB = [ConstantsDarm.Kb_ErrorType, ConstantsDarm.FirstValidation_KbAndMatrix_ErrorType, ConstantsDarm.FirstValidation_OnlyKB_ErrorType, ConstantsDarm.DatensatzNichtAbgeschlossenType];

        public ToDoListeKB GetToDoListeKBDefault(DSPatientDarm dsPatientDarm)
        {
            return GetToDoListeKB(dsPatientDarm, f => true);
        }

        /// <summary>
        /// Only the closed case records, as the certification basis counts them.
        /// </summary>
        public ToDoListeKB GetToDoListeKBZertGrundlage(DSPatientDarm dsPatientDarm)
        {
            return GetToDoListeKB(dsPatientDarm, InformationServiceKB.IsFallAbgeschlossen);
        }

        public ToDoListeKB GetToDoListeKBFilter(DSPatientDarm dsPatientDarm, FilterSelectionKB filterSelectionKB)
        {
            return GetToDoListeKB(dsPatientDarm, InformationServiceKB.GetFilterAtKB(filterSelectionKB));
        }

        private static ToDoListeKB GetToDoListeKB(DSPatientDarm dsPatientDarm, Func<DSPatientDarm.FallRow, bool> filter)
        {
            return new ToDoListeKB()
            {
                VerifizierungErrorsKB = ToDoListeMatrixService.GetVerifizierungErrors(dsPatientDarm, dsPatientDarm.Fall.Where(filter), ErrorTypesKB, e => ConstantsDarm.FehlerlisteKBFallartsList.Contains(e.Fallart))
            };
        }
    }
}
