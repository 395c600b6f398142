/*
 * Data holders for a Kennzahlenbogen Plus calculation, with no logic of their own. KBPlusModel
 * groups the results for five indicators. Each KennzahlModel keeps the case rows behind one
 * indicator as Nominator and Denominator lists. The lists are split by sex and by a single
 * subgroup at a time: all cases, an age band, a UICC stage, the previous-cancer answer, or low
 * risk. Filling and reading the lists is left to callers.
 */
using System.Collections.Generic;
using FallRow = Blackbox.Entities.Darm.DSPatientDarm.FallRow;

namespace Blackbox.BusinessLogic.Darm.KennzahlenbogenPlus.Model
{
    /// <summary>
    /// Carries only five indicators, numbered 18, 19, 20, 4 and 5. Each property is null until
    /// assigned, since none has an initializer.
    /// </summary>
    public class KBPlusModel
    {
        public KennzahlModel Kennzahl18Data { get; set; }
        public KennzahlModel Kennzahl19Data { get; set; }
        public KennzahlModel Kennzahl20Data { get; set; }
        public KennzahlModel Kennzahl4Data { get; set; }
        public KennzahlModel Kennzahl5Data { get; set; }

    }

    /// <summary>
    /// Every subgroup has four lists: a Nominator and a Denominator for female cases and the same
    /// pair for male cases. Pairing a Nominator list with the Denominator list of the same sex and
    /// subgroup gives a share. For example, 3 rows in NominatorFemaleUICC_II against 12 rows in
    /// DenominatorFemaleUICC_II gives 3/12 = 25%.
    /// </summary>
    public class KennzahlModel
    {
        /// <summary>
        /// Like every list here, this starts null rather than empty because no initializer is
        /// given, so a reader must handle null before counting.
        /// </summary>
        public List<FallRow> NominatorFemaleAll { get; set; }
        public List<FallRow> DenominatorFemaleAll { get; set; }
        public List<FallRow> NominatorMaleAll { get; set; }
        public List<FallRow> DenominatorMaleAll { get; set; }

        /// <summary>
        /// The age bands exist only in the names Until49, Between50And69 and After70. Nothing in
        /// this type checks the age of the rows put into them.
        /// </summary>
        public List<FallRow> NominatorFemaleUntil49 { get; set; }
        public List<FallRow> DenominatorFemaleUntil49 { get; set; }
        public List<FallRow> NominatorMaleUntil49 { get; set; }
        public List<FallRow> DenominatorMaleUntil49 { get; set; }

        public List<FallRow> NominatorFemaleBetween50And69 { get; set; }
        public List<FallRow> DenominatorFemaleBetween50And69 { get; set; }
        public List<FallRow> NominatorMaleBetween50And69 { get; set; }
        public List<FallRow> DenominatorMaleBetween50And69 { get; set; }

        public List<FallRow> NominatorFemaleAfter70 { get; set; }
        public List<FallRow> DenominatorFemaleAfter70 { get; set; }
        public List<FallRow> NominatorMaleAfter70 { get; set; }
        public List<FallRow> DenominatorMaleAfter70 { get; set; }

        public List<FallRow> NominatorFemaleUICC_I { get; set; }
        public List<FallRow> DenominatorFemaleUICC_I { get; set; }
        public List<FallRow> NominatorMaleUICC_I { get; set; }
        public List<FallRow> DenominatorMaleUICC_I { get; set; }

        public List<FallRow> NominatorFemaleUICC_II { get; set; }
        public List<FallRow> DenominatorFemaleUICC_II { get; set; }
        public List<FallRow> NominatorMaleUICC_II { get; set; }
        public List<FallRow> DenominatorMaleUICC_II { get; set; }

        public List<FallRow> NominatorFemaleUICC_III { get; set; }
        public List<FallRow> DenominatorFemaleUICC_III { get; set; }
        public List<FallRow> NominatorMaleUICC_III { get; set; }
        public List<FallRow> DenominatorMaleUICC_III { get; set; }

        public List<FallRow> NominatorFemaleUICC_IV { get; set; }
        public List<FallRow> DenominatorFemaleUICC_IV { get; set; }
        public List<FallRow> NominatorMaleUICC_IV { get; set; }
        public List<FallRow> DenominatorMaleUICC_IV { get; set; }


        /// <summary>
        /// Split by the previous-cancer answer Ja, Nein or Unbekannt, each with its own female and
        /// male Nominator and Denominator lists.
        /// </summary>
        public List<FallRow> NominatorFemaleCancerInThePastJa { get; set; }
        public List<FallRow> DenominatorFemaleCancerInThePastJa { get; set; }
        public List<FallRow> NominatorMaleCancerInThePastJa { get; set; }
        public List<FallRow> DenominatorMaleCancerInThePastJa { get; set; }

        public List<FallRow> NominatorFemaleCancerInThePastNein { get; set; }
        public List<FallRow> DenominatorFemaleCancerInThePastNein { get; set; }
        public List<FallRow> NominatorMaleCancerInThePastNein { get; set; }
        public List<FallRow> DenominatorMaleCancerInThePastNein { get; set; }

        public List<FallRow> NominatorFemaleCancerInThePastUnbekannt { get; set; }
        public List<FallRow> DenominatorFemaleCancerInThePastUnbekannt { get; set; }
        public List<FallRow> NominatorMaleCancerInThePastUnbekannt { get; set; }
        public List<FallRow> DenominatorMaleCancerInThePastUnbekannt { get; set; }


        /// <summary>
        /// Low risk is the only risk subgroup kept; no lists exist for any other risk level.
        /// </summary>
        public List<FallRow> NominatorFemaleLowRisk { get; set; }
        public List<FallRow> DenominatorFemaleLowRisk { get; set; }
        public List<FallRow> NominatorMaleLowRisk { get; set; }
        public List<FallRow> DenominatorMaleLowRisk { get; set; }

    }
}
