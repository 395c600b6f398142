namespace Blackbox.Entities.Darm {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSPatientDarm")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSPatientDarm : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FallDataTable : global::System.Data.TypedTableBase<FallRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnID_Fall = new global::System.Data.DataColumn("ID_Fall", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Fall);
                this.columnPatient_ID = new global::System.Data.DataColumn("Patient_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_ID);
                this.columnRelevanteKrebsvorerkrankungen = new global::System.Data.DataColumn("RelevanteKrebsvorerkrankungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelevanteKrebsvorerkrankungen);
                this.columnJahrRelevanteKrebsvorerkrankungen = new global::System.Data.DataColumn("JahrRelevanteKrebsvorerkrankungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJahrRelevanteKrebsvorerkrankungen);
                this.columnNichtRelevanteKrebsvorerkrankungen = new global::System.Data.DataColumn("NichtRelevanteKrebsvorerkrankungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNichtRelevanteKrebsvorerkrankungen);
                this.columnJahrNichtRelevanteKrebsvorerkrankungen = new global::System.Data.DataColumn("JahrNichtRelevanteKrebsvorerkrankungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJahrNichtRelevanteKrebsvorerkrankungen);
                this.columnDKGPatientenfragebogen = new global::System.Data.DataColumn("DKGPatientenfragebogen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDKGPatientenfragebogen);
                this.columnPositiveFamilienanamnese = new global::System.Data.DataColumn("PositiveFamilienanamnese", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiveFamilienanamnese);
                this.columnGrundgesamtheiten = new global::System.Data.DataColumn("Grundgesamtheiten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrundgesamtheiten);
                this.columnZentrumsfall = new global::System.Data.DataColumn("Zentrumsfall", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZentrumsfall);
                this.columnOrgan = new global::System.Data.DataColumn("Organ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrgan);
                this.columnRegNr = new global::System.Data.DataColumn("RegNr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegNr);
                this.columnHauptNebenStandort = new global::System.Data.DataColumn("HauptNebenStandort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHauptNebenStandort);
                this.columnFallNummer = new global::System.Data.DataColumn("FallNummer", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFallNummer);
                this.columnEingabeFalldaten = new global::System.Data.DataColumn("EingabeFalldaten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEingabeFalldaten);
                this.columnDatumErstdiagnosePrimaertumor = new global::System.Data.DataColumn("DatumErstdiagnosePrimaertumor", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumErstdiagnosePrimaertumor);
                this.columnDatumHistologischeSicherung = new global::System.Data.DataColumn("DatumHistologischeSicherung", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumHistologischeSicherung);
                this.columnICDOHistologieDiagnose = new global::System.Data.DataColumn("ICDOHistologieDiagnose", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICDOHistologieDiagnose);
                this.columnTumorauspraegung = new global::System.Data.DataColumn("Tumorauspraegung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTumorauspraegung);
                this.columnICDOLokalisation = new global::System.Data.DataColumn("ICDOLokalisation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICDOLokalisation);
                this.columnKolonRektum = new global::System.Data.DataColumn("KolonRektum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKolonRektum);
                this.columnTumorlokalisationRektum = new global::System.Data.DataColumn("TumorlokalisationRektum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTumorlokalisationRektum);
                this.columnpraeT = new global::System.Data.DataColumn("praeT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpraeT);
                this.columnpraeT_usr = new global::System.Data.DataColumn("praeT_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpraeT_usr);
                this.columnpraeN = new global::System.Data.DataColumn("praeN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpraeN);
                this.columnpraeN_usr = new global::System.Data.DataColumn("praeN_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpraeN_usr);
                this.columnpraeM = new global::System.Data.DataColumn("praeM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpraeM);
                this.columnpraeM_usr = new global::System.Data.DataColumn("praeM_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpraeM_usr);
                this.columnUICCStadium = new global::System.Data.DataColumn("UICCStadium", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICCStadium);
                this.columnSynchroneBehandlungKolorektalerPrimaertumoren = new global::System.Data.DataColumn("SynchroneBehandlungKolorektalerPrimaertumoren", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSynchroneBehandlungKolorektalerPrimaertumoren);
                this.columnMRTBecken = new global::System.Data.DataColumn("MRTBecken", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRTBecken);
                this.columnCTBecken = new global::System.Data.DataColumn("CTBecken", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTBecken);
                this.columnAbstandFaszie = new global::System.Data.DataColumn("AbstandFaszie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbstandFaszie);
                this.columnVorstellungPraetherapeutischeTumorkonferenz = new global::System.Data.DataColumn("VorstellungPraetherapeutischeTumorkonferenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVorstellungPraetherapeutischeTumorkonferenz);
                this.columnEmpfehlungPraetherapeutischeTumorkonferenz = new global::System.Data.DataColumn("EmpfehlungPraetherapeutischeTumorkonferenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpfehlungPraetherapeutischeTumorkonferenz);
                this.columnDatumTherapeutischeKoloskopie = new global::System.Data.DataColumn("DatumTherapeutischeKoloskopie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumTherapeutischeKoloskopie);
                this.columnOPSCodeEndoskopischePrimaertherapie = new global::System.Data.DataColumn("OPSCodeEndoskopischePrimaertherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPSCodeEndoskopischePrimaertherapie);
                this.columnASAKlassifikation = new global::System.Data.DataColumn("ASAKlassifikation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASAKlassifikation);
                this.columnDatumOperativeTumorentfernung = new global::System.Data.DataColumn("DatumOperativeTumorentfernung", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumOperativeTumorentfernung);
                this.columnOPSCodesChirurgischePrimaertherapie = new global::System.Data.DataColumn("OPSCodesChirurgischePrimaertherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPSCodesChirurgischePrimaertherapie);
                this.columnNotfallOderElektiveingriff = new global::System.Data.DataColumn("NotfallOderElektiveingriff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotfallOderElektiveingriff);
                this.columnErstoperateur = new global::System.Data.DataColumn("Erstoperateur", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErstoperateur);
                this.columnZweitoperateur = new global::System.Data.DataColumn("Zweitoperateur", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZweitoperateur);
                this.columnAnastomoseDurchgefuehrt = new global::System.Data.DataColumn("AnastomoseDurchgefuehrt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnastomoseDurchgefuehrt);
                this.columnTMEDurchgefuehrt = new global::System.Data.DataColumn("TMEDurchgefuehrt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTMEDurchgefuehrt);
                this.columnPostoperativeWundinfektion = new global::System.Data.DataColumn("PostoperativeWundinfektion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostoperativeWundinfektion);
                this.columnDatumPostoperativeWundinfektion = new global::System.Data.DataColumn("DatumPostoperativeWundinfektion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumPostoperativeWundinfektion);
                this.columnAufgetretenAnastomoseninsuffizienz = new global::System.Data.DataColumn("AufgetretenAnastomoseninsuffizienz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAufgetretenAnastomoseninsuffizienz);
                this.columnAnastomoseninsuffizienzInterventionspflichtig = new global::System.Data.DataColumn("AnastomoseninsuffizienzInterventionspflichtig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnastomoseninsuffizienzInterventionspflichtig);
                this.columnDatumInterventionspflichtigeAnastomoseninsuffizienz = new global::System.Data.DataColumn("DatumInterventionspflichtigeAnastomoseninsuffizienz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumInterventionspflichtigeAnastomoseninsuffizienz);
                this.columnRevisionseingriff = new global::System.Data.DataColumn("Revisionseingriff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevisionseingriff);
                this.columnDatumRevisionseingriff = new global::System.Data.DataColumn("DatumRevisionseingriff", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumRevisionseingriff);
                this.columnOPmitStoma = new global::System.Data.DataColumn("OPmitStoma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPmitStoma);
                this.columnStomaangezeichnet = new global::System.Data.DataColumn("Stomaangezeichnet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStomaangezeichnet);
                this.columnpT = new global::System.Data.DataColumn("pT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpT);
                this.columnpT_usr = new global::System.Data.DataColumn("pT_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpT_usr);
                this.columnpN = new global::System.Data.DataColumn("pN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpN);
                this.columnpN_usr = new global::System.Data.DataColumn("pN_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpN_usr);
                this.columnpostM = new global::System.Data.DataColumn("postM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpostM);
                this.columnpostM_usr = new global::System.Data.DataColumn("postM_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpostM_usr);
                this.columnGrading = new global::System.Data.DataColumn("Grading", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrading);
                this.columnICDOHistologiePostoperative = new global::System.Data.DataColumn("ICDOHistologiePostoperative", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICDOHistologiePostoperative);
                this.columnPSRLokalNachAllenOPs = new global::System.Data.DataColumn("PSRLokalNachAllenOPs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSRLokalNachAllenOPs);
                this.columnPSRGesamtNachPrimaertherapie = new global::System.Data.DataColumn("PSRGesamtNachPrimaertherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSRGesamtNachPrimaertherapie);
                this.columnGueteDerMesorektumresektion = new global::System.Data.DataColumn("GueteDerMesorektumresektion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGueteDerMesorektumresektion);
                this.columnAnzahlDerUntersuchtenLymphknoten = new global::System.Data.DataColumn("AnzahlDerUntersuchtenLymphknoten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahlDerUntersuchtenLymphknoten);
                this.columnAbstandAboralerTumorrand = new global::System.Data.DataColumn("AbstandAboralerTumorrand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbstandAboralerTumorrand);
                this.columnAbstandZirkumferentiellerTumorrand = new global::System.Data.DataColumn("AbstandZirkumferentiellerTumorrand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbstandZirkumferentiellerTumorrand);
                this.columnVorstellungPostoperativeTumorkonferenz = new global::System.Data.DataColumn("VorstellungPostoperativeTumorkonferenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVorstellungPostoperativeTumorkonferenz);
                this.columnEmpfehlungPostoperativeTumorkonferenz = new global::System.Data.DataColumn("EmpfehlungPostoperativeTumorkonferenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpfehlungPostoperativeTumorkonferenz);
                this.columnLebermetastasenVorhanden = new global::System.Data.DataColumn("LebermetastasenVorhanden", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLebermetastasenVorhanden);
                this.columnLebermetastasenAusschliesslich = new global::System.Data.DataColumn("LebermetastasenAusschliesslich", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLebermetastasenAusschliesslich);
                this.columnPrimaereLebermetastasenresektion = new global::System.Data.DataColumn("PrimaereLebermetastasenresektion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaereLebermetastasenresektion);
                this.columnBedingungenSenkundaereLebermetastasenresektion = new global::System.Data.DataColumn("BedingungenSenkundaereLebermetastasenresektion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBedingungenSenkundaereLebermetastasenresektion);
                this.columnSekundaereLebermetastasenresektion = new global::System.Data.DataColumn("SekundaereLebermetastasenresektion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSekundaereLebermetastasenresektion);
                this.columnEmpfehlungPraeoperativeStrahlentherapie = new global::System.Data.DataColumn("EmpfehlungPraeoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpfehlungPraeoperativeStrahlentherapie);
                this.columnDatumEmpfehlungPraeoperativeStrahlentherapie = new global::System.Data.DataColumn("DatumEmpfehlungPraeoperativeStrahlentherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEmpfehlungPraeoperativeStrahlentherapie);
                this.columnTherapiezeitpunktPraeoperativeStrahlentherapie = new global::System.Data.DataColumn("TherapiezeitpunktPraeoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapiezeitpunktPraeoperativeStrahlentherapie);
                this.columnTherapieintentionPraeoperativeStrahlentherapie = new global::System.Data.DataColumn("TherapieintentionPraeoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapieintentionPraeoperativeStrahlentherapie);
                this.columnGruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie = new global::System.Data.DataColumn("GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie);
                this.columnDatumBeginnPraeoperativeStrahlentherapie = new global::System.Data.DataColumn("DatumBeginnPraeoperativeStrahlentherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumBeginnPraeoperativeStrahlentherapie);
                this.columnDatumEndePraeoperativeStrahlentherapie = new global::System.Data.DataColumn("DatumEndePraeoperativeStrahlentherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEndePraeoperativeStrahlentherapie);
                this.columnGrundDerBeendigungDerPraeoperativeStrahlentherapie = new global::System.Data.DataColumn("GrundDerBeendigungDerPraeoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrundDerBeendigungDerPraeoperativeStrahlentherapie);
                this.columnEmpfehlungPostoperativeStrahlentherapie = new global::System.Data.DataColumn("EmpfehlungPostoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpfehlungPostoperativeStrahlentherapie);
                this.columnDatumEmpfehlungPostoperativeStrahlentherapie = new global::System.Data.DataColumn("DatumEmpfehlungPostoperativeStrahlentherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEmpfehlungPostoperativeStrahlentherapie);
                this.columnTherapiezeitpunktPostoperativeStrahlentherapie = new global::System.Data.DataColumn("TherapiezeitpunktPostoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapiezeitpunktPostoperativeStrahlentherapie);
                this.columnTherapieintentionPostoperativeStrahlentherapie = new global::System.Data.DataColumn("TherapieintentionPostoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapieintentionPostoperativeStrahlentherapie);
                this.columnGruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie = new global::System.Data.DataColumn("GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie);
                this.columnDatumBeginnPostoperativeStrahlentherapie = new global::System.Data.DataColumn("DatumBeginnPostoperativeStrahlentherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumBeginnPostoperativeStrahlentherapie);
                this.columnDatumEndePostoperativeStrahlentherapie = new global::System.Data.DataColumn("DatumEndePostoperativeStrahlentherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEndePostoperativeStrahlentherapie);
                this.columnGrundDerBeendigungDerPostoperativeStrahlentherapie = new global::System.Data.DataColumn("GrundDerBeendigungDerPostoperativeStrahlentherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrundDerBeendigungDerPostoperativeStrahlentherapie);
                this.columnEmpfehlungPraeoperativeChemotherapie = new global::System.Data.DataColumn("EmpfehlungPraeoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpfehlungPraeoperativeChemotherapie);
                this.columnDatumEmpfehlungPraeoperativeChemotherapie = new global::System.Data.DataColumn("DatumEmpfehlungPraeoperativeChemotherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEmpfehlungPraeoperativeChemotherapie);
                this.columnTherapiezeitpunktPraeoperativeChemotherapie = new global::System.Data.DataColumn("TherapiezeitpunktPraeoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapiezeitpunktPraeoperativeChemotherapie);
                this.columnTherapieintentionPraeoperativeChemotherapie = new global::System.Data.DataColumn("TherapieintentionPraeoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapieintentionPraeoperativeChemotherapie);
                this.columnGruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie = new global::System.Data.DataColumn("GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie);
                this.columnDatumBeginnPraeoperativeChemotherapie = new global::System.Data.DataColumn("DatumBeginnPraeoperativeChemotherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumBeginnPraeoperativeChemotherapie);
                this.columnDatumEndePraeoperativeChemotherapie = new global::System.Data.DataColumn("DatumEndePraeoperativeChemotherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEndePraeoperativeChemotherapie);
                this.columnGrundDerBeendigungDerPraeoperativeChemotherapie = new global::System.Data.DataColumn("GrundDerBeendigungDerPraeoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrundDerBeendigungDerPraeoperativeChemotherapie);
                this.columnEmpfehlungPostoperativeChemotherapie = new global::System.Data.DataColumn("EmpfehlungPostoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpfehlungPostoperativeChemotherapie);
                this.columnDatumEmpfehlungPostoperativeChemotherapie = new global::System.Data.DataColumn("DatumEmpfehlungPostoperativeChemotherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEmpfehlungPostoperativeChemotherapie);
                this.columnTherapiezeitpunktPostoperativeChemotherapie = new global::System.Data.DataColumn("TherapiezeitpunktPostoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapiezeitpunktPostoperativeChemotherapie);
                this.columnTherapieintentionPostoperativeChemotherapie = new global::System.Data.DataColumn("TherapieintentionPostoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapieintentionPostoperativeChemotherapie);
                this.columnGruendeFuerNichtdurchfuehrungPostoperativeChemotherapie = new global::System.Data.DataColumn("GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGruendeFuerNichtdurchfuehrungPostoperativeChemotherapie);
                this.columnDatumBeginnPostoperativeChemotherapie = new global::System.Data.DataColumn("DatumBeginnPostoperativeChemotherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumBeginnPostoperativeChemotherapie);
                this.columnDatumEndePostoperativeChemotherapie = new global::System.Data.DataColumn("DatumEndePostoperativeChemotherapie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEndePostoperativeChemotherapie);
                this.columnGrundDerBeendigungDerPostoperativeChemotherapie = new global::System.Data.DataColumn("GrundDerBeendigungDerPostoperativeChemotherapie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrundDerBeendigungDerPostoperativeChemotherapie);
                this.columnBestSupportiveCare = new global::System.Data.DataColumn("BestSupportiveCare", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBestSupportiveCare);
                this.columnDatumStudie = new global::System.Data.DataColumn("DatumStudie", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumStudie);
                this.columnStudientyp = new global::System.Data.DataColumn("Studientyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudientyp);
                this.columnPsychoonkologischeBetreuung = new global::System.Data.DataColumn("PsychoonkologischeBetreuung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPsychoonkologischeBetreuung);
                this.columnBeratungSozialdienst = new global::System.Data.DataColumn("BeratungSozialdienst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeratungSozialdienst);
                this.columnGenetischeBeratungEmpfohlen = new global::System.Data.DataColumn("GenetischeBeratungEmpfohlen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenetischeBeratungEmpfohlen);
                this.columnGenetischeBeratungErhalten = new global::System.Data.DataColumn("GenetischeBeratungErhalten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenetischeBeratungErhalten);
                this.columnImmunhistochemischeUntersuchungAufMSI = new global::System.Data.DataColumn("ImmunhistochemischeUntersuchungAufMSI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImmunhistochemischeUntersuchungAufMSI);
                this.columnFallDatum = new global::System.Data.DataColumn("FallDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFallDatum);
                this.columnUICCStadiumBerechnet = new global::System.Data.DataColumn("UICCStadiumBerechnet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICCStadiumBerechnet);
                this.columnAge = new global::System.Data.DataColumn("Age", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAge);
                this.columnIsFallBadForKB = new global::System.Data.DataColumn("IsFallBadForKB", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFallBadForKB);
                this.columnIsFallBadForMatrix = new global::System.Data.DataColumn("IsFallBadForMatrix", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFallBadForMatrix);
                this.columnIsFallBadAtFirstValidationForKB = new global::System.Data.DataColumn("IsFallBadAtFirstValidationForKB", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFallBadAtFirstValidationForKB);
                this.columnIsFallBadAtFirstValidationForMatrix = new global::System.Data.DataColumn("IsFallBadAtFirstValidationForMatrix", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFallBadAtFirstValidationForMatrix);
                this.columnFallart = new global::System.Data.DataColumn("Fallart", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFallart);
                this.columnZentrumsgroesse = new global::System.Data.DataColumn("Zentrumsgroesse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZentrumsgroesse);
                this.columnRegion = new global::System.Data.DataColumn("Region", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegion);
                this.columnResearchTNM = new global::System.Data.DataColumn("ResearchTNM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResearchTNM);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Fall}, true));
                this.columnID_Fall.AutoIncrement = true;
                this.columnID_Fall.AutoIncrementSeed = 1;
                this.columnID_Fall.AllowDBNull = false;
                this.columnID_Fall.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FallRow NewFallRow() {
                return ((FallRow)(this.NewRow()));
            }
        }
    }
}
