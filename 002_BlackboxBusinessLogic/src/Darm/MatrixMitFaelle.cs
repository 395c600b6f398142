using System.Collections.Generic;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// The cases behind each cell of the outcome matrix (filled by MatrixService).
    /// </summary>
    public class MatrixMitFaelle
    {
        public int Kennzahlenjahr { get; set; }
        public List<DSPatientDarm.FallRow> Faelle { get; set; } = new();
        /// <summary>
        /// Year of first diagnosis → DTMatrix column name → cases of that cell.
        /// </summary>
        public SortedDictionary<string, Dictionary<string, List<DSPatientDarm.FallRow>>> FaelleProJahrUndSpalte { get; set; } = new();

        public List<DSPatientDarm.FallRow> GetFaelle(string jahr, string spalte)
        {
            return FaelleProJahrUndSpalte.TryGetValue(jahr, out var spalten) && spalten.TryGetValue(spalte, out var faelle) ? faelle : new();
        }
    }
}
