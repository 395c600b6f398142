/*
 * Builds a KBPlusModel of case lists for five indicators, each split into numerator and
 * denominator groups by sex, and within sex by age band, UICC stage, prior-cancer code and a
 * low-risk rule. ComputeKennzahlenbogenPlus first narrows the input to cases whose FallDatum year
 * lies in a fixed inclusive range. It then asks KennzahlenbogenService for a numerator ("zaehler")
 * and a denominator ("nenner") list per indicator and hands each pair to ComputeKennzahlData.
 * ComputeKennzahlData fills one KennzahlModel by calling a pair of filter helpers per group: the
 * numerator helper on the numerator list and the denominator helper on the denominator list. The
 * helpers hold no state and return new lists that share the FallRow objects; a null input or an
 * unrecognised selector string yields an empty list.
 */
using Blackbox.BusinessLogic.Darm.KennzahlenbogenPlus.Model;
using static Blackbox.Entities.Darm.DSPatientDarm;

using System.Collections.Generic;

namespace Blackbox.BusinessLogic.Darm.KennzahlenbogenPlus
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; every result is built fresh
    /// from the arguments.
    /// </summary>
    public class KennzahlenbogenPlusService 
    {
        /// <summary>
        /// matrixFaelleList must not be null, because FindAll is called on it directly before any
        /// check. Each FallRow in it is later read through PatientRow, so PatientRow must be set on
        /// every case that reaches the filter helpers.
        /// </summary>
        public Model.KBPlusModel ComputeKennzahlenbogenPlus(List<FallRow> matrixFaelleList)
        {
            // Created empty; only the five indicator properties are assigned below.
            KBPlusModel KBPlusData = new KBPlusModel();
            
            // FindAll builds a new list, so reassigning the parameter leaves the caller's list
            // untouched. Both year bounds are inclusive: a case from any day of the first or last
            // year in the range is kept, while a case dated on the first day of the following year
            // is dropped.
            matrixFaelleList = matrixFaelleList.FindAll(z => z.FallDatum.Year >= 2015 && z.FallDatum.Year <= 2017);
            // One KennzahlenbogenService instance serves all ten list requests below. Each
            // indicator asks it twice with the same year-filtered cases, once with "zaehler" and
            // once with "nenner".
            KennzahlenbogenService kennzahlenbogenService = new KennzahlenbogenService();
            // Kennzahl18Data is filled from the lists returned by GetKennzahl17Faelle. The next
            // two blocks keep the same offset of one between the property number and the method
            // number.
            KBPlusData.Kennzahl18Data = ComputeKennzahlData
               (
                 kennzahlenbogenService.GetKennzahl17Faelle(matrixFaelleList, "zaehler"),
                 kennzahlenbogenService.GetKennzahl17Faelle(matrixFaelleList, "nenner")
               );

            KBPlusData.Kennzahl19Data = ComputeKennzahlData
               (
                 kennzahlenbogenService.GetKennzahl18Faelle(matrixFaelleList, "zaehler"),
                 kennzahlenbogenService.GetKennzahl18Faelle(matrixFaelleList, "nenner")
               );

            KBPlusData.Kennzahl20Data = ComputeKennzahlData
               (
                 kennzahlenbogenService.GetKennzahl19Faelle(matrixFaelleList, "zaehler"),
                 kennzahlenbogenService.GetKennzahl19Faelle(matrixFaelleList, "nenner")
               );

            // The last two blocks use matching numbers: Kennzahl4Data comes from
            // GetKennzahl04Faelle and Kennzahl5Data from GetKennzahl05Faelle.
            KBPlusData.Kennzahl4Data = ComputeKennzahlData
               (
                 kennzahlenbogenService.GetKennzahl04Faelle(matrixFaelleList, "zaehler"),
                 kennzahlenbogenService.GetKennzahl04Faelle(matrixFaelleList, "nenner")
               );

            KBPlusData.Kennzahl5Data = ComputeKennzahlData
               (
                 kennzahlenbogenService.GetKennzahl05Faelle(matrixFaelleList, "zaehler"),
                 kennzahlenbogenService.GetKennzahl05Faelle(matrixFaelleList, "nenner")
               );

            return KBPlusData;
        }
      
        /// <summary>
        /// Runs every group rule once per sex on each list, so each numerator/denominator pair in
        /// the model is drawn with the same rule from its own list. Either list may be null, in
        /// which case the helpers return empty lists rather than throwing. Groups overlap: one case
        /// can appear at once in the sex-only group, an age band, a UICC group, a prior-cancer
        /// group and the low-risk group.
        /// </summary>
        private KennzahlModel ComputeKennzahlData(List<FallRow> zaehlerFaelleList, List<FallRow> nennerFaelleList)
        {
            // One model per indicator; each property receives its own freshly filtered list, so
            // changing one list later does not affect another.
            KennzahlModel KennzahlData = new KennzahlModel();
            //Alle
            KennzahlData.NominatorFemaleAll = ComputeNominatorsAll(zaehlerFaelleList, "W");
            // The sex codes "W" and "M" are compared exactly inside the helpers. A case whose
            // Geschlecht holds any other value, such as lowercase "w" or null, is counted in no
            // group of the model.
            KennzahlData.DenominatorFemaleAll = ComputeDenominatorsAll(nennerFaelleList, "W");
            KennzahlData.NominatorMaleAll = ComputeNominatorsAll(zaehlerFaelleList, "M");
            KennzahlData.DenominatorMaleAll = ComputeDenominatorsAll(nennerFaelleList, "M");

            //Bis 49 Jahre
            KennzahlData.NominatorFemaleUntil49 = ComputeNominatorUntil49(zaehlerFaelleList, "W");
            KennzahlData.DenominatorFemaleUntil49 = ComputeDenominatorUntil49(nennerFaelleList, "W");
            KennzahlData.NominatorMaleUntil49 = ComputeNominatorUntil49(zaehlerFaelleList, "M");
            KennzahlData.DenominatorMaleUntil49 = ComputeDenominatorUntil49(nennerFaelleList, "M");

            //Zwischen 50 und 69
            KennzahlData.NominatorFemaleBetween50And69 = ComputeNominatorBetween50And69(zaehlerFaelleList, "W");
            KennzahlData.DenominatorFemaleBetween50And69 = ComputeDenominatorBetween50And69(nennerFaelleList, "W");
            KennzahlData.NominatorMaleBetween50And69 = ComputeNominatorBetween50And69(zaehlerFaelleList, "M");
            KennzahlData.DenominatorMaleBetween50And69 = ComputeDenominatorBetween50And69(nennerFaelleList, "M");

            //Ab 70
            KennzahlData.NominatorFemaleAfter70 = ComputeNominatorAfter70(zaehlerFaelleList, "W");
            KennzahlData.DenominatorFemaleAfter70 = ComputeDenominatorAfter70(nennerFaelleList, "W");
            KennzahlData.NominatorMaleAfter70 = ComputeNominatorAfter70(zaehlerFaelleList, "M");
            KennzahlData.DenominatorMaleAfter70 = ComputeDenominatorAfter70(nennerFaelleList, "M");

            //UICC I
            KennzahlData.NominatorFemaleUICC_I = ComputeNominatorByUICC(zaehlerFaelleList, "W", "UICC I");
            // These stage labels must match the literals compared inside ComputeNominatorByUICC
            // and ComputeDenominatorByUICC character for character. A label such as "UICC 1" would
            // give empty lists without any error.
            KennzahlData.DenominatorFemaleUICC_I = ComputeDenominatorByUICC(nennerFaelleList, "W", "UICC I");
            KennzahlData.NominatorMaleUICC_I = ComputeNominatorByUICC(zaehlerFaelleList, "M", "UICC I");
            KennzahlData.DenominatorMaleUICC_I = ComputeDenominatorByUICC(nennerFaelleList, "M", "UICC I");

            //UICC II
            KennzahlData.NominatorFemaleUICC_II = ComputeNominatorByUICC(zaehlerFaelleList, "W", "UICC II");
            KennzahlData.DenominatorFemaleUICC_II = ComputeDenominatorByUICC(nennerFaelleList, "W", "UICC II");
            KennzahlData.NominatorMaleUICC_II = ComputeNominatorByUICC(zaehlerFaelleList, "M", "UICC II");
            KennzahlData.DenominatorMaleUICC_II = ComputeDenominatorByUICC(nennerFaelleList, "M", "UICC II");

            //UICC III
            KennzahlData.NominatorFemaleUICC_III = ComputeNominatorByUICC(zaehlerFaelleList, "W", "UICC III");
            KennzahlData.DenominatorFemaleUICC_III = ComputeDenominatorByUICC(nennerFaelleList, "W", "UICC III");
            KennzahlData.NominatorMaleUICC_III = ComputeNominatorByUICC(zaehlerFaelleList, "M", "UICC III");
            KennzahlData.DenominatorMaleUICC_III = ComputeDenominatorByUICC(nennerFaelleList, "M", "UICC III");

            //UICC IV
            KennzahlData.NominatorFemaleUICC_IV = ComputeNominatorByUICC(zaehlerFaelleList, "W", "UICC IV");
            KennzahlData.DenominatorFemaleUICC_IV = ComputeDenominatorByUICC(nennerFaelleList, "W", "UICC IV");
            KennzahlData.NominatorMaleUICC_IV = ComputeNominatorByUICC(zaehlerFaelleList, "M", "UICC IV");
            KennzahlData.DenominatorMaleUICC_IV = ComputeDenominatorByUICC(nennerFaelleList, "M", "UICC IV");

            //Krebs in der Vergangenheit - Ja
            KennzahlData.NominatorFemaleCancerInThePastJa = ComputeNominatorCancerInThePast(zaehlerFaelleList, "W", "1");
            // The codes "1", "0" and "9" are compared as strings against
            // RelevanteKrebsvorerkrankungen. A case carrying any other value, or null, lands in
            // none of the three prior-cancer groups.
            KennzahlData.DenominatorFemaleCancerInThePastJa = ComputeDenominatorCancerInThePast(nennerFaelleList, "W", "1");
            KennzahlData.NominatorMaleCancerInThePastJa = ComputeNominatorCancerInThePast(zaehlerFaelleList, "M", "1");
            KennzahlData.DenominatorMaleCancerInThePastJa = ComputeDenominatorCancerInThePast(nennerFaelleList, "M", "1");

            //Krebs in der Vergangenheit - Nein
            KennzahlData.NominatorFemaleCancerInThePastNein = ComputeNominatorCancerInThePast(zaehlerFaelleList, "W", "0");
            KennzahlData.DenominatorFemaleCancerInThePastNein = ComputeDenominatorCancerInThePast(nennerFaelleList, "W", "0");
            KennzahlData.NominatorMaleCancerInThePastNein = ComputeNominatorCancerInThePast(zaehlerFaelleList, "M", "0");
            KennzahlData.DenominatorMaleCancerInThePastNein = ComputeDenominatorCancerInThePast(nennerFaelleList, "M", "0");
            
            //Krebs in der Vergangenheit - Unbekannt
            KennzahlData.NominatorFemaleCancerInThePastUnbekannt = ComputeNominatorCancerInThePast(zaehlerFaelleList, "W", "9");
            KennzahlData.DenominatorFemaleCancerInThePastUnbekannt = ComputeDenominatorCancerInThePast(nennerFaelleList, "W", "9");
            KennzahlData.NominatorMaleCancerInThePastUnbekannt = ComputeNominatorCancerInThePast(zaehlerFaelleList, "M", "9");
            KennzahlData.DenominatorMaleCancerInThePastUnbekannt = ComputeDenominatorCancerInThePast(nennerFaelleList, "M", "9");

            //Low Risk
            KennzahlData.NominatorFemaleLowRisk = ComputeNominatorLowRisk(zaehlerFaelleList, "W");
            // Only cases that pass all three tests in IsLowRisk are counted. A case below
            // ageLimit4 at UICC II with prior-cancer code "9" is therefore excluded from both its
            // numerator and its denominator.
            KennzahlData.DenominatorFemaleLowRisk = ComputeDenominatorLowRisk(nennerFaelleList, "W");
            KennzahlData.NominatorMaleLowRisk = ComputeNominatorLowRisk(zaehlerFaelleList, "M");
            KennzahlData.DenominatorMaleLowRisk = ComputeDenominatorLowRisk(nennerFaelleList, "M");

            return KennzahlData;
        }

        /// <summary>
        /// Returns the cases of one sex from the numerator list. A null list or a gender other than
        /// "W" or "M" both give back the initial empty list.
        /// </summary>
        private List<FallRow> ComputeNominatorsAll(List<FallRow> zaehlerFaelleList, string gender)
        {
           // Starting from an empty list means every early return and every unmatched selector
           // hands back a usable result instead of null.
           List<FallRow> myList = new List<FallRow>();

            // A null list is treated as no cases rather than as an error, so the model can still
            // be filled when a list is missing.
            if (zaehlerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                // FindAll keeps the input order and returns a new list, so the caller's list is
                // never changed. The FallRow objects themselves are shared, not copied.
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W");
            }
            else if (gender == "M")
            {
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M");
            }

            return myList;
        }

        /// <summary>
        /// Applies the same sex-only rule as ComputeNominatorsAll to the denominator list. Both
        /// must keep identical rules so that each numerator group is measured against a matching
        /// denominator group.
        /// </summary>
        private List<FallRow> ComputeDenominatorsAll(List<FallRow>  nennerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            if (nennerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W");
            }
            else if (gender == "M")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M");
            }
 
            return myList;
        }


        /// <summary>
        /// Keeps cases of one sex whose Age is at most ConstantsDarm.ageLimit1. The bound is
        /// inclusive, so a case whose Age equals ageLimit1 is counted in this band.
        /// </summary>
        private List<FallRow> ComputeNominatorUntil49(List<FallRow> zaehlerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            // Same null handling as every other helper: no cases, no exception.
            if (zaehlerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W" && fall.Age <= ConstantsDarm.ageLimit1);
            }
            else if (gender == "M")
            {
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M" && fall.Age <= ConstantsDarm.ageLimit1);
            }

              return myList;
        }

        /// <summary>
        /// Denominator side of the lower age band. Any change to the age test here must be mirrored
        /// in ComputeNominatorUntil49.
        /// </summary>
        private List<FallRow> ComputeDenominatorUntil49(List<FallRow> nennerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            if (nennerFaelleList == null)
                return myList;

            if (gender == "W")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W" && fall.Age <= ConstantsDarm.ageLimit1);
                }
                else if (gender == "M")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M" && fall.Age <= ConstantsDarm.ageLimit1);

                }
    
            return myList;
        }

        /// <summary>
        /// Both ends are inclusive, so a case with Age equal to ageLimit2 or to ageLimit3 is kept.
        /// If the constants leave a gap above ageLimit1 and below ageLimit2, cases in that gap fall
        /// into neither this band nor the lower one.
        /// </summary>
        private List<FallRow> ComputeNominatorBetween50And69(List<FallRow> zaehlerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            if (zaehlerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W" && fall.Age >= ConstantsDarm.ageLimit2 && fall.Age <= ConstantsDarm.ageLimit3); 
            }
            else if (gender == "M")
            {
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M" && fall.Age >= ConstantsDarm.ageLimit2 && fall.Age <= ConstantsDarm.ageLimit3);  
            }

             return myList;
        }

        /// <summary>
        /// Denominator side of the middle age band, with the same inclusive bounds as
        /// ComputeNominatorBetween50And69.
        /// </summary>
        private List<FallRow> ComputeDenominatorBetween50And69(List<FallRow> nennerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            if (nennerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W" && fall.Age >= ConstantsDarm.ageLimit2 && fall.Age <= ConstantsDarm.ageLimit3);
            }
            else if (gender == "M")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M" && fall.Age >= ConstantsDarm.ageLimit2 && fall.Age <= ConstantsDarm.ageLimit3);
            }

             return myList;
        }

        /// <summary>
        /// The test Age &gt;= ageLimit4 is the exact complement of the age test in IsLowRisk, which
        /// requires Age &lt; ageLimit4. No case counted in this band can therefore be low risk.
        /// </summary>
        private List<FallRow> ComputeNominatorAfter70(List<FallRow> zaehlerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            if (zaehlerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W" && fall.Age >= ConstantsDarm.ageLimit4);
            }
            else if (gender == "M")
            {
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M" && fall.Age >= ConstantsDarm.ageLimit4);
            }

            return myList;
        }

        /// <summary>
        /// Denominator side of the upper age band, with the same inclusive lower bound.
        /// </summary>
        private List<FallRow> ComputeDenominatorAfter70(List<FallRow> nennerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            if (nennerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W" && fall.Age >= ConstantsDarm.ageLimit4);
            }
            else if (gender == "M")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M" && fall.Age >= ConstantsDarm.ageLimit4);
            }

             return myList;
        }

        /// <summary>
        /// Selects one sex, then one stage through the matching CommonDarm.isFallUICC check.
        /// Because &amp;&amp; short-circuits, the stage check runs only for cases of the requested
        /// sex. An unrecognised UICCType leaves myList empty for either sex.
        /// </summary>
        private List<FallRow> ComputeNominatorByUICC(List<FallRow> zaehlerFaelleList, string gender, string UICCType)
        {
            List<FallRow> myList = new List<FallRow>();

            if (zaehlerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                // Only the four stage labels below are recognised, and each maps to its own
                // CommonDarm check.
                if (UICCType == "UICC I")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W" 
                                                            && CommonDarm.isFallUICC1(fall));
                }
                else if (UICCType == "UICC II")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                       && CommonDarm.isFallUICC2(fall));
                }
                else if (UICCType == "UICC III")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                       && CommonDarm.isFallUICC3(fall));
                }
                else if(UICCType == "UICC IV")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                       && CommonDarm.isFallUICC4(fall));
                }
            }
            else if (gender == "M")
            {
                if (UICCType == "UICC I")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                       && CommonDarm.isFallUICC1(fall));
                }
                else if (UICCType == "UICC II")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                       && CommonDarm.isFallUICC2(fall));
                }
                else if (UICCType == "UICC III")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                       && CommonDarm.isFallUICC3(fall));
                }
                else  if (UICCType == "UICC IV")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                       && CommonDarm.isFallUICC4(fall));
                }
            }

             return myList;
        }

        /// <summary>
        /// Denominator side of the stage groups. Its label-to-check mapping must stay identical to
        /// the one in ComputeNominatorByUICC.
        /// </summary>
        private List<FallRow> ComputeDenominatorByUICC(List<FallRow> nennerFaelleList, string gender, string UICCType)
        {
            List<FallRow> myList = new List<FallRow>();

            if (nennerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                if (UICCType == "UICC I")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && CommonDarm.isFallUICC1(fall));
                }
                else if (UICCType == "UICC II")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && CommonDarm.isFallUICC2(fall));
                }
                else if (UICCType == "UICC III")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && CommonDarm.isFallUICC3(fall));
                }
                else if (UICCType == "UICC IV")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && CommonDarm.isFallUICC4(fall));
                }
            }
            else if (gender == "M")
            {
                if (UICCType == "UICC I")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                      && CommonDarm.isFallUICC1(fall));
                }
                else if (UICCType == "UICC II")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                      && CommonDarm.isFallUICC2(fall));
                }
                else if (UICCType == "UICC III")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                      && CommonDarm.isFallUICC3(fall));
                }
                else if (UICCType == "UICC IV")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                      && CommonDarm.isFallUICC4(fall));
                }
            }
 
             return myList;
        }

        /// <summary>
        /// Matches RelevanteKrebsvorerkrankungen against one of three codes. The three ifs are
        /// independent rather than chained with else, but hadCancerInThePast can equal only one
        /// literal, so at most one FindAll runs. Any other code returns the empty list.
        /// </summary>
        private List<FallRow> ComputeNominatorCancerInThePast(List<FallRow> zaehlerFaelleList, string gender, string hadCancerInThePast)
        {
            List<FallRow> myList = new List<FallRow>();

            if (zaehlerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                // For example, a female case with RelevanteKrebsvorerkrankungen "9" is excluded
                // when this method is called with "1" and kept when it is called with "9".
                if (hadCancerInThePast == "1")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && fall.RelevanteKrebsvorerkrankungen == "1");
                }
                if(hadCancerInThePast == "0")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && fall.RelevanteKrebsvorerkrankungen == "0");
                }
                if (hadCancerInThePast == "9")
                {
                    myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && fall.RelevanteKrebsvorerkrankungen == "9");
                }
            } 
            else if (gender == "M")
            {
                    if (hadCancerInThePast == "1")
                    {
                        myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                          && fall.RelevanteKrebsvorerkrankungen == "1");
                    }
                    if (hadCancerInThePast == "0")
                    {
                        myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                          && fall.RelevanteKrebsvorerkrankungen == "0");
                    }
                    if (hadCancerInThePast == "9")
                    {
                        myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                          && fall.RelevanteKrebsvorerkrankungen == "9");
                    }
            }

            return myList;
        }

        /// <summary>
        /// Denominator side of the prior-cancer groups, with the same three independent ifs and the
        /// same empty result for an unknown code.
        /// </summary>
        private List<FallRow> ComputeDenominatorCancerInThePast(List<FallRow> nennerFaelleList, string gender, string hadCancerInThePast)
        {
            List<FallRow> myList = new List<FallRow>();

            if (nennerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                if (hadCancerInThePast == "1")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && fall.RelevanteKrebsvorerkrankungen == "1");
                }
                if (hadCancerInThePast == "0")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && fall.RelevanteKrebsvorerkrankungen == "0");
                }
                if (hadCancerInThePast == "9")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                      && fall.RelevanteKrebsvorerkrankungen == "9");
                }
            }
            else if (gender == "M")
            {
                if (hadCancerInThePast == "1")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                      && fall.RelevanteKrebsvorerkrankungen == "1");
                }
                if (hadCancerInThePast == "0")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                      && fall.RelevanteKrebsvorerkrankungen == "0");
                }
                if (hadCancerInThePast == "9")
                {
                    myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                      && fall.RelevanteKrebsvorerkrankungen == "9");
                }
            }

             return myList;
        }

        /// <summary>
        /// Low-risk numerator: the sex test runs first, then IsLowRisk.
        /// </summary>
        private List<FallRow> ComputeNominatorLowRisk(List<FallRow> zaehlerFaelleList, string gender)
        {          
            List<FallRow> myList = new List<FallRow>();

            if (zaehlerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                // Because && short-circuits, IsLowRisk, and with it the CommonDarm stage checks,
                // runs only for cases that already passed the sex test.
                myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                   && IsLowRisk(fall));
            } else if (gender == "M")
                {
                 myList = zaehlerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                    && IsLowRisk(fall));
            }

             return myList;
        }

        /// <summary>
        /// Denominator side of the low-risk group, using the same IsLowRisk test as the numerator.
        /// </summary>
        private List<FallRow> ComputeDenominatorLowRisk(List<FallRow> nennerFaelleList, string gender)
        {
            List<FallRow> myList = new List<FallRow>();

            if (nennerFaelleList == null)
                return myList;

            if (gender == "W")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "W"
                                                  && IsLowRisk(fall));
            }
            else if (gender == "M")
            {
                myList = nennerFaelleList.FindAll(fall => fall.PatientRow.Geschlecht == "M"
                                                   && IsLowRisk(fall));
            }

              return myList;
        }
        /// <summary>
        /// A case is low risk only when all three tests pass: Age strictly below ageLimit4, one of
        /// UICC I, II or III, and prior-cancer code "0". For example, a case below ageLimit4 at
        /// UICC III with code "0" is low risk, and the same case with code "9" or at UICC IV is
        /// not. Stage IV is never checked here, and the stage checks run only after the age test
        /// passes.
        /// </summary>
        private bool IsLowRisk(FallRow fall)
        {
            return fall.Age < ConstantsDarm.ageLimit4
                   && (CommonDarm.isFallUICC1(fall) || CommonDarm.isFallUICC2(fall) || CommonDarm.isFallUICC3(fall))
                   && fall.RelevanteKrebsvorerkrankungen == "0";

        }


    }
}
