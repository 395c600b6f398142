/*
 * Reads several XML layouts into the typed DSPatientDarm dataset and writes the combined layout
 * back out as XML. The layouts are a center list, a Tudok patient export, an EDIUM survey export
 * and a combined study-cases file. Patient data flows in a fixed order: patients, then their
 * falls, then follow-ups. Two dictionaries link the steps, one keyed by raw PatientID text and one
 * by raw FallNummer text. The filled dataset is then copied into a fresh one that groups each
 * fall's follow-ups by date. EDIUM data is attached to existing patient rows by a case- and
 * whitespace-insensitive ID match. AllInformationsDTO.DSPatDarm is the shared state: the
 * study-cases loader replaces it and the survey loader updates it in place.
 */
using log4net;
using Blackbox.Entities.Darm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Blackbox.BusinessLogic.Darm.Research;
using Blackbox.BusinessLogic.Darm.XML;
using Blackbox.Entities;
using System.Linq;


namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Holds no fields. Each loader builds its own dataset or works on the one it is given, or on
    /// AllInformationsDTO.DSPatDarm, so instances can be created freely.
    /// </summary>
    public class XMLServiceDarm
    {
        /// <summary>
        /// Builds one ZentrumInfo per Root/Row element, in document order. An optional EDIUM child
        /// adds the study start date, the participation years and the EDIUM flag. A missing Root
        /// element, or any other read failure, is traced and rethrown, and the partly built list is
        /// discarded.
        /// </summary>
        public List<ZentrumInfo> getZentrumInfoList(string XMLfile)
        {

            // Collected inside the ForEach lambda and returned only if every row was read without
            // an exception.
            List<ZentrumInfo> zentrumInfoList = new List<ZentrumInfo>();
            XDocument localXMLDoc;
            try
            {
                // XDocument.Load throws for a missing file or malformed XML; both land in the
                // catch below.
                localXMLDoc = XDocument.Load(XMLfile);
                localXMLDoc.Element("Root").Elements("Row").ForEach(row =>
                {
                    ZentrumInfo item = new ZentrumInfo();
                    // Plain text fields go through TryGetElementValue. The EDIUM fields further
                    // down dereference Element(...) directly instead, so a missing child there
                    // throws rather than yielding an empty value.
                    item.RegNr = RTUtils.CStrErr(row.TryGetElementValue("RegNr"));
                    item.NameStandort = RTUtils.CStrErr(row.TryGetElementValue("Standort"));
                    item.NameZentrum = RTUtils.CStrErr(row.TryGetElementValue("Zentrum"));
                    // The element itself, which may be absent, is handed to FormatDateFromXML; how
                    // an absent date is represented is decided there.
                    item.DatumErstzertifizierung = Utils.FormatDateFromXML(row.Element("Erstzertifizierung"));
                    item.PLZ = RTUtils.CStrErr(row.TryGetElementValue("PLZ"));
                    item.Bundesland = RTUtils.CStrErr(row.TryGetElementValue("Bundesland"));
                    // Rows without an EDIUM block keep ZentrumInfo's own defaults for the study
                    // start date, the year list and IsEdiumCenter.
                    if (row.Element("EDIUM") != null)
                    {
                        // The EDIUM block must contain Studienbeginn and a Teilnahmejahr element;
                        // a missing Teilnahmejahr throws NullReferenceException on the next
                        // statement and aborts the whole list.
                        item.DatumStudienbeginn = Utils.FormatDateFromXML(row.Element("EDIUM").Element("Studienbeginn"));
                        // Each Jahr child is kept as its raw text, in document order. A
                        // Teilnahmejahr with two Jahr children gives a two-item list, and an empty
                        // Teilnahmejahr gives an empty list.
                        item.TeilnahmejahrList = row.Element("EDIUM").Element("Teilnahmejahr").Elements("Jahr")
                         .Select(x => x.Value).ToList();
                        // The enclosing if already proved the EDIUM element is present, so this
                        // always stores true.
                        item.IsEdiumCenter = row.Element("EDIUM") != null ? true : false;
                    }
                    zentrumInfoList.Add(item);
                });
            }
            catch (Exception ex)
            {
                // The error is traced before being passed on; callers get no partial list.
                RTUtils.TraceError(ex);
                throw ex;
            }
            return zentrumInfoList;
        }

        /// <summary>
        /// Linear search using exact, case-sensitive equality on RegNr, without the whitespace
        /// trimming used for patient IDs. Returns the first match when RegNr repeats and null when
        /// nothing matches.
        /// </summary>
        public ZentrumInfo GetZentrumInforByRegNr(List<ZentrumInfo> zentrumInfoList, string aSelectedRegNr)
        {
            return zentrumInfoList.Where(r => r.RegNr == aSelectedRegNr).FirstOrDefault();
        }

        /// <summary>
        /// Loads a Tudok export whose root is Patienten, with InfoXML, Patient, Fall and FollowUp
        /// nested directly. The result is a fresh dataset with follow-ups ordered per fall. It is
        /// returned to the caller and not stored in AllInformationsDTO.
        /// </summary>
        public DSPatientDarm LoadDataFromTudokXmlIntoDataset(string XMLfile)
        {
            DSPatientDarm localDSPatientDarm = new DSPatientDarm();
            // Replaced by the ordered copy on success; the initial instance is only a placeholder.
            DSPatientDarm DSPatDarmWithOrderedFollowUp = new DSPatientDarm();
            // Maps the raw PatientID text of each Patient to its new row. AddToPatientsTable
            // writes it and AddToFallTable reads it to set each fall's parent.
            IDictionary<string, DSPatientDarm.PatientRow> PatientFallConnectionsList = new Dictionary<string, DSPatientDarm.PatientRow>();
            // Maps the raw FallNummer text to its FallRow. AddToFallTable writes it and
            // AddToFollowUpTable reads it to set each follow-up's parent.
            IDictionary<string, DSPatientDarm.FallRow> FallFollowUpConnectionsList = new Dictionary<string, DSPatientDarm.FallRow>();
            try
            {
                // Any load or parse error from here on is traced and rethrown by the catch block.
                var localXMLDoc = XDocument.Load(XMLfile);
                AddToInfoXMLTable(localDSPatientDarm, localXMLDoc.Element("Patienten").Elements("InfoXML"));
                // In this layout Fall is a direct child of Patient and FollowUp a direct child of
                // Fall. These queries are lazy and are evaluated against the loaded document when
                // enumerated.
                var patientsElements = localXMLDoc.Element("Patienten").Elements("Patient");
                var faelleElements = patientsElements.Elements("Fall");
                var followUpElements = faelleElements.Elements("FollowUp");

                // The order is required. Each step resolves parents through the dictionary the
                // previous step filled, so running falls before patients, or follow-ups before
                // falls, throws KeyNotFoundException. Passing false means only Stammdaten is read
                // and no Edium_Info element is expected.
                AddToPatientsTable(localDSPatientDarm, PatientFallConnectionsList, patientsElements, false);
                AddToFallTable(localDSPatientDarm, PatientFallConnectionsList, FallFollowUpConnectionsList, faelleElements, false);
                AddToFollowUpTable(localDSPatientDarm, FallFollowUpConnectionsList, followUpElements);

                // Rebuilds the dataset so each fall's follow-ups appear grouped and sorted; the
                // unordered working copy is then disposed and only the copy leaves this method.
                DSPatDarmWithOrderedFollowUp = OrderFollowUpsInDarmDataset(localDSPatientDarm);
                localDSPatientDarm.Dispose();
            }
            catch (Exception ex)
            {
                // The exception is printed and traced before the rethrow, so the caller sees the
                // failure and receives no dataset.
                Console.WriteLine(ex);
                RTUtils.TraceError(ex);
                throw ex;
            }
            return DSPatDarmWithOrderedFollowUp;
        }

        /// <summary>
        /// Adds one InfoXML row per element, holding the export date, the system name and the
        /// system version. Name and version are whitespace-stripped and upper-cased; a missing name
        /// or version tag makes .Value throw NullReferenceException.
        /// </summary>
        private void AddToInfoXMLTable(DSPatientDarm localDSPatientDarm, IEnumerable<XElement> infoElements)
        {
            infoElements.ForEach(info =>
            {
                // PropertyUtils.GetPropertyName turns the typed column accessor into the element
                // name looked up here. The XML tag therefore has to match the dataset's column
                // property name, and renaming that column changes which tag is read.
                DateTime date = Utils.FormatDateFromXML(info.Element(PropertyUtils.GetPropertyName((DSPatientDarm.InfoXMLDataTable r) => r.FirstOrDefault().DatumXML)));
                string tudokusysname = RTUtils.CStrErr(info.Element(PropertyUtils.GetPropertyName((DSPatientDarm.InfoXMLDataTable r) => r.FirstOrDefault().NameTudokusys)).Value.RemoveWhitespace().ToUpper());
                string tudokusysVersion = RTUtils.CStrErr(info.Element(PropertyUtils.GetPropertyName((DSPatientDarm.InfoXMLDataTable r) => r.FirstOrDefault().VersionTudokusys)).Value.RemoveWhitespace().ToUpper());
                // Positional arguments follow the generated AddInfoXMLRow column order.
                localDSPatientDarm.InfoXML.AddInfoXMLRow(date, tudokusysname, tudokusysVersion);
            });
        }

        /// <summary>
        /// Adds one patient row per Patient element and records it under its raw PatientID.
        /// IsStudyCasesXmlLoaded selects the layout. In the Tudok layout only Stammdaten is read.
        /// In the study-cases layout the EDIUM columns are also filled whenever Edium_Info/Info
        /// exists.
        /// </summary>
        private void AddToPatientsTable(DSPatientDarm dsPat, IDictionary<string, DSPatientDarm.PatientRow> PatientFallConnectionsList, IEnumerable<XElement> patientsElements, bool IsStudyCasesXmlLoaded)
        {
            patientsElements.ForEach(p =>
            {
                // Every branch below assigns this row, so the dictionary never receives null from
                // a successful pass.
                DSPatientDarm.PatientRow addedPatientRow = null;

                if (!IsStudyCasesXmlLoaded)
                {
                    addedPatientRow = AddOnlyBasicInformationToPatientTable(dsPat, p);

                }
                else if (IsStudyCasesXmlLoaded)
                {
                    // In the study-cases layout every Patient must carry an Edium_Info element,
                    // even when it has no Info child; otherwise this check throws.
                    if (ExistsEdiumInfoTagForPatient(p))
                    {
                        addedPatientRow = AddAllPatientInformation(dsPat, p);
                    }
                    else
                    {
                        addedPatientRow = AddOnlyBasicInformationToPatientTable(dsPat, p);

                    }
                }

                // The key is the untrimmed text of the first Stammdaten/PatientID found anywhere
                // below the Patient, whereas the stored column is whitespace-stripped.
                // GetKeyToPatient reads the same untrimmed text, which is why falls find their
                // patient.
                string PatID = p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().PatientID)).FirstOrDefault().Value;


                // The indexer overwrites on a repeated PatientID. All falls are added after all
                // patients, so every fall with that ID attaches to the last patient row added, and
                // the earlier row keeps no falls.
                PatientFallConnectionsList[PatID] = addedPatientRow;
            });
        }

        /// <summary>
        /// Returns true when Edium_Info has an Info child. It throws NullReferenceException when
        /// the Edium_Info element itself is missing.
        /// </summary>
        private bool ExistsEdiumInfoTagForPatient(XElement p)
        {
            // Only the first Info child is considered, matching the one AddAllPatientInformation
            // reads.
            XElement EdiumInfo = p.Element("Edium_Info").Element("Info");
            return EdiumInfo == null ? false : true;
        }

        /// <summary>
        /// Reads the Stammdaten fields only: the whitespace-stripped ID, the birth year, month and
        /// day as integers, and Geschlecht plus the two consent flags upper-cased. The EDIUM
        /// columns get fixed placeholder values so the row is complete.
        /// </summary>
        private static DSPatientDarm.PatientRow AddOnlyBasicInformationToPatientTable(DSPatientDarm dsPat, XElement p)
        {
            // Arguments are positional in AddPatientRow's column order. From the eighth argument
            // on they mirror the EDIUM values AddAllPatientInformation reads, filled here as empty
            // strings, -100 for the numeric IDs, false for the EDIUM flag, DateTime.MinValue for
            // Stichtag and a trailing 0.
            return dsPat.Patient.AddPatientRow(
                                RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().PatientID)).FirstOrDefault().Value.RemoveWhitespace())
                            , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().GeburtsJahr)).FirstOrDefault().Value.RemoveWhitespace())
                            , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().GeburtsMonat)).FirstOrDefault().Value.RemoveWhitespace())
                            , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().GeburtsTag)).FirstOrDefault().Value.RemoveWhitespace())
                            , RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().Geschlecht)).FirstOrDefault().Value.RemoveWhitespace().ToUpper())
                            , RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().EinwilligungTumordoku)).FirstOrDefault().Value.RemoveWhitespace().ToUpper())
                            , RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().EinwilligungExterneStelle)).FirstOrDefault().Value.RemoveWhitespace().ToUpper())

                            , string.Empty
                            , string.Empty
                            , -100
                            , string.Empty
                            , false
                            , -100
                            , string.Empty
                            , -100
                            , string.Empty
                            , DateTime.MinValue,
                             0);
        }

        /// <summary>
        /// Reads the same Stammdaten fields as AddOnlyBasicInformationToPatientTable plus the EDIUM
        /// values from Edium_Info/Info and marks the row as an EDIUM patient. Each EDIUM child and
        /// each name attribute used must be present, or .Value throws.
        /// </summary>
        private static DSPatientDarm.PatientRow AddAllPatientInformation(DSPatientDarm dsPat, XElement p)
        {
            // Callers reach this only after ExistsEdiumInfoTagForPatient returned true, so this
            // element is not null here.
            XElement edium_Info = p.Element("Edium_Info").Element("Info");
            // Status, PrefferedQuestioningMode and PrefferedLanguage each contribute two columns:
            // the element text converted to an integer ID, and its name attribute as an
            // upper-cased label.
            return dsPat.Patient.AddPatientRow(
                      RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().PatientID)).FirstOrDefault().Value.RemoveWhitespace())
                      , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().GeburtsJahr)).FirstOrDefault().Value.RemoveWhitespace())
                      , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().GeburtsMonat)).FirstOrDefault().Value.RemoveWhitespace())
                      , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().GeburtsTag)).FirstOrDefault().Value.RemoveWhitespace())
                      , RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().Geschlecht)).FirstOrDefault().Value.RemoveWhitespace().ToUpper())
                      , RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().EinwilligungTumordoku)).FirstOrDefault().Value.RemoveWhitespace().ToUpper())
                      , RTUtils.CStrErr(p.Descendants("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().EinwilligungExterneStelle)).FirstOrDefault().Value.RemoveWhitespace().ToUpper())

                            , RTUtils.CStrErr(edium_Info.Element("OncoboxID").Value.RemoveWhitespace())
                            , RTUtils.CStrErr(edium_Info.Element("Name").Value.RemoveWhitespace().ToUpper())
                            , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(edium_Info.Element("Status").Value.RemoveWhitespace().ToUpper())
                            , RTUtils.CStrErr(edium_Info.Element("Status").Attribute("name").Value.RemoveWhitespace().ToUpper())
                            , true
                            , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(edium_Info.Element("PrefferedQuestioningMode").Value.RemoveWhitespace().ToUpper())
                            , RTUtils.CStrErr(edium_Info.Element("PrefferedQuestioningMode").Attribute("name").Value.RemoveWhitespace().ToUpper())
                            , RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(edium_Info.Element("PrefferedLanguage").Value.RemoveWhitespace().ToUpper())
                            , RTUtils.CStrErr(edium_Info.Element("PrefferedLanguage").Attribute("name").Value.RemoveWhitespace().ToUpper())
                            , Utils.FormatDateFromXML(edium_Info.Element("Stichtag")),
                           0
                            );
        }

        /// <summary>
        /// Adds one Fall row per Fall element, linked to its patient through
        /// PatientFallConnectionsList, and registers it under its raw FallNummer for
        /// AddToFollowUpTable. The boolean only decides where the patient key is found, through
        /// GetKeyToPatient.
        /// </summary>
        private static void AddToFallTable(DSPatientDarm localDSPatientDarm
            , IDictionary<string, DSPatientDarm.PatientRow> PatientFallConnectionsList
            , IDictionary<string, DSPatientDarm.FallRow> FallFollowUpConnectionsList
            , IEnumerable<XElement> faelleElements
            , bool IsStudyCasesXmlLoaded)
        {
            // Most fields use Descendants(section).Elements(column).FirstOrDefault(), which takes
            // the first matching element anywhere below this Fall. If an element is missing,
            // FirstOrDefault returns null and .Value throws, so every text tag must be present
            // even when empty. Date fields pass the element, possibly null, to FormatDateFromXML
            // instead.
            faelleElements.ForEach(f =>
            {
                // Resolved before the field reads, but used only when the row is added below.
                string patID = GetKeyToPatient(f, IsStudyCasesXmlLoaded);

                /*Anamnese */
                string RelvTumorDiag = RTUtils.CStrErr(f.Descendants("Anamnese").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().RelevanteKrebsvorerkrankungen)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // The Anamnese values are stored as upper-cased, whitespace-stripped text even
                // when they look like years; no numeric conversion happens here.
                string RelvTumorDiagYear = RTUtils.CStrErr(f.Descendants("Anamnese").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().JahrRelevanteKrebsvorerkrankungen)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string NonrelvTumorDiag = RTUtils.CStrErr(f.Descendants("Anamnese").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().NichtRelevanteKrebsvorerkrankungen)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string NonrelvTumorDiagYear = RTUtils.CStrErr(f.Descendants("Anamnese").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().JahrNichtRelevanteKrebsvorerkrankungen)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string DKGpatClaimedbyDoc = RTUtils.CStrErr(f.Descendants("Anamnese").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DKGPatientenfragebogen)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string PositiveFamHistory = RTUtils.CStrErr(f.Descendants("Anamnese").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().PositiveFamilienanamnese)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());



                /*Fallinfos*/
                string Grundgesamtheiten = RTUtils.CStrErr(f.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Grundgesamtheiten)).Value.RemoveWhitespace().ToUpper());
                // Grundgesamtheiten, read just above, is taken as a direct child of Fall, while
                // the other case facts come from the Fallinfos section.
                string IsZentrumsfall = RTUtils.CStrErr(f.Descendants("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Zentrumsfall)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string Organ = RTUtils.CStrErr(f.Descendants("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Organ)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string RegistrationNumber = RTUtils.CStrErr(f.Descendants("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().RegNr)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string isHauptstandort = RTUtils.CStrErr(f.Descendants("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().HauptNebenStandort)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // FallNummer is converted to ulong for the column. The dictionary key further down
                // uses the raw element text, so both must come from the same Fallinfos/FallNummer
                // element.
                ulong FallNummer = RTUtils.CUInt64Err(f.Descendants("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().FallNummer)).FirstOrDefault().Value);
                string EingabeFalldatenAbgeschlossen = RTUtils.CStrErr(f.Descendants("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().EingabeFalldaten)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());


                /*Diagnose*/
                DateTime DatePrimTumor = Utils.FormatDateFromXML(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumErstdiagnosePrimaertumor)).FirstOrDefault());
                // Date columns are not whitespace-stripped or upper-cased; the XElement is handed
                // over whole for FormatDateFromXML to interpret.
                DateTime DateHisto = Utils.FormatDateFromXML(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumHistologischeSicherung)).FirstOrDefault());
                string HistologieCode = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().ICDOHistologieDiagnose)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TumorDevelop = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Tumorauspraegung)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string LocICDO = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().ICDOLokalisation)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string colonRectum = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().KolonRektum)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TumorLocalisation = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TumorlokalisationRektum)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string praeT = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().praeT)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // Both the raw pre-therapeutic T, N and M staging and the forms CommonDarm derives
                // from them are kept, in separate columns; the derived ones go into the GK columns
                // of AddFallRow.
                string praeTGK = CommonDarm.GetTtruncated(praeT);
                string praeN = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().praeN)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string praeNGK = CommonDarm.GetNtruncated(praeN);
                string praeM = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().praeM)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string praeMGK = CommonDarm.GetMtruncated(praeM);
                string UICCorAJCCStageGroup = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().UICCStadium)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string synchroneBehandlung = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().SynchroneBehandlungKolorektalerPrimaertumoren)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string MRTBecken = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().MRTBecken)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string CTBecken = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().CTBecken)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string HeightFascia = RTUtils.CStrErr(f.Descendants("Diagnose").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().AbstandFaszie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                /*PraeTherapeu*/
                string TumorKonferenz = RTUtils.CStrErr(f.Descendants("PraetherapeutischeTumorkonferenz").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().VorstellungPraetherapeutischeTumorkonferenz)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // Tumor board presence and recommendation are stored as upper-cased text codes.
                string RecomTumorKonferenz = RTUtils.CStrErr(f.Descendants("PraetherapeutischeTumorkonferenz").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().EmpfehlungPraetherapeutischeTumorkonferenz)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());


                /*Surgerymed*/
                DateTime DateTherapKoloskopy = Utils.FormatDateFromXML(f.Descendants("EndoskopischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumTherapeutischeKoloskopie)).FirstOrDefault());
                // Endoscopic primary therapy is read from its own section, separate from the
                // surgical fields that follow.
                string OPSTherapeutischeKoloskopie = RTUtils.CStrErr(f.Descendants("EndoskopischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().OPSCodeEndoskopischePrimaertherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string ASAKlass = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().ASAKlassifikation)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateTumorEntfernung = Utils.FormatDateFromXML(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumOperativeTumorentfernung)).FirstOrDefault());
                // Operation codes are whitespace-stripped, so codes written with internal spaces
                // are stored without them.
                string OPCodeEntfernung = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().OPSCodesChirurgischePrimaertherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string notfallOderElektiveingriff = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().NotfallOderElektiveingriff)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string NameErstoperateur = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Erstoperateur)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string NameZweitoperateur = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Zweitoperateur)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string IsAnastomoseVorhanden = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().AnastomoseDurchgefuehrt)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TMEMethode = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TMEDurchgefuehrt)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string PostoperativeWundinfektion = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().PostoperativeWundinfektion)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DatePostoperativeWundinfektion = Utils.FormatDateFromXML(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumPostoperativeWundinfektion)).FirstOrDefault());
                string AnastomoseninsuffizienzHatStattgef = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().AufgetretenAnastomoseninsuffizienz)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string AnastomoseninsuffizienzInterventionspflichtig = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().AnastomoseninsuffizienzInterventionspflichtig)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateAnastomoseninsuffizienzInterventionspflichtig = Utils.FormatDateFromXML(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumInterventionspflichtigeAnastomoseninsuffizienz)).FirstOrDefault());
                string Revision = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Revisionseingriff)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateRevision = Utils.FormatDateFromXML(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumRevisionseingriff)).FirstOrDefault());
                string StomaMitOP = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().OPmitStoma)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string StomaAngelegt = RTUtils.CStrErr(f.Descendants("ChirurgischePrimaertherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Stomaangezeichnet)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TuorPathicStadium = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().pT)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // As with the pre-therapeutic staging, pT, pN and postM each get a derived GK
                // companion from CommonDarm next to the raw value.
                string TuorPathicStadiumGK = CommonDarm.GetTtruncated(TuorPathicStadium);
                string NodulesPathology = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().pN)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string NodulesPathologyGK = CommonDarm.GetNtruncated(NodulesPathology);
                string MetastasesPathology = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().postM)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string MetastasesPathologyGK = CommonDarm.GetMtruncated(MetastasesPathology);
                string GradingFinal = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Grading)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string postHistoloICD_O = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().ICDOHistologiePostoperative)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string Residuum_Primaertherapie = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().PSRLokalNachAllenOPs)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string R_Class_Final_Primaertherapie = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().PSRGesamtNachPrimaertherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string MesorectalCompleteness = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GueteDerMesorektumresektion)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // The lymph node count stays a string column; no numeric parsing or range check
                // happens here.
                string LymphnodesAnalyzed = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().AnzahlDerUntersuchtenLymphknoten)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string PathHeightDistToCancerEdge = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().AbstandAboralerTumorrand)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string PathHeightDistToCRM = RTUtils.CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().AbstandZirkumferentiellerTumorrand)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                /*Postop*/
                string PostOpDiscu = RTUtils.CStrErr(f.Descendants("PostoperativeTumorkonferenz").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().VorstellungPostoperativeTumorkonferenz)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string RecomendationPostOp = RTUtils.CStrErr(f.Descendants("PostoperativeTumorkonferenz").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().EmpfehlungPostoperativeTumorkonferenz)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // Liver metastasis fields come from the Lebermetastasen section and are stored as
                // upper-cased codes.
                string lebermetastasenVorhanden = RTUtils.CStrErr(f.Descendants("Lebermetastasen").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().LebermetastasenVorhanden)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string Lebermetastasen_Primaertherapie = RTUtils.CStrErr(f.Descendants("Lebermetastasen").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().LebermetastasenAusschliesslich)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string Durchgefuehrt_Leberresektion_Primaertherapie = RTUtils.CStrErr(f.Descendants("Lebermetastasen").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().PrimaereLebermetastasenresektion)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string Bedingungen_Der_Leberresektion_Primaertherapie = RTUtils.CStrErr(f.Descendants("Lebermetastasen").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().BedingungenSenkundaereLebermetastasenresektion)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string Durchgefuehrt_Sekundaereleberresektion_Primaertherapie = RTUtils.CStrErr(f.Descendants("Lebermetastasen").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().SekundaereLebermetastasenresektion)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                /*Praeop*/
                string EmpfPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().EmpfehlungPraeoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // Each radiotherapy and chemotherapy block has the same eight fields:
                // recommendation, recommendation date, time point, intention, reasons for not
                // doing it, start, end and reason for ending.
                DateTime DateEmpfPraeop = Utils.FormatDateFromXML(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEmpfehlungPraeoperativeStrahlentherapie)).FirstOrDefault());
                string TimePointPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapiezeitpunktPraeoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TherapiePraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapieintentionPraeoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string GrundNotDonePraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateBeginPraeop = Utils.FormatDateFromXML(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumBeginnPraeoperativeStrahlentherapie)).FirstOrDefault());
                DateTime DateEndPraeop = Utils.FormatDateFromXML(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEndePraeoperativeStrahlentherapie)).FirstOrDefault());
                string ReasonEndPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GrundDerBeendigungDerPraeoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                /*Posto*/
                string RecomTherapPostop = RTUtils.CStrErr(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().EmpfehlungPostoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateRecomTherapPostop = Utils.FormatDateFromXML(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEmpfehlungPostoperativeStrahlentherapie)).FirstOrDefault());
                string PostopRTTimePoint = RTUtils.CStrErr(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapiezeitpunktPostoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TreatingIntentionPostop = RTUtils.CStrErr(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapieintentionPostoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string GrundNotDonePostop = RTUtils.CStrErr(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateBeginPostop = Utils.FormatDateFromXML(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumBeginnPostoperativeStrahlentherapie)).FirstOrDefault());
                DateTime DateEndPostop = Utils.FormatDateFromXML(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEndePostoperativeStrahlentherapie)).FirstOrDefault());
                string ReasonEndPostop = RTUtils.CStrErr(f.Descendants("PostoperativeStrahlentherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GrundDerBeendigungDerPostoperativeStrahlentherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                /*praeop*/
                string RecomChemoPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().EmpfehlungPraeoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateRecomChemoPraeop = Utils.FormatDateFromXML(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEmpfehlungPraeoperativeChemotherapie)).FirstOrDefault());
                string TimePlanChemoPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapiezeitpunktPraeoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TreatIntentionChemoPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapieintentionPraeoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string GrundNotDoneChemoPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateBeginChemoPraeop = Utils.FormatDateFromXML(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumBeginnPraeoperativeChemotherapie)).FirstOrDefault());
                DateTime DateEndeChemoPraeop = Utils.FormatDateFromXML(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEndePraeoperativeChemotherapie)).FirstOrDefault());
                string ReasonEndChemoPraeop = RTUtils.CStrErr(f.Descendants("PraeoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GrundDerBeendigungDerPraeoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                /*postop*/
                string RecomChemoPostop = RTUtils.CStrErr(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().EmpfehlungPostoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateRecomChemoPostop = Utils.FormatDateFromXML(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEmpfehlungPostoperativeChemotherapie)).FirstOrDefault());
                string TimePlanChemoPostop = RTUtils.CStrErr(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapiezeitpunktPostoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string TreatIntentionChemoPostop = RTUtils.CStrErr(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().TherapieintentionPostoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string GrundNotDoneChemoPostop = RTUtils.CStrErr(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime DateBeginChemoPostop = Utils.FormatDateFromXML(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumBeginnPostoperativeChemotherapie)).FirstOrDefault());
                DateTime DateEndeChemoPostop = Utils.FormatDateFromXML(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumEndePostoperativeChemotherapie)).FirstOrDefault());
                string ReasonEndChemoPostop = RTUtils.CStrErr(f.Descendants("PostoperativeChemotherapie").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GrundDerBeendigungDerPostoperativeChemotherapie)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                /*surveymed*/
                string BestSuppCare = RTUtils.CStrErr(f.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().BestSupportiveCare)).Value.RemoveWhitespace().ToUpper());
                // BestSupportiveCare, read just above, is another direct child of Fall; the study
                // and counselling fields come from the Prozess section.
                DateTime DateStudie = Utils.FormatDateFromXML(f.Descendants("Prozess").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().DatumStudie)).FirstOrDefault());
                string StudyTypeEdium = RTUtils.CStrErr(f.Descendants("Prozess").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().Studientyp)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string PsychoonkologischeBetreuung = RTUtils.CStrErr(f.Descendants("Prozess").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().PsychoonkologischeBetreuung)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string BeratungSozialdienst = RTUtils.CStrErr(f.Descendants("Prozess").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().BeratungSozialdienst)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string GenetischeBeratungEmpfohlen = RTUtils.CStrErr(f.Descendants("Prozess").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GenetischeBeratungEmpfohlen)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string GenetischeBeratungErhalten = RTUtils.CStrErr(f.Descendants("Prozess").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().GenetischeBeratungErhalten)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string ImmunhistochemischeUntersuchungAufMSI = RTUtils.CStrErr(f.Descendants("Prozess").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().ImmunhistochemischeUntersuchungAufMSI)).FirstOrDefault().Value.RemoveWhitespace().ToUpper());


                // The first argument is the parent patient row. It throws KeyNotFoundException if
                // no patient was registered under this raw PatientID. The inline comments name the
                // target column of each positional argument. The trailing constants fill columns
                // this XML does not carry: ConstantsDarm.DEFAULT_FallDatum_MinDate, empty strings,
                // 0 and false.
                DSPatientDarm.FallRow addedFallRow = localDSPatientDarm.Fall.AddFallRow(PatientFallConnectionsList[patID]
                    , /*RelevanteKrebsvorerkrankungen*/ RelvTumorDiag
                    , /*JahrRelevanteKrebsvorerkrankungen*/ RelvTumorDiagYear
                    , /*NichtRelevanteKrebsvorerkrankungen*/ NonrelvTumorDiag
                    , /*JahrNichtRelevanteKrebsvorerkrankungen*/ NonrelvTumorDiagYear
                    , /*DKGPatientenfragebogen*/ DKGpatClaimedbyDoc
                    , /*PositiveFamilienanamnese*/ PositiveFamHistory

                    , /*Grundgesamtheiten*/ Grundgesamtheiten
                    , /*Is Zentrumsfall*/ IsZentrumsfall
                    , /*Organ*/ Organ
                    , /*RegistrationNumber*/ RegistrationNumber
                    , /*Hauptstandort*/ isHauptstandort
                    , /*Fallnummer*/ FallNummer
                    , /*EingabefalldatenAbgeschlossen*/ EingabeFalldatenAbgeschlossen
                    , /*DatumErstdiagnosePrimaertumor*/ DatePrimTumor
                    , /*DatumHistologischeSicherung*/ DateHisto
                    , /*ICDOHistologieDiagnose*/ HistologieCode
                    , /*Tumorauspraegung*/ TumorDevelop
                    , /*ICDOLokalisation*/ LocICDO
                    , /*KolonRektum*/ colonRectum
                    , /*TumorlokalisationRektum*/ TumorLocalisation

                    , /*praeTGK*/ praeTGK
                    , /*praeT*/ praeT
                    , /*praeNGK*/ praeNGK
                    , /*praeN*/ praeN
                    , /*praeMGK*/ praeMGK
                    , /*praeM*/ praeM
                    , /*UICCStadium*/ UICCorAJCCStageGroup
                    , /*SynchroneBehandlungKolorektalerPrimaertumoren*/ synchroneBehandlung
                    , /*MRTBecken*/ MRTBecken
                    , /*CTBecken*/ CTBecken
                    , /*AbstandFaszie*/ HeightFascia



                    , /*VorstellungPraetherapeutischeTumorkonferenz*/ TumorKonferenz
                    , /*EmpfehlungPraetherapeutischeTumorkonferenz*/ RecomTumorKonferenz

                    , /*DatumTherapeutischeKoloskopie*/ DateTherapKoloskopy
                    , /*OPSCodeEndoskopischePrimaertherapie*/ OPSTherapeutischeKoloskopie

                    , /*ASAKlassifikation*/ ASAKlass
                    , /*DatumOperativeTumorentfernung*/ DateTumorEntfernung
                    , /*OPSCodesChirurgischePrimaertherapie*/ OPCodeEntfernung
                    , /*Notfallopoderelektiver Eingriff*/ notfallOderElektiveingriff
                    , /*Erstoperateur*/ NameErstoperateur
                    , /*Zweitoperateur*/ NameZweitoperateur
                    , /*AnastomoseDurchgefuehrt*/ IsAnastomoseVorhanden
                    , /*TMEDurchgefuehrt*/ TMEMethode
                    , /*PostoperativeWundinfektion*/ PostoperativeWundinfektion
                    , /*DatumPostoperativeWundinfektion*/ DatePostoperativeWundinfektion
                    , /*AufgetretenAnastomoseninsuffizienz*/ AnastomoseninsuffizienzHatStattgef
                    , /*AnastomoseninsuffizienzInterventionspflichtig*/ AnastomoseninsuffizienzInterventionspflichtig
                    , /*DatumInterventionspflichtigeAnastomoseninsuffizienz*/ DateAnastomoseninsuffizienzInterventionspflichtig
                    , /*Revisionseingriff*/ Revision
                    , /*DatumRevisionseingriff*/ DateRevision
                    , /*OPmitStoma*/ StomaMitOP
                    , /*Stomaangezeichnet*/ StomaAngelegt


                    , /*pTGK*/ TuorPathicStadiumGK
                    , /*pT*/ TuorPathicStadium
                    , /*pNGK*/ NodulesPathologyGK
                    , /*pN*/ NodulesPathology
                    , /*postMGK*/ MetastasesPathologyGK
                    , /*postM*/ MetastasesPathology
                    , /*Grading*/ GradingFinal
                    , /*ICDOHistologiePostoperative*/ postHistoloICD_O
                    , /*PSRLokalNachAllenOPs*/ Residuum_Primaertherapie
                    , /*PSRGesamtNachPrimaertherapie*/ R_Class_Final_Primaertherapie
                    , /*GueteDerMesorektumresektion*/ MesorectalCompleteness
                    , /*AnzahlDerUntersuchtenLymphknoten*/ LymphnodesAnalyzed
                    , /*AbstandAboralerTumorrand*/ PathHeightDistToCancerEdge
                    , /*AbstandZirkumferentiellerTumorrand*/ PathHeightDistToCRM

                    , /*VorstellungPostoperativeTumorkonferenz*/ PostOpDiscu
                    , /*EmpfehlungPostoperativeTumorkonferenz*/ RecomendationPostOp

                    , /*LebermetastasenVorhanden*/ lebermetastasenVorhanden
                    , /*LebermetastasenAusschliesslich*/ Lebermetastasen_Primaertherapie
                    , /*PrimaereLebermetastasenresektion*/ Durchgefuehrt_Leberresektion_Primaertherapie
                    , /*BedingungenSenkundaereLebermetastasenresektion*/ Bedingungen_Der_Leberresektion_Primaertherapie
                    , /*SekundaereLebermetastasenresektion*/ Durchgefuehrt_Sekundaereleberresektion_Primaertherapie

                    , /*EmpfehlungPraeoperativeStrahlentherapie*/ EmpfPraeop
                    , /*DatumEmpfehlungPraeoperativeStrahlentherapie*/ DateEmpfPraeop
                    , /*TherapiezeitpunktPraeoperativeStrahlentherapie*/ TimePointPraeop
                    , /*TherapieintentionPraeoperativeStrahlentherapie*/ TherapiePraeop
                    , /* GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie */ GrundNotDonePraeop
                    , /*DatumBeginnPraeoperativeStrahlentherapie*/ DateBeginPraeop
                    , /*DatumEndePraeoperativeStrahlentherapie*/ DateEndPraeop
                    , /*GrundDerBeendigungDerPraeoperativeStrahlentherapie*/ ReasonEndPraeop

                    , /*EmpfehlungPostoperativeStrahlentherapie*/ RecomTherapPostop
                    , /*DatumEmpfehlungPostoperativeStrahlentherapie*/ DateRecomTherapPostop
                    , /*TherapiezeitpunktPostoperativeStrahlentherapie*/ PostopRTTimePoint
                    , /*TherapieintentionPostoperativeStrahlentherapie*/ TreatingIntentionPostop
                    , /*GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie*/ GrundNotDonePostop
                    , /*DatumBeginnPostoperativeStrahlentherapie*/ DateBeginPostop
                    , /*DatumEndePostoperativeStrahlentherapie*/ DateEndPostop
                    , /*GrundDerBeendigungDerPostoperativeStrahlentherapie*/ ReasonEndPostop

                    , /*EmpfehlungPraeoperativeChemotherapie*/ RecomChemoPraeop
                    , /*DatumEmpfehlungPraeoperativeChemotherapie*/ DateRecomChemoPraeop
                    , /*TherapiezeitpunktPraeoperativeChemotherapie*/ TimePlanChemoPraeop
                    , /*TherapieintentionPraeoperativeChemotherapie*/ TreatIntentionChemoPraeop
                    , /*GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie*/ GrundNotDoneChemoPraeop
                    , /*DatumBeginnPraeoperativeChemotherapie*/ DateBeginChemoPraeop
                    , /*DatumEndePraeoperativeChemotherapie*/ DateEndeChemoPraeop
                    , /*GrundDerBeendigungDerPraeoperativeChemotherapie*/ ReasonEndChemoPraeop

                    , /*EmpfehlungPostoperativeChemotherapie*/ RecomChemoPostop
                    , /*DatumEmpfehlungPostoperativeChemotherapie*/ DateRecomChemoPostop
                    , /*TherapiezeitpunktPostoperativeChemotherapie*/ TimePlanChemoPostop
                    , /*TherapieintentionPostoperativeChemotherapie*/ TreatIntentionChemoPostop
                    , /*GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie*/ GrundNotDoneChemoPostop
                    , /*DatumBeginnPostoperativeChemotherapie*/ DateBeginChemoPostop
                    , /* DatumEndePostoperativeChemotherapie */ DateEndeChemoPostop
                    , /* GrundDerBeendigungDerPostoperativeChemotherapie */ ReasonEndChemoPostop

                    , /*BestSupportiveCare*/ BestSuppCare
                    , /*DatumStudie */ DateStudie
                    , /*StudientypEdium*/ StudyTypeEdium
                    , /*PsychoonkologischeBetreuung*/ PsychoonkologischeBetreuung
                    , /*BeratungSozialdienst*/ BeratungSozialdienst
                    , /*GenetischeBeratungEmpfohennInPatientenfragebogen*/ GenetischeBeratungEmpfohlen
                    , /*GenetischeBeratungErhalten*/ GenetischeBeratungErhalten
                    , /*ImmunhistochemischeUntersuchungAufMSI*/ ImmunhistochemischeUntersuchungAufMSI
                    , ConstantsDarm.DEFAULT_FallDatum_MinDate, string.Empty, 0, false, false, false, false, string.Empty,
                     string.Empty, string.Empty, string.Empty);

                // Uses the direct child Fallinfos, not Descendants, because AddToFollowUpTable
                // builds its lookup key through the same Parent.Element("Fallinfos") path.
                string KeyOfFalltoFollowUp = f.Element("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().FallNummer)).FirstOrDefault().Value;


                // Keys are shared across all patients. Two falls with the same FallNummer, even
                // under different patients, leave only the later one here, and all their
                // follow-ups attach to it.
                FallFollowUpConnectionsList[KeyOfFalltoFollowUp] = addedFallRow;

            });
        }



        /// <summary>
        /// Returns the untrimmed PatientID text that serves as the key in
        /// PatientFallConnectionsList. The Fall's position depends on the layout, so the code
        /// climbs one or two levels to reach the Patient. Stammdaten must be a direct child of that
        /// Patient in both layouts.
        /// </summary>
        private static string GetKeyToPatient(XElement f, bool isStudyCasesXmlLoaded)
        {
            if (!isStudyCasesXmlLoaded)
            {
                // Tudok layout: Patient/Fall, so the Fall's parent is the Patient.
                return f.Parent.Element("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().PatientID)).FirstOrDefault().Value;
            }
            else
            {
                // Study-cases layout: Patient/Tudok_Info/Fall, so the grandparent is the Patient.
                return f.Parent.Parent.Element("Stammdaten").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.PatientDataTable r) => r.FirstOrDefault().PatientID)).FirstOrDefault().Value;
            }
        }

        /// <summary>
        /// Adds one FollowUp row per FollowUp element, parented to the FallRow registered under its
        /// Fall's raw FallNummer. All six status tags must be present, since each is read through
        /// .Value.
        /// </summary>
        private static void AddToFollowUpTable(DSPatientDarm localDSPatientDarm, IDictionary<string, DSPatientDarm.FallRow> FallFollowUpConnectionsList, IEnumerable<XElement> followUpElements)

        {
            followUpElements.ForEach(followUp =>
            {
                DateTime FollowUpDate = Utils.FormatDateFromXML(followUp.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FollowUpDataTable r) => r.FirstOrDefault().DatumFollowUp)));
                // The FollowUp's parent is its Fall, and this reads the exact path AddToFallTable
                // used as the key.
                string FollowUpKey = followUp.Parent.Element("Fallinfos").Elements(PropertyUtils.GetPropertyName((DSPatientDarm.FallDataTable r) => r.FirstOrDefault().FallNummer)).FirstOrDefault().Value;
                DSPatientDarm.FollowUpDataTable table = localDSPatientDarm.FollowUp;
                // Throws KeyNotFoundException when no Fall was registered under this key, which
                // aborts the whole load.
                DSPatientDarm.FallRow fallrow = FallFollowUpConnectionsList[FollowUpKey];
                DateTime datumFollowUp = FollowUpDate;
                // Recurrence, metastasis, second tumor, death and source are stored as
                // upper-cased, whitespace-stripped codes.
                string isRezL = RTUtils.CStrErr(followUp.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FollowUpDataTable r) => r.FirstOrDefault().LokoregionaeresRezidiv)).Value.RemoveWhitespace().ToUpper());
                string isRezLNL = RTUtils.CStrErr(followUp.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FollowUpDataTable r) => r.FirstOrDefault().LymphknotenRezidiv)).Value.RemoveWhitespace().ToUpper());
                string isRezF = RTUtils.CStrErr(followUp.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FollowUpDataTable r) => r.FirstOrDefault().Fernmetastasen)).Value.RemoveWhitespace().ToUpper());
                string isNewPrimaryTumor = RTUtils.CStrErr(followUp.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FollowUpDataTable r) => r.FirstOrDefault().Zweittumor)).Value.RemoveWhitespace().ToUpper());
                string isPatientDead = RTUtils.CStrErr(followUp.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FollowUpDataTable r) => r.FirstOrDefault().Verstorben)).Value.RemoveWhitespace().ToUpper());
                string fuSource = RTUtils.CStrErr(followUp.Element(PropertyUtils.GetPropertyName((DSPatientDarm.FollowUpDataTable r) => r.FirstOrDefault().QuelleFollowUp)).Value.RemoveWhitespace().ToUpper());
                // Positional arguments follow the generated AddFollowUpRow column order.
                table.AddFollowUpRow(fallrow, datumFollowUp, isRezL, isRezLNL, isRezF, isNewPrimaryTumor, isPatientDead, fuSource);
            }
        );
        }

        /// <summary>
        /// Copies patients, falls, follow-ups and InfoXML into a new dataset, walking patient by
        /// patient. Each patient's falls follow it, and each fall's follow-ups are sorted by date.
        /// Only these four tables are copied, so anything else must be added to the returned
        /// dataset afterwards.
        /// </summary>
        public DSPatientDarm OrderFollowUpsInDarmDataset(DSPatientDarm aDSPatienten)
        {
            DSPatientDarm res = new DSPatientDarm();
            aDSPatienten.Patient.ForEach(p =>
            {
                // ItemArray carries every column value, including the ID columns. The child rows
                // copied next still refer to the same parent IDs, and each parent is added before
                // its children.
                res.Patient.Rows.Add(p.ItemArray);
                // Falls and follow-ups are reached only through the parent relations, so only rows
                // linked to a parent are copied. Everything built by this class's loaders is
                // linked.
                p.GetFallRows().ForEach(fr =>
                {
                    res.Fall.Rows.Add(fr.ItemArray);
                    // All follow-ups of one fall share its Fall_ID, so subtracting it shifts every
                    // key equally and leaves the order of DatumFollowUp.ToBinary() unchanged. For
                    // example, with Fall_ID 7 the keys are binary(date) minus 7, and the earlier
                    // date comes first when both dates have the same DateTimeKind.
                    fr.GetFollowUpRows().OrderBy(fur => (-1) * fur.Fall_ID + fur.DatumFollowUp.ToBinary()).ForEach(fur =>
                    {
                        res.FollowUp.Rows.Add(fur.ItemArray);
                    });
                });
            });
            // InfoXML rows have no parent, so they are copied as a flat list after the patient
            // tree.
            aDSPatienten.InfoXML.ForEach(row =>
            {
                res.InfoXML.Rows.Add(row.ItemArray);
            });

            return res;
        }

        /// <summary>
        /// Merges an EDIUM survey export, whose root is EDIUM-Studie, into the dataset already held
        /// in AllInformationsDTO.DSPatDarm, changing it in place. Patients are matched to Tudok
        /// rows by a case- and whitespace-insensitive ID. Matched rows get their EDIUM fields and
        /// surveys; unmatched IDs are recorded separately.
        /// </summary>
        public OperationResult LoadDataFromEdiumSurveysXmlIntoDataset(string _XML_fileNameEdiumSurveys)
        {
            // The shared dataset must already contain the Tudok patients; this method neither
            // creates nor replaces it.
            DSPatientDarm dsPat = AllInformationsDTO.DSPatDarm;
            XDocument localXMLDoc;
            IEnumerable<XElement> EDIUMInfoElements;
            try
            {
                localXMLDoc = XDocument.Load(_XML_fileNameEdiumSurveys);
                EDIUMInfoElements = localXMLDoc.Element("EDIUM-Studie").Elements("InfoXML");
                // Center info and statuses are written before the patient loop, so they stay in
                // the dataset even if a later patient fails.
                AddToInfoXMLEDIUMTable(dsPat, EDIUMInfoElements);
                AddToCenterStatusesTable(dsPat, EDIUMInfoElements);

                localXMLDoc.Element("EDIUM-Studie").Elements("Patients").Elements("Patient").ForEach(patientElement =>
                {
                    // The OncoboxID under Info is the ID used to find the matching Tudok patient.
                    string patIdFromEdiumSurveysXml = RTUtils.CStrErr(patientElement.Element("Info").Element("OncoboxID").Value.RemoveWhitespace());

                    // Each check scans all patient rows; the else branch evaluates the same
                    // condition again and is reached exactly when this one is false.
                    if (IsEdiumPatientInTudokuDataset(patIdFromEdiumSurveysXml, dsPat))
                    {
                        // Takes the first row whose whitespace-stripped, upper-cased PatientID
                        // equals the stripped, upper-cased OncoboxID.
                        DSPatientDarm.PatientRow patient = dsPat.Patient.Where(x => x.PatientID.RemoveWhitespace().ToUpper().Equals(patIdFromEdiumSurveysXml.RemoveWhitespace().ToUpper())).FirstOrDefault();
                        XElement info = patientElement.Element("Info");

                        /* Info Element*/
                        patient.OncoBoxPatIDFromEDIUM = patIdFromEdiumSurveysXml;
                        // Overwrites the placeholder EDIUM columns a basic patient load leaves
                        // behind. Status, questioning mode and language each store the element
                        // text as an integer ID and the name attribute as an upper-cased label.
                        patient.UsernameEDIUM = RTUtils.CStrErr(info.Element("Name").Value.RemoveWhitespace().ToUpper());
                        patient.StatusPatientID = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(info.Element("Status").Value.RemoveWhitespace().ToUpper());
                        patient.StatusPatientName = RTUtils.CStrErr(info.Element("Status").Attribute("name").Value.RemoveWhitespace().ToUpper());
                        DateTime stichtag = Utils.FormatDateFromXML(info.Element("Stichtag"));
                        patient.Stichtag = stichtag;
                        // Marks the row as an EDIUM patient; basic loading leaves this false.
                        patient.IsEDIUMPatient = true;
                        patient.PrefferedQuestioningModeID = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(info.Element("PrefferedQuestioningMode").Value.RemoveWhitespace().ToUpper());
                        patient.PrefferedQuestioningModeName = RTUtils.CStrErr(info.Element("PrefferedQuestioningMode").Attribute("name").Value.RemoveWhitespace().ToUpper());
                        patient.PrefferedLanguageID = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(info.Element("PrefferedLanguage").Value.RemoveWhitespace().ToUpper());
                        patient.PrefferedLanguageName = RTUtils.CStrErr(info.Element("PrefferedLanguage").Attribute("name").Value.RemoveWhitespace().ToUpper());


                        // Surveys are attached to this matched row, together with their scores and
                        // questions.
                        FillEdiumSurveysTable(dsPat, patientElement.Elements("Survey"), patient);
                    }
                    else if (!IsEdiumPatientInTudokuDataset(patIdFromEdiumSurveysXml, dsPat))
                    {
                        // Unmatched patients get no surveys; only their ID and user name are kept
                        // in PatientEDIUMNotInTudok, and a console message is printed.
                        string patUsernameFromEDIUMXml = RTUtils.CStrErr(patientElement.Element("Info").Element("Name").Value.RemoveWhitespace());
                        AddToPatientEDIUMNotInTudok(dsPat, patIdFromEdiumSurveysXml, patUsernameFromEDIUMXml);
                        Console.WriteLine(string.Format("Patient {0} von EPIC XML ist nicht drinn in Tudoku XML !!!", patIdFromEdiumSurveysXml));
                    }
                }
                );
            }
            catch (Exception ex)
            {
                // Rethrown without tracing. Rows updated before the failure stay changed in the
                // shared dataset.
                throw ex;
            }

            // Success is reported only after every patient element has been processed.
            OperationResult res = new OperationResult(true, "OperationMessages.success");
            return res;
        }

        /// <summary>
        /// Records an EDIUM ID and user name that has no Tudok patient, for later reporting.
        /// </summary>
        private void AddToPatientEDIUMNotInTudok(DSPatientDarm dsPat, string patIdFromEDIUMXml, string usernameFromEDIUMXml)
        {
            dsPat.PatientEDIUMNotInTudok.AddPatientEDIUMNotInTudokRow(patIdFromEDIUMXml, usernameFromEDIUMXml);
        }

        /// <summary>
        /// Uses the same normalization as the lookup in the loaders: whitespace removed and
        /// upper-cased on both sides. ToList copies the row collection on every call.
        /// </summary>
        private static bool IsEdiumPatientInTudokuDataset(string patIdFromEdiumXml, DSPatientDarm dsPat)
        {
            return dsPat.Patient.ToList().Exists(x => x.PatientID.RemoveWhitespace().ToUpper().Equals(patIdFromEdiumXml.RemoveWhitespace().ToUpper()));
        }

        /// <summary>
        /// Adds one InfoXmlEDIUM row per info element, with the generation date and the first
        /// Center's name, language and EDIUM status. For language and status the element text is
        /// the numeric ID and the name attribute is the label.
        /// </summary>
        public void AddToInfoXMLEDIUMTable(DSPatientDarm dsPat, IEnumerable<XElement> EDIUMInfoElements)
        {
            EDIUMInfoElements.ForEach(info =>
            {
                DateTime date = Utils.FormatDateFromXML(info.Elements("DateGenerated").FirstOrDefault());
                // If several Center elements exist, only the first is read; a missing Center or
                // CenterName makes .Value throw.
                string centerName = RTUtils.CStrErr(info.Elements("Center").Elements("CenterName").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string langName = RTUtils.CStrErr(info.Elements("Center").Elements("Language").Attributes("name").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                int langId = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(info.Elements("Center").Elements("Language").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string ediumStatusName = RTUtils.CStrErr(info.Elements("Center").Elements("EDIUMStatus").Attributes("name").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                int ediumStatusId = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(info.Elements("Center").Elements("EDIUMStatus").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                dsPat.InfoXmlEDIUM.AddInfoXmlEDIUMRow(date, centerName, langName, langId, ediumStatusName, ediumStatusId);
            }
            );
        }

        /// <summary>
        /// Flattens every Status under every Center/Statuses of all given info elements into
        /// CenterStatuses. Each Status gives one row with its name, its numeric ID and its start
        /// and end dates. The rows carry no link back to their center.
        /// </summary>
        private static void AddToCenterStatusesTable(DSPatientDarm dsPat, IEnumerable<XElement> elements)
        {
            elements.Elements("Center").Elements("Statuses").Elements("Status").ForEach(item =>
                {
                    string centerStatusName = RTUtils.CStrErr(item.Elements("StatusName").Attributes("name").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                    int centerStatusId = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(item.Elements("StatusName").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                    DateTime centerStatusStart = Utils.FormatDateFromXML(item.Elements("StatusStartDate").FirstOrDefault());
                    DateTime centerStatusEnd = Utils.FormatDateFromXML(item.Elements("StatusEndDate").FirstOrDefault());
                    dsPat.CenterStatuses.AddCenterStatusesRow(centerStatusName, centerStatusId, centerStatusStart, centerStatusEnd);
                });
        }

        /// <summary>
        /// Adds one Surveys row per Survey element as a child of the given patient row, then fills
        /// its optional scores and questions. Id and Source each supply a numeric value and a name
        /// attribute.
        /// </summary>
        private void FillEdiumSurveysTable(DSPatientDarm dsPat, IEnumerable<XElement> surveysElement, DSPatientDarm.PatientRow pat)
        {
            surveysElement.ForEach(survey =>
            {
                int surveyId = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(survey.Element("Id").Value.RemoveWhitespace().ToUpper());
                string surveyName = RTUtils.CStrErr(survey.Element("Id").Attribute("name").Value.RemoveWhitespace().ToUpper());
                int surveySourceId = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(survey.Element("Source").Value.RemoveWhitespace().ToUpper());
                string surveySourceName = RTUtils.CStrErr(survey.Element("Source").Attribute("name").Value.RemoveWhitespace().ToUpper());
                DateTime date = Utils.FormatDateFromXML(survey.Element("DateQuestioning"));

                // The returned row is the parent that the score and question rows below attach to.
                DSPatientDarm.SurveysRow addedSurveyRow = dsPat.Surveys.AddSurveysRow(pat, surveyId, surveyName, surveySourceId, surveySourceName, date);

                // Surveys without a Scores element are skipped here instead of failing in
                // FillScoresTable.
                if (ExistsScoresTagForPatient(survey))
                {
                    FillScoresTable(dsPat, survey, addedSurveyRow);
                }
                if (ExistsQuestionsTagForPatient(survey))
                {
                    FillQuestionsTable(dsPat, survey, addedSurveyRow);
                }
            }
           );
        }

        /// <summary>
        /// Adds one Questions row per Question element. Each row holds the section label and
        /// numeric section ID, the Nr text, the optional stoma attribute and the numeric Answer.
        /// </summary>
        private void FillQuestionsTable(DSPatientDarm dsPat, XElement survey, DSPatientDarm.SurveysRow addedSurveyRow)
        {
            survey.Element("Questions").Elements("Question").ForEach(question =>
            {
                string section = RTUtils.CStrErr(question.Element("Section").Attribute("name").Value.RemoveWhitespace().ToUpper());
                int sectionId = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(question.Element("Section").Value.RemoveWhitespace().ToUpper());
                string questionValue = RTUtils.CStrErr(question.Element("Nr").Value.RemoveWhitespace().ToUpper());

                // Questions without a stoma attribute store an empty string.
                string isStoma = string.Empty;
                if (ExistsStomaAtNr(question))
                {
                    // Unlike the other text fields, this value is whitespace-stripped but not
                    // upper-cased.
                    isStoma = RTUtils.CStrErr(question.Element("Nr").Attribute("stoma").Value.RemoveWhitespace());
                }

                // Answer is converted to an integer; Section, Nr and Answer must all be present,
                // or .Value throws.
                int answer = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(question.Element("Answer").Value.RemoveWhitespace().ToUpper());
                dsPat.Questions.AddQuestionsRow(addedSurveyRow, section, sectionId, questionValue, isStoma, answer);


            }
           );
        }

        /// <summary>
        /// Adds one Scores row per Score element. Each row holds the section label, the numeric
        /// section ID and the Value text, kept as a string.
        /// </summary>
        private static void FillScoresTable(DSPatientDarm dsPat, XElement survey, DSPatientDarm.SurveysRow addedSurveyRow)
        {
            survey.Element("Scores").Elements("Score").ForEach(score =>
            {
                string section = RTUtils.CStrErr(score.Element("Section").Attribute("name").Value.RemoveWhitespace().ToUpper());
                int sectionId = RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(score.Element("Section").Value.RemoveWhitespace().ToUpper());
                string scoreValue = RTUtils.CStrErr(score.Element("Value").Value.RemoveWhitespace().ToUpper());

                dsPat.Scores.AddScoresRow(addedSurveyRow, section, sectionId, scoreValue);


            }
            );
        }

        /// <summary>
        /// Elements never returns null, so this returns true whenever a Scores element exists, even
        /// an empty one; FillScoresTable then simply adds no rows.
        /// </summary>
        private bool ExistsScoresTagForPatient(XElement survey)
        {
            XElement scores = survey.Element("Scores");
            if (scores == null)
                return false;
            else
            {
                var existsScores = survey.Element("Scores").Elements("Score");
                return existsScores != null;
            }
        }
        /// <summary>
        /// Same rule as for scores: true whenever a Questions element exists, whether or not it has
        /// Question children.
        /// </summary>
        private bool ExistsQuestionsTagForPatient(XElement survey)
        {
            XElement questions = survey.Element("Questions");
            if (questions == null)
                return false;
            else
            {
                var exists = survey.Element("Questions").Elements("Question");
                return exists != null;
            }
        }

        /// <summary>
        /// Reports whether Nr carries a stoma attribute; a Question without an Nr element throws
        /// here.
        /// </summary>
        private bool ExistsStomaAtNr(XElement questionElement)
        {
            XAttribute stomaAttribute = questionElement.Element("Nr").Attribute("stoma");
            return stomaAttribute == null ? false : true;
        }

        /// <summary>
        /// Loads the combined study-cases file, whose root is Tudok_Edium. Tudok info, patients,
        /// falls and follow-ups are read as in the Tudok loader and reordered. EDIUM info, center
        /// statuses and surveys are then added to the ordered copy. The finished dataset replaces
        /// AllInformationsDTO.DSPatDarm.
        /// </summary>
        public OperationResult LoadDataFromStudyCasesXmlIntoDataset(string XMLfile)
        {
            DSPatientDarm localDSPatientDarm = new DSPatientDarm();
            DSPatientDarm DSPatDarmWithOrderedFollowUp = new DSPatientDarm();
            IDictionary<string, DSPatientDarm.PatientRow> PatientFallConnectionsList = new Dictionary<string, DSPatientDarm.PatientRow>();
            IDictionary<string, DSPatientDarm.FallRow> FallFollowUpConnectionsList = new Dictionary<string, DSPatientDarm.FallRow>();
            XDocument localXMLDoc;
            IEnumerable<XElement> PatientsElements, faelleElements, followUpElements, EDIUMInfoElements;
            try
            {
                localXMLDoc = XDocument.Load(XMLfile);
                // Tudok_InfoXML uses the same child tags as the Tudok export's InfoXML.
                AddToInfoXMLTable(localDSPatientDarm, localXMLDoc.Element("Tudok_Edium").Elements("Tudok_InfoXML"));

                PatientsElements = localXMLDoc.Element("Tudok_Edium").Element("Patients").Elements("Patient");
                // In this layout falls sit under Patient/Tudok_Info, which is why GetKeyToPatient
                // climbs two levels when the flag is true.
                faelleElements = PatientsElements.Elements("Tudok_Info").Elements("Fall");
                followUpElements = faelleElements.Elements("FollowUp");

                // True means that patients with an Edium_Info/Info block get their EDIUM columns
                // filled right away.
                AddToPatientsTable(localDSPatientDarm, PatientFallConnectionsList, PatientsElements, true);
                AddToFallTable(localDSPatientDarm, PatientFallConnectionsList, FallFollowUpConnectionsList, faelleElements, true);
                AddToFollowUpTable(localDSPatientDarm, FallFollowUpConnectionsList, followUpElements);
                // The ordered copy contains only patients, falls, follow-ups and InfoXML, so the
                // EDIUM tables must be filled into it from here on.
                DSPatDarmWithOrderedFollowUp = OrderFollowUpsInDarmDataset(localDSPatientDarm);
                localDSPatientDarm.Dispose();

                EDIUMInfoElements = localXMLDoc.Element("Tudok_Edium").Elements("Edium_InfoXML");
                AddToInfoXMLEDIUMTable(DSPatDarmWithOrderedFollowUp, EDIUMInfoElements);
                AddToCenterStatusesTable(DSPatDarmWithOrderedFollowUp, EDIUMInfoElements);

                // This pass adds only surveys; the patient rows' EDIUM columns were already set by
                // AddAllPatientInformation.
                PatientsElements.ForEach(patientElement =>
                {
                    if (ExistsEdiumInfoTagForPatient(patientElement))
                    {
                        // The OncoboxID under Edium_Info/Info is matched against the stored
                        // PatientID.
                        string patIdFromEdiumSurveysXml = RTUtils.CStrErr(patientElement.Element("Edium_Info").Element("Info").Element("OncoboxID").Value.RemoveWhitespace());

                        // A patient with EDIUM info but no matching row gets no surveys. Unlike
                        // the survey loader, it is not added to PatientEDIUMNotInTudok.
                        if (IsEdiumPatientInTudokuDataset(patIdFromEdiumSurveysXml, DSPatDarmWithOrderedFollowUp))
                        {
                            DSPatientDarm.PatientRow patient = DSPatDarmWithOrderedFollowUp.Patient.Where(x => x.PatientID.RemoveWhitespace().ToUpper().Equals(patIdFromEdiumSurveysXml.RemoveWhitespace().ToUpper())).FirstOrDefault();
                            FillEdiumSurveysTable(DSPatDarmWithOrderedFollowUp, patientElement.Element("Edium_Info").Elements("Survey"), patient);
                        }
                    }
                }
                );

                // The assignment is the last step inside the try block, so the shared dataset is
                // replaced only by a fully loaded one.
                AllInformationsDTO.DSPatDarm = DSPatDarmWithOrderedFollowUp;


            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                RTUtils.TraceError(ex);
                // The bare throw passes on the original exception with its stack trace.
                throw;
            }

            OperationResult result = new OperationResult(true, "OperationMessages.success");
            return result;
        }

        /// <summary>
        /// Builds the combined XML string and lets the user choose where to save it. newXmlFilename
        /// is only the name suggested in the dialog. After saving, the file is opened.
        /// </summary>
        public void ExportStudyCasesXmlWithFileDialog(string newXmlFilename, DSPatientDarm dsPatDarm, bool isResearchExport)
        {
            try
            {
                // isResearchExport is handed to XmlBuilder unchanged.
                string strXML = GetDataForStudyCasesXML(dsPatDarm, isResearchExport);
                CreateXmlFile(strXML, newXmlFilename);
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Writes the combined XML straight to newXmlFilename, with no dialog and without opening
        /// the file.
        /// </summary>
        public void ExportStudyCasesXml(string newXmlFilename, DSPatientDarm dsPatDarm, bool isResearchExport)
        {
            try
            {
                string strXML = GetDataForStudyCasesXML(dsPatDarm, isResearchExport);
                // Parsing the string with XmlDocument before saving means malformed builder output
                // throws XmlException before any file is written.
                using (Stream stream = GenerateStreamFromString(strXML))
                {
                    XmlDocument myDocument = new XmlDocument();
                    myDocument.Load(stream);
                    myDocument.Save(newXmlFilename);
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// XmlBuilder does all the XML building; this method only wraps it for the export methods.
        /// </summary>
        public string GetDataForStudyCasesXML(DSPatientDarm dsPatDarm, bool isResearchExport)
        {
            XmlBuilder builder = new XmlBuilder();
            return builder.GetTudokAndEdiumXmlAsString(dsPatDarm, isResearchExport);
        }

        /// <summary>
        /// Shows a save dialog seeded with fileName and, on OK, parses the XML and saves it to the
        /// chosen path, then opens that file. On cancel nothing is written and the suggested name
        /// is returned. The returned path is ignored by the callers shown.
        /// </summary>
        private string CreateXmlFile(string strXML, string fileName)
        {
            // The stream is created before the dialog opens and is disposed on both outcomes.
            using (Stream stream = GenerateStreamFromString(strXML))
            {

                var fileDialog = new SaveFileDialog();
                fileDialog.FileName = fileName;
                fileDialog.DefaultExt = ".xml";
                // The filter limits the dialog to .xml files, and DefaultExt appends .xml when the
                // user types a name without an extension.
                fileDialog.Filter = "Xml Files (.xml)|*.xml";


                // ShowDialog blocks until the user closes the dialog.
                var result = fileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    fileName = fileDialog.FileName;

                    // Loading into XmlDocument and saving, instead of copying the stream bytes,
                    // means the saved file comes from XmlDocument's own serialization of the
                    // parsed content.
                    XmlDocument myDocument = new XmlDocument();
                    myDocument.Load(stream);
                    myDocument.Save(fileName);
                    // Opens the saved file only when the save succeeded, since any exception from
                    // Save skips this line.
                    StartProcess(fileName);
                }
            }
            return fileName;
        }

        /// <summary>
        /// Wraps a string in a MemoryStream positioned at its start. The caller owns the stream and
        /// must dispose it.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            // With Encoding.UTF8 the writer emits a UTF-8 byte order mark before the text, which
            // XmlDocument.Load recognizes.
            var writer = new StreamWriter(stream, Encoding.UTF8);
            writer.Write(s);
            // Flush moves the buffered characters into the stream. The writer is not disposed,
            // because disposing it would also close the MemoryStream being returned.
            writer.Flush();
            // Rewinds so the reader starts at the byte order mark instead of at the end of the
            // written data.
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Starts a process for the given file path so it opens in whatever the system runs for
        /// that file. A path that does not exist is silently ignored.
        /// </summary>
        public void StartProcess(string fileName)
        {
            // Disposing the Process object releases only this handle; the started application
            // keeps running.
            using (Process newProcess = new Process())
                try
                {
                    // Check the file
                    if (File.Exists(fileName))
                    {
                        // The @ prefix is only a verbatim identifier marker and has no effect on
                        // the value.
                        newProcess.StartInfo.FileName = @fileName;
                        newProcess.Start();
                    }
                }
                catch (Exception ex)
                {
                    // A start failure, for example when nothing can open the file type, is traced
                    // and rethrown to the export caller.
                    RTUtils.TraceError(ex);
                    throw ex;
                }
        }


        /// <summary>
        /// Research export: runs ResearchService on the given dataset and then saves the research
        /// variant of the XML through the save dialog. The dataset passed in is the one
        /// ResearchService works on, so whatever it computes stays in it after the export.
        /// </summary>
        public void ExportStudyCasesForResearch(string newXmlFilename, DSPatientDarm dsPatDarm)
        {
            try
            {
                // Must run before the XML is built so the builder sees the computed research
                // fields.
                PrepareAllPatientsDataForResearch(dsPatDarm);
                string strXML = GetDataForStudyCasesXMLForResearch(dsPatDarm);
                CreateXmlFile(strXML, newXmlFilename);
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Delegates to ResearchService.ComputeReseachFields on the caller's dataset; no copy is
        /// made.
        /// </summary>
        private void PrepareAllPatientsDataForResearch(DSPatientDarm dsPatDarm)
        {
            ResearchService researchService = new ResearchService();
            researchService.ComputeReseachFields(dsPatDarm);
        }

        /// <summary>
        /// Same builder call as GetDataForStudyCasesXML, with isResearchExport fixed to true.
        /// </summary>
        private string GetDataForStudyCasesXMLForResearch(DSPatientDarm dsPatDarm)
        {
            XmlBuilder builder = new XmlBuilder();
            return builder.GetTudokAndEdiumXmlAsString(dsPatDarm, isResearchExport: true);
        }
    }
}
