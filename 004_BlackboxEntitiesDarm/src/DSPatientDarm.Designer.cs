#pragma warning disable 1591

namespace Blackbox.Entities.Darm {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPatientDarm : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FallDataTable : global::System.Data.TypedTableBase<FallRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FallRow AddFallRow(PatientRow parentPatientRowByFK_Patient_Fall, string RelevanteKrebsvorerkrankungen, string JahrRelevanteKrebsvorerkrankungen, string NichtRelevanteKrebsvorerkrankungen, string JahrNichtRelevanteKrebsvorerkrankungen, string DKGPatientenfragebogen, string PositiveFamilienanamnese, string Grundgesamtheiten, string Zentrumsfall, string Organ, string RegNr, string HauptNebenStandort, ulong FallNummer, string EingabeFalldaten, System.DateTime DatumErstdiagnosePrimaertumor, System.DateTime DatumHistologischeSicherung, string ICDOHistologieDiagnose, string Tumorauspraegung, string ICDOLokalisation, string KolonRektum, string TumorlokalisationRektum, string praeT, string praeT_usr, string praeN, string praeN_usr, string praeM, string praeM_usr, string UICCStadium, string SynchroneBehandlungKolorektalerPrimaertumoren, string MRTBecken, string CTBecken, string AbstandFaszie, string VorstellungPraetherapeutischeTumorkonferenz, string EmpfehlungPraetherapeutischeTumorkonferenz, System.DateTime DatumTherapeutischeKoloskopie, string OPSCodeEndoskopischePrimaertherapie, string ASAKlassifikation, System.DateTime DatumOperativeTumorentfernung, string OPSCodesChirurgischePrimaertherapie, string NotfallOderElektiveingriff, string Erstoperateur, string Zweitoperateur, string AnastomoseDurchgefuehrt, string TMEDurchgefuehrt, string PostoperativeWundinfektion, System.DateTime DatumPostoperativeWundinfektion, string AufgetretenAnastomoseninsuffizienz, string AnastomoseninsuffizienzInterventionspflichtig, System.DateTime DatumInterventionspflichtigeAnastomoseninsuffizienz, string Revisionseingriff, System.DateTime DatumRevisionseingriff, string OPmitStoma, string Stomaangezeichnet, string pT, string pT_usr, string pN, string pN_usr, string postM, string postM_usr, string Grading, string ICDOHistologiePostoperative, string PSRLokalNachAllenOPs, string PSRGesamtNachPrimaertherapie, string GueteDerMesorektumresektion, string AnzahlDerUntersuchtenLymphknoten, string AbstandAboralerTumorrand, string AbstandZirkumferentiellerTumorrand, string VorstellungPostoperativeTumorkonferenz, string EmpfehlungPostoperativeTumorkonferenz, string LebermetastasenVorhanden, string LebermetastasenAusschliesslich, string PrimaereLebermetastasenresektion, string BedingungenSenkundaereLebermetastasenresektion, string SekundaereLebermetastasenresektion, string EmpfehlungPraeoperativeStrahlentherapie, System.DateTime DatumEmpfehlungPraeoperativeStrahlentherapie, string TherapiezeitpunktPraeoperativeStrahlentherapie, string TherapieintentionPraeoperativeStrahlentherapie, string GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie, System.DateTime DatumBeginnPraeoperativeStrahlentherapie, System.DateTime DatumEndePraeoperativeStrahlentherapie, string GrundDerBeendigungDerPraeoperativeStrahlentherapie, string EmpfehlungPostoperativeStrahlentherapie, System.DateTime DatumEmpfehlungPostoperativeStrahlentherapie, string TherapiezeitpunktPostoperativeStrahlentherapie, string TherapieintentionPostoperativeStrahlentherapie, string GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie, System.DateTime DatumBeginnPostoperativeStrahlentherapie, System.DateTime DatumEndePostoperativeStrahlentherapie, string GrundDerBeendigungDerPostoperativeStrahlentherapie, string EmpfehlungPraeoperativeChemotherapie, System.DateTime DatumEmpfehlungPraeoperativeChemotherapie, string TherapiezeitpunktPraeoperativeChemotherapie, string TherapieintentionPraeoperativeChemotherapie, string GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie, System.DateTime DatumBeginnPraeoperativeChemotherapie, System.DateTime DatumEndePraeoperativeChemotherapie, string GrundDerBeendigungDerPraeoperativeChemotherapie, string EmpfehlungPostoperativeChemotherapie, System.DateTime DatumEmpfehlungPostoperativeChemotherapie, string TherapiezeitpunktPostoperativeChemotherapie, string TherapieintentionPostoperativeChemotherapie, string GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie, System.DateTime DatumBeginnPostoperativeChemotherapie, System.DateTime DatumEndePostoperativeChemotherapie, string GrundDerBeendigungDerPostoperativeChemotherapie, string BestSupportiveCare, System.DateTime DatumStudie, string Studientyp, string PsychoonkologischeBetreuung, string BeratungSozialdienst, string GenetischeBeratungEmpfohlen, string GenetischeBeratungErhalten, string ImmunhistochemischeUntersuchungAufMSI, System.DateTime FallDatum, string UICCStadiumBerechnet, int Age, bool IsFallBadForKB, bool IsFallBadForMatrix, bool IsFallBadAtFirstValidationForKB, bool IsFallBadAtFirstValidationForMatrix, string Fallart, string Zentrumsgroesse, string Region, string ResearchTNM) {
                FallRow rowFallRow = ((FallRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        RelevanteKrebsvorerkrankungen,
                        JahrRelevanteKrebsvorerkrankungen,
                        NichtRelevanteKrebsvorerkrankungen,
                        JahrNichtRelevanteKrebsvorerkrankungen,
                        DKGPatientenfragebogen,
                        PositiveFamilienanamnese,
                        Grundgesamtheiten,
                        Zentrumsfall,
                        Organ,
                        RegNr,
                        HauptNebenStandort,
                        FallNummer,
                        EingabeFalldaten,
                        DatumErstdiagnosePrimaertumor,
                        DatumHistologischeSicherung,
                        ICDOHistologieDiagnose,
                        Tumorauspraegung,
                        ICDOLokalisation,
                        KolonRektum,
                        TumorlokalisationRektum,
                        praeT,
                        praeT_usr,
                        praeN,
                        praeN_usr,
                        praeM,
                        praeM_usr,
                        UICCStadium,
                        SynchroneBehandlungKolorektalerPrimaertumoren,
                        MRTBecken,
                        CTBecken,
                        AbstandFaszie,
                        VorstellungPraetherapeutischeTumorkonferenz,
                        EmpfehlungPraetherapeutischeTumorkonferenz,
                        DatumTherapeutischeKoloskopie,
                        OPSCodeEndoskopischePrimaertherapie,
                        ASAKlassifikation,
                        DatumOperativeTumorentfernung,
                        OPSCodesChirurgischePrimaertherapie,
                        NotfallOderElektiveingriff,
                        Erstoperateur,
                        Zweitoperateur,
                        AnastomoseDurchgefuehrt,
                        TMEDurchgefuehrt,
                        PostoperativeWundinfektion,
                        DatumPostoperativeWundinfektion,
                        AufgetretenAnastomoseninsuffizienz,
                        AnastomoseninsuffizienzInterventionspflichtig,
                        DatumInterventionspflichtigeAnastomoseninsuffizienz,
                        Revisionseingriff,
                        DatumRevisionseingriff,
                        OPmitStoma,
                        Stomaangezeichnet,
                        pT,
                        pT_usr,
                        pN,
                        pN_usr,
                        postM,
                        postM_usr,
                        Grading,
                        ICDOHistologiePostoperative,
                        PSRLokalNachAllenOPs,
                        PSRGesamtNachPrimaertherapie,
                        GueteDerMesorektumresektion,
                        AnzahlDerUntersuchtenLymphknoten,
                        AbstandAboralerTumorrand,
                        AbstandZirkumferentiellerTumorrand,
                        VorstellungPostoperativeTumorkonferenz,
                        EmpfehlungPostoperativeTumorkonferenz,
                        LebermetastasenVorhanden,
                        LebermetastasenAusschliesslich,
                        PrimaereLebermetastasenresektion,
                        BedingungenSenkundaereLebermetastasenresektion,
                        SekundaereLebermetastasenresektion,
                        EmpfehlungPraeoperativeStrahlentherapie,
                        DatumEmpfehlungPraeoperativeStrahlentherapie,
                        TherapiezeitpunktPraeoperativeStrahlentherapie,
                        TherapieintentionPraeoperativeStrahlentherapie,
                        GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie,
                        DatumBeginnPraeoperativeStrahlentherapie,
                        DatumEndePraeoperativeStrahlentherapie,
                        GrundDerBeendigungDerPraeoperativeStrahlentherapie,
                        EmpfehlungPostoperativeStrahlentherapie,
                        DatumEmpfehlungPostoperativeStrahlentherapie,
                        TherapiezeitpunktPostoperativeStrahlentherapie,
                        TherapieintentionPostoperativeStrahlentherapie,
                        GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie,
                        DatumBeginnPostoperativeStrahlentherapie,
                        DatumEndePostoperativeStrahlentherapie,
                        GrundDerBeendigungDerPostoperativeStrahlentherapie,
                        EmpfehlungPraeoperativeChemotherapie,
                        DatumEmpfehlungPraeoperativeChemotherapie,
                        TherapiezeitpunktPraeoperativeChemotherapie,
                        TherapieintentionPraeoperativeChemotherapie,
                        GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie,
                        DatumBeginnPraeoperativeChemotherapie,
                        DatumEndePraeoperativeChemotherapie,
                        GrundDerBeendigungDerPraeoperativeChemotherapie,
                        EmpfehlungPostoperativeChemotherapie,
                        DatumEmpfehlungPostoperativeChemotherapie,
                        TherapiezeitpunktPostoperativeChemotherapie,
                        TherapieintentionPostoperativeChemotherapie,
                        GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie,
                        DatumBeginnPostoperativeChemotherapie,
                        DatumEndePostoperativeChemotherapie,
                        GrundDerBeendigungDerPostoperativeChemotherapie,
                        BestSupportiveCare,
                        DatumStudie,
                        Studientyp,
                        PsychoonkologischeBetreuung,
                        BeratungSozialdienst,
                        GenetischeBeratungEmpfohlen,
                        GenetischeBeratungErhalten,
                        ImmunhistochemischeUntersuchungAufMSI,
                        FallDatum,
                        UICCStadiumBerechnet,
                        Age,
                        IsFallBadForKB,
                        IsFallBadForMatrix,
                        IsFallBadAtFirstValidationForKB,
                        IsFallBadAtFirstValidationForMatrix,
                        Fallart,
                        Zentrumsgroesse,
                        Region,
                        ResearchTNM};
                if ((parentPatientRowByFK_Patient_Fall != null)) {
                    columnValuesArray[1] = parentPatientRowByFK_Patient_Fall[0];
                }
                rowFallRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFallRow);
                return rowFallRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FallRow FindByID_Fall(int ID_Fall) {
                return ((FallRow)(this.Rows.Find(new object[] {
                            ID_Fall})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FallDataTable cln = ((FallDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FallDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnID_Fall = base.Columns["ID_Fall"];
                this.columnPatient_ID = base.Columns["Patient_ID"];
                this.columnRelevanteKrebsvorerkrankungen = base.Columns["RelevanteKrebsvorerkrankungen"];
                this.columnJahrRelevanteKrebsvorerkrankungen = base.Columns["JahrRelevanteKrebsvorerkrankungen"];
                this.columnNichtRelevanteKrebsvorerkrankungen = base.Columns["NichtRelevanteKrebsvorerkrankungen"];
                this.columnJahrNichtRelevanteKrebsvorerkrankungen = base.Columns["JahrNichtRelevanteKrebsvorerkrankungen"];
                this.columnDKGPatientenfragebogen = base.Columns["DKGPatientenfragebogen"];
                this.columnPositiveFamilienanamnese = base.Columns["PositiveFamilienanamnese"];
                this.columnGrundgesamtheiten = base.Columns["Grundgesamtheiten"];
                this.columnZentrumsfall = base.Columns["Zentrumsfall"];
                this.columnOrgan = base.Columns["Organ"];
                this.columnRegNr = base.Columns["RegNr"];
                this.columnHauptNebenStandort = base.Columns["HauptNebenStandort"];
                this.columnFallNummer = base.Columns["FallNummer"];
                this.columnEingabeFalldaten = base.Columns["EingabeFalldaten"];
                this.columnDatumErstdiagnosePrimaertumor = base.Columns["DatumErstdiagnosePrimaertumor"];
                this.columnDatumHistologischeSicherung = base.Columns["DatumHistologischeSicherung"];
                this.columnICDOHistologieDiagnose = base.Columns["ICDOHistologieDiagnose"];
                this.columnTumorauspraegung = base.Columns["Tumorauspraegung"];
                this.columnICDOLokalisation = base.Columns["ICDOLokalisation"];
                this.columnKolonRektum = base.Columns["KolonRektum"];
                this.columnTumorlokalisationRektum = base.Columns["TumorlokalisationRektum"];
                this.columnpraeT = base.Columns["praeT"];
                this.columnpraeT_usr = base.Columns["praeT_usr"];
                this.columnpraeN = base.Columns["praeN"];
                this.columnpraeN_usr = base.Columns["praeN_usr"];
                this.columnpraeM = base.Columns["praeM"];
                this.columnpraeM_usr = base.Columns["praeM_usr"];
                this.columnUICCStadium = base.Columns["UICCStadium"];
                this.columnSynchroneBehandlungKolorektalerPrimaertumoren = base.Columns["SynchroneBehandlungKolorektalerPrimaertumoren"];
                this.columnMRTBecken = base.Columns["MRTBecken"];
                this.columnCTBecken = base.Columns["CTBecken"];
                this.columnAbstandFaszie = base.Columns["AbstandFaszie"];
                this.columnVorstellungPraetherapeutischeTumorkonferenz = base.Columns["VorstellungPraetherapeutischeTumorkonferenz"];
                this.columnEmpfehlungPraetherapeutischeTumorkonferenz = base.Columns["EmpfehlungPraetherapeutischeTumorkonferenz"];
                this.columnDatumTherapeutischeKoloskopie = base.Columns["DatumTherapeutischeKoloskopie"];
                this.columnOPSCodeEndoskopischePrimaertherapie = base.Columns["OPSCodeEndoskopischePrimaertherapie"];
                this.columnASAKlassifikation = base.Columns["ASAKlassifikation"];
                this.columnDatumOperativeTumorentfernung = base.Columns["DatumOperativeTumorentfernung"];
                this.columnOPSCodesChirurgischePrimaertherapie = base.Columns["OPSCodesChirurgischePrimaertherapie"];
                this.columnNotfallOderElektiveingriff = base.Columns["NotfallOderElektiveingriff"];
                this.columnErstoperateur = base.Columns["Erstoperateur"];
                this.columnZweitoperateur = base.Columns["Zweitoperateur"];
                this.columnAnastomoseDurchgefuehrt = base.Columns["AnastomoseDurchgefuehrt"];
                this.columnTMEDurchgefuehrt = base.Columns["TMEDurchgefuehrt"];
                this.columnPostoperativeWundinfektion = base.Columns["PostoperativeWundinfektion"];
                this.columnDatumPostoperativeWundinfektion = base.Columns["DatumPostoperativeWundinfektion"];
                this.columnAufgetretenAnastomoseninsuffizienz = base.Columns["AufgetretenAnastomoseninsuffizienz"];
                this.columnAnastomoseninsuffizienzInterventionspflichtig = base.Columns["AnastomoseninsuffizienzInterventionspflichtig"];
                this.columnDatumInterventionspflichtigeAnastomoseninsuffizienz = base.Columns["DatumInterventionspflichtigeAnastomoseninsuffizienz"];
                this.columnRevisionseingriff = base.Columns["Revisionseingriff"];
                this.columnDatumRevisionseingriff = base.Columns["DatumRevisionseingriff"];
                this.columnOPmitStoma = base.Columns["OPmitStoma"];
                this.columnStomaangezeichnet = base.Columns["Stomaangezeichnet"];
                this.columnpT = base.Columns["pT"];
                this.columnpT_usr = base.Columns["pT_usr"];
                this.columnpN = base.Columns["pN"];
                this.columnpN_usr = base.Columns["pN_usr"];
                this.columnpostM = base.Columns["postM"];
                this.columnpostM_usr = base.Columns["postM_usr"];
                this.columnGrading = base.Columns["Grading"];
                this.columnICDOHistologiePostoperative = base.Columns["ICDOHistologiePostoperative"];
                this.columnPSRLokalNachAllenOPs = base.Columns["PSRLokalNachAllenOPs"];
                this.columnPSRGesamtNachPrimaertherapie = base.Columns["PSRGesamtNachPrimaertherapie"];
                this.columnGueteDerMesorektumresektion = base.Columns["GueteDerMesorektumresektion"];
                this.columnAnzahlDerUntersuchtenLymphknoten = base.Columns["AnzahlDerUntersuchtenLymphknoten"];
                this.columnAbstandAboralerTumorrand = base.Columns["AbstandAboralerTumorrand"];
                this.columnAbstandZirkumferentiellerTumorrand = base.Columns["AbstandZirkumferentiellerTumorrand"];
                this.columnVorstellungPostoperativeTumorkonferenz = base.Columns["VorstellungPostoperativeTumorkonferenz"];
                this.columnEmpfehlungPostoperativeTumorkonferenz = base.Columns["EmpfehlungPostoperativeTumorkonferenz"];
                this.columnLebermetastasenVorhanden = base.Columns["LebermetastasenVorhanden"];
                this.columnLebermetastasenAusschliesslich = base.Columns["LebermetastasenAusschliesslich"];
                this.columnPrimaereLebermetastasenresektion = base.Columns["PrimaereLebermetastasenresektion"];
                this.columnBedingungenSenkundaereLebermetastasenresektion = base.Columns["BedingungenSenkundaereLebermetastasenresektion"];
                this.columnSekundaereLebermetastasenresektion = base.Columns["SekundaereLebermetastasenresektion"];
                this.columnEmpfehlungPraeoperativeStrahlentherapie = base.Columns["EmpfehlungPraeoperativeStrahlentherapie"];
                this.columnDatumEmpfehlungPraeoperativeStrahlentherapie = base.Columns["DatumEmpfehlungPraeoperativeStrahlentherapie"];
                this.columnTherapiezeitpunktPraeoperativeStrahlentherapie = base.Columns["TherapiezeitpunktPraeoperativeStrahlentherapie"];
                this.columnTherapieintentionPraeoperativeStrahlentherapie = base.Columns["TherapieintentionPraeoperativeStrahlentherapie"];
                this.columnGruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie = base.Columns["GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie"];
                this.columnDatumBeginnPraeoperativeStrahlentherapie = base.Columns["DatumBeginnPraeoperativeStrahlentherapie"];
                this.columnDatumEndePraeoperativeStrahlentherapie = base.Columns["DatumEndePraeoperativeStrahlentherapie"];
                this.columnGrundDerBeendigungDerPraeoperativeStrahlentherapie = base.Columns["GrundDerBeendigungDerPraeoperativeStrahlentherapie"];
                this.columnEmpfehlungPostoperativeStrahlentherapie = base.Columns["EmpfehlungPostoperativeStrahlentherapie"];
                this.columnDatumEmpfehlungPostoperativeStrahlentherapie = base.Columns["DatumEmpfehlungPostoperativeStrahlentherapie"];
                this.columnTherapiezeitpunktPostoperativeStrahlentherapie = base.Columns["TherapiezeitpunktPostoperativeStrahlentherapie"];
                this.columnTherapieintentionPostoperativeStrahlentherapie = base.Columns["TherapieintentionPostoperativeStrahlentherapie"];
                this.columnGruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie = base.Columns["GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie"];
                this.columnDatumBeginnPostoperativeStrahlentherapie = base.Columns["DatumBeginnPostoperativeStrahlentherapie"];
                this.columnDatumEndePostoperativeStrahlentherapie = base.Columns["DatumEndePostoperativeStrahlentherapie"];
                this.columnGrundDerBeendigungDerPostoperativeStrahlentherapie = base.Columns["GrundDerBeendigungDerPostoperativeStrahlentherapie"];
                this.columnEmpfehlungPraeoperativeChemotherapie = base.Columns["EmpfehlungPraeoperativeChemotherapie"];
                this.columnDatumEmpfehlungPraeoperativeChemotherapie = base.Columns["DatumEmpfehlungPraeoperativeChemotherapie"];
                this.columnTherapiezeitpunktPraeoperativeChemotherapie = base.Columns["TherapiezeitpunktPraeoperativeChemotherapie"];
                this.columnTherapieintentionPraeoperativeChemotherapie = base.Columns["TherapieintentionPraeoperativeChemotherapie"];
                this.columnGruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie = base.Columns["GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie"];
                this.columnDatumBeginnPraeoperativeChemotherapie = base.Columns["DatumBeginnPraeoperativeChemotherapie"];
                this.columnDatumEndePraeoperativeChemotherapie = base.Columns["DatumEndePraeoperativeChemotherapie"];
                this.columnGrundDerBeendigungDerPraeoperativeChemotherapie = base.Columns["GrundDerBeendigungDerPraeoperativeChemotherapie"];
                this.columnEmpfehlungPostoperativeChemotherapie = base.Columns["EmpfehlungPostoperativeChemotherapie"];
                this.columnDatumEmpfehlungPostoperativeChemotherapie = base.Columns["DatumEmpfehlungPostoperativeChemotherapie"];
                this.columnTherapiezeitpunktPostoperativeChemotherapie = base.Columns["TherapiezeitpunktPostoperativeChemotherapie"];
                this.columnTherapieintentionPostoperativeChemotherapie = base.Columns["TherapieintentionPostoperativeChemotherapie"];
                this.columnGruendeFuerNichtdurchfuehrungPostoperativeChemotherapie = base.Columns["GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie"];
                this.columnDatumBeginnPostoperativeChemotherapie = base.Columns["DatumBeginnPostoperativeChemotherapie"];
                this.columnDatumEndePostoperativeChemotherapie = base.Columns["DatumEndePostoperativeChemotherapie"];
                this.columnGrundDerBeendigungDerPostoperativeChemotherapie = base.Columns["GrundDerBeendigungDerPostoperativeChemotherapie"];
                this.columnBestSupportiveCare = base.Columns["BestSupportiveCare"];
                this.columnDatumStudie = base.Columns["DatumStudie"];
                this.columnStudientyp = base.Columns["Studientyp"];
                this.columnPsychoonkologischeBetreuung = base.Columns["PsychoonkologischeBetreuung"];
                this.columnBeratungSozialdienst = base.Columns["BeratungSozialdienst"];
                this.columnGenetischeBeratungEmpfohlen = base.Columns["GenetischeBeratungEmpfohlen"];
                this.columnGenetischeBeratungErhalten = base.Columns["GenetischeBeratungErhalten"];
                this.columnImmunhistochemischeUntersuchungAufMSI = base.Columns["ImmunhistochemischeUntersuchungAufMSI"];
                this.columnFallDatum = base.Columns["FallDatum"];
                this.columnUICCStadiumBerechnet = base.Columns["UICCStadiumBerechnet"];
                this.columnAge = base.Columns["Age"];
                this.columnIsFallBadForKB = base.Columns["IsFallBadForKB"];
                this.columnIsFallBadForMatrix = base.Columns["IsFallBadForMatrix"];
                this.columnIsFallBadAtFirstValidationForKB = base.Columns["IsFallBadAtFirstValidationForKB"];
                this.columnIsFallBadAtFirstValidationForMatrix = base.Columns["IsFallBadAtFirstValidationForMatrix"];
                this.columnFallart = base.Columns["Fallart"];
                this.columnZentrumsgroesse = base.Columns["Zentrumsgroesse"];
                this.columnRegion = base.Columns["Region"];
                this.columnResearchTNM = base.Columns["ResearchTNM"];
            }
        }
    }
}

#pragma warning restore 1591
