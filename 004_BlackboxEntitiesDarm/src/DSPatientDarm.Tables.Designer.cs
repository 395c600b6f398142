namespace Blackbox.Entities.Darm {
    
    
    public partial class DSPatientDarm : global::System.Data.DataSet {
        
        private PatientDataTable tablePatient;
        
        private FallDataTable tableFall;
        
        private FollowUpDataTable tableFollowUp;
        
        private ResearchFollowUpDataTable tableResearchFollowUp;
        
        private SurveysDataTable tableSurveys;
        
        private QuestionsDataTable tableQuestions;
        
        private ScoresDataTable tableScores;
        
        private InfoXMLDataTable tableInfoXML;
        
        private InfoXmlEDIUMDataTable tableInfoXmlEDIUM;
        
        private CenterStatusesDataTable tableCenterStatuses;
        
        private PatientEDIUMNotInTudokDataTable tablePatientEDIUMNotInTudok;
        
        private DTMatrixDataTable tableDTMatrix;
        
        private DTKennzahlenbogenDataTable tableDTKennzahlenbogen;
        
        private DTFallubersichtKBDataTable tableDTFallubersichtKB;
        
        private DTFallubersichtMatrixDataTable tableDTFallubersichtMatrix;
        
        private DTBasisdatenKBDataTable tableDTBasisdatenKB;
        
        private DTGesamtbetrachtungEdiumXMLDataTable tableDTGesamtbetrachtungEdiumXML;
        
        private DTGesamtbetrachtungTudokXMLDataTable tableDTGesamtbetrachtungTudokXML;
        
        private VerifizierungErrorsDataTable tableVerifizierungErrors;
        
        private DTMatrixDataTable tableDTMatrixFilter;
        
        private global::System.Data.DataRelation relationFK_Patient_Fall;
        
        private global::System.Data.DataRelation relationFK_Fall_FollowUp;
        
        private global::System.Data.DataRelation relationFK_Fall_ResearchFollowUp;
        
        private global::System.Data.DataRelation relationFK_Patient_Surveys;
        
        private global::System.Data.DataRelation relationFK_Surveys_Questions;
        
        private global::System.Data.DataRelation relationFK_Surveys_Scores;
        
        public DSPatientDarm() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public PatientDataTable Patient {
            get {
                return this.tablePatient;
            }
        }
        
        public FallDataTable Fall {
            get {
                return this.tableFall;
            }
        }
        
        public FollowUpDataTable FollowUp {
            get {
                return this.tableFollowUp;
            }
        }
        
        public ResearchFollowUpDataTable ResearchFollowUp {
            get {
                return this.tableResearchFollowUp;
            }
        }
        
        public SurveysDataTable Surveys {
            get {
                return this.tableSurveys;
            }
        }
        
        public QuestionsDataTable Questions {
            get {
                return this.tableQuestions;
            }
        }
        
        public ScoresDataTable Scores {
            get {
                return this.tableScores;
            }
        }
        
        public InfoXMLDataTable InfoXML {
            get {
                return this.tableInfoXML;
            }
        }
        
        public InfoXmlEDIUMDataTable InfoXmlEDIUM {
            get {
                return this.tableInfoXmlEDIUM;
            }
        }
        
        public CenterStatusesDataTable CenterStatuses {
            get {
                return this.tableCenterStatuses;
            }
        }
        
        public PatientEDIUMNotInTudokDataTable PatientEDIUMNotInTudok {
            get {
                return this.tablePatientEDIUMNotInTudok;
            }
        }
        
        public DTMatrixDataTable DTMatrix {
            get {
                return this.tableDTMatrix;
            }
        }
        
        public DTKennzahlenbogenDataTable DTKennzahlenbogen {
            get {
                return this.tableDTKennzahlenbogen;
            }
        }
        
        public DTFallubersichtKBDataTable DTFallubersichtKB {
            get {
                return this.tableDTFallubersichtKB;
            }
        }
        
        public DTFallubersichtMatrixDataTable DTFallubersichtMatrix {
            get {
                return this.tableDTFallubersichtMatrix;
            }
        }
        
        public DTBasisdatenKBDataTable DTBasisdatenKB {
            get {
                return this.tableDTBasisdatenKB;
            }
        }
        
        public DTGesamtbetrachtungEdiumXMLDataTable DTGesamtbetrachtungEdiumXML {
            get {
                return this.tableDTGesamtbetrachtungEdiumXML;
            }
        }
        
        /// <summary>
        ///Overall view of the Tudok XML; same columns and rows as DTGesamtbetrachtungEdiumXML.
        ///</summary>
        public DTGesamtbetrachtungTudokXMLDataTable DTGesamtbetrachtungTudokXML {
            get {
                return this.tableDTGesamtbetrachtungTudokXML;
            }
        }
        
        public VerifizierungErrorsDataTable VerifizierungErrors {
            get {
                return this.tableVerifizierungErrors;
            }
        }
        
        public DTMatrixDataTable DTMatrixFilter {
            get {
                return this.tableDTMatrixFilter;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            DSPatientDarm cln = ((DSPatientDarm)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tablePatient = ((PatientDataTable)(base.Tables["Patient"]));
            if ((this.tablePatient != null)) {
                this.tablePatient.InitVars();
            }
            this.tableFall = ((FallDataTable)(base.Tables["Fall"]));
            if ((this.tableFall != null)) {
                this.tableFall.InitVars();
            }
            this.tableFollowUp = ((FollowUpDataTable)(base.Tables["FollowUp"]));
            if ((this.tableFollowUp != null)) {
                this.tableFollowUp.InitVars();
            }
            this.tableResearchFollowUp = ((ResearchFollowUpDataTable)(base.Tables["ResearchFollowUp"]));
            if ((this.tableResearchFollowUp != null)) {
                this.tableResearchFollowUp.InitVars();
            }
            this.tableSurveys = ((SurveysDataTable)(base.Tables["Surveys"]));
            if ((this.tableSurveys != null)) {
                this.tableSurveys.InitVars();
            }
            this.tableQuestions = ((QuestionsDataTable)(base.Tables["Questions"]));
            if ((this.tableQuestions != null)) {
                this.tableQuestions.InitVars();
            }
            this.tableScores = ((ScoresDataTable)(base.Tables["Scores"]));
            if ((this.tableScores != null)) {
                this.tableScores.InitVars();
            }
            this.tableInfoXML = ((InfoXMLDataTable)(base.Tables["InfoXML"]));
            if ((this.tableInfoXML != null)) {
                this.tableInfoXML.InitVars();
            }
            this.tableInfoXmlEDIUM = ((InfoXmlEDIUMDataTable)(base.Tables["InfoXmlEDIUM"]));
            if ((this.tableInfoXmlEDIUM != null)) {
                this.tableInfoXmlEDIUM.InitVars();
            }
            this.tableCenterStatuses = ((CenterStatusesDataTable)(base.Tables["CenterStatuses"]));
            if ((this.tableCenterStatuses != null)) {
                this.tableCenterStatuses.InitVars();
            }
            this.tablePatientEDIUMNotInTudok = ((PatientEDIUMNotInTudokDataTable)(base.Tables["PatientEDIUMNotInTudok"]));
            if ((this.tablePatientEDIUMNotInTudok != null)) {
                this.tablePatientEDIUMNotInTudok.InitVars();
            }
            this.tableDTMatrix = ((DTMatrixDataTable)(base.Tables["DTMatrix"]));
            if ((this.tableDTMatrix != null)) {
                this.tableDTMatrix.InitVars();
            }
            this.tableDTKennzahlenbogen = ((DTKennzahlenbogenDataTable)(base.Tables["DTKennzahlenbogen"]));
            if ((this.tableDTKennzahlenbogen != null)) {
                this.tableDTKennzahlenbogen.InitVars();
            }
            this.tableDTFallubersichtKB = ((DTFallubersichtKBDataTable)(base.Tables["DTFallubersichtKB"]));
            if ((this.tableDTFallubersichtKB != null)) {
                this.tableDTFallubersichtKB.InitVars();
            }
            this.tableDTFallubersichtMatrix = ((DTFallubersichtMatrixDataTable)(base.Tables["DTFallubersichtMatrix"]));
            if ((this.tableDTFallubersichtMatrix != null)) {
                this.tableDTFallubersichtMatrix.InitVars();
            }
            this.tableDTBasisdatenKB = ((DTBasisdatenKBDataTable)(base.Tables["DTBasisdatenKB"]));
            if ((this.tableDTBasisdatenKB != null)) {
                this.tableDTBasisdatenKB.InitVars();
            }
            this.tableDTGesamtbetrachtungEdiumXML = ((DTGesamtbetrachtungEdiumXMLDataTable)(base.Tables["DTGesamtbetrachtungEdiumXML"]));
            if ((this.tableDTGesamtbetrachtungEdiumXML != null)) {
                this.tableDTGesamtbetrachtungEdiumXML.InitVars();
            }
            this.tableDTGesamtbetrachtungTudokXML = ((DTGesamtbetrachtungTudokXMLDataTable)(base.Tables["DTGesamtbetrachtungTudokXML"]));
            if ((this.tableDTGesamtbetrachtungTudokXML != null)) {
                this.tableDTGesamtbetrachtungTudokXML.InitVars();
            }
            this.tableVerifizierungErrors = ((VerifizierungErrorsDataTable)(base.Tables["VerifizierungErrors"]));
            if ((this.tableVerifizierungErrors != null)) {
                this.tableVerifizierungErrors.InitVars();
            }
            this.tableDTMatrixFilter = ((DTMatrixDataTable)(base.Tables["DTMatrixFilter"]));
            if ((this.tableDTMatrixFilter != null)) {
                this.tableDTMatrixFilter.InitVars();
            }
            this.relationFK_Patient_Fall = this.Relations["FK_Patient_Fall"];
            this.relationFK_Fall_FollowUp = this.Relations["FK_Fall_FollowUp"];
            this.relationFK_Fall_ResearchFollowUp = this.Relations["FK_Fall_ResearchFollowUp"];
            this.relationFK_Patient_Surveys = this.Relations["FK_Patient_Surveys"];
            this.relationFK_Surveys_Questions = this.Relations["FK_Surveys_Questions"];
            this.relationFK_Surveys_Scores = this.Relations["FK_Surveys_Scores"];
        }
        
        private void InitClass() {
            this.DataSetName = "DSPatientDarm";
            this.tablePatient = new PatientDataTable();
            base.Tables.Add(this.tablePatient);
            this.tableFall = new FallDataTable();
            base.Tables.Add(this.tableFall);
            this.tableFollowUp = new FollowUpDataTable();
            base.Tables.Add(this.tableFollowUp);
            this.tableResearchFollowUp = new ResearchFollowUpDataTable();
            base.Tables.Add(this.tableResearchFollowUp);
            this.tableSurveys = new SurveysDataTable();
            base.Tables.Add(this.tableSurveys);
            this.tableQuestions = new QuestionsDataTable();
            base.Tables.Add(this.tableQuestions);
            this.tableScores = new ScoresDataTable();
            base.Tables.Add(this.tableScores);
            this.tableInfoXML = new InfoXMLDataTable();
            base.Tables.Add(this.tableInfoXML);
            this.tableInfoXmlEDIUM = new InfoXmlEDIUMDataTable();
            base.Tables.Add(this.tableInfoXmlEDIUM);
            this.tableCenterStatuses = new CenterStatusesDataTable();
            base.Tables.Add(this.tableCenterStatuses);
            this.tablePatientEDIUMNotInTudok = new PatientEDIUMNotInTudokDataTable();
            base.Tables.Add(this.tablePatientEDIUMNotInTudok);
            this.tableDTMatrix = new DTMatrixDataTable();
            base.Tables.Add(this.tableDTMatrix);
            this.tableDTKennzahlenbogen = new DTKennzahlenbogenDataTable();
            base.Tables.Add(this.tableDTKennzahlenbogen);
            this.tableDTFallubersichtKB = new DTFallubersichtKBDataTable();
            base.Tables.Add(this.tableDTFallubersichtKB);
            this.tableDTFallubersichtMatrix = new DTFallubersichtMatrixDataTable();
            base.Tables.Add(this.tableDTFallubersichtMatrix);
            this.tableDTBasisdatenKB = new DTBasisdatenKBDataTable();
            base.Tables.Add(this.tableDTBasisdatenKB);
            this.tableDTGesamtbetrachtungEdiumXML = new DTGesamtbetrachtungEdiumXMLDataTable();
            base.Tables.Add(this.tableDTGesamtbetrachtungEdiumXML);
            this.tableDTGesamtbetrachtungTudokXML = new DTGesamtbetrachtungTudokXMLDataTable();
            base.Tables.Add(this.tableDTGesamtbetrachtungTudokXML);
            this.tableVerifizierungErrors = new VerifizierungErrorsDataTable();
            base.Tables.Add(this.tableVerifizierungErrors);
            this.tableDTMatrixFilter = new DTMatrixDataTable();
            this.tableDTMatrixFilter.TableName = "DTMatrixFilter";
            base.Tables.Add(this.tableDTMatrixFilter);
            this.relationFK_Patient_Fall = new global::System.Data.DataRelation("FK_Patient_Fall", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tableFall.Patient_IDColumn}, false);
            this.Relations.Add(this.relationFK_Patient_Fall);
            this.relationFK_Fall_FollowUp = new global::System.Data.DataRelation("FK_Fall_FollowUp", new global::System.Data.DataColumn[] {
                        this.tableFall.ID_FallColumn}, new global::System.Data.DataColumn[] {
                        this.tableFollowUp.Fall_IDColumn}, false);
            this.Relations.Add(this.relationFK_Fall_FollowUp);
            this.relationFK_Fall_ResearchFollowUp = new global::System.Data.DataRelation("FK_Fall_ResearchFollowUp", new global::System.Data.DataColumn[] {
                        this.tableFall.ID_FallColumn}, new global::System.Data.DataColumn[] {
                        this.tableResearchFollowUp.Fall_IDColumn}, false);
            this.Relations.Add(this.relationFK_Fall_ResearchFollowUp);
            this.relationFK_Patient_Surveys = new global::System.Data.DataRelation("FK_Patient_Surveys", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveys.Patient_IDColumn}, false);
            this.Relations.Add(this.relationFK_Patient_Surveys);
            this.relationFK_Surveys_Questions = new global::System.Data.DataRelation("FK_Surveys_Questions", new global::System.Data.DataColumn[] {
                        this.tableSurveys.ID_SurveysColumn}, new global::System.Data.DataColumn[] {
                        this.tableQuestions.Surveys_IDColumn}, false);
            this.Relations.Add(this.relationFK_Surveys_Questions);
            this.relationFK_Surveys_Scores = new global::System.Data.DataRelation("FK_Surveys_Scores", new global::System.Data.DataColumn[] {
                        this.tableSurveys.ID_SurveysColumn}, new global::System.Data.DataColumn[] {
                        this.tableScores.Surveys_IDColumn}, false);
            this.Relations.Add(this.relationFK_Surveys_Scores);
        }
        
        public partial class PatientDataTable : global::System.Data.TypedTableBase<PatientRow> {
            
            private global::System.Data.DataColumn columnID_Patient;
            
            private global::System.Data.DataColumn columnPatientID;
            
            private global::System.Data.DataColumn columnGeburtsJahr;
            
            private global::System.Data.DataColumn columnGeburtsMonat;
            
            private global::System.Data.DataColumn columnGeburtsTag;
            
            private global::System.Data.DataColumn columnGeschlecht;
            
            private global::System.Data.DataColumn columnEinwilligungTumordoku;
            
            private global::System.Data.DataColumn columnEinwilligungExterneStelle;
            
            private global::System.Data.DataColumn columnOncoBoxPatIDFromEDIUM;
            
            private global::System.Data.DataColumn columnUsernameEDIUM;
            
            private global::System.Data.DataColumn columnStatusPatientID;
            
            private global::System.Data.DataColumn columnStatusPatientName;
            
            private global::System.Data.DataColumn columnIsEDIUMPatient;
            
            private global::System.Data.DataColumn columnPrefferedQuestioningModeID;
            
            private global::System.Data.DataColumn columnPrefferedQuestioningModeName;
            
            private global::System.Data.DataColumn columnPrefferedLanguageID;
            
            private global::System.Data.DataColumn columnPrefferedLanguageName;
            
            private global::System.Data.DataColumn columnStichtag;
            
            private global::System.Data.DataColumn columnAnzahlFaelle;
            
            public PatientDataTable() {
                this.TableName = "Patient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ID_PatientColumn {
                get {
                    return this.columnID_Patient;
                }
            }
            
            public global::System.Data.DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            public global::System.Data.DataColumn GeburtsJahrColumn {
                get {
                    return this.columnGeburtsJahr;
                }
            }
            
            public global::System.Data.DataColumn GeburtsMonatColumn {
                get {
                    return this.columnGeburtsMonat;
                }
            }
            
            public global::System.Data.DataColumn GeburtsTagColumn {
                get {
                    return this.columnGeburtsTag;
                }
            }
            
            public global::System.Data.DataColumn GeschlechtColumn {
                get {
                    return this.columnGeschlecht;
                }
            }
            
            public global::System.Data.DataColumn EinwilligungTumordokuColumn {
                get {
                    return this.columnEinwilligungTumordoku;
                }
            }
            
            public global::System.Data.DataColumn EinwilligungExterneStelleColumn {
                get {
                    return this.columnEinwilligungExterneStelle;
                }
            }
            
            public global::System.Data.DataColumn OncoBoxPatIDFromEDIUMColumn {
                get {
                    return this.columnOncoBoxPatIDFromEDIUM;
                }
            }
            
            public global::System.Data.DataColumn UsernameEDIUMColumn {
                get {
                    return this.columnUsernameEDIUM;
                }
            }
            
            public global::System.Data.DataColumn StatusPatientIDColumn {
                get {
                    return this.columnStatusPatientID;
                }
            }
            
            public global::System.Data.DataColumn StatusPatientNameColumn {
                get {
                    return this.columnStatusPatientName;
                }
            }
            
            public global::System.Data.DataColumn IsEDIUMPatientColumn {
                get {
                    return this.columnIsEDIUMPatient;
                }
            }
            
            public global::System.Data.DataColumn PrefferedQuestioningModeIDColumn {
                get {
                    return this.columnPrefferedQuestioningModeID;
                }
            }
            
            public global::System.Data.DataColumn PrefferedQuestioningModeNameColumn {
                get {
                    return this.columnPrefferedQuestioningModeName;
                }
            }
            
            public global::System.Data.DataColumn PrefferedLanguageIDColumn {
                get {
                    return this.columnPrefferedLanguageID;
                }
            }
            
            public global::System.Data.DataColumn PrefferedLanguageNameColumn {
                get {
                    return this.columnPrefferedLanguageName;
                }
            }
            
            public global::System.Data.DataColumn StichtagColumn {
                get {
                    return this.columnStichtag;
                }
            }
            
            public global::System.Data.DataColumn AnzahlFaelleColumn {
                get {
                    return this.columnAnzahlFaelle;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PatientRow this[int index] {
                get {
                    return ((PatientRow)(this.Rows[index]));
                }
            }
            
            public PatientRow AddPatientRow(string PatientID, int GeburtsJahr, int GeburtsMonat, int GeburtsTag, string Geschlecht, string EinwilligungTumordoku, string EinwilligungExterneStelle, string OncoBoxPatIDFromEDIUM, string UsernameEDIUM, int StatusPatientID, string StatusPatientName, bool IsEDIUMPatient, int PrefferedQuestioningModeID, string PrefferedQuestioningModeName, int PrefferedLanguageID, string PrefferedLanguageName, global::System.DateTime Stichtag, int AnzahlFaelle) {
                PatientRow rowPatientRow = ((PatientRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        PatientID,
                        GeburtsJahr,
                        GeburtsMonat,
                        GeburtsTag,
                        Geschlecht,
                        EinwilligungTumordoku,
                        EinwilligungExterneStelle,
                        OncoBoxPatIDFromEDIUM,
                        UsernameEDIUM,
                        StatusPatientID,
                        StatusPatientName,
                        IsEDIUMPatient,
                        PrefferedQuestioningModeID,
                        PrefferedQuestioningModeName,
                        PrefferedLanguageID,
                        PrefferedLanguageName,
                        Stichtag,
                        AnzahlFaelle};
                rowPatientRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPatientRow);
                return rowPatientRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                PatientDataTable cln = ((PatientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PatientDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Patient = base.Columns["ID_Patient"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnGeburtsJahr = base.Columns["GeburtsJahr"];
                this.columnGeburtsMonat = base.Columns["GeburtsMonat"];
                this.columnGeburtsTag = base.Columns["GeburtsTag"];
                this.columnGeschlecht = base.Columns["Geschlecht"];
                this.columnEinwilligungTumordoku = base.Columns["EinwilligungTumordoku"];
                this.columnEinwilligungExterneStelle = base.Columns["EinwilligungExterneStelle"];
                this.columnOncoBoxPatIDFromEDIUM = base.Columns["OncoBoxPatIDFromEDIUM"];
                this.columnUsernameEDIUM = base.Columns["UsernameEDIUM"];
                this.columnStatusPatientID = base.Columns["StatusPatientID"];
                this.columnStatusPatientName = base.Columns["StatusPatientName"];
                this.columnIsEDIUMPatient = base.Columns["IsEDIUMPatient"];
                this.columnPrefferedQuestioningModeID = base.Columns["PrefferedQuestioningModeID"];
                this.columnPrefferedQuestioningModeName = base.Columns["PrefferedQuestioningModeName"];
                this.columnPrefferedLanguageID = base.Columns["PrefferedLanguageID"];
                this.columnPrefferedLanguageName = base.Columns["PrefferedLanguageName"];
                this.columnStichtag = base.Columns["Stichtag"];
                this.columnAnzahlFaelle = base.Columns["AnzahlFaelle"];
            }
            
            private void InitClass() {
                this.columnID_Patient = new global::System.Data.DataColumn("ID_Patient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Patient);
                this.columnPatientID = new global::System.Data.DataColumn("PatientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnGeburtsJahr = new global::System.Data.DataColumn("GeburtsJahr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeburtsJahr);
                this.columnGeburtsMonat = new global::System.Data.DataColumn("GeburtsMonat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeburtsMonat);
                this.columnGeburtsTag = new global::System.Data.DataColumn("GeburtsTag", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeburtsTag);
                this.columnGeschlecht = new global::System.Data.DataColumn("Geschlecht", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeschlecht);
                this.columnEinwilligungTumordoku = new global::System.Data.DataColumn("EinwilligungTumordoku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEinwilligungTumordoku);
                this.columnEinwilligungExterneStelle = new global::System.Data.DataColumn("EinwilligungExterneStelle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEinwilligungExterneStelle);
                this.columnOncoBoxPatIDFromEDIUM = new global::System.Data.DataColumn("OncoBoxPatIDFromEDIUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOncoBoxPatIDFromEDIUM);
                this.columnUsernameEDIUM = new global::System.Data.DataColumn("UsernameEDIUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsernameEDIUM);
                this.columnStatusPatientID = new global::System.Data.DataColumn("StatusPatientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusPatientID);
                this.columnStatusPatientName = new global::System.Data.DataColumn("StatusPatientName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusPatientName);
                this.columnIsEDIUMPatient = new global::System.Data.DataColumn("IsEDIUMPatient", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsEDIUMPatient);
                this.columnPrefferedQuestioningModeID = new global::System.Data.DataColumn("PrefferedQuestioningModeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedQuestioningModeID);
                this.columnPrefferedQuestioningModeName = new global::System.Data.DataColumn("PrefferedQuestioningModeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedQuestioningModeName);
                this.columnPrefferedLanguageID = new global::System.Data.DataColumn("PrefferedLanguageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedLanguageID);
                this.columnPrefferedLanguageName = new global::System.Data.DataColumn("PrefferedLanguageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedLanguageName);
                this.columnStichtag = new global::System.Data.DataColumn("Stichtag", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStichtag);
                this.columnAnzahlFaelle = new global::System.Data.DataColumn("AnzahlFaelle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahlFaelle);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Patient}, true));
                this.columnID_Patient.AutoIncrement = true;
                this.columnID_Patient.AutoIncrementSeed = 1;
                this.columnID_Patient.AllowDBNull = false;
                this.columnID_Patient.Unique = true;
            }
            
            public PatientRow NewPatientRow() {
                return ((PatientRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PatientRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PatientRow);
            }
        }
        
        public partial class PatientRow : global::System.Data.DataRow {
            
            private PatientDataTable tablePatient;
            
            internal PatientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatient = ((PatientDataTable)(this.Table));
            }
            
            public int ID_Patient {
                get {
                    return ((int)(this[this.tablePatient.ID_PatientColumn]));
                }
                set {
                    this[this.tablePatient.ID_PatientColumn] = value;
                }
            }
            
            public string PatientID {
                get {
                    return ((string)(this[this.tablePatient.PatientIDColumn]));
                }
                set {
                    this[this.tablePatient.PatientIDColumn] = value;
                }
            }
            
            public int GeburtsJahr {
                get {
                    try {
                        return ((int)(this[this.tablePatient.GeburtsJahrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GeburtsJahr\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.GeburtsJahrColumn] = value;
                }
            }
            
            public int GeburtsMonat {
                get {
                    try {
                        return ((int)(this[this.tablePatient.GeburtsMonatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GeburtsMonat\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.GeburtsMonatColumn] = value;
                }
            }
            
            public int GeburtsTag {
                get {
                    try {
                        return ((int)(this[this.tablePatient.GeburtsTagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GeburtsTag\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.GeburtsTagColumn] = value;
                }
            }
            
            public string Geschlecht {
                get {
                    return ((string)(this[this.tablePatient.GeschlechtColumn]));
                }
                set {
                    this[this.tablePatient.GeschlechtColumn] = value;
                }
            }
            
            public string EinwilligungTumordoku {
                get {
                    return ((string)(this[this.tablePatient.EinwilligungTumordokuColumn]));
                }
                set {
                    this[this.tablePatient.EinwilligungTumordokuColumn] = value;
                }
            }
            
            public string EinwilligungExterneStelle {
                get {
                    return ((string)(this[this.tablePatient.EinwilligungExterneStelleColumn]));
                }
                set {
                    this[this.tablePatient.EinwilligungExterneStelleColumn] = value;
                }
            }
            
            public string OncoBoxPatIDFromEDIUM {
                get {
                    return ((string)(this[this.tablePatient.OncoBoxPatIDFromEDIUMColumn]));
                }
                set {
                    this[this.tablePatient.OncoBoxPatIDFromEDIUMColumn] = value;
                }
            }
            
            public string UsernameEDIUM {
                get {
                    return ((string)(this[this.tablePatient.UsernameEDIUMColumn]));
                }
                set {
                    this[this.tablePatient.UsernameEDIUMColumn] = value;
                }
            }
            
            public int StatusPatientID {
                get {
                    try {
                        return ((int)(this[this.tablePatient.StatusPatientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusPatientID\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.StatusPatientIDColumn] = value;
                }
            }
            
            public string StatusPatientName {
                get {
                    return ((string)(this[this.tablePatient.StatusPatientNameColumn]));
                }
                set {
                    this[this.tablePatient.StatusPatientNameColumn] = value;
                }
            }
            
            public bool IsEDIUMPatient {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.IsEDIUMPatientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsEDIUMPatient\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.IsEDIUMPatientColumn] = value;
                }
            }
            
            public int PrefferedQuestioningModeID {
                get {
                    try {
                        return ((int)(this[this.tablePatient.PrefferedQuestioningModeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrefferedQuestioningModeID\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.PrefferedQuestioningModeIDColumn] = value;
                }
            }
            
            public string PrefferedQuestioningModeName {
                get {
                    return ((string)(this[this.tablePatient.PrefferedQuestioningModeNameColumn]));
                }
                set {
                    this[this.tablePatient.PrefferedQuestioningModeNameColumn] = value;
                }
            }
            
            public int PrefferedLanguageID {
                get {
                    try {
                        return ((int)(this[this.tablePatient.PrefferedLanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrefferedLanguageID\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.PrefferedLanguageIDColumn] = value;
                }
            }
            
            public string PrefferedLanguageName {
                get {
                    return ((string)(this[this.tablePatient.PrefferedLanguageNameColumn]));
                }
                set {
                    this[this.tablePatient.PrefferedLanguageNameColumn] = value;
                }
            }
            
            public global::System.DateTime Stichtag {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePatient.StichtagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stichtag\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.StichtagColumn] = value;
                }
            }
            
            public int AnzahlFaelle {
                get {
                    try {
                        return ((int)(this[this.tablePatient.AnzahlFaelleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnzahlFaelle\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.AnzahlFaelleColumn] = value;
                }
            }
            
            public FallRow[] GetFallRows() {
                if ((this.Table.ChildRelations["FK_Patient_Fall"] == null)) {
                    return new FallRow[0];
                }
                else {
                    return ((FallRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Patient_Fall"])));
                }
            }
            
            public SurveysRow[] GetSurveysRows() {
                if ((this.Table.ChildRelations["FK_Patient_Surveys"] == null)) {
                    return new SurveysRow[0];
                }
                else {
                    return ((SurveysRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Patient_Surveys"])));
                }
            }
        }
        
        public partial class FallDataTable : global::System.Data.TypedTableBase<FallRow> {
            
            private global::System.Data.DataColumn columnID_Fall;
            
            private global::System.Data.DataColumn columnPatient_ID;
            
            private global::System.Data.DataColumn columnRelevanteKrebsvorerkrankungen;
            
            private global::System.Data.DataColumn columnJahrRelevanteKrebsvorerkrankungen;
            
            private global::System.Data.DataColumn columnNichtRelevanteKrebsvorerkrankungen;
            
            private global::System.Data.DataColumn columnJahrNichtRelevanteKrebsvorerkrankungen;
            
            private global::System.Data.DataColumn columnDKGPatientenfragebogen;
            
            private global::System.Data.DataColumn columnPositiveFamilienanamnese;
            
            private global::System.Data.DataColumn columnGrundgesamtheiten;
            
            private global::System.Data.DataColumn columnZentrumsfall;
            
            private global::System.Data.DataColumn columnOrgan;
            
            private global::System.Data.DataColumn columnRegNr;
            
            private global::System.Data.DataColumn columnHauptNebenStandort;
            
            private global::System.Data.DataColumn columnFallNummer;
            
            private global::System.Data.DataColumn columnEingabeFalldaten;
            
            private global::System.Data.DataColumn columnDatumErstdiagnosePrimaertumor;
            
            private global::System.Data.DataColumn columnDatumHistologischeSicherung;
            
            private global::System.Data.DataColumn columnICDOHistologieDiagnose;
            
            private global::System.Data.DataColumn columnTumorauspraegung;
            
            private global::System.Data.DataColumn columnICDOLokalisation;
            
            private global::System.Data.DataColumn columnKolonRektum;
            
            private global::System.Data.DataColumn columnTumorlokalisationRektum;
            
            private global::System.Data.DataColumn columnpraeT;
            
            private global::System.Data.DataColumn columnpraeT_usr;
            
            private global::System.Data.DataColumn columnpraeN;
            
            private global::System.Data.DataColumn columnpraeN_usr;
            
            private global::System.Data.DataColumn columnpraeM;
            
            private global::System.Data.DataColumn columnpraeM_usr;
            
            private global::System.Data.DataColumn columnUICCStadium;
            
            private global::System.Data.DataColumn columnSynchroneBehandlungKolorektalerPrimaertumoren;
            
            private global::System.Data.DataColumn columnMRTBecken;
            
            private global::System.Data.DataColumn columnCTBecken;
            
            private global::System.Data.DataColumn columnAbstandFaszie;
            
            private global::System.Data.DataColumn columnVorstellungPraetherapeutischeTumorkonferenz;
            
            private global::System.Data.DataColumn columnEmpfehlungPraetherapeutischeTumorkonferenz;
            
            private global::System.Data.DataColumn columnDatumTherapeutischeKoloskopie;
            
            private global::System.Data.DataColumn columnOPSCodeEndoskopischePrimaertherapie;
            
            private global::System.Data.DataColumn columnASAKlassifikation;
            
            private global::System.Data.DataColumn columnDatumOperativeTumorentfernung;
            
            private global::System.Data.DataColumn columnOPSCodesChirurgischePrimaertherapie;
            
            private global::System.Data.DataColumn columnNotfallOderElektiveingriff;
            
            private global::System.Data.DataColumn columnErstoperateur;
            
            private global::System.Data.DataColumn columnZweitoperateur;
            
            private global::System.Data.DataColumn columnAnastomoseDurchgefuehrt;
            
            private global::System.Data.DataColumn columnTMEDurchgefuehrt;
            
            private global::System.Data.DataColumn columnPostoperativeWundinfektion;
            
            private global::System.Data.DataColumn columnDatumPostoperativeWundinfektion;
            
            private global::System.Data.DataColumn columnAufgetretenAnastomoseninsuffizienz;
            
            private global::System.Data.DataColumn columnAnastomoseninsuffizienzInterventionspflichtig;
            
            private global::System.Data.DataColumn columnDatumInterventionspflichtigeAnastomoseninsuffizienz;
            
            private global::System.Data.DataColumn columnRevisionseingriff;
            
            private global::System.Data.DataColumn columnDatumRevisionseingriff;
            
            private global::System.Data.DataColumn columnOPmitStoma;
            
            private global::System.Data.DataColumn columnStomaangezeichnet;
            
            private global::System.Data.DataColumn columnpT;
            
            private global::System.Data.DataColumn columnpT_usr;
            
            private global::System.Data.DataColumn columnpN;
            
            private global::System.Data.DataColumn columnpN_usr;
            
            private global::System.Data.DataColumn columnpostM;
            
            private global::System.Data.DataColumn columnpostM_usr;
            
            private global::System.Data.DataColumn columnGrading;
            
            private global::System.Data.DataColumn columnICDOHistologiePostoperative;
            
            private global::System.Data.DataColumn columnPSRLokalNachAllenOPs;
            
            private global::System.Data.DataColumn columnPSRGesamtNachPrimaertherapie;
            
            private global::System.Data.DataColumn columnGueteDerMesorektumresektion;
            
            private global::System.Data.DataColumn columnAnzahlDerUntersuchtenLymphknoten;
            
            private global::System.Data.DataColumn columnAbstandAboralerTumorrand;
            
            private global::System.Data.DataColumn columnAbstandZirkumferentiellerTumorrand;
            
            private global::System.Data.DataColumn columnVorstellungPostoperativeTumorkonferenz;
            
            private global::System.Data.DataColumn columnEmpfehlungPostoperativeTumorkonferenz;
            
            private global::System.Data.DataColumn columnLebermetastasenVorhanden;
            
            private global::System.Data.DataColumn columnLebermetastasenAusschliesslich;
            
            private global::System.Data.DataColumn columnPrimaereLebermetastasenresektion;
            
            private global::System.Data.DataColumn columnBedingungenSenkundaereLebermetastasenresektion;
            
            private global::System.Data.DataColumn columnSekundaereLebermetastasenresektion;
            
            private global::System.Data.DataColumn columnEmpfehlungPraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnDatumEmpfehlungPraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnTherapiezeitpunktPraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnTherapieintentionPraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnGruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnDatumBeginnPraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnDatumEndePraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnGrundDerBeendigungDerPraeoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnEmpfehlungPostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnDatumEmpfehlungPostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnTherapiezeitpunktPostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnTherapieintentionPostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnGruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnDatumBeginnPostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnDatumEndePostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnGrundDerBeendigungDerPostoperativeStrahlentherapie;
            
            private global::System.Data.DataColumn columnEmpfehlungPraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnDatumEmpfehlungPraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnTherapiezeitpunktPraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnTherapieintentionPraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnGruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnDatumBeginnPraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnDatumEndePraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnGrundDerBeendigungDerPraeoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnEmpfehlungPostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnDatumEmpfehlungPostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnTherapiezeitpunktPostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnTherapieintentionPostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnGruendeFuerNichtdurchfuehrungPostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnDatumBeginnPostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnDatumEndePostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnGrundDerBeendigungDerPostoperativeChemotherapie;
            
            private global::System.Data.DataColumn columnBestSupportiveCare;
            
            private global::System.Data.DataColumn columnDatumStudie;
            
            private global::System.Data.DataColumn columnStudientyp;
            
            private global::System.Data.DataColumn columnPsychoonkologischeBetreuung;
            
            private global::System.Data.DataColumn columnBeratungSozialdienst;
            
            private global::System.Data.DataColumn columnGenetischeBeratungEmpfohlen;
            
            private global::System.Data.DataColumn columnGenetischeBeratungErhalten;
            
            private global::System.Data.DataColumn columnImmunhistochemischeUntersuchungAufMSI;
            
            private global::System.Data.DataColumn columnFallDatum;
            
            private global::System.Data.DataColumn columnUICCStadiumBerechnet;
            
            private global::System.Data.DataColumn columnAge;
            
            private global::System.Data.DataColumn columnIsFallBadForKB;
            
            private global::System.Data.DataColumn columnIsFallBadForMatrix;
            
            private global::System.Data.DataColumn columnIsFallBadAtFirstValidationForKB;
            
            private global::System.Data.DataColumn columnIsFallBadAtFirstValidationForMatrix;
            
            private global::System.Data.DataColumn columnFallart;
            
            private global::System.Data.DataColumn columnZentrumsgroesse;
            
            private global::System.Data.DataColumn columnRegion;
            
            private global::System.Data.DataColumn columnResearchTNM;
            
            public FallDataTable() {
                this.TableName = "Fall";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ID_FallColumn {
                get {
                    return this.columnID_Fall;
                }
            }
            
            public global::System.Data.DataColumn Patient_IDColumn {
                get {
                    return this.columnPatient_ID;
                }
            }
            
            public global::System.Data.DataColumn RelevanteKrebsvorerkrankungenColumn {
                get {
                    return this.columnRelevanteKrebsvorerkrankungen;
                }
            }
            
            public global::System.Data.DataColumn JahrRelevanteKrebsvorerkrankungenColumn {
                get {
                    return this.columnJahrRelevanteKrebsvorerkrankungen;
                }
            }
            
            public global::System.Data.DataColumn NichtRelevanteKrebsvorerkrankungenColumn {
                get {
                    return this.columnNichtRelevanteKrebsvorerkrankungen;
                }
            }
            
            public global::System.Data.DataColumn JahrNichtRelevanteKrebsvorerkrankungenColumn {
                get {
                    return this.columnJahrNichtRelevanteKrebsvorerkrankungen;
                }
            }
            
            public global::System.Data.DataColumn DKGPatientenfragebogenColumn {
                get {
                    return this.columnDKGPatientenfragebogen;
                }
            }
            
            public global::System.Data.DataColumn PositiveFamilienanamneseColumn {
                get {
                    return this.columnPositiveFamilienanamnese;
                }
            }
            
            public global::System.Data.DataColumn GrundgesamtheitenColumn {
                get {
                    return this.columnGrundgesamtheiten;
                }
            }
            
            public global::System.Data.DataColumn ZentrumsfallColumn {
                get {
                    return this.columnZentrumsfall;
                }
            }
            
            public global::System.Data.DataColumn OrganColumn {
                get {
                    return this.columnOrgan;
                }
            }
            
            public global::System.Data.DataColumn RegNrColumn {
                get {
                    return this.columnRegNr;
                }
            }
            
            public global::System.Data.DataColumn HauptNebenStandortColumn {
                get {
                    return this.columnHauptNebenStandort;
                }
            }
            
            public global::System.Data.DataColumn FallNummerColumn {
                get {
                    return this.columnFallNummer;
                }
            }
            
            public global::System.Data.DataColumn EingabeFalldatenColumn {
                get {
                    return this.columnEingabeFalldaten;
                }
            }
            
            public global::System.Data.DataColumn DatumErstdiagnosePrimaertumorColumn {
                get {
                    return this.columnDatumErstdiagnosePrimaertumor;
                }
            }
            
            public global::System.Data.DataColumn DatumHistologischeSicherungColumn {
                get {
                    return this.columnDatumHistologischeSicherung;
                }
            }
            
            public global::System.Data.DataColumn ICDOHistologieDiagnoseColumn {
                get {
                    return this.columnICDOHistologieDiagnose;
                }
            }
            
            public global::System.Data.DataColumn TumorauspraegungColumn {
                get {
                    return this.columnTumorauspraegung;
                }
            }
            
            public global::System.Data.DataColumn ICDOLokalisationColumn {
                get {
                    return this.columnICDOLokalisation;
                }
            }
            
            public global::System.Data.DataColumn KolonRektumColumn {
                get {
                    return this.columnKolonRektum;
                }
            }
            
            public global::System.Data.DataColumn TumorlokalisationRektumColumn {
                get {
                    return this.columnTumorlokalisationRektum;
                }
            }
            
            public global::System.Data.DataColumn praeTColumn {
                get {
                    return this.columnpraeT;
                }
            }
            
            public global::System.Data.DataColumn praeT_usrColumn {
                get {
                    return this.columnpraeT_usr;
                }
            }
            
            public global::System.Data.DataColumn praeNColumn {
                get {
                    return this.columnpraeN;
                }
            }
            
            public global::System.Data.DataColumn praeN_usrColumn {
                get {
                    return this.columnpraeN_usr;
                }
            }
            
            public global::System.Data.DataColumn praeMColumn {
                get {
                    return this.columnpraeM;
                }
            }
            
            public global::System.Data.DataColumn praeM_usrColumn {
                get {
                    return this.columnpraeM_usr;
                }
            }
            
            public global::System.Data.DataColumn UICCStadiumColumn {
                get {
                    return this.columnUICCStadium;
                }
            }
            
            public global::System.Data.DataColumn SynchroneBehandlungKolorektalerPrimaertumorenColumn {
                get {
                    return this.columnSynchroneBehandlungKolorektalerPrimaertumoren;
                }
            }
            
            public global::System.Data.DataColumn MRTBeckenColumn {
                get {
                    return this.columnMRTBecken;
                }
            }
            
            public global::System.Data.DataColumn CTBeckenColumn {
                get {
                    return this.columnCTBecken;
                }
            }
            
            public global::System.Data.DataColumn AbstandFaszieColumn {
                get {
                    return this.columnAbstandFaszie;
                }
            }
            
            public global::System.Data.DataColumn VorstellungPraetherapeutischeTumorkonferenzColumn {
                get {
                    return this.columnVorstellungPraetherapeutischeTumorkonferenz;
                }
            }
            
            public global::System.Data.DataColumn EmpfehlungPraetherapeutischeTumorkonferenzColumn {
                get {
                    return this.columnEmpfehlungPraetherapeutischeTumorkonferenz;
                }
            }
            
            public global::System.Data.DataColumn DatumTherapeutischeKoloskopieColumn {
                get {
                    return this.columnDatumTherapeutischeKoloskopie;
                }
            }
            
            public global::System.Data.DataColumn OPSCodeEndoskopischePrimaertherapieColumn {
                get {
                    return this.columnOPSCodeEndoskopischePrimaertherapie;
                }
            }
            
            public global::System.Data.DataColumn ASAKlassifikationColumn {
                get {
                    return this.columnASAKlassifikation;
                }
            }
            
            public global::System.Data.DataColumn DatumOperativeTumorentfernungColumn {
                get {
                    return this.columnDatumOperativeTumorentfernung;
                }
            }
            
            public global::System.Data.DataColumn OPSCodesChirurgischePrimaertherapieColumn {
                get {
                    return this.columnOPSCodesChirurgischePrimaertherapie;
                }
            }
            
            public global::System.Data.DataColumn NotfallOderElektiveingriffColumn {
                get {
                    return this.columnNotfallOderElektiveingriff;
                }
            }
            
            public global::System.Data.DataColumn ErstoperateurColumn {
                get {
                    return this.columnErstoperateur;
                }
            }
            
            public global::System.Data.DataColumn ZweitoperateurColumn {
                get {
                    return this.columnZweitoperateur;
                }
            }
            
            public global::System.Data.DataColumn AnastomoseDurchgefuehrtColumn {
                get {
                    return this.columnAnastomoseDurchgefuehrt;
                }
            }
            
            public global::System.Data.DataColumn TMEDurchgefuehrtColumn {
                get {
                    return this.columnTMEDurchgefuehrt;
                }
            }
            
            public global::System.Data.DataColumn PostoperativeWundinfektionColumn {
                get {
                    return this.columnPostoperativeWundinfektion;
                }
            }
            
            public global::System.Data.DataColumn DatumPostoperativeWundinfektionColumn {
                get {
                    return this.columnDatumPostoperativeWundinfektion;
                }
            }
            
            public global::System.Data.DataColumn AufgetretenAnastomoseninsuffizienzColumn {
                get {
                    return this.columnAufgetretenAnastomoseninsuffizienz;
                }
            }
            
            public global::System.Data.DataColumn AnastomoseninsuffizienzInterventionspflichtigColumn {
                get {
                    return this.columnAnastomoseninsuffizienzInterventionspflichtig;
                }
            }
            
            public global::System.Data.DataColumn DatumInterventionspflichtigeAnastomoseninsuffizienzColumn {
                get {
                    return this.columnDatumInterventionspflichtigeAnastomoseninsuffizienz;
                }
            }
            
            public global::System.Data.DataColumn RevisionseingriffColumn {
                get {
                    return this.columnRevisionseingriff;
                }
            }
            
            public global::System.Data.DataColumn DatumRevisionseingriffColumn {
                get {
                    return this.columnDatumRevisionseingriff;
                }
            }
            
            public global::System.Data.DataColumn OPmitStomaColumn {
                get {
                    return this.columnOPmitStoma;
                }
            }
            
            public global::System.Data.DataColumn StomaangezeichnetColumn {
                get {
                    return this.columnStomaangezeichnet;
                }
            }
            
            public global::System.Data.DataColumn pTColumn {
                get {
                    return this.columnpT;
                }
            }
            
            public global::System.Data.DataColumn pT_usrColumn {
                get {
                    return this.columnpT_usr;
                }
            }
            
            public global::System.Data.DataColumn pNColumn {
                get {
                    return this.columnpN;
                }
            }
            
            public global::System.Data.DataColumn pN_usrColumn {
                get {
                    return this.columnpN_usr;
                }
            }
            
            public global::System.Data.DataColumn postMColumn {
                get {
                    return this.columnpostM;
                }
            }
            
            public global::System.Data.DataColumn postM_usrColumn {
                get {
                    return this.columnpostM_usr;
                }
            }
            
            public global::System.Data.DataColumn GradingColumn {
                get {
                    return this.columnGrading;
                }
            }
            
            public global::System.Data.DataColumn ICDOHistologiePostoperativeColumn {
                get {
                    return this.columnICDOHistologiePostoperative;
                }
            }
            
            public global::System.Data.DataColumn PSRLokalNachAllenOPsColumn {
                get {
                    return this.columnPSRLokalNachAllenOPs;
                }
            }
            
            public global::System.Data.DataColumn PSRGesamtNachPrimaertherapieColumn {
                get {
                    return this.columnPSRGesamtNachPrimaertherapie;
                }
            }
            
            public global::System.Data.DataColumn GueteDerMesorektumresektionColumn {
                get {
                    return this.columnGueteDerMesorektumresektion;
                }
            }
            
            public global::System.Data.DataColumn AnzahlDerUntersuchtenLymphknotenColumn {
                get {
                    return this.columnAnzahlDerUntersuchtenLymphknoten;
                }
            }
            
            public global::System.Data.DataColumn AbstandAboralerTumorrandColumn {
                get {
                    return this.columnAbstandAboralerTumorrand;
                }
            }
            
            public global::System.Data.DataColumn AbstandZirkumferentiellerTumorrandColumn {
                get {
                    return this.columnAbstandZirkumferentiellerTumorrand;
                }
            }
            
            public global::System.Data.DataColumn VorstellungPostoperativeTumorkonferenzColumn {
                get {
                    return this.columnVorstellungPostoperativeTumorkonferenz;
                }
            }
            
            public global::System.Data.DataColumn EmpfehlungPostoperativeTumorkonferenzColumn {
                get {
                    return this.columnEmpfehlungPostoperativeTumorkonferenz;
                }
            }
            
            public global::System.Data.DataColumn LebermetastasenVorhandenColumn {
                get {
                    return this.columnLebermetastasenVorhanden;
                }
            }
            
            public global::System.Data.DataColumn LebermetastasenAusschliesslichColumn {
                get {
                    return this.columnLebermetastasenAusschliesslich;
                }
            }
            
            public global::System.Data.DataColumn PrimaereLebermetastasenresektionColumn {
                get {
                    return this.columnPrimaereLebermetastasenresektion;
                }
            }
            
            public global::System.Data.DataColumn BedingungenSenkundaereLebermetastasenresektionColumn {
                get {
                    return this.columnBedingungenSenkundaereLebermetastasenresektion;
                }
            }
            
            public global::System.Data.DataColumn SekundaereLebermetastasenresektionColumn {
                get {
                    return this.columnSekundaereLebermetastasenresektion;
                }
            }
            
            public global::System.Data.DataColumn EmpfehlungPraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnEmpfehlungPraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEmpfehlungPraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnDatumEmpfehlungPraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapiezeitpunktPraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnTherapiezeitpunktPraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapieintentionPraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnTherapieintentionPraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnGruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumBeginnPraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnDatumBeginnPraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEndePraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnDatumEndePraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn GrundDerBeendigungDerPraeoperativeStrahlentherapieColumn {
                get {
                    return this.columnGrundDerBeendigungDerPraeoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn EmpfehlungPostoperativeStrahlentherapieColumn {
                get {
                    return this.columnEmpfehlungPostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEmpfehlungPostoperativeStrahlentherapieColumn {
                get {
                    return this.columnDatumEmpfehlungPostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapiezeitpunktPostoperativeStrahlentherapieColumn {
                get {
                    return this.columnTherapiezeitpunktPostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapieintentionPostoperativeStrahlentherapieColumn {
                get {
                    return this.columnTherapieintentionPostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapieColumn {
                get {
                    return this.columnGruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumBeginnPostoperativeStrahlentherapieColumn {
                get {
                    return this.columnDatumBeginnPostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEndePostoperativeStrahlentherapieColumn {
                get {
                    return this.columnDatumEndePostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn GrundDerBeendigungDerPostoperativeStrahlentherapieColumn {
                get {
                    return this.columnGrundDerBeendigungDerPostoperativeStrahlentherapie;
                }
            }
            
            public global::System.Data.DataColumn EmpfehlungPraeoperativeChemotherapieColumn {
                get {
                    return this.columnEmpfehlungPraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEmpfehlungPraeoperativeChemotherapieColumn {
                get {
                    return this.columnDatumEmpfehlungPraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapiezeitpunktPraeoperativeChemotherapieColumn {
                get {
                    return this.columnTherapiezeitpunktPraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapieintentionPraeoperativeChemotherapieColumn {
                get {
                    return this.columnTherapieintentionPraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapieColumn {
                get {
                    return this.columnGruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumBeginnPraeoperativeChemotherapieColumn {
                get {
                    return this.columnDatumBeginnPraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEndePraeoperativeChemotherapieColumn {
                get {
                    return this.columnDatumEndePraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn GrundDerBeendigungDerPraeoperativeChemotherapieColumn {
                get {
                    return this.columnGrundDerBeendigungDerPraeoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn EmpfehlungPostoperativeChemotherapieColumn {
                get {
                    return this.columnEmpfehlungPostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEmpfehlungPostoperativeChemotherapieColumn {
                get {
                    return this.columnDatumEmpfehlungPostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapiezeitpunktPostoperativeChemotherapieColumn {
                get {
                    return this.columnTherapiezeitpunktPostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn TherapieintentionPostoperativeChemotherapieColumn {
                get {
                    return this.columnTherapieintentionPostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn GruendeFuerNichtdurchfuehrungPostoperativeChemotherapieColumn {
                get {
                    return this.columnGruendeFuerNichtdurchfuehrungPostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumBeginnPostoperativeChemotherapieColumn {
                get {
                    return this.columnDatumBeginnPostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn DatumEndePostoperativeChemotherapieColumn {
                get {
                    return this.columnDatumEndePostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn GrundDerBeendigungDerPostoperativeChemotherapieColumn {
                get {
                    return this.columnGrundDerBeendigungDerPostoperativeChemotherapie;
                }
            }
            
            public global::System.Data.DataColumn BestSupportiveCareColumn {
                get {
                    return this.columnBestSupportiveCare;
                }
            }
            
            public global::System.Data.DataColumn DatumStudieColumn {
                get {
                    return this.columnDatumStudie;
                }
            }
            
            public global::System.Data.DataColumn StudientypColumn {
                get {
                    return this.columnStudientyp;
                }
            }
            
            public global::System.Data.DataColumn PsychoonkologischeBetreuungColumn {
                get {
                    return this.columnPsychoonkologischeBetreuung;
                }
            }
            
            public global::System.Data.DataColumn BeratungSozialdienstColumn {
                get {
                    return this.columnBeratungSozialdienst;
                }
            }
            
            public global::System.Data.DataColumn GenetischeBeratungEmpfohlenColumn {
                get {
                    return this.columnGenetischeBeratungEmpfohlen;
                }
            }
            
            public global::System.Data.DataColumn GenetischeBeratungErhaltenColumn {
                get {
                    return this.columnGenetischeBeratungErhalten;
                }
            }
            
            public global::System.Data.DataColumn ImmunhistochemischeUntersuchungAufMSIColumn {
                get {
                    return this.columnImmunhistochemischeUntersuchungAufMSI;
                }
            }
            
            public global::System.Data.DataColumn FallDatumColumn {
                get {
                    return this.columnFallDatum;
                }
            }
            
            public global::System.Data.DataColumn UICCStadiumBerechnetColumn {
                get {
                    return this.columnUICCStadiumBerechnet;
                }
            }
            
            public global::System.Data.DataColumn AgeColumn {
                get {
                    return this.columnAge;
                }
            }
            
            public global::System.Data.DataColumn IsFallBadForKBColumn {
                get {
                    return this.columnIsFallBadForKB;
                }
            }
            
            public global::System.Data.DataColumn IsFallBadForMatrixColumn {
                get {
                    return this.columnIsFallBadForMatrix;
                }
            }
            
            public global::System.Data.DataColumn IsFallBadAtFirstValidationForKBColumn {
                get {
                    return this.columnIsFallBadAtFirstValidationForKB;
                }
            }
            
            public global::System.Data.DataColumn IsFallBadAtFirstValidationForMatrixColumn {
                get {
                    return this.columnIsFallBadAtFirstValidationForMatrix;
                }
            }
            
            public global::System.Data.DataColumn FallartColumn {
                get {
                    return this.columnFallart;
                }
            }
            
            public global::System.Data.DataColumn ZentrumsgroesseColumn {
                get {
                    return this.columnZentrumsgroesse;
                }
            }
            
            public global::System.Data.DataColumn RegionColumn {
                get {
                    return this.columnRegion;
                }
            }
            
            public global::System.Data.DataColumn ResearchTNMColumn {
                get {
                    return this.columnResearchTNM;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public FallRow this[int index] {
                get {
                    return ((FallRow)(this.Rows[index]));
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FallRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FallRow);
            }
        }
        
        public partial class FallRow : global::System.Data.DataRow {
            
            private FallDataTable tableFall;
            
            internal FallRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFall = ((FallDataTable)(this.Table));
            }
            
            public int ID_Fall {
                get {
                    return ((int)(this[this.tableFall.ID_FallColumn]));
                }
                set {
                    this[this.tableFall.ID_FallColumn] = value;
                }
            }
            
            public int Patient_ID {
                get {
                    try {
                        return ((int)(this[this.tableFall.Patient_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Patient_ID\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.Patient_IDColumn] = value;
                }
            }
            
            public string RelevanteKrebsvorerkrankungen {
                get {
                    return ((string)(this[this.tableFall.RelevanteKrebsvorerkrankungenColumn]));
                }
                set {
                    this[this.tableFall.RelevanteKrebsvorerkrankungenColumn] = value;
                }
            }
            
            public string JahrRelevanteKrebsvorerkrankungen {
                get {
                    return ((string)(this[this.tableFall.JahrRelevanteKrebsvorerkrankungenColumn]));
                }
                set {
                    this[this.tableFall.JahrRelevanteKrebsvorerkrankungenColumn] = value;
                }
            }
            
            public string NichtRelevanteKrebsvorerkrankungen {
                get {
                    return ((string)(this[this.tableFall.NichtRelevanteKrebsvorerkrankungenColumn]));
                }
                set {
                    this[this.tableFall.NichtRelevanteKrebsvorerkrankungenColumn] = value;
                }
            }
            
            public string JahrNichtRelevanteKrebsvorerkrankungen {
                get {
                    return ((string)(this[this.tableFall.JahrNichtRelevanteKrebsvorerkrankungenColumn]));
                }
                set {
                    this[this.tableFall.JahrNichtRelevanteKrebsvorerkrankungenColumn] = value;
                }
            }
            
            public string DKGPatientenfragebogen {
                get {
                    return ((string)(this[this.tableFall.DKGPatientenfragebogenColumn]));
                }
                set {
                    this[this.tableFall.DKGPatientenfragebogenColumn] = value;
                }
            }
            
            public string PositiveFamilienanamnese {
                get {
                    return ((string)(this[this.tableFall.PositiveFamilienanamneseColumn]));
                }
                set {
                    this[this.tableFall.PositiveFamilienanamneseColumn] = value;
                }
            }
            
            public string Grundgesamtheiten {
                get {
                    return ((string)(this[this.tableFall.GrundgesamtheitenColumn]));
                }
                set {
                    this[this.tableFall.GrundgesamtheitenColumn] = value;
                }
            }
            
            public string Zentrumsfall {
                get {
                    return ((string)(this[this.tableFall.ZentrumsfallColumn]));
                }
                set {
                    this[this.tableFall.ZentrumsfallColumn] = value;
                }
            }
            
            public string Organ {
                get {
                    return ((string)(this[this.tableFall.OrganColumn]));
                }
                set {
                    this[this.tableFall.OrganColumn] = value;
                }
            }
            
            public string RegNr {
                get {
                    return ((string)(this[this.tableFall.RegNrColumn]));
                }
                set {
                    this[this.tableFall.RegNrColumn] = value;
                }
            }
            
            public string HauptNebenStandort {
                get {
                    return ((string)(this[this.tableFall.HauptNebenStandortColumn]));
                }
                set {
                    this[this.tableFall.HauptNebenStandortColumn] = value;
                }
            }
            
            public ulong FallNummer {
                get {
                    try {
                        return ((ulong)(this[this.tableFall.FallNummerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FallNummer\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.FallNummerColumn] = value;
                }
            }
            
            public string EingabeFalldaten {
                get {
                    return ((string)(this[this.tableFall.EingabeFalldatenColumn]));
                }
                set {
                    this[this.tableFall.EingabeFalldatenColumn] = value;
                }
            }
            
            public global::System.DateTime DatumErstdiagnosePrimaertumor {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumErstdiagnosePrimaertumorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumErstdiagnosePrimaertumor\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumErstdiagnosePrimaertumorColumn] = value;
                }
            }
            
            public global::System.DateTime DatumHistologischeSicherung {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumHistologischeSicherungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumHistologischeSicherung\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumHistologischeSicherungColumn] = value;
                }
            }
            
            public string ICDOHistologieDiagnose {
                get {
                    return ((string)(this[this.tableFall.ICDOHistologieDiagnoseColumn]));
                }
                set {
                    this[this.tableFall.ICDOHistologieDiagnoseColumn] = value;
                }
            }
            
            public string Tumorauspraegung {
                get {
                    return ((string)(this[this.tableFall.TumorauspraegungColumn]));
                }
                set {
                    this[this.tableFall.TumorauspraegungColumn] = value;
                }
            }
            
            public string ICDOLokalisation {
                get {
                    return ((string)(this[this.tableFall.ICDOLokalisationColumn]));
                }
                set {
                    this[this.tableFall.ICDOLokalisationColumn] = value;
                }
            }
            
            public string KolonRektum {
                get {
                    return ((string)(this[this.tableFall.KolonRektumColumn]));
                }
                set {
                    this[this.tableFall.KolonRektumColumn] = value;
                }
            }
            
            public string TumorlokalisationRektum {
                get {
                    return ((string)(this[this.tableFall.TumorlokalisationRektumColumn]));
                }
                set {
                    this[this.tableFall.TumorlokalisationRektumColumn] = value;
                }
            }
            
            public string praeT {
                get {
                    return ((string)(this[this.tableFall.praeTColumn]));
                }
                set {
                    this[this.tableFall.praeTColumn] = value;
                }
            }
            
            public string praeT_usr {
                get {
                    return ((string)(this[this.tableFall.praeT_usrColumn]));
                }
                set {
                    this[this.tableFall.praeT_usrColumn] = value;
                }
            }
            
            public string praeN {
                get {
                    return ((string)(this[this.tableFall.praeNColumn]));
                }
                set {
                    this[this.tableFall.praeNColumn] = value;
                }
            }
            
            public string praeN_usr {
                get {
                    return ((string)(this[this.tableFall.praeN_usrColumn]));
                }
                set {
                    this[this.tableFall.praeN_usrColumn] = value;
                }
            }
            
            public string praeM {
                get {
                    return ((string)(this[this.tableFall.praeMColumn]));
                }
                set {
                    this[this.tableFall.praeMColumn] = value;
                }
            }
            
            public string praeM_usr {
                get {
                    return ((string)(this[this.tableFall.praeM_usrColumn]));
                }
                set {
                    this[this.tableFall.praeM_usrColumn] = value;
                }
            }
            
            public string UICCStadium {
                get {
                    return ((string)(this[this.tableFall.UICCStadiumColumn]));
                }
                set {
                    this[this.tableFall.UICCStadiumColumn] = value;
                }
            }
            
            public string SynchroneBehandlungKolorektalerPrimaertumoren {
                get {
                    return ((string)(this[this.tableFall.SynchroneBehandlungKolorektalerPrimaertumorenColumn]));
                }
                set {
                    this[this.tableFall.SynchroneBehandlungKolorektalerPrimaertumorenColumn] = value;
                }
            }
            
            public string MRTBecken {
                get {
                    return ((string)(this[this.tableFall.MRTBeckenColumn]));
                }
                set {
                    this[this.tableFall.MRTBeckenColumn] = value;
                }
            }
            
            public string CTBecken {
                get {
                    return ((string)(this[this.tableFall.CTBeckenColumn]));
                }
                set {
                    this[this.tableFall.CTBeckenColumn] = value;
                }
            }
            
            public string AbstandFaszie {
                get {
                    return ((string)(this[this.tableFall.AbstandFaszieColumn]));
                }
                set {
                    this[this.tableFall.AbstandFaszieColumn] = value;
                }
            }
            
            public string VorstellungPraetherapeutischeTumorkonferenz {
                get {
                    return ((string)(this[this.tableFall.VorstellungPraetherapeutischeTumorkonferenzColumn]));
                }
                set {
                    this[this.tableFall.VorstellungPraetherapeutischeTumorkonferenzColumn] = value;
                }
            }
            
            public string EmpfehlungPraetherapeutischeTumorkonferenz {
                get {
                    return ((string)(this[this.tableFall.EmpfehlungPraetherapeutischeTumorkonferenzColumn]));
                }
                set {
                    this[this.tableFall.EmpfehlungPraetherapeutischeTumorkonferenzColumn] = value;
                }
            }
            
            public global::System.DateTime DatumTherapeutischeKoloskopie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumTherapeutischeKoloskopieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumTherapeutischeKoloskopie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumTherapeutischeKoloskopieColumn] = value;
                }
            }
            
            public string OPSCodeEndoskopischePrimaertherapie {
                get {
                    return ((string)(this[this.tableFall.OPSCodeEndoskopischePrimaertherapieColumn]));
                }
                set {
                    this[this.tableFall.OPSCodeEndoskopischePrimaertherapieColumn] = value;
                }
            }
            
            public string ASAKlassifikation {
                get {
                    return ((string)(this[this.tableFall.ASAKlassifikationColumn]));
                }
                set {
                    this[this.tableFall.ASAKlassifikationColumn] = value;
                }
            }
            
            public global::System.DateTime DatumOperativeTumorentfernung {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumOperativeTumorentfernungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumOperativeTumorentfernung\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumOperativeTumorentfernungColumn] = value;
                }
            }
            
            public string OPSCodesChirurgischePrimaertherapie {
                get {
                    return ((string)(this[this.tableFall.OPSCodesChirurgischePrimaertherapieColumn]));
                }
                set {
                    this[this.tableFall.OPSCodesChirurgischePrimaertherapieColumn] = value;
                }
            }
            
            public string NotfallOderElektiveingriff {
                get {
                    return ((string)(this[this.tableFall.NotfallOderElektiveingriffColumn]));
                }
                set {
                    this[this.tableFall.NotfallOderElektiveingriffColumn] = value;
                }
            }
            
            public string Erstoperateur {
                get {
                    return ((string)(this[this.tableFall.ErstoperateurColumn]));
                }
                set {
                    this[this.tableFall.ErstoperateurColumn] = value;
                }
            }
            
            public string Zweitoperateur {
                get {
                    return ((string)(this[this.tableFall.ZweitoperateurColumn]));
                }
                set {
                    this[this.tableFall.ZweitoperateurColumn] = value;
                }
            }
            
            public string AnastomoseDurchgefuehrt {
                get {
                    return ((string)(this[this.tableFall.AnastomoseDurchgefuehrtColumn]));
                }
                set {
                    this[this.tableFall.AnastomoseDurchgefuehrtColumn] = value;
                }
            }
            
            public string TMEDurchgefuehrt {
                get {
                    return ((string)(this[this.tableFall.TMEDurchgefuehrtColumn]));
                }
                set {
                    this[this.tableFall.TMEDurchgefuehrtColumn] = value;
                }
            }
            
            public string PostoperativeWundinfektion {
                get {
                    return ((string)(this[this.tableFall.PostoperativeWundinfektionColumn]));
                }
                set {
                    this[this.tableFall.PostoperativeWundinfektionColumn] = value;
                }
            }
            
            public global::System.DateTime DatumPostoperativeWundinfektion {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumPostoperativeWundinfektionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumPostoperativeWundinfektion\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumPostoperativeWundinfektionColumn] = value;
                }
            }
            
            public string AufgetretenAnastomoseninsuffizienz {
                get {
                    return ((string)(this[this.tableFall.AufgetretenAnastomoseninsuffizienzColumn]));
                }
                set {
                    this[this.tableFall.AufgetretenAnastomoseninsuffizienzColumn] = value;
                }
            }
            
            public string AnastomoseninsuffizienzInterventionspflichtig {
                get {
                    return ((string)(this[this.tableFall.AnastomoseninsuffizienzInterventionspflichtigColumn]));
                }
                set {
                    this[this.tableFall.AnastomoseninsuffizienzInterventionspflichtigColumn] = value;
                }
            }
            
            public global::System.DateTime DatumInterventionspflichtigeAnastomoseninsuffizienz {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumInterventionspflichtigeAnastomoseninsuffizienzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumInterventionspflichtigeAnastomoseninsuffizienz\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumInterventionspflichtigeAnastomoseninsuffizienzColumn] = value;
                }
            }
            
            public string Revisionseingriff {
                get {
                    return ((string)(this[this.tableFall.RevisionseingriffColumn]));
                }
                set {
                    this[this.tableFall.RevisionseingriffColumn] = value;
                }
            }
            
            public global::System.DateTime DatumRevisionseingriff {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumRevisionseingriffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumRevisionseingriff\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumRevisionseingriffColumn] = value;
                }
            }
            
            public string OPmitStoma {
                get {
                    return ((string)(this[this.tableFall.OPmitStomaColumn]));
                }
                set {
                    this[this.tableFall.OPmitStomaColumn] = value;
                }
            }
            
            public string Stomaangezeichnet {
                get {
                    return ((string)(this[this.tableFall.StomaangezeichnetColumn]));
                }
                set {
                    this[this.tableFall.StomaangezeichnetColumn] = value;
                }
            }
            
            public string pT {
                get {
                    return ((string)(this[this.tableFall.pTColumn]));
                }
                set {
                    this[this.tableFall.pTColumn] = value;
                }
            }
            
            public string pT_usr {
                get {
                    return ((string)(this[this.tableFall.pT_usrColumn]));
                }
                set {
                    this[this.tableFall.pT_usrColumn] = value;
                }
            }
            
            public string pN {
                get {
                    return ((string)(this[this.tableFall.pNColumn]));
                }
                set {
                    this[this.tableFall.pNColumn] = value;
                }
            }
            
            public string pN_usr {
                get {
                    return ((string)(this[this.tableFall.pN_usrColumn]));
                }
                set {
                    this[this.tableFall.pN_usrColumn] = value;
                }
            }
            
            public string postM {
                get {
                    return ((string)(this[this.tableFall.postMColumn]));
                }
                set {
                    this[this.tableFall.postMColumn] = value;
                }
            }
            
            public string postM_usr {
                get {
                    return ((string)(this[this.tableFall.postM_usrColumn]));
                }
                set {
                    this[this.tableFall.postM_usrColumn] = value;
                }
            }
            
            public string Grading {
                get {
                    return ((string)(this[this.tableFall.GradingColumn]));
                }
                set {
                    this[this.tableFall.GradingColumn] = value;
                }
            }
            
            public string ICDOHistologiePostoperative {
                get {
                    return ((string)(this[this.tableFall.ICDOHistologiePostoperativeColumn]));
                }
                set {
                    this[this.tableFall.ICDOHistologiePostoperativeColumn] = value;
                }
            }
            
            public string PSRLokalNachAllenOPs {
                get {
                    return ((string)(this[this.tableFall.PSRLokalNachAllenOPsColumn]));
                }
                set {
                    this[this.tableFall.PSRLokalNachAllenOPsColumn] = value;
                }
            }
            
            public string PSRGesamtNachPrimaertherapie {
                get {
                    return ((string)(this[this.tableFall.PSRGesamtNachPrimaertherapieColumn]));
                }
                set {
                    this[this.tableFall.PSRGesamtNachPrimaertherapieColumn] = value;
                }
            }
            
            public string GueteDerMesorektumresektion {
                get {
                    return ((string)(this[this.tableFall.GueteDerMesorektumresektionColumn]));
                }
                set {
                    this[this.tableFall.GueteDerMesorektumresektionColumn] = value;
                }
            }
            
            public string AnzahlDerUntersuchtenLymphknoten {
                get {
                    return ((string)(this[this.tableFall.AnzahlDerUntersuchtenLymphknotenColumn]));
                }
                set {
                    this[this.tableFall.AnzahlDerUntersuchtenLymphknotenColumn] = value;
                }
            }
            
            public string AbstandAboralerTumorrand {
                get {
                    return ((string)(this[this.tableFall.AbstandAboralerTumorrandColumn]));
                }
                set {
                    this[this.tableFall.AbstandAboralerTumorrandColumn] = value;
                }
            }
            
            public string AbstandZirkumferentiellerTumorrand {
                get {
                    return ((string)(this[this.tableFall.AbstandZirkumferentiellerTumorrandColumn]));
                }
                set {
                    this[this.tableFall.AbstandZirkumferentiellerTumorrandColumn] = value;
                }
            }
            
            public string VorstellungPostoperativeTumorkonferenz {
                get {
                    return ((string)(this[this.tableFall.VorstellungPostoperativeTumorkonferenzColumn]));
                }
                set {
                    this[this.tableFall.VorstellungPostoperativeTumorkonferenzColumn] = value;
                }
            }
            
            public string EmpfehlungPostoperativeTumorkonferenz {
                get {
                    return ((string)(this[this.tableFall.EmpfehlungPostoperativeTumorkonferenzColumn]));
                }
                set {
                    this[this.tableFall.EmpfehlungPostoperativeTumorkonferenzColumn] = value;
                }
            }
            
            public string LebermetastasenVorhanden {
                get {
                    return ((string)(this[this.tableFall.LebermetastasenVorhandenColumn]));
                }
                set {
                    this[this.tableFall.LebermetastasenVorhandenColumn] = value;
                }
            }
            
            public string LebermetastasenAusschliesslich {
                get {
                    return ((string)(this[this.tableFall.LebermetastasenAusschliesslichColumn]));
                }
                set {
                    this[this.tableFall.LebermetastasenAusschliesslichColumn] = value;
                }
            }
            
            public string PrimaereLebermetastasenresektion {
                get {
                    return ((string)(this[this.tableFall.PrimaereLebermetastasenresektionColumn]));
                }
                set {
                    this[this.tableFall.PrimaereLebermetastasenresektionColumn] = value;
                }
            }
            
            public string BedingungenSenkundaereLebermetastasenresektion {
                get {
                    return ((string)(this[this.tableFall.BedingungenSenkundaereLebermetastasenresektionColumn]));
                }
                set {
                    this[this.tableFall.BedingungenSenkundaereLebermetastasenresektionColumn] = value;
                }
            }
            
            public string SekundaereLebermetastasenresektion {
                get {
                    return ((string)(this[this.tableFall.SekundaereLebermetastasenresektionColumn]));
                }
                set {
                    this[this.tableFall.SekundaereLebermetastasenresektionColumn] = value;
                }
            }
            
            public string EmpfehlungPraeoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.EmpfehlungPraeoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.EmpfehlungPraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEmpfehlungPraeoperativeStrahlentherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEmpfehlungPraeoperativeStrahlentherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEmpfehlungPraeoperativeStrahlentherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEmpfehlungPraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string TherapiezeitpunktPraeoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.TherapiezeitpunktPraeoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapiezeitpunktPraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string TherapieintentionPraeoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.TherapieintentionPraeoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapieintentionPraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumBeginnPraeoperativeStrahlentherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumBeginnPraeoperativeStrahlentherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumBeginnPraeoperativeStrahlentherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumBeginnPraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEndePraeoperativeStrahlentherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEndePraeoperativeStrahlentherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEndePraeoperativeStrahlentherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEndePraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string GrundDerBeendigungDerPraeoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.GrundDerBeendigungDerPraeoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.GrundDerBeendigungDerPraeoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string EmpfehlungPostoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.EmpfehlungPostoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.EmpfehlungPostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEmpfehlungPostoperativeStrahlentherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEmpfehlungPostoperativeStrahlentherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEmpfehlungPostoperativeStrahlentherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEmpfehlungPostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string TherapiezeitpunktPostoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.TherapiezeitpunktPostoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapiezeitpunktPostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string TherapieintentionPostoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.TherapieintentionPostoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapieintentionPostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumBeginnPostoperativeStrahlentherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumBeginnPostoperativeStrahlentherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumBeginnPostoperativeStrahlentherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumBeginnPostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEndePostoperativeStrahlentherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEndePostoperativeStrahlentherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEndePostoperativeStrahlentherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEndePostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string GrundDerBeendigungDerPostoperativeStrahlentherapie {
                get {
                    return ((string)(this[this.tableFall.GrundDerBeendigungDerPostoperativeStrahlentherapieColumn]));
                }
                set {
                    this[this.tableFall.GrundDerBeendigungDerPostoperativeStrahlentherapieColumn] = value;
                }
            }
            
            public string EmpfehlungPraeoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.EmpfehlungPraeoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.EmpfehlungPraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEmpfehlungPraeoperativeChemotherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEmpfehlungPraeoperativeChemotherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEmpfehlungPraeoperativeChemotherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEmpfehlungPraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public string TherapiezeitpunktPraeoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.TherapiezeitpunktPraeoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapiezeitpunktPraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public string TherapieintentionPraeoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.TherapieintentionPraeoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapieintentionPraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public string GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumBeginnPraeoperativeChemotherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumBeginnPraeoperativeChemotherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumBeginnPraeoperativeChemotherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumBeginnPraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEndePraeoperativeChemotherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEndePraeoperativeChemotherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEndePraeoperativeChemotherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEndePraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public string GrundDerBeendigungDerPraeoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.GrundDerBeendigungDerPraeoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.GrundDerBeendigungDerPraeoperativeChemotherapieColumn] = value;
                }
            }
            
            public string EmpfehlungPostoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.EmpfehlungPostoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.EmpfehlungPostoperativeChemotherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEmpfehlungPostoperativeChemotherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEmpfehlungPostoperativeChemotherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEmpfehlungPostoperativeChemotherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEmpfehlungPostoperativeChemotherapieColumn] = value;
                }
            }
            
            public string TherapiezeitpunktPostoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.TherapiezeitpunktPostoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapiezeitpunktPostoperativeChemotherapieColumn] = value;
                }
            }
            
            public string TherapieintentionPostoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.TherapieintentionPostoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.TherapieintentionPostoperativeChemotherapieColumn] = value;
                }
            }
            
            public string GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.GruendeFuerNichtdurchfuehrungPostoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.GruendeFuerNichtdurchfuehrungPostoperativeChemotherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumBeginnPostoperativeChemotherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumBeginnPostoperativeChemotherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumBeginnPostoperativeChemotherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumBeginnPostoperativeChemotherapieColumn] = value;
                }
            }
            
            public global::System.DateTime DatumEndePostoperativeChemotherapie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumEndePostoperativeChemotherapieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumEndePostoperativeChemotherapie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumEndePostoperativeChemotherapieColumn] = value;
                }
            }
            
            public string GrundDerBeendigungDerPostoperativeChemotherapie {
                get {
                    return ((string)(this[this.tableFall.GrundDerBeendigungDerPostoperativeChemotherapieColumn]));
                }
                set {
                    this[this.tableFall.GrundDerBeendigungDerPostoperativeChemotherapieColumn] = value;
                }
            }
            
            public string BestSupportiveCare {
                get {
                    return ((string)(this[this.tableFall.BestSupportiveCareColumn]));
                }
                set {
                    this[this.tableFall.BestSupportiveCareColumn] = value;
                }
            }
            
            public global::System.DateTime DatumStudie {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.DatumStudieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumStudie\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.DatumStudieColumn] = value;
                }
            }
            
            public string Studientyp {
                get {
                    return ((string)(this[this.tableFall.StudientypColumn]));
                }
                set {
                    this[this.tableFall.StudientypColumn] = value;
                }
            }
            
            public string PsychoonkologischeBetreuung {
                get {
                    return ((string)(this[this.tableFall.PsychoonkologischeBetreuungColumn]));
                }
                set {
                    this[this.tableFall.PsychoonkologischeBetreuungColumn] = value;
                }
            }
            
            public string BeratungSozialdienst {
                get {
                    return ((string)(this[this.tableFall.BeratungSozialdienstColumn]));
                }
                set {
                    this[this.tableFall.BeratungSozialdienstColumn] = value;
                }
            }
            
            public string GenetischeBeratungEmpfohlen {
                get {
                    return ((string)(this[this.tableFall.GenetischeBeratungEmpfohlenColumn]));
                }
                set {
                    this[this.tableFall.GenetischeBeratungEmpfohlenColumn] = value;
                }
            }
            
            public string GenetischeBeratungErhalten {
                get {
                    return ((string)(this[this.tableFall.GenetischeBeratungErhaltenColumn]));
                }
                set {
                    this[this.tableFall.GenetischeBeratungErhaltenColumn] = value;
                }
            }
            
            public string ImmunhistochemischeUntersuchungAufMSI {
                get {
                    return ((string)(this[this.tableFall.ImmunhistochemischeUntersuchungAufMSIColumn]));
                }
                set {
                    this[this.tableFall.ImmunhistochemischeUntersuchungAufMSIColumn] = value;
                }
            }
            
            public global::System.DateTime FallDatum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFall.FallDatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FallDatum\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.FallDatumColumn] = value;
                }
            }
            
            public string UICCStadiumBerechnet {
                get {
                    return ((string)(this[this.tableFall.UICCStadiumBerechnetColumn]));
                }
                set {
                    this[this.tableFall.UICCStadiumBerechnetColumn] = value;
                }
            }
            
            public int Age {
                get {
                    try {
                        return ((int)(this[this.tableFall.AgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Age\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.AgeColumn] = value;
                }
            }
            
            public bool IsFallBadForKB {
                get {
                    try {
                        return ((bool)(this[this.tableFall.IsFallBadForKBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFallBadForKB\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.IsFallBadForKBColumn] = value;
                }
            }
            
            public bool IsFallBadForMatrix {
                get {
                    try {
                        return ((bool)(this[this.tableFall.IsFallBadForMatrixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFallBadForMatrix\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.IsFallBadForMatrixColumn] = value;
                }
            }
            
            public bool IsFallBadAtFirstValidationForKB {
                get {
                    try {
                        return ((bool)(this[this.tableFall.IsFallBadAtFirstValidationForKBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFallBadAtFirstValidationForKB\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.IsFallBadAtFirstValidationForKBColumn] = value;
                }
            }
            
            public bool IsFallBadAtFirstValidationForMatrix {
                get {
                    try {
                        return ((bool)(this[this.tableFall.IsFallBadAtFirstValidationForMatrixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFallBadAtFirstValidationForMatrix\' in table \'Fall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFall.IsFallBadAtFirstValidationForMatrixColumn] = value;
                }
            }
            
            public string Fallart {
                get {
                    return ((string)(this[this.tableFall.FallartColumn]));
                }
                set {
                    this[this.tableFall.FallartColumn] = value;
                }
            }
            
            public string Zentrumsgroesse {
                get {
                    return ((string)(this[this.tableFall.ZentrumsgroesseColumn]));
                }
                set {
                    this[this.tableFall.ZentrumsgroesseColumn] = value;
                }
            }
            
            public string Region {
                get {
                    return ((string)(this[this.tableFall.RegionColumn]));
                }
                set {
                    this[this.tableFall.RegionColumn] = value;
                }
            }
            
            public string ResearchTNM {
                get {
                    return ((string)(this[this.tableFall.ResearchTNMColumn]));
                }
                set {
                    this[this.tableFall.ResearchTNMColumn] = value;
                }
            }
            
            public PatientRow PatientRow {
                get {
                    return ((PatientRow)(this.GetParentRow(this.Table.ParentRelations["FK_Patient_Fall"])));
                }
            }
            
            public FollowUpRow[] GetFollowUpRows() {
                if ((this.Table.ChildRelations["FK_Fall_FollowUp"] == null)) {
                    return new FollowUpRow[0];
                }
                else {
                    return ((FollowUpRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Fall_FollowUp"])));
                }
            }
            
            public ResearchFollowUpRow[] GetResearchFollowUpRows() {
                if ((this.Table.ChildRelations["FK_Fall_ResearchFollowUp"] == null)) {
                    return new ResearchFollowUpRow[0];
                }
                else {
                    return ((ResearchFollowUpRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Fall_ResearchFollowUp"])));
                }
            }
        }
        
        public partial class FollowUpDataTable : global::System.Data.TypedTableBase<FollowUpRow> {
            
            private global::System.Data.DataColumn columnFall_ID;
            
            private global::System.Data.DataColumn columnDatumFollowUp;
            
            private global::System.Data.DataColumn columnLokoregionaeresRezidiv;
            
            private global::System.Data.DataColumn columnLymphknotenRezidiv;
            
            private global::System.Data.DataColumn columnFernmetastasen;
            
            private global::System.Data.DataColumn columnZweittumor;
            
            private global::System.Data.DataColumn columnVerstorben;
            
            private global::System.Data.DataColumn columnQuelleFollowUp;
            
            public FollowUpDataTable() {
                this.TableName = "FollowUp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn Fall_IDColumn {
                get {
                    return this.columnFall_ID;
                }
            }
            
            public global::System.Data.DataColumn DatumFollowUpColumn {
                get {
                    return this.columnDatumFollowUp;
                }
            }
            
            public global::System.Data.DataColumn LokoregionaeresRezidivColumn {
                get {
                    return this.columnLokoregionaeresRezidiv;
                }
            }
            
            public global::System.Data.DataColumn LymphknotenRezidivColumn {
                get {
                    return this.columnLymphknotenRezidiv;
                }
            }
            
            public global::System.Data.DataColumn FernmetastasenColumn {
                get {
                    return this.columnFernmetastasen;
                }
            }
            
            public global::System.Data.DataColumn ZweittumorColumn {
                get {
                    return this.columnZweittumor;
                }
            }
            
            public global::System.Data.DataColumn VerstorbenColumn {
                get {
                    return this.columnVerstorben;
                }
            }
            
            public global::System.Data.DataColumn QuelleFollowUpColumn {
                get {
                    return this.columnQuelleFollowUp;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public FollowUpRow this[int index] {
                get {
                    return ((FollowUpRow)(this.Rows[index]));
                }
            }
            
            public FollowUpRow AddFollowUpRow(FallRow parentFallRowByFK_Fall_FollowUp, global::System.DateTime DatumFollowUp, string LokoregionaeresRezidiv, string LymphknotenRezidiv, string Fernmetastasen, string Zweittumor, string Verstorben, string QuelleFollowUp) {
                FollowUpRow rowFollowUpRow = ((FollowUpRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        DatumFollowUp,
                        LokoregionaeresRezidiv,
                        LymphknotenRezidiv,
                        Fernmetastasen,
                        Zweittumor,
                        Verstorben,
                        QuelleFollowUp};
                if ((parentFallRowByFK_Fall_FollowUp != null)) {
                    columnValuesArray[0] = parentFallRowByFK_Fall_FollowUp[0];
                }
                rowFollowUpRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFollowUpRow);
                return rowFollowUpRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                FollowUpDataTable cln = ((FollowUpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FollowUpDataTable();
            }
            
            internal void InitVars() {
                this.columnFall_ID = base.Columns["Fall_ID"];
                this.columnDatumFollowUp = base.Columns["DatumFollowUp"];
                this.columnLokoregionaeresRezidiv = base.Columns["LokoregionaeresRezidiv"];
                this.columnLymphknotenRezidiv = base.Columns["LymphknotenRezidiv"];
                this.columnFernmetastasen = base.Columns["Fernmetastasen"];
                this.columnZweittumor = base.Columns["Zweittumor"];
                this.columnVerstorben = base.Columns["Verstorben"];
                this.columnQuelleFollowUp = base.Columns["QuelleFollowUp"];
            }
            
            private void InitClass() {
                this.columnFall_ID = new global::System.Data.DataColumn("Fall_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFall_ID);
                this.columnDatumFollowUp = new global::System.Data.DataColumn("DatumFollowUp", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumFollowUp);
                this.columnLokoregionaeresRezidiv = new global::System.Data.DataColumn("LokoregionaeresRezidiv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLokoregionaeresRezidiv);
                this.columnLymphknotenRezidiv = new global::System.Data.DataColumn("LymphknotenRezidiv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLymphknotenRezidiv);
                this.columnFernmetastasen = new global::System.Data.DataColumn("Fernmetastasen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFernmetastasen);
                this.columnZweittumor = new global::System.Data.DataColumn("Zweittumor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZweittumor);
                this.columnVerstorben = new global::System.Data.DataColumn("Verstorben", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerstorben);
                this.columnQuelleFollowUp = new global::System.Data.DataColumn("QuelleFollowUp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleFollowUp);
            }
            
            public FollowUpRow NewFollowUpRow() {
                return ((FollowUpRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FollowUpRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FollowUpRow);
            }
        }
        
        public partial class FollowUpRow : global::System.Data.DataRow {
            
            private FollowUpDataTable tableFollowUp;
            
            internal FollowUpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFollowUp = ((FollowUpDataTable)(this.Table));
            }
            
            public int Fall_ID {
                get {
                    try {
                        return ((int)(this[this.tableFollowUp.Fall_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fall_ID\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.Fall_IDColumn] = value;
                }
            }
            
            public global::System.DateTime DatumFollowUp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFollowUp.DatumFollowUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumFollowUp\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.DatumFollowUpColumn] = value;
                }
            }
            
            public string LokoregionaeresRezidiv {
                get {
                    return ((string)(this[this.tableFollowUp.LokoregionaeresRezidivColumn]));
                }
                set {
                    this[this.tableFollowUp.LokoregionaeresRezidivColumn] = value;
                }
            }
            
            public string LymphknotenRezidiv {
                get {
                    return ((string)(this[this.tableFollowUp.LymphknotenRezidivColumn]));
                }
                set {
                    this[this.tableFollowUp.LymphknotenRezidivColumn] = value;
                }
            }
            
            public string Fernmetastasen {
                get {
                    return ((string)(this[this.tableFollowUp.FernmetastasenColumn]));
                }
                set {
                    this[this.tableFollowUp.FernmetastasenColumn] = value;
                }
            }
            
            public string Zweittumor {
                get {
                    return ((string)(this[this.tableFollowUp.ZweittumorColumn]));
                }
                set {
                    this[this.tableFollowUp.ZweittumorColumn] = value;
                }
            }
            
            public string Verstorben {
                get {
                    return ((string)(this[this.tableFollowUp.VerstorbenColumn]));
                }
                set {
                    this[this.tableFollowUp.VerstorbenColumn] = value;
                }
            }
            
            public string QuelleFollowUp {
                get {
                    return ((string)(this[this.tableFollowUp.QuelleFollowUpColumn]));
                }
                set {
                    this[this.tableFollowUp.QuelleFollowUpColumn] = value;
                }
            }
            
            public FallRow FallRow {
                get {
                    return ((FallRow)(this.GetParentRow(this.Table.ParentRelations["FK_Fall_FollowUp"])));
                }
            }
        }
        
        public partial class ResearchFollowUpDataTable : global::System.Data.TypedTableBase<ResearchFollowUpRow> {
            
            private global::System.Data.DataColumn columnFall_ID;
            
            private global::System.Data.DataColumn columnLetztesDatumtumorfrei;
            
            private global::System.Data.DataColumn columnQuelleLetztesDatumtumorfrei;
            
            private global::System.Data.DataColumn columnLetztesDatumlebend;
            
            private global::System.Data.DataColumn columnQuelleLetztesDatumlebend;
            
            private global::System.Data.DataColumn columnDatumlokoregionaeresRezidiv;
            
            private global::System.Data.DataColumn columnQuelleDatumlokoregionäresRezidiv;
            
            private global::System.Data.DataColumn columnDatumLymphknotenrezidiv;
            
            private global::System.Data.DataColumn columnQuelleDatumLymphknotenrezidiv;
            
            private global::System.Data.DataColumn columnDatumFernmetastase;
            
            private global::System.Data.DataColumn columnQuelleDatumFernmetastase;
            
            private global::System.Data.DataColumn columnDatumZweittumor;
            
            private global::System.Data.DataColumn columnQuelleDatumZweittumor;
            
            private global::System.Data.DataColumn columnSterbedatum;
            
            private global::System.Data.DataColumn columnQuelleSterbedatum;
            
            private global::System.Data.DataColumn columnTodesursache;
            
            public ResearchFollowUpDataTable() {
                this.TableName = "ResearchFollowUp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn Fall_IDColumn {
                get {
                    return this.columnFall_ID;
                }
            }
            
            public global::System.Data.DataColumn LetztesDatumtumorfreiColumn {
                get {
                    return this.columnLetztesDatumtumorfrei;
                }
            }
            
            public global::System.Data.DataColumn QuelleLetztesDatumtumorfreiColumn {
                get {
                    return this.columnQuelleLetztesDatumtumorfrei;
                }
            }
            
            public global::System.Data.DataColumn LetztesDatumlebendColumn {
                get {
                    return this.columnLetztesDatumlebend;
                }
            }
            
            public global::System.Data.DataColumn QuelleLetztesDatumlebendColumn {
                get {
                    return this.columnQuelleLetztesDatumlebend;
                }
            }
            
            public global::System.Data.DataColumn DatumlokoregionaeresRezidivColumn {
                get {
                    return this.columnDatumlokoregionaeresRezidiv;
                }
            }
            
            public global::System.Data.DataColumn QuelleDatumlokoregionäresRezidivColumn {
                get {
                    return this.columnQuelleDatumlokoregionäresRezidiv;
                }
            }
            
            public global::System.Data.DataColumn DatumLymphknotenrezidivColumn {
                get {
                    return this.columnDatumLymphknotenrezidiv;
                }
            }
            
            public global::System.Data.DataColumn QuelleDatumLymphknotenrezidivColumn {
                get {
                    return this.columnQuelleDatumLymphknotenrezidiv;
                }
            }
            
            public global::System.Data.DataColumn DatumFernmetastaseColumn {
                get {
                    return this.columnDatumFernmetastase;
                }
            }
            
            public global::System.Data.DataColumn QuelleDatumFernmetastaseColumn {
                get {
                    return this.columnQuelleDatumFernmetastase;
                }
            }
            
            public global::System.Data.DataColumn DatumZweittumorColumn {
                get {
                    return this.columnDatumZweittumor;
                }
            }
            
            public global::System.Data.DataColumn QuelleDatumZweittumorColumn {
                get {
                    return this.columnQuelleDatumZweittumor;
                }
            }
            
            public global::System.Data.DataColumn SterbedatumColumn {
                get {
                    return this.columnSterbedatum;
                }
            }
            
            public global::System.Data.DataColumn QuelleSterbedatumColumn {
                get {
                    return this.columnQuelleSterbedatum;
                }
            }
            
            public global::System.Data.DataColumn TodesursacheColumn {
                get {
                    return this.columnTodesursache;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ResearchFollowUpRow this[int index] {
                get {
                    return ((ResearchFollowUpRow)(this.Rows[index]));
                }
            }
            
            public void AddResearchFollowUpRow(ResearchFollowUpRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                ResearchFollowUpDataTable cln = ((ResearchFollowUpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ResearchFollowUpDataTable();
            }
            
            internal void InitVars() {
                this.columnFall_ID = base.Columns["Fall_ID"];
                this.columnLetztesDatumtumorfrei = base.Columns["LetztesDatumtumorfrei"];
                this.columnQuelleLetztesDatumtumorfrei = base.Columns["QuelleLetztesDatumtumorfrei"];
                this.columnLetztesDatumlebend = base.Columns["LetztesDatumlebend"];
                this.columnQuelleLetztesDatumlebend = base.Columns["QuelleLetztesDatumlebend"];
                this.columnDatumlokoregionaeresRezidiv = base.Columns["DatumlokoregionaeresRezidiv"];
                this.columnQuelleDatumlokoregionäresRezidiv = base.Columns["QuelleDatumlokoregionäresRezidiv"];
                this.columnDatumLymphknotenrezidiv = base.Columns["DatumLymphknotenrezidiv"];
                this.columnQuelleDatumLymphknotenrezidiv = base.Columns["QuelleDatumLymphknotenrezidiv"];
                this.columnDatumFernmetastase = base.Columns["DatumFernmetastase"];
                this.columnQuelleDatumFernmetastase = base.Columns["QuelleDatumFernmetastase"];
                this.columnDatumZweittumor = base.Columns["DatumZweittumor"];
                this.columnQuelleDatumZweittumor = base.Columns["QuelleDatumZweittumor"];
                this.columnSterbedatum = base.Columns["Sterbedatum"];
                this.columnQuelleSterbedatum = base.Columns["QuelleSterbedatum"];
                this.columnTodesursache = base.Columns["Todesursache"];
            }
            
            private void InitClass() {
                this.columnFall_ID = new global::System.Data.DataColumn("Fall_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFall_ID);
                this.columnLetztesDatumtumorfrei = new global::System.Data.DataColumn("LetztesDatumtumorfrei", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetztesDatumtumorfrei);
                this.columnQuelleLetztesDatumtumorfrei = new global::System.Data.DataColumn("QuelleLetztesDatumtumorfrei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleLetztesDatumtumorfrei);
                this.columnLetztesDatumlebend = new global::System.Data.DataColumn("LetztesDatumlebend", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetztesDatumlebend);
                this.columnQuelleLetztesDatumlebend = new global::System.Data.DataColumn("QuelleLetztesDatumlebend", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleLetztesDatumlebend);
                this.columnDatumlokoregionaeresRezidiv = new global::System.Data.DataColumn("DatumlokoregionaeresRezidiv", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumlokoregionaeresRezidiv);
                this.columnQuelleDatumlokoregionäresRezidiv = new global::System.Data.DataColumn("QuelleDatumlokoregionäresRezidiv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleDatumlokoregionäresRezidiv);
                this.columnDatumLymphknotenrezidiv = new global::System.Data.DataColumn("DatumLymphknotenrezidiv", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumLymphknotenrezidiv);
                this.columnQuelleDatumLymphknotenrezidiv = new global::System.Data.DataColumn("QuelleDatumLymphknotenrezidiv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleDatumLymphknotenrezidiv);
                this.columnDatumFernmetastase = new global::System.Data.DataColumn("DatumFernmetastase", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumFernmetastase);
                this.columnQuelleDatumFernmetastase = new global::System.Data.DataColumn("QuelleDatumFernmetastase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleDatumFernmetastase);
                this.columnDatumZweittumor = new global::System.Data.DataColumn("DatumZweittumor", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumZweittumor);
                this.columnQuelleDatumZweittumor = new global::System.Data.DataColumn("QuelleDatumZweittumor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleDatumZweittumor);
                this.columnSterbedatum = new global::System.Data.DataColumn("Sterbedatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSterbedatum);
                this.columnQuelleSterbedatum = new global::System.Data.DataColumn("QuelleSterbedatum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuelleSterbedatum);
                this.columnTodesursache = new global::System.Data.DataColumn("Todesursache", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTodesursache);
            }
            
            public ResearchFollowUpRow NewResearchFollowUpRow() {
                return ((ResearchFollowUpRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResearchFollowUpRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ResearchFollowUpRow);
            }
        }
        
        public partial class ResearchFollowUpRow : global::System.Data.DataRow {
            
            private ResearchFollowUpDataTable tableResearchFollowUp;
            
            internal ResearchFollowUpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResearchFollowUp = ((ResearchFollowUpDataTable)(this.Table));
            }
            
            public int Fall_ID {
                get {
                    try {
                        return ((int)(this[this.tableResearchFollowUp.Fall_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fall_ID\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.Fall_IDColumn] = value;
                }
            }
            
            public global::System.DateTime LetztesDatumtumorfrei {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearchFollowUp.LetztesDatumtumorfreiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LetztesDatumtumorfrei\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.LetztesDatumtumorfreiColumn] = value;
                }
            }
            
            public string QuelleLetztesDatumtumorfrei {
                get {
                    return ((string)(this[this.tableResearchFollowUp.QuelleLetztesDatumtumorfreiColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.QuelleLetztesDatumtumorfreiColumn] = value;
                }
            }
            
            public global::System.DateTime LetztesDatumlebend {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearchFollowUp.LetztesDatumlebendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LetztesDatumlebend\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.LetztesDatumlebendColumn] = value;
                }
            }
            
            public string QuelleLetztesDatumlebend {
                get {
                    return ((string)(this[this.tableResearchFollowUp.QuelleLetztesDatumlebendColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.QuelleLetztesDatumlebendColumn] = value;
                }
            }
            
            public global::System.DateTime DatumlokoregionaeresRezidiv {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearchFollowUp.DatumlokoregionaeresRezidivColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumlokoregionaeresRezidiv\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.DatumlokoregionaeresRezidivColumn] = value;
                }
            }
            
            public string QuelleDatumlokoregionäresRezidiv {
                get {
                    return ((string)(this[this.tableResearchFollowUp.QuelleDatumlokoregionäresRezidivColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.QuelleDatumlokoregionäresRezidivColumn] = value;
                }
            }
            
            public global::System.DateTime DatumLymphknotenrezidiv {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearchFollowUp.DatumLymphknotenrezidivColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumLymphknotenrezidiv\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.DatumLymphknotenrezidivColumn] = value;
                }
            }
            
            public string QuelleDatumLymphknotenrezidiv {
                get {
                    return ((string)(this[this.tableResearchFollowUp.QuelleDatumLymphknotenrezidivColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.QuelleDatumLymphknotenrezidivColumn] = value;
                }
            }
            
            public global::System.DateTime DatumFernmetastase {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearchFollowUp.DatumFernmetastaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumFernmetastase\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.DatumFernmetastaseColumn] = value;
                }
            }
            
            public string QuelleDatumFernmetastase {
                get {
                    return ((string)(this[this.tableResearchFollowUp.QuelleDatumFernmetastaseColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.QuelleDatumFernmetastaseColumn] = value;
                }
            }
            
            public global::System.DateTime DatumZweittumor {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearchFollowUp.DatumZweittumorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumZweittumor\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.DatumZweittumorColumn] = value;
                }
            }
            
            public string QuelleDatumZweittumor {
                get {
                    return ((string)(this[this.tableResearchFollowUp.QuelleDatumZweittumorColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.QuelleDatumZweittumorColumn] = value;
                }
            }
            
            public global::System.DateTime Sterbedatum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearchFollowUp.SterbedatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sterbedatum\' in table \'ResearchFollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearchFollowUp.SterbedatumColumn] = value;
                }
            }
            
            public string QuelleSterbedatum {
                get {
                    return ((string)(this[this.tableResearchFollowUp.QuelleSterbedatumColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.QuelleSterbedatumColumn] = value;
                }
            }
            
            public string Todesursache {
                get {
                    return ((string)(this[this.tableResearchFollowUp.TodesursacheColumn]));
                }
                set {
                    this[this.tableResearchFollowUp.TodesursacheColumn] = value;
                }
            }
            
            public FallRow FallRow {
                get {
                    return ((FallRow)(this.GetParentRow(this.Table.ParentRelations["FK_Fall_ResearchFollowUp"])));
                }
            }
        }
        
        public partial class SurveysDataTable : global::System.Data.TypedTableBase<SurveysRow> {
            
            private global::System.Data.DataColumn columnID_Surveys;
            
            private global::System.Data.DataColumn columnPatient_ID;
            
            private global::System.Data.DataColumn columnSurveyID;
            
            private global::System.Data.DataColumn columnSurveyName;
            
            private global::System.Data.DataColumn columnSourceID;
            
            private global::System.Data.DataColumn columnSourceName;
            
            private global::System.Data.DataColumn columnDateQuestioning;
            
            public SurveysDataTable() {
                this.TableName = "Surveys";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ID_SurveysColumn {
                get {
                    return this.columnID_Surveys;
                }
            }
            
            public global::System.Data.DataColumn Patient_IDColumn {
                get {
                    return this.columnPatient_ID;
                }
            }
            
            public global::System.Data.DataColumn SurveyIDColumn {
                get {
                    return this.columnSurveyID;
                }
            }
            
            public global::System.Data.DataColumn SurveyNameColumn {
                get {
                    return this.columnSurveyName;
                }
            }
            
            public global::System.Data.DataColumn SourceIDColumn {
                get {
                    return this.columnSourceID;
                }
            }
            
            public global::System.Data.DataColumn SourceNameColumn {
                get {
                    return this.columnSourceName;
                }
            }
            
            public global::System.Data.DataColumn DateQuestioningColumn {
                get {
                    return this.columnDateQuestioning;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SurveysRow this[int index] {
                get {
                    return ((SurveysRow)(this.Rows[index]));
                }
            }
            
            public SurveysRow AddSurveysRow(PatientRow parentPatientRowByFK_Patient_Surveys, int SurveyID, string SurveyName, int SourceID, string SourceName, global::System.DateTime DateQuestioning) {
                SurveysRow rowSurveysRow = ((SurveysRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        SurveyID,
                        SurveyName,
                        SourceID,
                        SourceName,
                        DateQuestioning};
                if ((parentPatientRowByFK_Patient_Surveys != null)) {
                    columnValuesArray[1] = parentPatientRowByFK_Patient_Surveys[0];
                }
                rowSurveysRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSurveysRow);
                return rowSurveysRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                SurveysDataTable cln = ((SurveysDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SurveysDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Surveys = base.Columns["ID_Surveys"];
                this.columnPatient_ID = base.Columns["Patient_ID"];
                this.columnSurveyID = base.Columns["SurveyID"];
                this.columnSurveyName = base.Columns["SurveyName"];
                this.columnSourceID = base.Columns["SourceID"];
                this.columnSourceName = base.Columns["SourceName"];
                this.columnDateQuestioning = base.Columns["DateQuestioning"];
            }
            
            private void InitClass() {
                this.columnID_Surveys = new global::System.Data.DataColumn("ID_Surveys", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Surveys);
                this.columnPatient_ID = new global::System.Data.DataColumn("Patient_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_ID);
                this.columnSurveyID = new global::System.Data.DataColumn("SurveyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyID);
                this.columnSurveyName = new global::System.Data.DataColumn("SurveyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyName);
                this.columnSourceID = new global::System.Data.DataColumn("SourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceID);
                this.columnSourceName = new global::System.Data.DataColumn("SourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceName);
                this.columnDateQuestioning = new global::System.Data.DataColumn("DateQuestioning", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateQuestioning);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Surveys}, true));
                this.columnID_Surveys.AutoIncrement = true;
                this.columnID_Surveys.AutoIncrementSeed = 1;
                this.columnID_Surveys.AllowDBNull = false;
                this.columnID_Surveys.Unique = true;
            }
            
            public SurveysRow NewSurveysRow() {
                return ((SurveysRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SurveysRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SurveysRow);
            }
        }
        
        public partial class SurveysRow : global::System.Data.DataRow {
            
            private SurveysDataTable tableSurveys;
            
            internal SurveysRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSurveys = ((SurveysDataTable)(this.Table));
            }
            
            public int ID_Surveys {
                get {
                    return ((int)(this[this.tableSurveys.ID_SurveysColumn]));
                }
                set {
                    this[this.tableSurveys.ID_SurveysColumn] = value;
                }
            }
            
            public int Patient_ID {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.Patient_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Patient_ID\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.Patient_IDColumn] = value;
                }
            }
            
            public int SurveyID {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.SurveyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyID\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SurveyIDColumn] = value;
                }
            }
            
            public string SurveyName {
                get {
                    return ((string)(this[this.tableSurveys.SurveyNameColumn]));
                }
                set {
                    this[this.tableSurveys.SurveyNameColumn] = value;
                }
            }
            
            public int SourceID {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.SourceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceID\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SourceIDColumn] = value;
                }
            }
            
            public string SourceName {
                get {
                    return ((string)(this[this.tableSurveys.SourceNameColumn]));
                }
                set {
                    this[this.tableSurveys.SourceNameColumn] = value;
                }
            }
            
            public global::System.DateTime DateQuestioning {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSurveys.DateQuestioningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateQuestioning\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.DateQuestioningColumn] = value;
                }
            }
            
            public PatientRow PatientRow {
                get {
                    return ((PatientRow)(this.GetParentRow(this.Table.ParentRelations["FK_Patient_Surveys"])));
                }
            }
            
            public QuestionsRow[] GetQuestionsRows() {
                if ((this.Table.ChildRelations["FK_Surveys_Questions"] == null)) {
                    return new QuestionsRow[0];
                }
                else {
                    return ((QuestionsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Surveys_Questions"])));
                }
            }
            
            public ScoresRow[] GetScoresRows() {
                if ((this.Table.ChildRelations["FK_Surveys_Scores"] == null)) {
                    return new ScoresRow[0];
                }
                else {
                    return ((ScoresRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Surveys_Scores"])));
                }
            }
        }
        
        public partial class QuestionsDataTable : global::System.Data.TypedTableBase<QuestionsRow> {
            
            private global::System.Data.DataColumn columnSurveys_ID;
            
            private global::System.Data.DataColumn columnSectionName;
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnQuestionNr;
            
            private global::System.Data.DataColumn columnStoma;
            
            private global::System.Data.DataColumn columnAnswerValue;
            
            public QuestionsDataTable() {
                this.TableName = "Questions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn Surveys_IDColumn {
                get {
                    return this.columnSurveys_ID;
                }
            }
            
            public global::System.Data.DataColumn SectionNameColumn {
                get {
                    return this.columnSectionName;
                }
            }
            
            public global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            public global::System.Data.DataColumn QuestionNrColumn {
                get {
                    return this.columnQuestionNr;
                }
            }
            
            public global::System.Data.DataColumn StomaColumn {
                get {
                    return this.columnStoma;
                }
            }
            
            public global::System.Data.DataColumn AnswerValueColumn {
                get {
                    return this.columnAnswerValue;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public QuestionsRow this[int index] {
                get {
                    return ((QuestionsRow)(this.Rows[index]));
                }
            }
            
            public QuestionsRow AddQuestionsRow(SurveysRow parentSurveysRowByFK_Surveys_Questions, string SectionName, int SectionID, string QuestionNr, string Stoma, int AnswerValue) {
                QuestionsRow rowQuestionsRow = ((QuestionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        SectionName,
                        SectionID,
                        QuestionNr,
                        Stoma,
                        AnswerValue};
                if ((parentSurveysRowByFK_Surveys_Questions != null)) {
                    columnValuesArray[0] = parentSurveysRowByFK_Surveys_Questions[0];
                }
                rowQuestionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowQuestionsRow);
                return rowQuestionsRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                QuestionsDataTable cln = ((QuestionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new QuestionsDataTable();
            }
            
            internal void InitVars() {
                this.columnSurveys_ID = base.Columns["Surveys_ID"];
                this.columnSectionName = base.Columns["SectionName"];
                this.columnSectionID = base.Columns["SectionID"];
                this.columnQuestionNr = base.Columns["QuestionNr"];
                this.columnStoma = base.Columns["Stoma"];
                this.columnAnswerValue = base.Columns["AnswerValue"];
            }
            
            private void InitClass() {
                this.columnSurveys_ID = new global::System.Data.DataColumn("Surveys_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveys_ID);
                this.columnSectionName = new global::System.Data.DataColumn("SectionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionName);
                this.columnSectionID = new global::System.Data.DataColumn("SectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                this.columnQuestionNr = new global::System.Data.DataColumn("QuestionNr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestionNr);
                this.columnStoma = new global::System.Data.DataColumn("Stoma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoma);
                this.columnAnswerValue = new global::System.Data.DataColumn("AnswerValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnswerValue);
            }
            
            public QuestionsRow NewQuestionsRow() {
                return ((QuestionsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QuestionsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(QuestionsRow);
            }
        }
        
        public partial class QuestionsRow : global::System.Data.DataRow {
            
            private QuestionsDataTable tableQuestions;
            
            internal QuestionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQuestions = ((QuestionsDataTable)(this.Table));
            }
            
            public int Surveys_ID {
                get {
                    try {
                        return ((int)(this[this.tableQuestions.Surveys_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surveys_ID\' in table \'Questions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestions.Surveys_IDColumn] = value;
                }
            }
            
            public string SectionName {
                get {
                    return ((string)(this[this.tableQuestions.SectionNameColumn]));
                }
                set {
                    this[this.tableQuestions.SectionNameColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    try {
                        return ((int)(this[this.tableQuestions.SectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionID\' in table \'Questions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestions.SectionIDColumn] = value;
                }
            }
            
            public string QuestionNr {
                get {
                    return ((string)(this[this.tableQuestions.QuestionNrColumn]));
                }
                set {
                    this[this.tableQuestions.QuestionNrColumn] = value;
                }
            }
            
            public string Stoma {
                get {
                    return ((string)(this[this.tableQuestions.StomaColumn]));
                }
                set {
                    this[this.tableQuestions.StomaColumn] = value;
                }
            }
            
            public int AnswerValue {
                get {
                    try {
                        return ((int)(this[this.tableQuestions.AnswerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnswerValue\' in table \'Questions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestions.AnswerValueColumn] = value;
                }
            }
            
            public SurveysRow SurveysRow {
                get {
                    return ((SurveysRow)(this.GetParentRow(this.Table.ParentRelations["FK_Surveys_Questions"])));
                }
            }
        }
        
        public partial class ScoresDataTable : global::System.Data.TypedTableBase<ScoresRow> {
            
            private global::System.Data.DataColumn columnSurveys_ID;
            
            private global::System.Data.DataColumn columnSectionName;
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnScoreValue;
            
            public ScoresDataTable() {
                this.TableName = "Scores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn Surveys_IDColumn {
                get {
                    return this.columnSurveys_ID;
                }
            }
            
            public global::System.Data.DataColumn SectionNameColumn {
                get {
                    return this.columnSectionName;
                }
            }
            
            public global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            public global::System.Data.DataColumn ScoreValueColumn {
                get {
                    return this.columnScoreValue;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ScoresRow this[int index] {
                get {
                    return ((ScoresRow)(this.Rows[index]));
                }
            }
            
            public ScoresRow AddScoresRow(SurveysRow parentSurveysRowByFK_Surveys_Scores, string SectionName, int SectionID, string ScoreValue) {
                ScoresRow rowScoresRow = ((ScoresRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        SectionName,
                        SectionID,
                        ScoreValue};
                if ((parentSurveysRowByFK_Surveys_Scores != null)) {
                    columnValuesArray[0] = parentSurveysRowByFK_Surveys_Scores[0];
                }
                rowScoresRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowScoresRow);
                return rowScoresRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                ScoresDataTable cln = ((ScoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ScoresDataTable();
            }
            
            internal void InitVars() {
                this.columnSurveys_ID = base.Columns["Surveys_ID"];
                this.columnSectionName = base.Columns["SectionName"];
                this.columnSectionID = base.Columns["SectionID"];
                this.columnScoreValue = base.Columns["ScoreValue"];
            }
            
            private void InitClass() {
                this.columnSurveys_ID = new global::System.Data.DataColumn("Surveys_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveys_ID);
                this.columnSectionName = new global::System.Data.DataColumn("SectionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionName);
                this.columnSectionID = new global::System.Data.DataColumn("SectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                this.columnScoreValue = new global::System.Data.DataColumn("ScoreValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScoreValue);
            }
            
            public ScoresRow NewScoresRow() {
                return ((ScoresRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ScoresRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ScoresRow);
            }
        }
        
        public partial class ScoresRow : global::System.Data.DataRow {
            
            private ScoresDataTable tableScores;
            
            internal ScoresRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableScores = ((ScoresDataTable)(this.Table));
            }
            
            public int Surveys_ID {
                get {
                    try {
                        return ((int)(this[this.tableScores.Surveys_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surveys_ID\' in table \'Scores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScores.Surveys_IDColumn] = value;
                }
            }
            
            public string SectionName {
                get {
                    return ((string)(this[this.tableScores.SectionNameColumn]));
                }
                set {
                    this[this.tableScores.SectionNameColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    try {
                        return ((int)(this[this.tableScores.SectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionID\' in table \'Scores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScores.SectionIDColumn] = value;
                }
            }
            
            public string ScoreValue {
                get {
                    return ((string)(this[this.tableScores.ScoreValueColumn]));
                }
                set {
                    this[this.tableScores.ScoreValueColumn] = value;
                }
            }
            
            public SurveysRow SurveysRow {
                get {
                    return ((SurveysRow)(this.GetParentRow(this.Table.ParentRelations["FK_Surveys_Scores"])));
                }
            }
        }
        
        public partial class InfoXMLDataTable : global::System.Data.TypedTableBase<InfoXMLRow> {
            
            private global::System.Data.DataColumn columnDatumXML;
            
            private global::System.Data.DataColumn columnNameTudokusys;
            
            private global::System.Data.DataColumn columnVersionTudokusys;
            
            public InfoXMLDataTable() {
                this.TableName = "InfoXML";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn DatumXMLColumn {
                get {
                    return this.columnDatumXML;
                }
            }
            
            public global::System.Data.DataColumn NameTudokusysColumn {
                get {
                    return this.columnNameTudokusys;
                }
            }
            
            public global::System.Data.DataColumn VersionTudokusysColumn {
                get {
                    return this.columnVersionTudokusys;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public InfoXMLRow this[int index] {
                get {
                    return ((InfoXMLRow)(this.Rows[index]));
                }
            }
            
            public InfoXMLRow AddInfoXMLRow(global::System.DateTime DatumXML, string NameTudokusys, string VersionTudokusys) {
                InfoXMLRow rowInfoXMLRow = ((InfoXMLRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DatumXML,
                        NameTudokusys,
                        VersionTudokusys};
                rowInfoXMLRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInfoXMLRow);
                return rowInfoXMLRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                InfoXMLDataTable cln = ((InfoXMLDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InfoXMLDataTable();
            }
            
            internal void InitVars() {
                this.columnDatumXML = base.Columns["DatumXML"];
                this.columnNameTudokusys = base.Columns["NameTudokusys"];
                this.columnVersionTudokusys = base.Columns["VersionTudokusys"];
            }
            
            private void InitClass() {
                this.columnDatumXML = new global::System.Data.DataColumn("DatumXML", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumXML);
                this.columnNameTudokusys = new global::System.Data.DataColumn("NameTudokusys", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameTudokusys);
                this.columnVersionTudokusys = new global::System.Data.DataColumn("VersionTudokusys", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionTudokusys);
            }
            
            public InfoXMLRow NewInfoXMLRow() {
                return ((InfoXMLRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InfoXMLRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InfoXMLRow);
            }
        }
        
        public partial class InfoXMLRow : global::System.Data.DataRow {
            
            private InfoXMLDataTable tableInfoXML;
            
            internal InfoXMLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInfoXML = ((InfoXMLDataTable)(this.Table));
            }
            
            public global::System.DateTime DatumXML {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInfoXML.DatumXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumXML\' in table \'InfoXML\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXML.DatumXMLColumn] = value;
                }
            }
            
            public string NameTudokusys {
                get {
                    return ((string)(this[this.tableInfoXML.NameTudokusysColumn]));
                }
                set {
                    this[this.tableInfoXML.NameTudokusysColumn] = value;
                }
            }
            
            public string VersionTudokusys {
                get {
                    return ((string)(this[this.tableInfoXML.VersionTudokusysColumn]));
                }
                set {
                    this[this.tableInfoXML.VersionTudokusysColumn] = value;
                }
            }
        }
        
        public partial class InfoXmlEDIUMDataTable : global::System.Data.TypedTableBase<InfoXmlEDIUMRow> {
            
            private global::System.Data.DataColumn columnDateXML;
            
            private global::System.Data.DataColumn columnCenterName;
            
            private global::System.Data.DataColumn columnLanguageName;
            
            private global::System.Data.DataColumn columnLanguageID;
            
            private global::System.Data.DataColumn columnEDIUMStatusName;
            
            private global::System.Data.DataColumn columnEDIUMStatusID;
            
            public InfoXmlEDIUMDataTable() {
                this.TableName = "InfoXmlEDIUM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn DateXMLColumn {
                get {
                    return this.columnDateXML;
                }
            }
            
            public global::System.Data.DataColumn CenterNameColumn {
                get {
                    return this.columnCenterName;
                }
            }
            
            public global::System.Data.DataColumn LanguageNameColumn {
                get {
                    return this.columnLanguageName;
                }
            }
            
            public global::System.Data.DataColumn LanguageIDColumn {
                get {
                    return this.columnLanguageID;
                }
            }
            
            public global::System.Data.DataColumn EDIUMStatusNameColumn {
                get {
                    return this.columnEDIUMStatusName;
                }
            }
            
            public global::System.Data.DataColumn EDIUMStatusIDColumn {
                get {
                    return this.columnEDIUMStatusID;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public InfoXmlEDIUMRow this[int index] {
                get {
                    return ((InfoXmlEDIUMRow)(this.Rows[index]));
                }
            }
            
            public InfoXmlEDIUMRow AddInfoXmlEDIUMRow(global::System.DateTime DateXML, string CenterName, string LanguageName, int LanguageID, string EDIUMStatusName, int EDIUMStatusID) {
                InfoXmlEDIUMRow rowInfoXmlEDIUMRow = ((InfoXmlEDIUMRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DateXML,
                        CenterName,
                        LanguageName,
                        LanguageID,
                        EDIUMStatusName,
                        EDIUMStatusID};
                rowInfoXmlEDIUMRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInfoXmlEDIUMRow);
                return rowInfoXmlEDIUMRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                InfoXmlEDIUMDataTable cln = ((InfoXmlEDIUMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InfoXmlEDIUMDataTable();
            }
            
            internal void InitVars() {
                this.columnDateXML = base.Columns["DateXML"];
                this.columnCenterName = base.Columns["CenterName"];
                this.columnLanguageName = base.Columns["LanguageName"];
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnEDIUMStatusName = base.Columns["EDIUMStatusName"];
                this.columnEDIUMStatusID = base.Columns["EDIUMStatusID"];
            }
            
            private void InitClass() {
                this.columnDateXML = new global::System.Data.DataColumn("DateXML", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateXML);
                this.columnCenterName = new global::System.Data.DataColumn("CenterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterName);
                this.columnLanguageName = new global::System.Data.DataColumn("LanguageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageName);
                this.columnLanguageID = new global::System.Data.DataColumn("LanguageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnEDIUMStatusName = new global::System.Data.DataColumn("EDIUMStatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEDIUMStatusName);
                this.columnEDIUMStatusID = new global::System.Data.DataColumn("EDIUMStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEDIUMStatusID);
            }
            
            public InfoXmlEDIUMRow NewInfoXmlEDIUMRow() {
                return ((InfoXmlEDIUMRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InfoXmlEDIUMRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InfoXmlEDIUMRow);
            }
        }
        
        public partial class InfoXmlEDIUMRow : global::System.Data.DataRow {
            
            private InfoXmlEDIUMDataTable tableInfoXmlEDIUM;
            
            internal InfoXmlEDIUMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInfoXmlEDIUM = ((InfoXmlEDIUMDataTable)(this.Table));
            }
            
            public global::System.DateTime DateXML {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInfoXmlEDIUM.DateXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateXML\' in table \'InfoXmlEDIUM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlEDIUM.DateXMLColumn] = value;
                }
            }
            
            public string CenterName {
                get {
                    return ((string)(this[this.tableInfoXmlEDIUM.CenterNameColumn]));
                }
                set {
                    this[this.tableInfoXmlEDIUM.CenterNameColumn] = value;
                }
            }
            
            public string LanguageName {
                get {
                    return ((string)(this[this.tableInfoXmlEDIUM.LanguageNameColumn]));
                }
                set {
                    this[this.tableInfoXmlEDIUM.LanguageNameColumn] = value;
                }
            }
            
            public int LanguageID {
                get {
                    try {
                        return ((int)(this[this.tableInfoXmlEDIUM.LanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageID\' in table \'InfoXmlEDIUM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlEDIUM.LanguageIDColumn] = value;
                }
            }
            
            public string EDIUMStatusName {
                get {
                    return ((string)(this[this.tableInfoXmlEDIUM.EDIUMStatusNameColumn]));
                }
                set {
                    this[this.tableInfoXmlEDIUM.EDIUMStatusNameColumn] = value;
                }
            }
            
            public int EDIUMStatusID {
                get {
                    try {
                        return ((int)(this[this.tableInfoXmlEDIUM.EDIUMStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EDIUMStatusID\' in table \'InfoXmlEDIUM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlEDIUM.EDIUMStatusIDColumn] = value;
                }
            }
        }
        
        public partial class CenterStatusesDataTable : global::System.Data.TypedTableBase<CenterStatusesRow> {
            
            private global::System.Data.DataColumn columnStatusName;
            
            private global::System.Data.DataColumn columnStatusID;
            
            private global::System.Data.DataColumn columnStatusStartDate;
            
            private global::System.Data.DataColumn columnStatusEndDate;
            
            public CenterStatusesDataTable() {
                this.TableName = "CenterStatuses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn StatusNameColumn {
                get {
                    return this.columnStatusName;
                }
            }
            
            public global::System.Data.DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }
            
            public global::System.Data.DataColumn StatusStartDateColumn {
                get {
                    return this.columnStatusStartDate;
                }
            }
            
            public global::System.Data.DataColumn StatusEndDateColumn {
                get {
                    return this.columnStatusEndDate;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CenterStatusesRow this[int index] {
                get {
                    return ((CenterStatusesRow)(this.Rows[index]));
                }
            }
            
            public CenterStatusesRow AddCenterStatusesRow(string StatusName, int StatusID, global::System.DateTime StatusStartDate, global::System.DateTime StatusEndDate) {
                CenterStatusesRow rowCenterStatusesRow = ((CenterStatusesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StatusName,
                        StatusID,
                        StatusStartDate,
                        StatusEndDate};
                rowCenterStatusesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCenterStatusesRow);
                return rowCenterStatusesRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                CenterStatusesDataTable cln = ((CenterStatusesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CenterStatusesDataTable();
            }
            
            internal void InitVars() {
                this.columnStatusName = base.Columns["StatusName"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnStatusStartDate = base.Columns["StatusStartDate"];
                this.columnStatusEndDate = base.Columns["StatusEndDate"];
            }
            
            private void InitClass() {
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnStatusStartDate = new global::System.Data.DataColumn("StatusStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusStartDate);
                this.columnStatusEndDate = new global::System.Data.DataColumn("StatusEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusEndDate);
            }
            
            public CenterStatusesRow NewCenterStatusesRow() {
                return ((CenterStatusesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CenterStatusesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CenterStatusesRow);
            }
        }
        
        public partial class CenterStatusesRow : global::System.Data.DataRow {
            
            private CenterStatusesDataTable tableCenterStatuses;
            
            internal CenterStatusesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCenterStatuses = ((CenterStatusesDataTable)(this.Table));
            }
            
            public string StatusName {
                get {
                    return ((string)(this[this.tableCenterStatuses.StatusNameColumn]));
                }
                set {
                    this[this.tableCenterStatuses.StatusNameColumn] = value;
                }
            }
            
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableCenterStatuses.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusID\' in table \'CenterStatuses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCenterStatuses.StatusIDColumn] = value;
                }
            }
            
            public global::System.DateTime StatusStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCenterStatuses.StatusStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusStartDate\' in table \'CenterStatuses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCenterStatuses.StatusStartDateColumn] = value;
                }
            }
            
            public global::System.DateTime StatusEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCenterStatuses.StatusEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusEndDate\' in table \'CenterStatuses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCenterStatuses.StatusEndDateColumn] = value;
                }
            }
        }
        
        public partial class PatientEDIUMNotInTudokDataTable : global::System.Data.TypedTableBase<PatientEDIUMNotInTudokRow> {
            
            private global::System.Data.DataColumn columnOncoBoxPatIDFromEDIUM;
            
            private global::System.Data.DataColumn columnUsernameEDIUM;
            
            public PatientEDIUMNotInTudokDataTable() {
                this.TableName = "PatientEDIUMNotInTudok";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn OncoBoxPatIDFromEDIUMColumn {
                get {
                    return this.columnOncoBoxPatIDFromEDIUM;
                }
            }
            
            public global::System.Data.DataColumn UsernameEDIUMColumn {
                get {
                    return this.columnUsernameEDIUM;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PatientEDIUMNotInTudokRow this[int index] {
                get {
                    return ((PatientEDIUMNotInTudokRow)(this.Rows[index]));
                }
            }
            
            public PatientEDIUMNotInTudokRow AddPatientEDIUMNotInTudokRow(string OncoBoxPatIDFromEDIUM, string UsernameEDIUM) {
                PatientEDIUMNotInTudokRow rowPatientEDIUMNotInTudokRow = ((PatientEDIUMNotInTudokRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OncoBoxPatIDFromEDIUM,
                        UsernameEDIUM};
                rowPatientEDIUMNotInTudokRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPatientEDIUMNotInTudokRow);
                return rowPatientEDIUMNotInTudokRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                PatientEDIUMNotInTudokDataTable cln = ((PatientEDIUMNotInTudokDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PatientEDIUMNotInTudokDataTable();
            }
            
            internal void InitVars() {
                this.columnOncoBoxPatIDFromEDIUM = base.Columns["OncoBoxPatIDFromEDIUM"];
                this.columnUsernameEDIUM = base.Columns["UsernameEDIUM"];
            }
            
            private void InitClass() {
                this.columnOncoBoxPatIDFromEDIUM = new global::System.Data.DataColumn("OncoBoxPatIDFromEDIUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOncoBoxPatIDFromEDIUM);
                this.columnUsernameEDIUM = new global::System.Data.DataColumn("UsernameEDIUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsernameEDIUM);
            }
            
            public PatientEDIUMNotInTudokRow NewPatientEDIUMNotInTudokRow() {
                return ((PatientEDIUMNotInTudokRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PatientEDIUMNotInTudokRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PatientEDIUMNotInTudokRow);
            }
        }
        
        public partial class PatientEDIUMNotInTudokRow : global::System.Data.DataRow {
            
            private PatientEDIUMNotInTudokDataTable tablePatientEDIUMNotInTudok;
            
            internal PatientEDIUMNotInTudokRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatientEDIUMNotInTudok = ((PatientEDIUMNotInTudokDataTable)(this.Table));
            }
            
            public string OncoBoxPatIDFromEDIUM {
                get {
                    return ((string)(this[this.tablePatientEDIUMNotInTudok.OncoBoxPatIDFromEDIUMColumn]));
                }
                set {
                    this[this.tablePatientEDIUMNotInTudok.OncoBoxPatIDFromEDIUMColumn] = value;
                }
            }
            
            public string UsernameEDIUM {
                get {
                    return ((string)(this[this.tablePatientEDIUMNotInTudok.UsernameEDIUMColumn]));
                }
                set {
                    this[this.tablePatientEDIUMNotInTudok.UsernameEDIUMColumn] = value;
                }
            }
        }
        
        public partial class DTMatrixDataTable : global::System.Data.TypedTableBase<DTMatrixRow> {
            
            private global::System.Data.DataColumn columnMatrixType;
            
            private global::System.Data.DataColumn columnRelevanteNachsorgejahre;
            
            private global::System.Data.DataColumn columnJahrDerErstdiagnose;
            
            private global::System.Data.DataColumn columnAnzahlPrimaerpatienten;
            
            private global::System.Data.DataColumn columnUICC1;
            
            private global::System.Data.DataColumn columnUICC2;
            
            private global::System.Data.DataColumn columnUICC3;
            
            private global::System.Data.DataColumn columnUICC4;
            
            private global::System.Data.DataColumn columnPatImFollowUp;
            
            private global::System.Data.DataColumn columnFollowUpDatenVomKrebsregister;
            
            private global::System.Data.DataColumn columnFollowUpDatenVomZentrum;
            
            private global::System.Data.DataColumn columnFollowUpDatenKeineRueckmeldung;
            
            private global::System.Data.DataColumn columnFollowUpQuote;
            
            private global::System.Data.DataColumn columnPatTumorfrei;
            
            private global::System.Data.DataColumn columnPatMitMindestensEinDerEreignissePbisR;
            
            private global::System.Data.DataColumn columnPatLokoregionaeresRezidiv;
            
            private global::System.Data.DataColumn columnPatLymphknotenrezidiv;
            
            private global::System.Data.DataColumn columnPatFernmetastasen;
            
            private global::System.Data.DataColumn columnDiagnoseZweitmalignomImVerlauf;
            
            private global::System.Data.DataColumn columnTumorbedingtGestorben;
            
            private global::System.Data.DataColumn columnNichtTumorbedingtGestorben;
            
            private global::System.Data.DataColumn columnDFS;
            
            private global::System.Data.DataColumn columnOAS;
            
            public DTMatrixDataTable() {
                this.TableName = "DTMatrix";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn MatrixTypeColumn {
                get {
                    return this.columnMatrixType;
                }
            }
            
            public global::System.Data.DataColumn RelevanteNachsorgejahreColumn {
                get {
                    return this.columnRelevanteNachsorgejahre;
                }
            }
            
            public global::System.Data.DataColumn JahrDerErstdiagnoseColumn {
                get {
                    return this.columnJahrDerErstdiagnose;
                }
            }
            
            public global::System.Data.DataColumn AnzahlPrimaerpatientenColumn {
                get {
                    return this.columnAnzahlPrimaerpatienten;
                }
            }
            
            public global::System.Data.DataColumn UICC1Column {
                get {
                    return this.columnUICC1;
                }
            }
            
            public global::System.Data.DataColumn UICC2Column {
                get {
                    return this.columnUICC2;
                }
            }
            
            public global::System.Data.DataColumn UICC3Column {
                get {
                    return this.columnUICC3;
                }
            }
            
            public global::System.Data.DataColumn UICC4Column {
                get {
                    return this.columnUICC4;
                }
            }
            
            public global::System.Data.DataColumn PatImFollowUpColumn {
                get {
                    return this.columnPatImFollowUp;
                }
            }
            
            public global::System.Data.DataColumn FollowUpDatenVomKrebsregisterColumn {
                get {
                    return this.columnFollowUpDatenVomKrebsregister;
                }
            }
            
            public global::System.Data.DataColumn FollowUpDatenVomZentrumColumn {
                get {
                    return this.columnFollowUpDatenVomZentrum;
                }
            }
            
            public global::System.Data.DataColumn FollowUpDatenKeineRueckmeldungColumn {
                get {
                    return this.columnFollowUpDatenKeineRueckmeldung;
                }
            }
            
            public global::System.Data.DataColumn FollowUpQuoteColumn {
                get {
                    return this.columnFollowUpQuote;
                }
            }
            
            public global::System.Data.DataColumn PatTumorfreiColumn {
                get {
                    return this.columnPatTumorfrei;
                }
            }
            
            public global::System.Data.DataColumn PatMitMindestensEinDerEreignissePbisRColumn {
                get {
                    return this.columnPatMitMindestensEinDerEreignissePbisR;
                }
            }
            
            public global::System.Data.DataColumn PatLokoregionaeresRezidivColumn {
                get {
                    return this.columnPatLokoregionaeresRezidiv;
                }
            }
            
            public global::System.Data.DataColumn PatLymphknotenrezidivColumn {
                get {
                    return this.columnPatLymphknotenrezidiv;
                }
            }
            
            public global::System.Data.DataColumn PatFernmetastasenColumn {
                get {
                    return this.columnPatFernmetastasen;
                }
            }
            
            public global::System.Data.DataColumn DiagnoseZweitmalignomImVerlaufColumn {
                get {
                    return this.columnDiagnoseZweitmalignomImVerlauf;
                }
            }
            
            public global::System.Data.DataColumn TumorbedingtGestorbenColumn {
                get {
                    return this.columnTumorbedingtGestorben;
                }
            }
            
            public global::System.Data.DataColumn NichtTumorbedingtGestorbenColumn {
                get {
                    return this.columnNichtTumorbedingtGestorben;
                }
            }
            
            public global::System.Data.DataColumn DFSColumn {
                get {
                    return this.columnDFS;
                }
            }
            
            public global::System.Data.DataColumn OASColumn {
                get {
                    return this.columnOAS;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DTMatrixRow this[int index] {
                get {
                    return ((DTMatrixRow)(this.Rows[index]));
                }
            }
            
            public DTMatrixRow AddDTMatrixRow(string MatrixType, string RelevanteNachsorgejahre, string JahrDerErstdiagnose, string AnzahlPrimaerpatienten, string UICC1, string UICC2, string UICC3, string UICC4, string PatImFollowUp, string FollowUpDatenVomKrebsregister, string FollowUpDatenVomZentrum, string FollowUpDatenKeineRueckmeldung, string FollowUpQuote, string PatTumorfrei, string PatMitMindestensEinDerEreignissePbisR, string PatLokoregionaeresRezidiv, string PatLymphknotenrezidiv, string PatFernmetastasen, string DiagnoseZweitmalignomImVerlauf, string TumorbedingtGestorben, string NichtTumorbedingtGestorben, string DFS, string OAS) {
                DTMatrixRow rowDTMatrixRow = ((DTMatrixRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MatrixType,
                        RelevanteNachsorgejahre,
                        JahrDerErstdiagnose,
                        AnzahlPrimaerpatienten,
                        UICC1,
                        UICC2,
                        UICC3,
                        UICC4,
                        PatImFollowUp,
                        FollowUpDatenVomKrebsregister,
                        FollowUpDatenVomZentrum,
                        FollowUpDatenKeineRueckmeldung,
                        FollowUpQuote,
                        PatTumorfrei,
                        PatMitMindestensEinDerEreignissePbisR,
                        PatLokoregionaeresRezidiv,
                        PatLymphknotenrezidiv,
                        PatFernmetastasen,
                        DiagnoseZweitmalignomImVerlauf,
                        TumorbedingtGestorben,
                        NichtTumorbedingtGestorben,
                        DFS,
                        OAS};
                rowDTMatrixRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTMatrixRow);
                return rowDTMatrixRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                DTMatrixDataTable cln = ((DTMatrixDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTMatrixDataTable();
            }
            
            internal void InitVars() {
                this.columnMatrixType = base.Columns["MatrixType"];
                this.columnRelevanteNachsorgejahre = base.Columns["RelevanteNachsorgejahre"];
                this.columnJahrDerErstdiagnose = base.Columns["JahrDerErstdiagnose"];
                this.columnAnzahlPrimaerpatienten = base.Columns["AnzahlPrimaerpatienten"];
                this.columnUICC1 = base.Columns["UICC1"];
                this.columnUICC2 = base.Columns["UICC2"];
                this.columnUICC3 = base.Columns["UICC3"];
                this.columnUICC4 = base.Columns["UICC4"];
                this.columnPatImFollowUp = base.Columns["PatImFollowUp"];
                this.columnFollowUpDatenVomKrebsregister = base.Columns["FollowUpDatenVomKrebsregister"];
                this.columnFollowUpDatenVomZentrum = base.Columns["FollowUpDatenVomZentrum"];
                this.columnFollowUpDatenKeineRueckmeldung = base.Columns["FollowUpDatenKeineRueckmeldung"];
                this.columnFollowUpQuote = base.Columns["FollowUpQuote"];
                this.columnPatTumorfrei = base.Columns["PatTumorfrei"];
                this.columnPatMitMindestensEinDerEreignissePbisR = base.Columns["PatMitMindestensEinDerEreignissePbisR"];
                this.columnPatLokoregionaeresRezidiv = base.Columns["PatLokoregionaeresRezidiv"];
                this.columnPatLymphknotenrezidiv = base.Columns["PatLymphknotenrezidiv"];
                this.columnPatFernmetastasen = base.Columns["PatFernmetastasen"];
                this.columnDiagnoseZweitmalignomImVerlauf = base.Columns["DiagnoseZweitmalignomImVerlauf"];
                this.columnTumorbedingtGestorben = base.Columns["TumorbedingtGestorben"];
                this.columnNichtTumorbedingtGestorben = base.Columns["NichtTumorbedingtGestorben"];
                this.columnDFS = base.Columns["DFS"];
                this.columnOAS = base.Columns["OAS"];
            }
            
            private void InitClass() {
                this.columnMatrixType = new global::System.Data.DataColumn("MatrixType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatrixType);
                this.columnRelevanteNachsorgejahre = new global::System.Data.DataColumn("RelevanteNachsorgejahre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelevanteNachsorgejahre);
                this.columnJahrDerErstdiagnose = new global::System.Data.DataColumn("JahrDerErstdiagnose", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJahrDerErstdiagnose);
                this.columnAnzahlPrimaerpatienten = new global::System.Data.DataColumn("AnzahlPrimaerpatienten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahlPrimaerpatienten);
                this.columnUICC1 = new global::System.Data.DataColumn("UICC1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC1);
                this.columnUICC2 = new global::System.Data.DataColumn("UICC2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC2);
                this.columnUICC3 = new global::System.Data.DataColumn("UICC3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC3);
                this.columnUICC4 = new global::System.Data.DataColumn("UICC4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC4);
                this.columnPatImFollowUp = new global::System.Data.DataColumn("PatImFollowUp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatImFollowUp);
                this.columnFollowUpDatenVomKrebsregister = new global::System.Data.DataColumn("FollowUpDatenVomKrebsregister", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpDatenVomKrebsregister);
                this.columnFollowUpDatenVomZentrum = new global::System.Data.DataColumn("FollowUpDatenVomZentrum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpDatenVomZentrum);
                this.columnFollowUpDatenKeineRueckmeldung = new global::System.Data.DataColumn("FollowUpDatenKeineRueckmeldung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpDatenKeineRueckmeldung);
                this.columnFollowUpQuote = new global::System.Data.DataColumn("FollowUpQuote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpQuote);
                this.columnPatTumorfrei = new global::System.Data.DataColumn("PatTumorfrei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatTumorfrei);
                this.columnPatMitMindestensEinDerEreignissePbisR = new global::System.Data.DataColumn("PatMitMindestensEinDerEreignissePbisR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatMitMindestensEinDerEreignissePbisR);
                this.columnPatLokoregionaeresRezidiv = new global::System.Data.DataColumn("PatLokoregionaeresRezidiv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatLokoregionaeresRezidiv);
                this.columnPatLymphknotenrezidiv = new global::System.Data.DataColumn("PatLymphknotenrezidiv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatLymphknotenrezidiv);
                this.columnPatFernmetastasen = new global::System.Data.DataColumn("PatFernmetastasen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatFernmetastasen);
                this.columnDiagnoseZweitmalignomImVerlauf = new global::System.Data.DataColumn("DiagnoseZweitmalignomImVerlauf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiagnoseZweitmalignomImVerlauf);
                this.columnTumorbedingtGestorben = new global::System.Data.DataColumn("TumorbedingtGestorben", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTumorbedingtGestorben);
                this.columnNichtTumorbedingtGestorben = new global::System.Data.DataColumn("NichtTumorbedingtGestorben", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNichtTumorbedingtGestorben);
                this.columnDFS = new global::System.Data.DataColumn("DFS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFS);
                this.columnOAS = new global::System.Data.DataColumn("OAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOAS);
            }
            
            public DTMatrixRow NewDTMatrixRow() {
                return ((DTMatrixRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTMatrixRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DTMatrixRow);
            }
        }
        
        public partial class DTMatrixRow : global::System.Data.DataRow {
            
            private DTMatrixDataTable tableDTMatrix;
            
            internal DTMatrixRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTMatrix = ((DTMatrixDataTable)(this.Table));
            }
            
            public string MatrixType {
                get {
                    return ((string)(this[this.tableDTMatrix.MatrixTypeColumn]));
                }
                set {
                    this[this.tableDTMatrix.MatrixTypeColumn] = value;
                }
            }
            
            public string RelevanteNachsorgejahre {
                get {
                    return ((string)(this[this.tableDTMatrix.RelevanteNachsorgejahreColumn]));
                }
                set {
                    this[this.tableDTMatrix.RelevanteNachsorgejahreColumn] = value;
                }
            }
            
            public string JahrDerErstdiagnose {
                get {
                    return ((string)(this[this.tableDTMatrix.JahrDerErstdiagnoseColumn]));
                }
                set {
                    this[this.tableDTMatrix.JahrDerErstdiagnoseColumn] = value;
                }
            }
            
            public string AnzahlPrimaerpatienten {
                get {
                    return ((string)(this[this.tableDTMatrix.AnzahlPrimaerpatientenColumn]));
                }
                set {
                    this[this.tableDTMatrix.AnzahlPrimaerpatientenColumn] = value;
                }
            }
            
            public string UICC1 {
                get {
                    return ((string)(this[this.tableDTMatrix.UICC1Column]));
                }
                set {
                    this[this.tableDTMatrix.UICC1Column] = value;
                }
            }
            
            public string UICC2 {
                get {
                    return ((string)(this[this.tableDTMatrix.UICC2Column]));
                }
                set {
                    this[this.tableDTMatrix.UICC2Column] = value;
                }
            }
            
            public string UICC3 {
                get {
                    return ((string)(this[this.tableDTMatrix.UICC3Column]));
                }
                set {
                    this[this.tableDTMatrix.UICC3Column] = value;
                }
            }
            
            public string UICC4 {
                get {
                    return ((string)(this[this.tableDTMatrix.UICC4Column]));
                }
                set {
                    this[this.tableDTMatrix.UICC4Column] = value;
                }
            }
            
            public string PatImFollowUp {
                get {
                    return ((string)(this[this.tableDTMatrix.PatImFollowUpColumn]));
                }
                set {
                    this[this.tableDTMatrix.PatImFollowUpColumn] = value;
                }
            }
            
            public string FollowUpDatenVomKrebsregister {
                get {
                    return ((string)(this[this.tableDTMatrix.FollowUpDatenVomKrebsregisterColumn]));
                }
                set {
                    this[this.tableDTMatrix.FollowUpDatenVomKrebsregisterColumn] = value;
                }
            }
            
            public string FollowUpDatenVomZentrum {
                get {
                    return ((string)(this[this.tableDTMatrix.FollowUpDatenVomZentrumColumn]));
                }
                set {
                    this[this.tableDTMatrix.FollowUpDatenVomZentrumColumn] = value;
                }
            }
            
            public string FollowUpDatenKeineRueckmeldung {
                get {
                    return ((string)(this[this.tableDTMatrix.FollowUpDatenKeineRueckmeldungColumn]));
                }
                set {
                    this[this.tableDTMatrix.FollowUpDatenKeineRueckmeldungColumn] = value;
                }
            }
            
            public string FollowUpQuote {
                get {
                    return ((string)(this[this.tableDTMatrix.FollowUpQuoteColumn]));
                }
                set {
                    this[this.tableDTMatrix.FollowUpQuoteColumn] = value;
                }
            }
            
            public string PatTumorfrei {
                get {
                    return ((string)(this[this.tableDTMatrix.PatTumorfreiColumn]));
                }
                set {
                    this[this.tableDTMatrix.PatTumorfreiColumn] = value;
                }
            }
            
            public string PatMitMindestensEinDerEreignissePbisR {
                get {
                    return ((string)(this[this.tableDTMatrix.PatMitMindestensEinDerEreignissePbisRColumn]));
                }
                set {
                    this[this.tableDTMatrix.PatMitMindestensEinDerEreignissePbisRColumn] = value;
                }
            }
            
            public string PatLokoregionaeresRezidiv {
                get {
                    return ((string)(this[this.tableDTMatrix.PatLokoregionaeresRezidivColumn]));
                }
                set {
                    this[this.tableDTMatrix.PatLokoregionaeresRezidivColumn] = value;
                }
            }
            
            public string PatLymphknotenrezidiv {
                get {
                    return ((string)(this[this.tableDTMatrix.PatLymphknotenrezidivColumn]));
                }
                set {
                    this[this.tableDTMatrix.PatLymphknotenrezidivColumn] = value;
                }
            }
            
            public string PatFernmetastasen {
                get {
                    return ((string)(this[this.tableDTMatrix.PatFernmetastasenColumn]));
                }
                set {
                    this[this.tableDTMatrix.PatFernmetastasenColumn] = value;
                }
            }
            
            public string DiagnoseZweitmalignomImVerlauf {
                get {
                    return ((string)(this[this.tableDTMatrix.DiagnoseZweitmalignomImVerlaufColumn]));
                }
                set {
                    this[this.tableDTMatrix.DiagnoseZweitmalignomImVerlaufColumn] = value;
                }
            }
            
            public string TumorbedingtGestorben {
                get {
                    return ((string)(this[this.tableDTMatrix.TumorbedingtGestorbenColumn]));
                }
                set {
                    this[this.tableDTMatrix.TumorbedingtGestorbenColumn] = value;
                }
            }
            
            public string NichtTumorbedingtGestorben {
                get {
                    return ((string)(this[this.tableDTMatrix.NichtTumorbedingtGestorbenColumn]));
                }
                set {
                    this[this.tableDTMatrix.NichtTumorbedingtGestorbenColumn] = value;
                }
            }
            
            public string DFS {
                get {
                    return ((string)(this[this.tableDTMatrix.DFSColumn]));
                }
                set {
                    this[this.tableDTMatrix.DFSColumn] = value;
                }
            }
            
            public string OAS {
                get {
                    return ((string)(this[this.tableDTMatrix.OASColumn]));
                }
                set {
                    this[this.tableDTMatrix.OASColumn] = value;
                }
            }
        }
        
        public partial class DTKennzahlenbogenDataTable : global::System.Data.TypedTableBase<DTKennzahlenbogenRow> {
            
            private global::System.Data.DataColumn columnNr;
            
            private global::System.Data.DataColumn columnZaehler;
            
            private global::System.Data.DataColumn columnNenner;
            
            private global::System.Data.DataColumn columnProzent;
            
            private global::System.Data.DataColumn columnKennzahlType;
            
            private global::System.Data.DataColumn columnmyKennzahlNummer;
            
            private global::System.Data.DataColumn columnhasZeroOverZeroNDRule;
            
            public DTKennzahlenbogenDataTable() {
                this.TableName = "DTKennzahlenbogen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn NrColumn {
                get {
                    return this.columnNr;
                }
            }
            
            public global::System.Data.DataColumn ZaehlerColumn {
                get {
                    return this.columnZaehler;
                }
            }
            
            public global::System.Data.DataColumn NennerColumn {
                get {
                    return this.columnNenner;
                }
            }
            
            public global::System.Data.DataColumn ProzentColumn {
                get {
                    return this.columnProzent;
                }
            }
            
            public global::System.Data.DataColumn KennzahlTypeColumn {
                get {
                    return this.columnKennzahlType;
                }
            }
            
            public global::System.Data.DataColumn myKennzahlNummerColumn {
                get {
                    return this.columnmyKennzahlNummer;
                }
            }
            
            public global::System.Data.DataColumn hasZeroOverZeroNDRuleColumn {
                get {
                    return this.columnhasZeroOverZeroNDRule;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DTKennzahlenbogenRow this[int index] {
                get {
                    return ((DTKennzahlenbogenRow)(this.Rows[index]));
                }
            }
            
            public DTKennzahlenbogenRow AddDTKennzahlenbogenRow(string Nr, string Zaehler, string Nenner, string Prozent, string KennzahlType, string myKennzahlNummer, bool hasZeroOverZeroNDRule) {
                DTKennzahlenbogenRow rowDTKennzahlenbogenRow = ((DTKennzahlenbogenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Nr,
                        Zaehler,
                        Nenner,
                        Prozent,
                        KennzahlType,
                        myKennzahlNummer,
                        hasZeroOverZeroNDRule};
                rowDTKennzahlenbogenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTKennzahlenbogenRow);
                return rowDTKennzahlenbogenRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                DTKennzahlenbogenDataTable cln = ((DTKennzahlenbogenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTKennzahlenbogenDataTable();
            }
            
            internal void InitVars() {
                this.columnNr = base.Columns["Nr"];
                this.columnZaehler = base.Columns["Zaehler"];
                this.columnNenner = base.Columns["Nenner"];
                this.columnProzent = base.Columns["Prozent"];
                this.columnKennzahlType = base.Columns["KennzahlType"];
                this.columnmyKennzahlNummer = base.Columns["myKennzahlNummer"];
                this.columnhasZeroOverZeroNDRule = base.Columns["hasZeroOverZeroNDRule"];
            }
            
            private void InitClass() {
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.columnZaehler = new global::System.Data.DataColumn("Zaehler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaehler);
                this.columnNenner = new global::System.Data.DataColumn("Nenner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNenner);
                this.columnProzent = new global::System.Data.DataColumn("Prozent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProzent);
                this.columnKennzahlType = new global::System.Data.DataColumn("KennzahlType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennzahlType);
                this.columnmyKennzahlNummer = new global::System.Data.DataColumn("myKennzahlNummer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmyKennzahlNummer);
                this.columnhasZeroOverZeroNDRule = new global::System.Data.DataColumn("hasZeroOverZeroNDRule", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasZeroOverZeroNDRule);
            }
            
            public DTKennzahlenbogenRow NewDTKennzahlenbogenRow() {
                return ((DTKennzahlenbogenRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTKennzahlenbogenRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DTKennzahlenbogenRow);
            }
        }
        
        public partial class DTKennzahlenbogenRow : global::System.Data.DataRow {
            
            private DTKennzahlenbogenDataTable tableDTKennzahlenbogen;
            
            internal DTKennzahlenbogenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTKennzahlenbogen = ((DTKennzahlenbogenDataTable)(this.Table));
            }
            
            public string Nr {
                get {
                    return ((string)(this[this.tableDTKennzahlenbogen.NrColumn]));
                }
                set {
                    this[this.tableDTKennzahlenbogen.NrColumn] = value;
                }
            }
            
            public string Zaehler {
                get {
                    return ((string)(this[this.tableDTKennzahlenbogen.ZaehlerColumn]));
                }
                set {
                    this[this.tableDTKennzahlenbogen.ZaehlerColumn] = value;
                }
            }
            
            public string Nenner {
                get {
                    return ((string)(this[this.tableDTKennzahlenbogen.NennerColumn]));
                }
                set {
                    this[this.tableDTKennzahlenbogen.NennerColumn] = value;
                }
            }
            
            public string Prozent {
                get {
                    return ((string)(this[this.tableDTKennzahlenbogen.ProzentColumn]));
                }
                set {
                    this[this.tableDTKennzahlenbogen.ProzentColumn] = value;
                }
            }
            
            public string KennzahlType {
                get {
                    return ((string)(this[this.tableDTKennzahlenbogen.KennzahlTypeColumn]));
                }
                set {
                    this[this.tableDTKennzahlenbogen.KennzahlTypeColumn] = value;
                }
            }
            
            public string myKennzahlNummer {
                get {
                    return ((string)(this[this.tableDTKennzahlenbogen.myKennzahlNummerColumn]));
                }
                set {
                    this[this.tableDTKennzahlenbogen.myKennzahlNummerColumn] = value;
                }
            }
            
            public bool hasZeroOverZeroNDRule {
                get {
                    try {
                        return ((bool)(this[this.tableDTKennzahlenbogen.hasZeroOverZeroNDRuleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hasZeroOverZeroNDRule\' in table \'DTKennzahlenbogen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTKennzahlenbogen.hasZeroOverZeroNDRuleColumn] = value;
                }
            }
        }
        
        public partial class DTFallubersichtKBDataTable : global::System.Data.TypedTableBase<DTFallubersichtKBRow> {
            
            private global::System.Data.DataColumn columnPrimaerfallubersichtText;
            
            private global::System.Data.DataColumn columnoperativ;
            
            private global::System.Data.DataColumn columnendoskopisch;
            
            private global::System.Data.DataColumn columnpalliativ;
            
            private global::System.Data.DataColumn columnkurativ;
            
            private global::System.Data.DataColumn columnPrimaerfaelleGesamt;
            
            public DTFallubersichtKBDataTable() {
                this.TableName = "DTFallubersichtKB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn PrimaerfallubersichtTextColumn {
                get {
                    return this.columnPrimaerfallubersichtText;
                }
            }
            
            public global::System.Data.DataColumn operativColumn {
                get {
                    return this.columnoperativ;
                }
            }
            
            public global::System.Data.DataColumn endoskopischColumn {
                get {
                    return this.columnendoskopisch;
                }
            }
            
            public global::System.Data.DataColumn palliativColumn {
                get {
                    return this.columnpalliativ;
                }
            }
            
            public global::System.Data.DataColumn kurativColumn {
                get {
                    return this.columnkurativ;
                }
            }
            
            public global::System.Data.DataColumn PrimaerfaelleGesamtColumn {
                get {
                    return this.columnPrimaerfaelleGesamt;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DTFallubersichtKBRow this[int index] {
                get {
                    return ((DTFallubersichtKBRow)(this.Rows[index]));
                }
            }
            
            public DTFallubersichtKBRow AddDTFallubersichtKBRow(string PrimaerfallubersichtText, string operativ, string endoskopisch, string palliativ, string kurativ, string PrimaerfaelleGesamt) {
                DTFallubersichtKBRow rowDTFallubersichtKBRow = ((DTFallubersichtKBRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PrimaerfallubersichtText,
                        operativ,
                        endoskopisch,
                        palliativ,
                        kurativ,
                        PrimaerfaelleGesamt};
                rowDTFallubersichtKBRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTFallubersichtKBRow);
                return rowDTFallubersichtKBRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                DTFallubersichtKBDataTable cln = ((DTFallubersichtKBDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTFallubersichtKBDataTable();
            }
            
            internal void InitVars() {
                this.columnPrimaerfallubersichtText = base.Columns["PrimaerfallubersichtText"];
                this.columnoperativ = base.Columns["operativ"];
                this.columnendoskopisch = base.Columns["endoskopisch"];
                this.columnpalliativ = base.Columns["palliativ"];
                this.columnkurativ = base.Columns["kurativ"];
                this.columnPrimaerfaelleGesamt = base.Columns["PrimaerfaelleGesamt"];
            }
            
            private void InitClass() {
                this.columnPrimaerfallubersichtText = new global::System.Data.DataColumn("PrimaerfallubersichtText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaerfallubersichtText);
                this.columnoperativ = new global::System.Data.DataColumn("operativ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperativ);
                this.columnendoskopisch = new global::System.Data.DataColumn("endoskopisch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnendoskopisch);
                this.columnpalliativ = new global::System.Data.DataColumn("palliativ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpalliativ);
                this.columnkurativ = new global::System.Data.DataColumn("kurativ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkurativ);
                this.columnPrimaerfaelleGesamt = new global::System.Data.DataColumn("PrimaerfaelleGesamt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaerfaelleGesamt);
            }
            
            public DTFallubersichtKBRow NewDTFallubersichtKBRow() {
                return ((DTFallubersichtKBRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTFallubersichtKBRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DTFallubersichtKBRow);
            }
        }
        
        public partial class DTFallubersichtKBRow : global::System.Data.DataRow {
            
            private DTFallubersichtKBDataTable tableDTFallubersichtKB;
            
            internal DTFallubersichtKBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTFallubersichtKB = ((DTFallubersichtKBDataTable)(this.Table));
            }
            
            public string PrimaerfallubersichtText {
                get {
                    return ((string)(this[this.tableDTFallubersichtKB.PrimaerfallubersichtTextColumn]));
                }
                set {
                    this[this.tableDTFallubersichtKB.PrimaerfallubersichtTextColumn] = value;
                }
            }
            
            public string operativ {
                get {
                    return ((string)(this[this.tableDTFallubersichtKB.operativColumn]));
                }
                set {
                    this[this.tableDTFallubersichtKB.operativColumn] = value;
                }
            }
            
            public string endoskopisch {
                get {
                    return ((string)(this[this.tableDTFallubersichtKB.endoskopischColumn]));
                }
                set {
                    this[this.tableDTFallubersichtKB.endoskopischColumn] = value;
                }
            }
            
            public string palliativ {
                get {
                    return ((string)(this[this.tableDTFallubersichtKB.palliativColumn]));
                }
                set {
                    this[this.tableDTFallubersichtKB.palliativColumn] = value;
                }
            }
            
            public string kurativ {
                get {
                    return ((string)(this[this.tableDTFallubersichtKB.kurativColumn]));
                }
                set {
                    this[this.tableDTFallubersichtKB.kurativColumn] = value;
                }
            }
            
            public string PrimaerfaelleGesamt {
                get {
                    return ((string)(this[this.tableDTFallubersichtKB.PrimaerfaelleGesamtColumn]));
                }
                set {
                    this[this.tableDTFallubersichtKB.PrimaerfaelleGesamtColumn] = value;
                }
            }
        }
        
        public partial class DTFallubersichtMatrixDataTable : global::System.Data.TypedTableBase<DTFallubersichtMatrixRow> {
            
            private global::System.Data.DataColumn columnPrimaerfallubersichtText;
            
            private global::System.Data.DataColumn columnNichtAbgeschlossen;
            
            private global::System.Data.DataColumn columnFehlerhaft;
            
            private global::System.Data.DataColumn columnGesamtInOrdnung;
            
            private global::System.Data.DataColumn columnUICC1count;
            
            private global::System.Data.DataColumn columnUICC2count;
            
            private global::System.Data.DataColumn columnUICC3count;
            
            private global::System.Data.DataColumn columnUICC4count;
            
            private global::System.Data.DataColumn columnUICCBerechnungNichtMoglichCount;
            
            private global::System.Data.DataColumn columnPrimaerfaelleInsgesamt;
            
            public DTFallubersichtMatrixDataTable() {
                this.TableName = "DTFallubersichtMatrix";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn PrimaerfallubersichtTextColumn {
                get {
                    return this.columnPrimaerfallubersichtText;
                }
            }
            
            public global::System.Data.DataColumn NichtAbgeschlossenColumn {
                get {
                    return this.columnNichtAbgeschlossen;
                }
            }
            
            public global::System.Data.DataColumn FehlerhaftColumn {
                get {
                    return this.columnFehlerhaft;
                }
            }
            
            public global::System.Data.DataColumn GesamtInOrdnungColumn {
                get {
                    return this.columnGesamtInOrdnung;
                }
            }
            
            public global::System.Data.DataColumn UICC1countColumn {
                get {
                    return this.columnUICC1count;
                }
            }
            
            public global::System.Data.DataColumn UICC2countColumn {
                get {
                    return this.columnUICC2count;
                }
            }
            
            public global::System.Data.DataColumn UICC3countColumn {
                get {
                    return this.columnUICC3count;
                }
            }
            
            public global::System.Data.DataColumn UICC4countColumn {
                get {
                    return this.columnUICC4count;
                }
            }
            
            public global::System.Data.DataColumn UICCBerechnungNichtMoglichCountColumn {
                get {
                    return this.columnUICCBerechnungNichtMoglichCount;
                }
            }
            
            public global::System.Data.DataColumn PrimaerfaelleInsgesamtColumn {
                get {
                    return this.columnPrimaerfaelleInsgesamt;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DTFallubersichtMatrixRow this[int index] {
                get {
                    return ((DTFallubersichtMatrixRow)(this.Rows[index]));
                }
            }
            
            public DTFallubersichtMatrixRow AddDTFallubersichtMatrixRow(string PrimaerfallubersichtText, string NichtAbgeschlossen, string Fehlerhaft, string GesamtInOrdnung, string UICC1count, string UICC2count, string UICC3count, string UICC4count, string UICCBerechnungNichtMoglichCount, string PrimaerfaelleInsgesamt) {
                DTFallubersichtMatrixRow rowDTFallubersichtMatrixRow = ((DTFallubersichtMatrixRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PrimaerfallubersichtText,
                        NichtAbgeschlossen,
                        Fehlerhaft,
                        GesamtInOrdnung,
                        UICC1count,
                        UICC2count,
                        UICC3count,
                        UICC4count,
                        UICCBerechnungNichtMoglichCount,
                        PrimaerfaelleInsgesamt};
                rowDTFallubersichtMatrixRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTFallubersichtMatrixRow);
                return rowDTFallubersichtMatrixRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                DTFallubersichtMatrixDataTable cln = ((DTFallubersichtMatrixDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTFallubersichtMatrixDataTable();
            }
            
            internal void InitVars() {
                this.columnPrimaerfallubersichtText = base.Columns["PrimaerfallubersichtText"];
                this.columnNichtAbgeschlossen = base.Columns["NichtAbgeschlossen"];
                this.columnFehlerhaft = base.Columns["Fehlerhaft"];
                this.columnGesamtInOrdnung = base.Columns["GesamtInOrdnung"];
                this.columnUICC1count = base.Columns["UICC1count"];
                this.columnUICC2count = base.Columns["UICC2count"];
                this.columnUICC3count = base.Columns["UICC3count"];
                this.columnUICC4count = base.Columns["UICC4count"];
                this.columnUICCBerechnungNichtMoglichCount = base.Columns["UICCBerechnungNichtMoglichCount"];
                this.columnPrimaerfaelleInsgesamt = base.Columns["PrimaerfaelleInsgesamt"];
            }
            
            private void InitClass() {
                this.columnPrimaerfallubersichtText = new global::System.Data.DataColumn("PrimaerfallubersichtText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaerfallubersichtText);
                this.columnNichtAbgeschlossen = new global::System.Data.DataColumn("NichtAbgeschlossen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNichtAbgeschlossen);
                this.columnFehlerhaft = new global::System.Data.DataColumn("Fehlerhaft", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFehlerhaft);
                this.columnGesamtInOrdnung = new global::System.Data.DataColumn("GesamtInOrdnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGesamtInOrdnung);
                this.columnUICC1count = new global::System.Data.DataColumn("UICC1count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC1count);
                this.columnUICC2count = new global::System.Data.DataColumn("UICC2count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC2count);
                this.columnUICC3count = new global::System.Data.DataColumn("UICC3count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC3count);
                this.columnUICC4count = new global::System.Data.DataColumn("UICC4count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICC4count);
                this.columnUICCBerechnungNichtMoglichCount = new global::System.Data.DataColumn("UICCBerechnungNichtMoglichCount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUICCBerechnungNichtMoglichCount);
                this.columnPrimaerfaelleInsgesamt = new global::System.Data.DataColumn("PrimaerfaelleInsgesamt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaerfaelleInsgesamt);
            }
            
            public DTFallubersichtMatrixRow NewDTFallubersichtMatrixRow() {
                return ((DTFallubersichtMatrixRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTFallubersichtMatrixRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DTFallubersichtMatrixRow);
            }
        }
        
        public partial class DTFallubersichtMatrixRow : global::System.Data.DataRow {
            
            private DTFallubersichtMatrixDataTable tableDTFallubersichtMatrix;
            
            internal DTFallubersichtMatrixRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTFallubersichtMatrix = ((DTFallubersichtMatrixDataTable)(this.Table));
            }
            
            public string PrimaerfallubersichtText {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.PrimaerfallubersichtTextColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.PrimaerfallubersichtTextColumn] = value;
                }
            }
            
            public string NichtAbgeschlossen {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.NichtAbgeschlossenColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.NichtAbgeschlossenColumn] = value;
                }
            }
            
            public string Fehlerhaft {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.FehlerhaftColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.FehlerhaftColumn] = value;
                }
            }
            
            public string GesamtInOrdnung {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.GesamtInOrdnungColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.GesamtInOrdnungColumn] = value;
                }
            }
            
            public string UICC1count {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.UICC1countColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.UICC1countColumn] = value;
                }
            }
            
            public string UICC2count {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.UICC2countColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.UICC2countColumn] = value;
                }
            }
            
            public string UICC3count {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.UICC3countColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.UICC3countColumn] = value;
                }
            }
            
            public string UICC4count {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.UICC4countColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.UICC4countColumn] = value;
                }
            }
            
            public string UICCBerechnungNichtMoglichCount {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.UICCBerechnungNichtMoglichCountColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.UICCBerechnungNichtMoglichCountColumn] = value;
                }
            }
            
            public string PrimaerfaelleInsgesamt {
                get {
                    return ((string)(this[this.tableDTFallubersichtMatrix.PrimaerfaelleInsgesamtColumn]));
                }
                set {
                    this[this.tableDTFallubersichtMatrix.PrimaerfaelleInsgesamtColumn] = value;
                }
            }
        }
        
        public partial class DTBasisdatenKBDataTable : global::System.Data.TypedTableBase<DTBasisdatenKBRow> {
            
            private global::System.Data.DataColumn columnBasisdatenText;
            
            private global::System.Data.DataColumn columnoperativResektion;
            
            private global::System.Data.DataColumn columnoperativTransanale;
            
            private global::System.Data.DataColumn columnoperativNotfall;
            
            private global::System.Data.DataColumn columnendoskopisch;
            
            private global::System.Data.DataColumn columnpalliativ;
            
            private global::System.Data.DataColumn columnkurativ;
            
            private global::System.Data.DataColumn columngesamt;
            
            public DTBasisdatenKBDataTable() {
                this.TableName = "DTBasisdatenKB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn BasisdatenTextColumn {
                get {
                    return this.columnBasisdatenText;
                }
            }
            
            public global::System.Data.DataColumn operativResektionColumn {
                get {
                    return this.columnoperativResektion;
                }
            }
            
            public global::System.Data.DataColumn operativTransanaleColumn {
                get {
                    return this.columnoperativTransanale;
                }
            }
            
            public global::System.Data.DataColumn operativNotfallColumn {
                get {
                    return this.columnoperativNotfall;
                }
            }
            
            public global::System.Data.DataColumn endoskopischColumn {
                get {
                    return this.columnendoskopisch;
                }
            }
            
            public global::System.Data.DataColumn palliativColumn {
                get {
                    return this.columnpalliativ;
                }
            }
            
            public global::System.Data.DataColumn kurativColumn {
                get {
                    return this.columnkurativ;
                }
            }
            
            public global::System.Data.DataColumn gesamtColumn {
                get {
                    return this.columngesamt;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DTBasisdatenKBRow this[int index] {
                get {
                    return ((DTBasisdatenKBRow)(this.Rows[index]));
                }
            }
            
            public DTBasisdatenKBRow AddDTBasisdatenKBRow(string BasisdatenText, string operativResektion, string operativTransanale, string operativNotfall, string endoskopisch, string palliativ, string kurativ, string gesamt) {
                DTBasisdatenKBRow rowDTBasisdatenKBRow = ((DTBasisdatenKBRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BasisdatenText,
                        operativResektion,
                        operativTransanale,
                        operativNotfall,
                        endoskopisch,
                        palliativ,
                        kurativ,
                        gesamt};
                rowDTBasisdatenKBRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTBasisdatenKBRow);
                return rowDTBasisdatenKBRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                DTBasisdatenKBDataTable cln = ((DTBasisdatenKBDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTBasisdatenKBDataTable();
            }
            
            internal void InitVars() {
                this.columnBasisdatenText = base.Columns["BasisdatenText"];
                this.columnoperativResektion = base.Columns["operativResektion"];
                this.columnoperativTransanale = base.Columns["operativTransanale"];
                this.columnoperativNotfall = base.Columns["operativNotfall"];
                this.columnendoskopisch = base.Columns["endoskopisch"];
                this.columnpalliativ = base.Columns["palliativ"];
                this.columnkurativ = base.Columns["kurativ"];
                this.columngesamt = base.Columns["gesamt"];
            }
            
            private void InitClass() {
                this.columnBasisdatenText = new global::System.Data.DataColumn("BasisdatenText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBasisdatenText);
                this.columnoperativResektion = new global::System.Data.DataColumn("operativResektion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperativResektion);
                this.columnoperativTransanale = new global::System.Data.DataColumn("operativTransanale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperativTransanale);
                this.columnoperativNotfall = new global::System.Data.DataColumn("operativNotfall", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperativNotfall);
                this.columnendoskopisch = new global::System.Data.DataColumn("endoskopisch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnendoskopisch);
                this.columnpalliativ = new global::System.Data.DataColumn("palliativ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpalliativ);
                this.columnkurativ = new global::System.Data.DataColumn("kurativ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkurativ);
                this.columngesamt = new global::System.Data.DataColumn("gesamt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngesamt);
            }
            
            public DTBasisdatenKBRow NewDTBasisdatenKBRow() {
                return ((DTBasisdatenKBRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTBasisdatenKBRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DTBasisdatenKBRow);
            }
        }
        
        public partial class DTBasisdatenKBRow : global::System.Data.DataRow {
            
            private DTBasisdatenKBDataTable tableDTBasisdatenKB;
            
            internal DTBasisdatenKBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTBasisdatenKB = ((DTBasisdatenKBDataTable)(this.Table));
            }
            
            public string BasisdatenText {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.BasisdatenTextColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.BasisdatenTextColumn] = value;
                }
            }
            
            public string operativResektion {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.operativResektionColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.operativResektionColumn] = value;
                }
            }
            
            public string operativTransanale {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.operativTransanaleColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.operativTransanaleColumn] = value;
                }
            }
            
            public string operativNotfall {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.operativNotfallColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.operativNotfallColumn] = value;
                }
            }
            
            public string endoskopisch {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.endoskopischColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.endoskopischColumn] = value;
                }
            }
            
            public string palliativ {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.palliativColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.palliativColumn] = value;
                }
            }
            
            public string kurativ {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.kurativColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.kurativColumn] = value;
                }
            }
            
            public string gesamt {
                get {
                    return ((string)(this[this.tableDTBasisdatenKB.gesamtColumn]));
                }
                set {
                    this[this.tableDTBasisdatenKB.gesamtColumn] = value;
                }
            }
        }
        
        public partial class DTGesamtbetrachtungTudokXMLDataTable : DTGesamtbetrachtungEdiumXMLDataTable {
            
            public DTGesamtbetrachtungTudokXMLDataTable() {
                this.TableName = "DTGesamtbetrachtungTudokXML";
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTGesamtbetrachtungTudokXMLDataTable();
            }
        }
        
        public partial class DTGesamtbetrachtungEdiumXMLDataTable : global::System.Data.TypedTableBase<DTGesamtbetrachtungEdiumXMLRow> {
            
            private global::System.Data.DataColumn columnTextFirstColumnHeader;
            
            private global::System.Data.DataColumn columnCurrentYear;
            
            private global::System.Data.DataColumn columnPreviousYear1;
            
            private global::System.Data.DataColumn columnPreviousYear2;
            
            private global::System.Data.DataColumn columnPreviousYear3;
            
            private global::System.Data.DataColumn columnOtherYears;
            
            private global::System.Data.DataColumn columnNonDeterminable;
            
            private global::System.Data.DataColumn columnTotal;
            
            public DTGesamtbetrachtungEdiumXMLDataTable() {
                this.TableName = "DTGesamtbetrachtungEdiumXML";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn TextFirstColumnHeaderColumn {
                get {
                    return this.columnTextFirstColumnHeader;
                }
            }
            
            public global::System.Data.DataColumn CurrentYearColumn {
                get {
                    return this.columnCurrentYear;
                }
            }
            
            public global::System.Data.DataColumn PreviousYear1Column {
                get {
                    return this.columnPreviousYear1;
                }
            }
            
            public global::System.Data.DataColumn PreviousYear2Column {
                get {
                    return this.columnPreviousYear2;
                }
            }
            
            public global::System.Data.DataColumn PreviousYear3Column {
                get {
                    return this.columnPreviousYear3;
                }
            }
            
            public global::System.Data.DataColumn OtherYearsColumn {
                get {
                    return this.columnOtherYears;
                }
            }
            
            public global::System.Data.DataColumn NonDeterminableColumn {
                get {
                    return this.columnNonDeterminable;
                }
            }
            
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DTGesamtbetrachtungEdiumXMLRow this[int index] {
                get {
                    return ((DTGesamtbetrachtungEdiumXMLRow)(this.Rows[index]));
                }
            }
            
            public DTGesamtbetrachtungEdiumXMLRow AddDTGesamtbetrachtungEdiumXMLRow(string TextFirstColumnHeader, string CurrentYear, string PreviousYear1, string PreviousYear2, string PreviousYear3, string OtherYears, string NonDeterminable, string Total) {
                DTGesamtbetrachtungEdiumXMLRow rowDTGesamtbetrachtungEdiumXMLRow = ((DTGesamtbetrachtungEdiumXMLRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TextFirstColumnHeader,
                        CurrentYear,
                        PreviousYear1,
                        PreviousYear2,
                        PreviousYear3,
                        OtherYears,
                        NonDeterminable,
                        Total};
                rowDTGesamtbetrachtungEdiumXMLRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTGesamtbetrachtungEdiumXMLRow);
                return rowDTGesamtbetrachtungEdiumXMLRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                DTGesamtbetrachtungEdiumXMLDataTable cln = ((DTGesamtbetrachtungEdiumXMLDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTGesamtbetrachtungEdiumXMLDataTable();
            }
            
            internal void InitVars() {
                this.columnTextFirstColumnHeader = base.Columns["TextFirstColumnHeader"];
                this.columnCurrentYear = base.Columns["CurrentYear"];
                this.columnPreviousYear1 = base.Columns["PreviousYear1"];
                this.columnPreviousYear2 = base.Columns["PreviousYear2"];
                this.columnPreviousYear3 = base.Columns["PreviousYear3"];
                this.columnOtherYears = base.Columns["OtherYears"];
                this.columnNonDeterminable = base.Columns["NonDeterminable"];
                this.columnTotal = base.Columns["Total"];
            }
            
            private void InitClass() {
                this.columnTextFirstColumnHeader = new global::System.Data.DataColumn("TextFirstColumnHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextFirstColumnHeader);
                this.columnCurrentYear = new global::System.Data.DataColumn("CurrentYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentYear);
                this.columnPreviousYear1 = new global::System.Data.DataColumn("PreviousYear1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousYear1);
                this.columnPreviousYear2 = new global::System.Data.DataColumn("PreviousYear2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousYear2);
                this.columnPreviousYear3 = new global::System.Data.DataColumn("PreviousYear3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousYear3);
                this.columnOtherYears = new global::System.Data.DataColumn("OtherYears", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherYears);
                this.columnNonDeterminable = new global::System.Data.DataColumn("NonDeterminable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNonDeterminable);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
            }
            
            public DTGesamtbetrachtungEdiumXMLRow NewDTGesamtbetrachtungEdiumXMLRow() {
                return ((DTGesamtbetrachtungEdiumXMLRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTGesamtbetrachtungEdiumXMLRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DTGesamtbetrachtungEdiumXMLRow);
            }
        }
        
        public partial class DTGesamtbetrachtungEdiumXMLRow : global::System.Data.DataRow {
            
            private DTGesamtbetrachtungEdiumXMLDataTable tableDTGesamtbetrachtungEdiumXML;
            
            internal DTGesamtbetrachtungEdiumXMLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTGesamtbetrachtungEdiumXML = ((DTGesamtbetrachtungEdiumXMLDataTable)(this.Table));
            }
            
            public string TextFirstColumnHeader {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.TextFirstColumnHeaderColumn]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.TextFirstColumnHeaderColumn] = value;
                }
            }
            
            public string CurrentYear {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.CurrentYearColumn]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.CurrentYearColumn] = value;
                }
            }
            
            public string PreviousYear1 {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.PreviousYear1Column]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.PreviousYear1Column] = value;
                }
            }
            
            public string PreviousYear2 {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.PreviousYear2Column]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.PreviousYear2Column] = value;
                }
            }
            
            public string PreviousYear3 {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.PreviousYear3Column]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.PreviousYear3Column] = value;
                }
            }
            
            public string OtherYears {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.OtherYearsColumn]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.OtherYearsColumn] = value;
                }
            }
            
            public string NonDeterminable {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.NonDeterminableColumn]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.NonDeterminableColumn] = value;
                }
            }
            
            public string Total {
                get {
                    return ((string)(this[this.tableDTGesamtbetrachtungEdiumXML.TotalColumn]));
                }
                set {
                    this[this.tableDTGesamtbetrachtungEdiumXML.TotalColumn] = value;
                }
            }
        }
        
        public partial class VerifizierungErrorsDataTable : global::System.Data.TypedTableBase<VerifizierungErrorsRow> {
            
            private global::System.Data.DataColumn columnPatientID;
            
            private global::System.Data.DataColumn columnFallnummer;
            
            private global::System.Data.DataColumn columnFallDatum;
            
            private global::System.Data.DataColumn columnFallart;
            
            private global::System.Data.DataColumn columnFeldName;
            
            private global::System.Data.DataColumn columnEintragImXML;
            
            private global::System.Data.DataColumn columnKommentar;
            
            private global::System.Data.DataColumn columnErrorType;
            
            public VerifizierungErrorsDataTable() {
                this.TableName = "VerifizierungErrors";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            public global::System.Data.DataColumn FallnummerColumn {
                get {
                    return this.columnFallnummer;
                }
            }
            
            public global::System.Data.DataColumn FallDatumColumn {
                get {
                    return this.columnFallDatum;
                }
            }
            
            public global::System.Data.DataColumn FallartColumn {
                get {
                    return this.columnFallart;
                }
            }
            
            public global::System.Data.DataColumn FeldNameColumn {
                get {
                    return this.columnFeldName;
                }
            }
            
            public global::System.Data.DataColumn EintragImXMLColumn {
                get {
                    return this.columnEintragImXML;
                }
            }
            
            public global::System.Data.DataColumn KommentarColumn {
                get {
                    return this.columnKommentar;
                }
            }
            
            public global::System.Data.DataColumn ErrorTypeColumn {
                get {
                    return this.columnErrorType;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public VerifizierungErrorsRow this[int index] {
                get {
                    return ((VerifizierungErrorsRow)(this.Rows[index]));
                }
            }
            
            public VerifizierungErrorsRow AddVerifizierungErrorsRow(string PatientID, ulong Fallnummer, global::System.DateTime FallDatum, string Fallart, string FeldName, string EintragImXML, string Kommentar, string ErrorType) {
                VerifizierungErrorsRow rowVerifizierungErrorsRow = ((VerifizierungErrorsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PatientID,
                        Fallnummer,
                        FallDatum,
                        Fallart,
                        FeldName,
                        EintragImXML,
                        Kommentar,
                        ErrorType};
                rowVerifizierungErrorsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVerifizierungErrorsRow);
                return rowVerifizierungErrorsRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                VerifizierungErrorsDataTable cln = ((VerifizierungErrorsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new VerifizierungErrorsDataTable();
            }
            
            internal void InitVars() {
                this.columnPatientID = base.Columns["PatientID"];
                this.columnFallnummer = base.Columns["Fallnummer"];
                this.columnFallDatum = base.Columns["FallDatum"];
                this.columnFallart = base.Columns["Fallart"];
                this.columnFeldName = base.Columns["FeldName"];
                this.columnEintragImXML = base.Columns["EintragImXML"];
                this.columnKommentar = base.Columns["Kommentar"];
                this.columnErrorType = base.Columns["ErrorType"];
            }
            
            private void InitClass() {
                this.columnPatientID = new global::System.Data.DataColumn("PatientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnFallnummer = new global::System.Data.DataColumn("Fallnummer", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFallnummer);
                this.columnFallDatum = new global::System.Data.DataColumn("FallDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFallDatum);
                this.columnFallart = new global::System.Data.DataColumn("Fallart", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFallart);
                this.columnFeldName = new global::System.Data.DataColumn("FeldName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeldName);
                this.columnEintragImXML = new global::System.Data.DataColumn("EintragImXML", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEintragImXML);
                this.columnKommentar = new global::System.Data.DataColumn("Kommentar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKommentar);
                this.columnErrorType = new global::System.Data.DataColumn("ErrorType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorType);
            }
            
            public VerifizierungErrorsRow NewVerifizierungErrorsRow() {
                return ((VerifizierungErrorsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VerifizierungErrorsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(VerifizierungErrorsRow);
            }
        }
        
        public partial class VerifizierungErrorsRow : global::System.Data.DataRow {
            
            private VerifizierungErrorsDataTable tableVerifizierungErrors;
            
            internal VerifizierungErrorsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVerifizierungErrors = ((VerifizierungErrorsDataTable)(this.Table));
            }
            
            public string PatientID {
                get {
                    return ((string)(this[this.tableVerifizierungErrors.PatientIDColumn]));
                }
                set {
                    this[this.tableVerifizierungErrors.PatientIDColumn] = value;
                }
            }
            
            public ulong Fallnummer {
                get {
                    try {
                        return ((ulong)(this[this.tableVerifizierungErrors.FallnummerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fallnummer\' in table \'VerifizierungErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVerifizierungErrors.FallnummerColumn] = value;
                }
            }
            
            public global::System.DateTime FallDatum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVerifizierungErrors.FallDatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FallDatum\' in table \'VerifizierungErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVerifizierungErrors.FallDatumColumn] = value;
                }
            }
            
            public string Fallart {
                get {
                    return ((string)(this[this.tableVerifizierungErrors.FallartColumn]));
                }
                set {
                    this[this.tableVerifizierungErrors.FallartColumn] = value;
                }
            }
            
            public string FeldName {
                get {
                    return ((string)(this[this.tableVerifizierungErrors.FeldNameColumn]));
                }
                set {
                    this[this.tableVerifizierungErrors.FeldNameColumn] = value;
                }
            }
            
            public string EintragImXML {
                get {
                    return ((string)(this[this.tableVerifizierungErrors.EintragImXMLColumn]));
                }
                set {
                    this[this.tableVerifizierungErrors.EintragImXMLColumn] = value;
                }
            }
            
            public string Kommentar {
                get {
                    return ((string)(this[this.tableVerifizierungErrors.KommentarColumn]));
                }
                set {
                    this[this.tableVerifizierungErrors.KommentarColumn] = value;
                }
            }
            
            public string ErrorType {
                get {
                    return ((string)(this[this.tableVerifizierungErrors.ErrorTypeColumn]));
                }
                set {
                    this[this.tableVerifizierungErrors.ErrorTypeColumn] = value;
                }
            }
        }
    }
}
