/*
 * Holds the element and attribute names of an EDIUM study XML document, plus a settable object
 * describing the chosen center and years. The names are C# constants, so assemblies that use them
 * get the values built in and must be recompiled if a value changes. The indentation of each
 * constant follows the nesting of the element it names, which shows under which parent a tag is
 * expected.
 */
namespace Blackbox.BusinessLogic
{
    public class ConstantsXmlEdiumSurveys
    {
        /// <summary>
        /// Same string as TAG_PATIENTS, so either constant names the same element.
        /// </summary>
        public const string Patients_ROOT_XmlTag = "Patients";

        public const string InfoXML = "InfoXML";
        public const string DateXML = "DateXML";

        #region XML

        public const string TAG_ROOT_EDIUM_Study = "EDIUM-Studie";
            public const string TAG_PATIENTS = "Patients";
                public const string ATTR_NAME = "name";
                public const string ATTR_STOMA = "stoma";
                public const string ATTR_VERSION = "version";

                /// <summary>
                /// TAG_PATIENT_INFO has this same value, so an Info element can only be told apart
                /// by its parent element, not by its name.
                /// </summary>
                public const string TAG_INFO = "Info";
                    public const string TAG_INFO_DATE_GENERATED = "DateGenerated";
                public const string TAG_CENTER = "Center";
                    public const string TAG_INFO_CENTER_NAME = "CenterName";
                    public const string TAG_STATUSES = "Statuses";
                        public const string TAG_STATUS = "Status";
                            /// <summary>
                            /// TAG_CENTER_STATUS below has the same string, so the two are
                            /// interchangeable when matching elements.
                            /// </summary>
                            public const string TAG_STATUS_NAME = "StatusName";
                                public const string TAG_CENTER_STATUS = "StatusName";
                            public const string TAG_STATUS_START_DATE = "StatusStartDate";
                            public const string TAG_STATUS_END_DATE = "StatusEndDate";
                            public const string TAG_LANGUAGE = "Language";
                            public const string TAG_EDIUM_STATUS = "EDIUMStatus";

                public const string TAG_PATIENT = "Patient";
                    public const string TAG_PATIENT_INFO = "Info";
                        public const string TAG_PATIENT_ONCOBOXID = "OncoboxID";
                        public const string TAG_PATIENT_NAME = "Name";
                        public const string TAG_PATIENT_STATUS = "Status";
                        public const string TAG_PREFFERED_QUESTIONING_MODE = "PrefferedQuestioningMode";
                        public const string TAG_PREFFERED_LANGUAGE = "PrefferedLanguage";
                    public const string TAG_CYCLE_DATE_CREATED = "DateCreated";
                        public const string TAG_STICHTAG = "Stichtag";
                        public const string TAG_SURVEY = "Survey";
                            /// <summary>
                            /// Shares the value Id with TAG_QUESTION_ID, so searching all
                            /// descendants by this name would match both survey and question ids;
                            /// lookups have to start from the right parent element.
                            /// </summary>
                            public const string TAG_SURVEY_ID = "Id";
                            public const string TAG_SURVEY_SOURCE = "Source";
                            public const string TAG_SURVEY_DATE_QUESTIONING = "DateQuestioning";
                            public const string TAG_QUESTIONS = "Questions";
                                public const string TAG_QUESTION = "Question";
                                    public const string TAG_QUESTION_ID = "Id";
                                    public const string TAG_QUESTION_NR = "Nr";
                                    public const string TAG_SECTION = "Section";
                                    public const string TAG_ANSWER = "Answer";
                            public const string TAG_SCORES = "Scores";
                                public const string TAG_SCORE = "Score";
                                    public const string TAG_VALUE = "Value";

                #endregion

        /// <summary>
        /// Two distinct integer ids for the two survey kinds; code that compares an id against
        /// these depends on the two values staying different.
        /// </summary>
        public const int ID_PRE_SURVEY = 1;
        public const int ID_POST_SURVEY = 2;

    }

    /// <summary>
    /// Plain property bag with no constructor logic. Until a caller assigns them, the list
    /// properties are null, the DateTime properties are DateTime.MinValue, the int is 0 and the
    /// flags are false, so readers should check before use.
    /// </summary>
    public class AuswahlInfo
    {
        #region Public Properties
        public string Organ { get; set; }
        public string NameZentrum { get; set; }
        public string NameStandort { get; set; }
        public string RegNr { get; set; }
        public System.DateTime DatumErstzertifizierung { get; set; }
        public System.DateTime DatumXMLDatei { get; set; }
        public int Kennzahlenjahr { get; set; }
        public System.Collections.Generic.List<int> BeobachtungsJahreList { get; set; }
        public string ApplicationTitle { get; set; }
        public bool AreEdiumSurveysSuccessfullyLoaded { get; set; }

        public System.DateTime DatumStudienbeginn { get; set; }

        public System.Collections.Generic.List<string> TeilnahmejahrList { get; set; }

        public bool IsEdiumCenter { get; set; }

        #endregion //Public Properties
    }
}
