/*
 * Holds case rows (DSPatientDarm.FallRow) in separately settable lists, one for each category
 * named by a property. It contains no logic, so callers must fill the lists and keep them
 * consistent.
 */
using Blackbox.Entities.Darm;
using System.Collections.Generic;

namespace Blackbox.BusinessLogic.Darm
{
    public class KaplanMeierMitFaelle
    {
        /// <summary>
        /// This list is stored on its own rather than built from UICC1234Faelle and
        /// UICCCannotBeComputedFaelle, so a caller must assign it directly.
        /// </summary>
        public List<DSPatientDarm.FallRow> UICC1234AndUICCcannotBeComputed { get; set; }
        
        public List<DSPatientDarm.FallRow> UICC1234Faelle { get; set; }

        /// <summary>
        /// The DFS and OAS matrices each get their own list, so their case sets may differ.
        /// </summary>
        public List<DSPatientDarm.FallRow> KaplanMeierFaelleForMatrixDFS { get; set; }

        public List<DSPatientDarm.FallRow> KaplanMeierFaelleForMatrixOAS { get; set; }

        public List<DSPatientDarm.FallRow> UICCCannotBeComputedFaelle { get; set; }
        /// <summary>
        /// Like every list here, it stays null until a caller assigns it.
        /// </summary>
        public List<DSPatientDarm.FallRow> UICC4Faelle { get; set; }
        public List<DSPatientDarm.FallRow> PostoperativVerstorbenFaelle { get; set; }
        public List<DSPatientDarm.FallRow> RelevanterKrebsvorerkankungFaelle { get; set; }
        public List<DSPatientDarm.FallRow> PatientenMitSynchronerBehandlungEinesWeiterenKolorektalenPrimärtumorsFaelle { get; set; }
        public List<DSPatientDarm.FallRow> OhneFollowUpMeldungOrLifeStatusFaelle { get; set; }
        public List<DSPatientDarm.FallRow> KeineVollremissionFaelle { get; set; }
        public List<DSPatientDarm.FallRow> OhneFollowUpFaelle { get; set; }
    }
}
