/*
 * Holds one row of a Kaplan-Meier style table for a single case: the case row, its group, its
 * patient and case numbers, the days until censoring or event, and the per-row counts,
 * probability, weight and lower and upper bounds. Nothing here computes those values. Instances
 * are filled through the constructors or the public setters.
 */
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
public class KMWahrscheinlichkeit
{
    // -1. Fall
    public DSPatientDarm.FallRow FallRow { get; set; }

    // 0. Letztes Follow-up
    public int TageBisLetztesFollowUp { get; set; }

    // 1. Gruppe
    public string Categorie { get; set; }

    // 2. Patientennummer
    public string PatID { get; set; }

    // 3. Fallnummer
    public ulong Fallnummer { get; set; }

    // 4. Patienten-Fallbaum
    public int Zeitpunkt { get; set; }

    // 5. Tage bis Zensierung
    public int TageBisZensierungOderErignis { get; set; }

    // 6. Ereignis oder Zensieerung
    public int ZenzierungOderEreignis { get; set; }

    // 7. Anzahl an noch im Beobachtung vorkommenden 
    public int Ri { get; set; }

    // 8. Anzahl an noch im Beobachtung vorkommenden scensierten und Ereignissen 
    public double Li { get; set; }

    // 9. Verlust von Patienten in Prozent (=100% - Überlebendenrate (bzw. Überlebendenwahrscheinlichkeit)) 
    public double Pi { get; set; }

    // 10. relatives Risiko
    public double Zi { get; set; }

    // 11. Gewicht für Kaplan-Meier
    public double Wi { get; set; }

    // 12. Untere Grenze für Pi
    public double UntereGrenze { get; set; }

    // 13. Obere Grenze für Pi
    public double ObereGrenze { get; set; }

    /// <summary>
    /// Leaves FallRow, Categorie and PatID null and every numeric property at zero, so all values
    /// must be set afterwards through the setters.
    /// </summary>
    public KMWahrscheinlichkeit()
    {
    }

    /// <summary>
    /// Fills the first eleven properties only. Zi, Wi, UntereGrenze and ObereGrenze keep their
    /// default 0.0 until they are set later, and a reader of the object cannot tell that default
    /// apart from a computed zero.
    /// </summary>
    public KMWahrscheinlichkeit(
        DSPatientDarm.FallRow aFallRow,
        int aTageBisLetztesFollowUp,
        string aCategorie,
        string aPatID,
        ulong aFallnummer,
        int aZeitpunkt,
        int aTage,
        int aZenzierungOderEreignis,
        int aRi,
        double aLi,
        double aPi)
    {
        // Values are stored as given, with no range or null checks, and aTage ends up in
        // TageBisZensierungOderErignis.
        this.TageBisLetztesFollowUp = aTageBisLetztesFollowUp;
        this.FallRow = aFallRow;
        Categorie = aCategorie;
        PatID = aPatID;
        Fallnummer = aFallnummer;
        Zeitpunkt = aZeitpunkt;
        TageBisZensierungOderErignis = aTage;
        ZenzierungOderEreignis = aZenzierungOderEreignis;
        Ri = aRi;
        Li = aLi;
        Pi = aPi;
    }

    // Constructor to initialize all properties
    public KMWahrscheinlichkeit(
        DSPatientDarm.FallRow aFallRow,
        int aTageBisLetztesFollowUp,
        string aCategorie,
        string aPatID,
        ulong aFallnummer,
        int aZeitpunkt,
        int aTage,
        int aZenzierungOderEreignis,
        int aRi,
        double aLi,
        double aPi,
        double aZi,
        double aWi,
        double aUntereGrenze,
        double aObereGrenze)
    {
        this.TageBisLetztesFollowUp = aTageBisLetztesFollowUp;
        this.FallRow = aFallRow;
        Categorie = aCategorie;
        PatID = aPatID;
        Fallnummer = aFallnummer;
        Zeitpunkt = aZeitpunkt;
        TageBisZensierungOderErignis = aTage;
        ZenzierungOderEreignis = aZenzierungOderEreignis;
        Ri = aRi;
        Li = aLi;
        Pi = aPi;
        // Only this overload sets the four trailing values, so a row built with it needs no later
        // assignment of Zi, Wi or the bounds.
        Zi = aZi;
        Wi = aWi;
        UntereGrenze = aUntereGrenze;
        ObereGrenze = aObereGrenze;
    }
}
}
