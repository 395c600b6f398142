using System;
using System.Globalization;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Computed fields of a case: FallDatum (date that assigns the case to a year), UICC stage from
    /// T/N/M and age at first diagnosis.
    /// </summary>
    public class Berechnungen
    {
        /// <summary>
        /// Tis N0 M0: no primary case (Fallart S0), so none of the UICC I–IV predicates holds.
        /// </summary>
        public const string UICC0 = "UICC 0";

        public void SetFalldatumAndUICCStadiumForFaelle(DSPatientDarm dsPatientDarm)
        {
            dsPatientDarm.Fall.ForEach(f =>
            {
                f.FallDatum = GetFallDatum(f);
                f.UICCStadiumBerechnet = GetUICCStadium(f);
                f.Age = GetAge(f);
            });
        }

        /// <summary>
        /// Operative cases count by the date of the operation, endoscopic ones by the date of the
        /// endoscopic removal, all others by the date of first diagnosis.
        /// </summary>
        public static DateTime GetFallDatum(DSPatientDarm.FallRow f)
        {
            if (CommonDarm.isOperativ(f))
                return f.DatumOperativeTumorentfernung;
            if (CommonDarm.isEndoskopisch(f))
                return f.DatumTherapeutischeKoloskopie;
            return f.DatumErstdiagnosePrimaertumor;
        }

        /// <summary>
        /// DateTime.MinValue when year, month or day do not make a date.
        /// </summary>
        public static DateTime GetGeburtsdatum(DSPatientDarm.PatientRow p)
        {
            DateTime geburtsdatum;
            string text = string.Format("{0:0000}-{1:00}-{2:00}", p.GeburtsJahr, p.GeburtsMonat, p.GeburtsTag);
            return DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out geburtsdatum) ? geburtsdatum : DateTime.MinValue;
        }

        /// <summary>
        /// Completed years between birth and first diagnosis; 0 when either date is missing.
        /// </summary>
        public static int GetAge(DSPatientDarm.FallRow f)
        {
            DateTime geburtsdatum = GetGeburtsdatum(f.PatientRow);
            DateTime diagnose = f.DatumErstdiagnosePrimaertumor;
            if (Utils.isValueEmpty(geburtsdatum) || Utils.isValueEmpty(diagnose))
                return ConstantsDarm.DEFAULT_Age_VALUE_Zero;
            int age = diagnose.Year - geburtsdatum.Year;
            return diagnose < geburtsdatum.AddYears(age) ? age - 1 : age;
        }

        /// <summary>
        /// T and N of the pathology (pT, pN) unless the case was treated neoadjuvantly or has none,
        /// then the pre-therapeutic ones; M1 when either M says so, else M0 when either says so.
        /// </summary>
        public static string[] GetTNM(DSPatientDarm.FallRow f)
        {
            bool isPraetherapeutisch = CommonDarm.IsNeoadjuvant(f);
            string t = isPraetherapeutisch || Utils.isValueEmpty(f.pT) ? f.praeT : f.pT;
            string n = isPraetherapeutisch || Utils.isValueEmpty(f.pN) ? f.praeN : f.pN;
            string m = f.praeM.StartsWith("M1") || f.postM.StartsWith("M1") ? "M1" : f.praeM == "M0" || f.postM == "M0" ? "M0" : f.praeM + f.postM;
            return new[] { t, n, m };
        }

        /// <summary>
        /// UICC stage for colorectal cancer: M1 → IV; M0 with N+ → III; M0, N0 with T3/T4 → II,
        /// with T1/T2 → I, with Tis → 0. Anything else cannot be computed.
        /// </summary>
        public static string GetUICCStadium(DSPatientDarm.FallRow f)
        {
            string[] tnm = GetTNM(f);
            string t = tnm[0], n = tnm[1], m = tnm[2];
            if (m == "M1")
                return ConstantsDarm.UICCIV;
            if (m != "M0")
                return ConstantsDarm.UICCCannotBeComputed;
            if (IsNPositiv(n))
                return ConstantsDarm.UICCIII;
            if (n != "N0")
                return ConstantsDarm.UICCCannotBeComputed;
            if (IsT3oderT4(t))
                return ConstantsDarm.UICCII;
            if (t == "T1" || t == "T2")
                return ConstantsDarm.UICCI;
            return t == "TIS" ? UICC0 : ConstantsDarm.UICCCannotBeComputed;
        }

        internal static bool IsNPositiv(string n)
        {
            return n.StartsWith("N1") || n.StartsWith("N2") || n == "N+";
        }

        internal static bool IsT3oderT4(string t)
        {
            return t.StartsWith("T3") || t.StartsWith("T4");
        }
    }
}
