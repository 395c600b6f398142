/*
 * Defines the string constants for a table of key figures (Kennzahlen), the texts of its
 * surrounding rows and labels, and a few short lookup keys, plus one static list. Each key figure
 * has a block of six constants named k<id>MyNr, Nr, EB, Kennzahl, Sollvorgabe and
 * Plausibilitaetsgrenze, and the blocks run in the order of the ids. C# copies const values into
 * every assembly that uses them at compile time, so a changed text reaches other assemblies only
 * after they are rebuilt. The closing list is a static field, so it is read at run time instead.
 */
using System;
using System.Collections.Generic;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Holds only constants and one static field and has no instance state, so nothing here needs
    /// constructing or initialising in any order.
    /// </summary>
    public class ConstantsKB
    {
        /// <summary>
        /// These four values are whole sentences, not short codes, so code that compares against
        /// them needs the exact text, including case and spacing.
        /// </summary>
        public const string KennzahlType_RegularNotOptional = "Regular Kennzahl";
        public const string KennzahlType_Optional = "Optional, not necesarry in 2013";
        public const string KennzahlType_CannotBeComputedWithBlackbox = "It cannot Be Computed With Blackbox";
        public const string KennzahlType_ComputedOnlyWithBlackbox = "It can be Computed Only With Blackbox";

        /// <summary>
        /// The same text is the Sollvorgabe of k01, k05a, k05b, k22a, k22b, k22c, k24 and k29, so
        /// comparing a row's Sollvorgabe with this constant picks out exactly those rows.
        /// </summary>
        public const string DerzeitKeineVorgaben = "Derzeit keine Vorgaben";

        /// <summary>
        /// Each value matches the part of its field name after the underscore, so the key and the
        /// constant name stay easy to match up.
        /// </summary>
        public const string DatenqualitaetType_ThereIsASollvorgabe = "ThereIsASollvorgabe";
        public const string DatenqualitaetType_ThereIsAPlausiGrenze = "ThereIsAPlausiGrenze";

        /// <summary>
        /// The leading spaces indent sub-rows under the row above, with more spaces for deeper
        /// levels, and the superscript digits belong to the strings, so a trimmed or normalised
        /// comparison will not match them.
        /// </summary>
        public const string AnzahlPrimaerfaelleText = "Anzahl Primärfälle insgesamt ¹";
        public const string EingabeFalldatensatzNichtAbgeschlossenText = "      Eingabe Falldatensatz nicht abgeschlossen ²";
        public const string EingabeFalldatensatzAbgeschlossenText = "      Eingabe Falldatensatz abgeschlossen ²";
        public const string DavonIOText = "            davon i. O.";
        public const string DavonFehlerhaftText = "            davon fehlerhaft ³";
        public const string DatenqualitatText = "            Datenqualität";

        /// <summary>
        /// In each block, MyNr is a zero-padded key such as "01", while Nr is the display text such
        /// as "1."; sorting by MyNr as text puts "01" before "10", which "1." and "10." as text
        /// would not guarantee.
        /// </summary>
        public const string k01MyNr = "01";
        public const string k01Nr = "1.";
        public const string k01EB = "";
        public const string k01Kennzahl = "Pat. mit neuaufgetretenem Rezidiv und/oder Fernmetastasen";
        public const string k01Sollvorgabe = "Derzeit keine Vorgaben";
        public const string k01Plausibilitaetsgrenze = "";

        /// <summary>
        /// A letter after the number marks variants of one key figure, as "02a" and "02b" here and
        /// "22a" to "22c" further down.
        /// </summary>
        public const string k02aMyNr = "02a";
        public const string k02aNr = "2a.";
        public const string k02aEB = "";
        public const string k02aKennzahl = "Prätherapeutische Fallvorstellung";
        public const string k02aSollvorgabe = "≥ 95%";
        public const string k02aPlausibilitaetsgrenze = "";

        public const string k02bMyNr = "02b";
        /// <summary>
        /// This Nr carries a superscript digit after the period, so it equals "2b. ¹" and not
        /// "2b."; the same holds for the other Nr values that end in "¹".
        /// </summary>
        public const string k02bNr = "2b. ¹";
        public const string k02bEB = "";
        public const string k02bKennzahl = "Prätherapeutische Fallvorstellung Rezidiv/metachrone Metastasen";
        public const string k02bSollvorgabe = "≥ 95%";
        public const string k02bPlausibilitaetsgrenze = "";

        public const string k03MyNr = "03";
        public const string k03Nr = "3.";
        public const string k03EB = "";
        public const string k03Kennzahl = "Postoperative Fallvorstellung";
        public const string k03Sollvorgabe = "≥ 95%";
        public const string k03Plausibilitaetsgrenze = "";

        public const string k04aMyNr = "04";
        public const string k04aNr = "4";
        public const string k04aEB = "";
        public const string k04aKennzahl = "Psychoonkologisches Distress-Screening";
        public const string k04aSollvorgabe = "≥ 65%";
        public const string k04aPlausibilitaetsgrenze = "";

        /// <summary>
        /// k05a and k05b share the same Kennzahl, Sollvorgabe and Plausibilitaetsgrenze texts, as
        /// do k06a and k06b, so the Kennzahl text alone cannot tell the rows apart; their MyNr
        /// values "05" and "05b" can.
        /// </summary>
        public const string k05aMyNr = "05";
        public const string k05aNr = "5. ¹";
        public const string k05aEB = "";
        public const string k05aKennzahl = "Beratung Sozialdienst";
        public const string k05aSollvorgabe = "Derzeit keine Vorgaben";
        /// <summary>
        /// A Plausibilitaetsgrenze holds the comparison sign and the percent in one string, so
        /// turning it into a number first means removing the sign and the "%".
        /// </summary>
        public const string k05aPlausibilitaetsgrenze = "< 50%";

        public const string k05bMyNr = "05b";
        public const string k05bNr = "5b.";
        public const string k05bEB = "";
        public const string k05bKennzahl = "Beratung Sozialdienst";
        public const string k05bSollvorgabe = "Derzeit keine Vorgaben";
        public const string k05bPlausibilitaetsgrenze = "< 50%";

        public const string k06aMyNr = "06";
        public const string k06aNr = "6. ¹";
        public const string k06aEB = "";
        public const string k06aKennzahl = "Anteil Studienpat.";
        public const string k06aSollvorgabe = "≥ 5%";
        public const string k06aPlausibilitaetsgrenze = "> 50%";

        public const string k06bMyNr = "06b";
        public const string k06bNr = "6b.";
        public const string k06bEB = "";
        public const string k06bKennzahl = "Anteil Studienpat.";
        public const string k06bSollvorgabe = "≥ 5%";
        public const string k06bPlausibilitaetsgrenze = "> 50%";

        public const string k07MyNr = "07";
        public const string k07Nr = "7.";
        public const string k07EB = "";
        public const string k07Kennzahl = "KRK-Pat. mit Erfassung Familienanamnese";
        public const string k07Sollvorgabe = "≥ 90%";
        public const string k07Plausibilitaetsgrenze = "";

        public const string k08MyNr = "08";
        public const string k08Nr = "8.";
        public const string k08EB = "";
        public const string k08Kennzahl = "Genetische Beratung";
        public const string k08Sollvorgabe = "≥ 90%";
        public const string k08Plausibilitaetsgrenze = "";

        public const string k09MyNr = "09";
        public const string k09Nr = "9.";
        public const string k09EB = "";
        public const string k09Kennzahl = "Immunhistochemische Bestimmung der MMR-Proteine";
        public const string k09Sollvorgabe = "≥ 90%";
        public const string k09Plausibilitaetsgrenze = "";

        public const string k10MyNr = "10";
        public const string k10Nr = "10. ¹";
        public const string k10EB = "";
        public const string k10Kennzahl = "RAS- und BRAF-Bestimmung zu Beginn Erstlinientherapie bei metastasiertem KRK";
        public const string k10Sollvorgabe = "≥ 50%";
        public const string k10Plausibilitaetsgrenze = "";

        public const string k11MyNr = "11";
        public const string k11Nr = "11. ¹";
        public const string k11EB = "";
        public const string k11Kennzahl = "Komplikationsrate therapeutische Koloskopien";
        /// <summary>
        /// The limit "&lt; 0,01%" uses a decimal comma, so parsing it with an invariant or English
        /// culture would not read 0.01.
        /// </summary>
        public const string k11Sollvorgabe = "≤ 1%";
        public const string k11Plausibilitaetsgrenze = "< 0,01%";

        public const string k12MyNr = "12";
        public const string k12Nr = "12.";
        public const string k12EB = "";
        public const string k12Kennzahl = "Angabe Abstand mesorektale Faszie bei RK im unteren und mittleren Drittel";
        public const string k12Sollvorgabe = "≥ 90%";
        public const string k12Plausibilitaetsgrenze = "";

        public const string k13MyNr = "13";
        public const string k13Nr = "13.";
        public const string k13EB = "";
        public const string k13Kennzahl = "Operative Primärfälle Kolon";
        /// <summary>
        /// The target is an absolute count, with no "%", unlike the percentage targets; k13 and k14
        /// are also the two ids listed in OnlyAnzahlIsComputedKennzahlList.
        /// </summary>
        public const string k13Sollvorgabe = "≥ 30";
        public const string k13Plausibilitaetsgrenze = "";

        public const string k14MyNr = "14";
        public const string k14Nr = "14.";
        public const string k14EB = "";
        public const string k14Kennzahl = "Operative Primärfälle Rektum";
        public const string k14Sollvorgabe = "≥ 20";
        public const string k14Plausibilitaetsgrenze = "";

        public const string k15MyNr = "15";
        public const string k15Nr = "15.";
        public const string k15EB = "";
        public const string k15Kennzahl = "Revisions-OP`s Kolon";
        public const string k15Sollvorgabe = "≤ 15%";
        /// <summary>
        /// This single string holds two limits, a lower one "&lt; 0,01%" and an upper one "&gt;
        /// 10%", separated by three spaces; k16 uses the same layout.
        /// </summary>
        public const string k15Plausibilitaetsgrenze = "< 0,01%   > 10%";

        public const string k16MyNr = "16";
        public const string k16Nr = "16.";
        public const string k16EB = "";
        public const string k16Kennzahl = "Revisions-OP`s Rektum";
        public const string k16Sollvorgabe = "≤ 15%";
        public const string k16Plausibilitaetsgrenze = "< 0,01%   > 10%";

        public const string k17MyNr = "17";
        public const string k17Nr = "17.";
        public const string k17EB = "";
        public const string k17Kennzahl = "Anastomoseninsuffizienzen Kolon";
        public const string k17Sollvorgabe = "≤ 6%";
        public const string k17Plausibilitaetsgrenze = "< 0,01%";

        public const string k18MyNr = "18";
        public const string k18Nr = "18.";
        public const string k18EB = "";
        public const string k18Kennzahl = "Anastomoseninsuffizienzen Rektum";
        public const string k18Sollvorgabe = "≤ 15%";
        public const string k18Plausibilitaetsgrenze = "< 0,01%";

        public const string k19MyNr = "19";
        public const string k19Nr = "19.";
        public const string k19EB = "";
        public const string k19Kennzahl = "Mortalität postoperativ";
        public const string k19Sollvorgabe = "≤ 5%";
        public const string k19Plausibilitaetsgrenze = "< 0,01%";

        public const string k20MyNr = "20";
        public const string k20Nr = "20.";
        public const string k20EB = "";
        public const string k20Kennzahl = "Lokale R0-Resektionen Rektum";
        public const string k20Sollvorgabe = "≥ 90%";
        public const string k20Plausibilitaetsgrenze = "";

        public const string k21MyNr = "21";
        public const string k21Nr = "21.";
        public const string k21EB = "";
        public const string k21Kennzahl = "Anzeichnung Stomaposition";
        public const string k21Sollvorgabe = "≥ 90%";
        public const string k21Plausibilitaetsgrenze = "";

        /// <summary>
        /// The three 22 variants are one figure in total, at the operating site and outside it;
        /// only 22a has a Plausibilitaetsgrenze value.
        /// </summary>
        public const string k22aMyNr = "22a";
        public const string k22aNr = "22a.";
        public const string k22aEB = "";
        public const string k22aKennzahl = "Lebermetastasenresektion";
        public const string k22aSollvorgabe = "Derzeit keine Vorgaben";
        public const string k22aPlausibilitaetsgrenze = "< 20%";

        public const string k22bMyNr = "22b";
        public const string k22bNr = "22b.";
        public const string k22bEB = "";
        public const string k22bKennzahl = "Lebermetastasenresektion am operativen Standort des Darmkrebszentrums";
        public const string k22bSollvorgabe = "Derzeit keine Vorgaben";
        public const string k22bPlausibilitaetsgrenze = "";

        public const string k22cMyNr = "22c";
        public const string k22cNr = "22c.";
        public const string k22cEB = "";
        public const string k22cKennzahl = "Lebermetastasenresektion außerhalb des operativen Standortes des Darmkrebszentrums";
        public const string k22cSollvorgabe = "Derzeit keine Vorgaben";
        public const string k22cPlausibilitaetsgrenze = "";

        public const string k23MyNr = "23";
        public const string k23Nr = "23.";
        public const string k23EB = "";
        public const string k23Kennzahl = "Adjuvante Chemotherapien Kolon (UICC Stad. III)";
        public const string k23Sollvorgabe = "≥ 70%";
        public const string k23Plausibilitaetsgrenze = "";

        public const string k24MyNr = "24";
        public const string k24Nr = "24. ¹";
        public const string k24EB = "";
        public const string k24Kennzahl = "Kombinationschemotherapie bei metastasiertem KRK mit systemischer Erstlinientherapie";
        public const string k24Sollvorgabe = "Derzeit keine Vorgaben";
        public const string k24Plausibilitaetsgrenze = "< 50%";

        public const string k25MyNr = "25";
        public const string k25Nr = "25.";
        public const string k25EB = "";
        public const string k25Kennzahl = "Qualität des TME-Rektumpräparates (Angabe Pathologie)";
        public const string k25Sollvorgabe = "≥ 85%";
        public const string k25Plausibilitaetsgrenze = "";

        public const string k26MyNr = "26";
        public const string k26Nr = "26.";
        public const string k26EB = "";
        public const string k26Kennzahl = "Befundbericht nach operativer Resektion bei KRK";
        public const string k26Sollvorgabe = "≥ 95%";
        public const string k26Plausibilitaetsgrenze = "";

        public const string k27MyNr = "27";
        public const string k27Nr = "27.";
        public const string k27EB = "";
        public const string k27Kennzahl = "Lymphknotenuntersuchung";
        /// <summary>
        /// This target has a trailing space, so it does not equal the "≥ 95%" of k02a or k26 in an
        /// exact string comparison.
        /// </summary>
        public const string k27Sollvorgabe = "≥ 95% ";
        public const string k27Plausibilitaetsgrenze = "";

        public const string k28MyNr = "28";
        public const string k28Nr = "28.";
        public const string k28EB = "";
        public const string k28Kennzahl = "Beginn der adjuvanten systemischen Therapie";
        public const string k28Sollvorgabe = "≥ 80%";
        public const string k28Plausibilitaetsgrenze = "";

        public const string k29MyNr = "29";
        public const string k29Nr = "29.";
        public const string k29EB = "";
        public const string k29Kennzahl = "MTL22-Indikator (Mortalität, Transfer, postoperative Liegedauer)";
        public const string k29Sollvorgabe = "Derzeit keine Vorgaben";
        public const string k29Plausibilitaetsgrenze = "> 10%";

        /// <summary>
        /// Row labels for the number of primary cases counted in the denominator (Nenner) and the
        /// numerator (Zähler), in an overall and an operative version.
        /// </summary>
        public const string PrimaerFaelleImNenner = "Primärfälle im Nenner";
        public const string PrimaerFaelleImZaehler = "Primärfälle im Zähler";
        public const string OperativePrimaerFaelleImNenner = "Operative Primärfälle im Nenner";
        public const string OperativePrimaerFaelleImZaehler = "Operative Primärfälle im Zähler";

        /// <summary>
        /// These description texts indent sub-rows with four spaces, while the row texts above use
        /// six or twelve, so the two groups do not line up when mixed.
        /// </summary>
        public const string BeschreibungAnzahlFalldatensaetze = "Anzahl Falldatensätze insgesamt";
        public const string BeschreibungVollstaendigeFalldatensaetze = "    davon vollständig, korrekt und plausibel";
        public const string BeschreibungUnvollstaendigeFalldatensaetze = "    davon unvollständig, inkorrekt und/oder unplausibel";
        public const string BeschreibungAnteilVollstaendigeFalldatensaetze = "Anteil der vollständigen, korrekten und plausiblen Datensätze";
        public const string BeschreibungAnzahlUnvollstaendigenFelder = "Anzahl der unvollständigen, inkorrekten und unplausiblen Felder insgesamt";
        public const string BeschreibungDurschnittlicheAnzahlUnvollstaendigerFelderProFall = "Durchschnittliche Anzahl unvollständiger, inkorrekter bzw. unplausibler Felder pro Pat.";

        /// <summary>
        /// These keys are lower case, while similar display texts elsewhere start with a capital,
        /// so a case-sensitive comparison keeps "nenner" and "Nenner" apart.
        /// </summary>
        public const string Nenner = "nenner";
        public const string Zaehler = "zaehler";
        public const string NichtImNenner = "nicht im nenner";
        public const string NichtImZaehler = "nicht im zaehler";

        /// <summary>
        /// Both column names contain a space and "Pat. ID" also contains a period, so they must be
        /// matched exactly as written.
        /// </summary>
        public const string FallIdComplexColumnName = "Fall ID";
        public const string PatientIdColumnName = "Pat. ID";

        /// <summary>
        /// The first two values name the two kinds of key figure sheet, and the last two are the
        /// names for the current-view export and the certification-basis export.
        /// </summary>
        public const string KBTypeZertGrundlage = "Kennzahlenbogen ZertGrundlage Type";
        public const string KBTypeFilter = "Kennzahlenbogen Filter Type";
        public const string KBAktuelleAnsichtExport = "AktuelleAnsicht";
        public const string KBZertifizierungsgrundlageExport = "Zertifizierungsgrundlage";

        /// <summary>
        /// Short text for a value that is not defined; it is a string, not a number, so any numeric
        /// handling of a cell has to check for it first.
        /// </summary>
        public const string NichtDefiniert = "n.d.";

        /// <summary>
        /// The Kolon and Rektum texts are indented with six spaces to show them as sub-rows of
        /// "Primärfälle".
        /// </summary>
        public const string PrimaerfaelleRowText = "Primärfälle";
        public const string KolonFaelleRowText = "      Kolon";
        public const string RektumFaelleRowText = "      Rektum";

        /// <summary>
        /// Category keys; here the value, not the field name, is what gets compared, and
        /// operativTVE holds "operativTransanale", not "operativTVE".
        /// </summary>
        public const string operativ = "operativ";
        public const string operativResektion = "operativResektion";
        public const string operativNotfall = "operativNotfall";
        public const string operativTVE = "operativTransanale";
        public const string endoskopisch = "endoskopisch";
        public const string palliativ = "palliativ";
        public const string kurativ = "kurativ";
        /// <summary>
        /// gesamt and Gesamt differ only in their first letter, so a case-sensitive comparison
        /// treats them as separate keys.
        /// </summary>
        public const string gesamt = "gesamt";
        public const string PrimaerfaelleGesamt = "PrimaerfaelleGesamt";
        public const string NichtZuzuorden = "Nicht zuzuorden";
        public const string Gesamt = "Gesamt";

        /// <summary>
        /// Row texts for the data-quality section on case records and questionnaires; the leading
        /// spaces mark sub-rows as in the rows above.
        /// </summary>
        public const string TudokFalldatensaetze = "Tumordokusystem - Falldatensätze";
        public const string TudokFalldatensaetzeInOrdnung = "      davon in Ordnung";
        public const string TudokFalldatensaetzeNichtInOrdnung = "      davon nicht in Ordnung (siehe Gesamtbetrachtung)";
        public const string EdiumStudienpatietenMaximal = "EDIUM Studienpat. maximal";
        public const string EdiumStudienpatietenDavonPreFragebogen = "      davon prätherapeutischer Fragebogen nach Beginn Therapie";
        public const string EdiumStudienpatietenDavonKeinPreFragebogen = "      davon kein prätherapeutischer Fragebogen";
        public const string FalldatensaetzeMitPreFragebogen = "Falldatensätze mit prätherapeutischen Fragebogen";
        public const string TeilnahmequotePre = "Teilnahmequote prätherapeutisch";
        public const string FalldatensaetzeMitPostFragebogen = "Falldatensätze mit posttherapeutischen Fragebogen (nach 1 Jahr)";
        public const string AnteilPrePost = "Anteil vollständige Datensätze (prä + post)";
        public const string UnplausibleZuordnungPreFragebogen = "Unplausible Zuordnung prätherapeutischer Fragebogen";
        public const string UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung = "      weil „nicht in Ordnung“";
        public const string UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient = "      weil kein potentieller Studienpat.";
        public const string KeineFallzuordnungXmlEdiumZuXmlTudok = "keine Fallzuordnung XML-EDIUM zu XML-Tumordoku";

        /// <summary>
        /// The ids match k13MyNr and k14MyNr, whose targets are counts and not percentages. The
        /// field is a public static mutable List, not a constant, so anything added to it at run
        /// time is visible to every later reader in the process.
        /// </summary>
        public static List<string> OnlyAnzahlIsComputedKennzahlList = new List<string>()
        {
            "13", "14"
        };
    }
}
