/*
 * Collects the fixed names of a patient XML document as string constants, grouped by region: the
 * root element, the attributes of an info element, the section tags, and the value names inside
 * each section. The class has no methods or state. The string values, not the identifiers, are
 * what must match the XML, and XML names are case-sensitive, so "pT" and "PT" are different names.
 * Because every member is const, its value is copied into each assembly that uses it at compile
 * time. A changed value therefore takes effect there only after that assembly is rebuilt.
 */
namespace Blackbox.BusinessLogic.Constants
{
    /// <summary>
    /// The class has only const members, so callers reach them through the type name, e.g.
    /// ConstantsXmlTudok.FallXmlTag. An instance would hold nothing.
    /// </summary>
    public class ConstantsXmlTudok
    {
        #region ROOT

        /// <summary>
        /// This is the only root constant. Its value "Patienten" is plural, while PatientXmlTag
        /// further down holds the singular "Patient", so the two name different elements.
        /// </summary>
        public const string Patienten_ROOT_XmlTag = "Patienten";

        #endregion

        #region XML_ATTRIBUTES

        /// <summary>
        /// InfoXML here and InfoXMLXmlTag below hold the same string "InfoXML", but they are
        /// separate constants. Changing one leaves the other unchanged.
        /// </summary>
        public const string InfoXML = "InfoXML";
        /// <summary>
        /// Identifier and value differ here: DateXML holds "DatumXML", and the next two identifiers
        /// end in Tudocu but hold "NameTudokusys" and "VersionTudokusys". Searching an XML file for
        /// the identifier text will not find these names.
        /// </summary>
        public const string DateXML = "DatumXML";
        public const string NameTudocu = "NameTudokusys";
        public const string VersionTudocu = "VersionTudokusys";

        #endregion

        #region XML_TAGS

        /// <summary>
        /// From InfoXMLXmlTag to PatientXmlTag, each identifier is its value plus the suffix
        /// XmlTag. For example, DiagnoseXmlTag holds "Diagnose" and LebermetastasenXmlTag holds
        /// "Lebermetastasen".
        /// </summary>
        public const string InfoXMLXmlTag = "InfoXML";
        public const string StammdatenXmlTag = "Stammdaten";
        public const string AnamneseXmlTag = "Anamnese";
        public const string FallinfosXmlTag = "Fallinfos";
        public const string FallXmlTag = "Fall";
        public const string DiagnoseXmlTag = "Diagnose";
        public const string PraetherapeutischeTumorkonferenzXmlTag = "PraetherapeutischeTumorkonferenz";
        public const string EndoskopischePrimaertherapieXmlTag = "EndoskopischePrimaertherapie";
        public const string ChirurgischePrimaertherapieXmlTag = "ChirurgischePrimaertherapie";
        public const string PostoperativeHistologieStagingXmlTag = "PostoperativeHistologieStaging";
        public const string PostoperativeTumorkonferenzXmlTag = "PostoperativeTumorkonferenz";
        public const string LebermetastasenXmlTag = "Lebermetastasen";
        /// <summary>
        /// The four therapy tags from here on come as a Praeoperative and a Postoperative form,
        /// first for Strahlentherapie and then for Chemotherapie. The same split recurs in the four
        /// eight-name groups of value names further down.
        /// </summary>
        public const string PraeoperativeStrahlentherapieXmlTag = "PraeoperativeStrahlentherapie";
        public const string PostoperativeStrahlentherapieXmlTag = "PostoperativeStrahlentherapie";
        public const string PraeoperativeChemotherapieXmlTag = "PraeoperativeChemotherapie";
        public const string PostoperativeChemotherapieXmlTag = "PostoperativeChemotherapie";
        public const string ProzessXmlTag = "Prozess";
        public const string FollowUpXmlTag = "FollowUp";
        public const string PatientXmlTag = "Patient";

        #endregion

        #region XML_WERTE

        #region Anamnese

        /// <summary>
        /// Value names for the Anamnese section. The birth date is held as three separate names
        /// (GeburtsJahr, GeburtsMonat, GeburtsTag), so a full date consists of three values rather
        /// than one.
        /// </summary>
        public const string PatientID = "PatientID";
        public const string GeburtsJahr = "GeburtsJahr";
        public const string GeburtsMonat = "GeburtsMonat";
        public const string GeburtsTag = "GeburtsTag";
        public const string Geschlecht = "Geschlecht";
        /// <summary>
        /// The relevant and the non-relevant prior cancer condition are each followed by their own
        /// Jahr name. The year is kept as a value separate from the condition itself.
        /// </summary>
        public const string RelevanteKrebsvorerkrankungen = "RelevanteKrebsvorerkrankungen";
        public const string JahrRelevanteKrebsvorerkrankungen = "JahrRelevanteKrebsvorerkrankungen";
        public const string NichtRelevanteKrebsvorerkrankungen = "NichtRelevanteKrebsvorerkrankungen";
        public const string JahrNichtRelevanteKrebsvorerkrankungen = "JahrNichtRelevanteKrebsvorerkrankungen";
        public const string EinwilligungTumordoku = "EinwilligungTumordoku";
        public const string EinwilligungExterneStelle = "EinwilligungExterneStelle";
        public const string DKGPatientenfragebogen = "DKGPatientenfragebogen";
        public const string PositiveFamilienanamnese = "PositiveFamilienanamnese";

        #endregion
        #region Fallinfos

        #region Grundgesamtheiten

        /// <summary>
        /// Grundgesamtheiten is both the region heading and the first value name in it. The
        /// constants that follow share the region, but nothing in this class records whether they
        /// sit under that name in the XML.
        /// </summary>
        public const string Grundgesamtheiten = "Grundgesamtheiten";
        public const string Zentrumsfall = "Zentrumsfall";
        public const string Organ = "Organ";
        public const string RegNr = "RegNr";
        public const string HauptNebenStandort = "HauptNebenStandort";
        public const string FallNummer = "FallNummer";

        #endregion

        #region EingabeFalldaten

        /// <summary>
        /// The value "EingabeFalldaten" also names this region. The region runs from here to
        /// ImmunhistochemischeUntersuchungAufMSI, and blank lines split it into groups.
        /// </summary>
        public const string EingabeFalldaten = "EingabeFalldaten";
        public const string DatumErstdiagnosePrimaertumor = "DatumErstdiagnosePrimaertumor";
        public const string DatumHistologischeSicherung = "DatumHistologischeSicherung";
        public const string ICDOHistologieDiagnose = "ICDOHistologieDiagnose";
        public const string Tumorauspraegung = "Tumorauspraegung";
        public const string ICDOLokalisation = "ICDOLokalisation";
        public const string KolonRektum = "KolonRektum";
        public const string TumorlokalisationRektum = "TumorlokalisationRektum";
        /// <summary>
        /// Each pretherapeutic TNM part has a companion with the suffix _usr: praeT/praeT_usr,
        /// praeN/praeN_usr and praeM/praeM_usr. Since values equal identifiers, the suffix is part
        /// of the XML name.
        /// </summary>
        public const string praeT = "praeT";
        public const string praeT_usr = "praeT_usr";
        public const string praeN = "praeN";
        public const string praeN_usr = "praeN_usr";
        public const string praeM = "praeM";
        public const string praeM_usr = "praeM_usr";
        public const string UICCStadium = "UICCStadium";
        public const string SynchroneBehandlungKolorektalerPrimaertumoren = "SynchroneBehandlungKolorektalerPrimaertumoren";
        public const string MRTBecken = "MRTBecken";
        public const string CTBecken = "CTBecken";
        public const string AbstandFaszie = "AbstandFaszie";
        public const string VorstellungPraetherapeutischeTumorkonferenz = "VorstellungPraetherapeutischeTumorkonferenz";
        public const string EmpfehlungPraetherapeutischeTumorkonferenz = "EmpfehlungPraetherapeutischeTumorkonferenz";
        public const string DatumTherapeutischeKoloskopie = "DatumTherapeutischeKoloskopie";
        public const string OPSCodeEndoskopischePrimaertherapie = "OPSCodeEndoskopischePrimaertherapie";
        public const string ASAKlassifikation = "ASAKlassifikation";

        /// <summary>
        /// This group starts with operation data, continues with complications and postoperative
        /// histology, and ends with the liver metastasis names.
        /// </summary>
        public const string DatumOperativeTumorentfernung = "DatumOperativeTumorentfernung";
        public const string OPSCodesChirurgischePrimaertherapie = "OPSCodesChirurgischePrimaertherapie";
        public const string NotfallOderElektiveingriff = "NotfallOderElektiveingriff";
        public const string Erstoperateur = "Erstoperateur";
        public const string Zweitoperateur = "Zweitoperateur";
        public const string AnastomoseDurchgefuehrt = "AnastomoseDurchgefuehrt";
        public const string TMEDurchgefuehrt = "TMEDurchgefuehrt";
        public const string PostoperativeWundinfektion = "PostoperativeWundinfektion";
        /// <summary>
        /// Several complications appear as a flag plus a Datum name, e.g.
        /// PostoperativeWundinfektion with DatumPostoperativeWundinfektion and Revisionseingriff
        /// with DatumRevisionseingriff.
        /// </summary>
        public const string DatumPostoperativeWundinfektion = "DatumPostoperativeWundinfektion";
        public const string AufgetretenAnastomoseninsuffizienz = "AufgetretenAnastomoseninsuffizienz";
        public const string AnastomoseninsuffizienzInterventionspflichtig = "AnastomoseninsuffizienzInterventionspflichtig";
        public const string DatumInterventionspflichtigeAnastomoseninsuffizienz = "DatumInterventionspflichtigeAnastomoseninsuffizienz";
        public const string Revisionseingriff = "Revisionseingriff";
        public const string DatumRevisionseingriff = "DatumRevisionseingriff";
        public const string OPmitStoma = "OPmitStoma";
        public const string Stomaangezeichnet = "Stomaangezeichnet";
        /// <summary>
        /// The postoperative TNM names are pT, pN and postM, with the M part using the prefix post
        /// instead of p. Each one has a _usr companion, as the pretherapeutic names do.
        /// </summary>
        public const string pT = "pT";
        public const string pT_usr = "pT_usr";
        public const string pN = "pN";
        public const string pN_usr = "pN_usr";
        public const string postM = "postM";
        public const string postM_usr = "postM_usr";
        public const string Grading = "Grading";
        public const string ICDOHistologiePostoperative = "ICDOHistologiePostoperative";
        public const string PSRLokalNachAllenOPs = "PSRLokalNachAllenOPs";
        public const string PSRGesamtNachPrimaertherapie = "PSRGesamtNachPrimaertherapie";
        public const string GueteDerMesorektumresektion = "GueteDerMesorektumresektion";
        public const string AnzahlDerUntersuchtenLymphknoten = "AnzahlDerUntersuchtenLymphknoten";
        public const string AbstandAboralerTumorrand = "AbstandAboralerTumorrand";
        public const string AbstandZirkumferentiellerTumorrand = "AbstandZirkumferentiellerTumorrand";
        public const string VorstellungPostoperativeTumorkonferenz = "VorstellungPostoperativeTumorkonferenz";
        public const string EmpfehlungPostoperativeTumorkonferenz = "EmpfehlungPostoperativeTumorkonferenz";
        /// <summary>
        /// The five Lebermetastasen value names close this group. Their section tag is
        /// LebermetastasenXmlTag, defined in the tag region above.
        /// </summary>
        public const string LebermetastasenVorhanden = "LebermetastasenVorhanden";
        public const string LebermetastasenAusschliesslich = "LebermetastasenAusschliesslich";
        public const string PrimaereLebermetastasenresektion = "PrimaereLebermetastasenresektion";
        public const string BedingungenSenkundaereLebermetastasenresektion = "BedingungenSenkundaereLebermetastasenresektion";
        public const string SekundaereLebermetastasenresektion = "SekundaereLebermetastasenresektion";

        /// <summary>
        /// Each of the four therapy groups that follow has the same eight names in the same order:
        /// Empfehlung, DatumEmpfehlung, Therapiezeitpunkt, Therapieintention,
        /// GruendeFuerNichtdurchfuehrung, DatumBeginn, DatumEnde and GrundDerBeendigungDer. Each
        /// name carries the therapy suffix, here PraeoperativeStrahlentherapie.
        /// </summary>
        public const string EmpfehlungPraeoperativeStrahlentherapie = "EmpfehlungPraeoperativeStrahlentherapie";
        public const string DatumEmpfehlungPraeoperativeStrahlentherapie = "DatumEmpfehlungPraeoperativeStrahlentherapie";
        public const string TherapiezeitpunktPraeoperativeStrahlentherapie = "TherapiezeitpunktPraeoperativeStrahlentherapie";
        public const string TherapieintentionPraeoperativeStrahlentherapie = "TherapieintentionPraeoperativeStrahlentherapie";
        public const string GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie = "GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie";
        public const string DatumBeginnPraeoperativeStrahlentherapie = "DatumBeginnPraeoperativeStrahlentherapie";
        public const string DatumEndePraeoperativeStrahlentherapie = "DatumEndePraeoperativeStrahlentherapie";
        public const string GrundDerBeendigungDerPraeoperativeStrahlentherapie = "GrundDerBeendigungDerPraeoperativeStrahlentherapie";

        /// <summary>
        /// This group uses the same eight-name pattern with the suffix
        /// PostoperativeStrahlentherapie.
        /// </summary>
        public const string EmpfehlungPostoperativeStrahlentherapie = "EmpfehlungPostoperativeStrahlentherapie";
        public const string DatumEmpfehlungPostoperativeStrahlentherapie = "DatumEmpfehlungPostoperativeStrahlentherapie";
        public const string TherapiezeitpunktPostoperativeStrahlentherapie = "TherapiezeitpunktPostoperativeStrahlentherapie";
        public const string TherapieintentionPostoperativeStrahlentherapie = "TherapieintentionPostoperativeStrahlentherapie";
        public const string GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie = "GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie";
        public const string DatumBeginnPostoperativeStrahlentherapie = "DatumBeginnPostoperativeStrahlentherapie";
        public const string DatumEndePostoperativeStrahlentherapie = "DatumEndePostoperativeStrahlentherapie";
        public const string GrundDerBeendigungDerPostoperativeStrahlentherapie = "GrundDerBeendigungDerPostoperativeStrahlentherapie";

        /// <summary>
        /// This group uses the same eight-name pattern with the suffix PraeoperativeChemotherapie.
        /// </summary>
        public const string EmpfehlungPraeoperativeChemotherapie = "EmpfehlungPraeoperativeChemotherapie";
        public const string DatumEmpfehlungPraeoperativeChemotherapie = "DatumEmpfehlungPraeoperativeChemotherapie";
        public const string TherapiezeitpunktPraeoperativeChemotherapie = "TherapiezeitpunktPraeoperativeChemotherapie";
        public const string TherapieintentionPraeoperativeChemotherapie = "TherapieintentionPraeoperativeChemotherapie";
        public const string GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie = "GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie";
        public const string DatumBeginnPraeoperativeChemotherapie = "DatumBeginnPraeoperativeChemotherapie";
        public const string DatumEndePraeoperativeChemotherapie = "DatumEndePraeoperativeChemotherapie";
        public const string GrundDerBeendigungDerPraeoperativeChemotherapie = "GrundDerBeendigungDerPraeoperativeChemotherapie";

        /// <summary>
        /// This group uses the same eight-name pattern with the suffix PostoperativeChemotherapie,
        /// e.g. DatumBeginnPostoperativeChemotherapie.
        /// </summary>
        public const string EmpfehlungPostoperativeChemotherapie = "EmpfehlungPostoperativeChemotherapie";
        public const string DatumEmpfehlungPostoperativeChemotherapie = "DatumEmpfehlungPostoperativeChemotherapie";
        public const string TherapiezeitpunktPostoperativeChemotherapie = "TherapiezeitpunktPostoperativeChemotherapie";
        public const string TherapieintentionPostoperativeChemotherapie = "TherapieintentionPostoperativeChemotherapie";
        public const string GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie = "GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie";
        public const string DatumBeginnPostoperativeChemotherapie = "DatumBeginnPostoperativeChemotherapie";
        public const string DatumEndePostoperativeChemotherapie = "DatumEndePostoperativeChemotherapie";
        public const string GrundDerBeendigungDerPostoperativeChemotherapie = "GrundDerBeendigungDerPostoperativeChemotherapie";

        /// <summary>
        /// This closing group of EingabeFalldaten does not follow the eight-name pattern.
        /// GenetischeBeratung appears twice, as Empfohlen and as Erhalten, so the two are held as
        /// separate values.
        /// </summary>
        public const string BestSupportiveCare = "BestSupportiveCare";
        public const string DatumStudie = "DatumStudie";
        public const string Studientyp = "Studientyp";
        public const string PsychoonkologischeBetreuung = "PsychoonkologischeBetreuung";
        public const string BeratungSozialdienst = "BeratungSozialdienst";
        public const string GenetischeBeratungEmpfohlen = "GenetischeBeratungEmpfohlen";
        public const string GenetischeBeratungErhalten = "GenetischeBeratungErhalten";
        public const string ImmunhistochemischeUntersuchungAufMSI = "ImmunhistochemischeUntersuchungAufMSI";

        #endregion
        #endregion
        #region FollowUp

        /// <summary>
        /// Value names for the FollowUp section; Age is the only English name among them. The event
        /// names here (LokoregionaeresRezidiv, LymphknotenRezidiv, Fernmetastasen, Zweittumor,
        /// Verstorben) differ in case and number from the date names in ConstantsXmlResearch, e.g.
        /// LymphknotenRezidiv here versus DatumLymphknotenrezidiv there. One set of strings cannot
        /// be derived from the other.
        /// </summary>
        public const string Age = "Age";
        public const string Zentrumsgroesse = "Zentrumsgroesse";
        public const string Region = "Region";
        public const string DatumFollowUp = "DatumFollowUp";
        public const string LokoregionaeresRezidiv = "LokoregionaeresRezidiv";
        public const string LymphknotenRezidiv = "LymphknotenRezidiv";
        public const string Fernmetastasen = "Fernmetastasen";
        public const string Zweittumor = "Zweittumor";
        public const string Verstorben = "Verstorben";
        /// <summary>
        /// QuelleFollowUp is a single Quelle name for the follow-up entry, unlike the per-date
        /// Quelle names in ConstantsXmlResearch.
        /// </summary>
        public const string QuelleFollowUp = "QuelleFollowUp";
        #endregion
        #endregion
    }
}
