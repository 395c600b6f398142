/*
 * Turns a DSPatientDarm dataset into one indented XML string with root element Tudok_Edium, which
 * holds two header blocks and a Patients list. GetTudokAndEdiumXmlAsString drives the whole walk.
 * It filters patients through PatientHasPreSurvey and ArePatientConditionsFulfilled, then passes
 * one shared XmlWriter down through the Write helpers. Each helper opens an element, fills it from
 * a row and closes it, so the order of calls fixes the element order in the output. Patient
 * selection and the study start date come from the static
 * AllInformationsDTO.EdiumGesamtbetrachtungFaelle, which must be filled before an export runs. The
 * isResearchExport flag adds research-only blocks and narrows which surveys are written.
 */
using Blackbox.Entities.Darm;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Blackbox.BusinessLogic.Darm.XML
{
    /// <summary>
    /// Holds no fields; every method works only on its arguments, the shared XmlWriter and the
    /// static AllInformationsDTO data.
    /// </summary>
    public class XmlBuilder
    {
        /// <summary>
        /// Returns the finished XML text, or an empty string when dsPat is null. When
        /// isResearchExport is false, every survey of an EDIUM patient is written. When it is true,
        /// each patient and case gains research blocks, and the only surveys kept are pre-surveys
        /// and post-surveys inside the window around one year after a case date. Any exception
        /// during writing is traced and rethrown, so the caller gets no string from a failed run.
        /// </summary>
        public string GetTudokAndEdiumXmlAsString(DSPatientDarm dsPat, bool isResearchExport = false)
        {
            // A null dataset yields an empty string, not an XML document with an empty Patients
            // element, so callers must handle both outcomes.
            if (dsPat == null) return string.Empty;

            // Read once before the loop so that every patient is compared against the same start
            // date.
            var ediumStudyStartDate = AllInformationsDTO.EdiumGesamtbetrachtungFaelle.StudyStartDate;

            // Produces indented output with a declaration. CloseOutput false leaves the string
            // writer open when the XmlWriter closes; the string writer is disposed by its own
            // using block after it has been read.
            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = false
                ,
                CloseOutput = false
                ,
                Encoding = Encoding.UTF8
                ,
                Indent = true
            };

            // When XmlWriter writes to a TextWriter, the encoding named in the declaration comes
            // from that writer's Encoding property and not from settings.Encoding. The declared
            // encoding therefore depends on what Utf8StringWriter reports.
            using (var stringWriter = new Utf8StringWriter())
            {
                using (var writer = XmlWriter.Create(stringWriter, settings))
                {
                    try
                    {
                        // WriteStartDocument must come before the root element; it emits the XML
                        // declaration, because OmitXmlDeclaration is false.
                        writer.WriteStartDocument();
                        // Every element opened below must be closed in matching order before the
                        // two closing calls at the end. An extra WriteEndElement throws, and a
                        // missing one moves all later elements under the wrong parent.
                        writer.WriteStartElement("Tudok_Edium");
                        writer.WriteAttributeString("version", "1.0");

                        // The two header blocks are written once per document, before any patient.
                        WriteTudokInfoXml(writer, dsPat);
                        WriteEdiumInfoXml(writer, dsPat);

                        // Patients is opened even when no patient passes the filters, so an export
                        // with no eligible patient still yields a well-formed document with an
                        // empty Patients element.
                        writer.WriteStartElement("Patients");

                        // Two filters apply in turn. PatientHasPreSurvey keeps only patients whose
                        // ID appears in the precomputed pre-survey sets, and
                        // ArePatientConditionsFulfilled then drops patients with no case on or
                        // after the study start date. PatientHasPreSurvey is called once here, so
                        // its ID list is built once and not once per patient.
                        dsPat.Patient.Where(PatientHasPreSurvey()).ToList()
                            .ForEach(pat =>
                                {
                                    // A rejected patient gets no Patient element at all, only the
                                    // console message in the else branch.
                                    if (ArePatientConditionsFulfilled(pat, ediumStudyStartDate))
                                    {
                                        writer.WriteStartElement("Patient");

                                        // Stammdaten comes first in every Patient. In research
                                        // exports ResearchPatient follows it; then come Tudok_Info
                                        // and Edium_Info.
                                        WriteStammdaten(writer, pat);

                                        // ResearchPatient appears only in research exports,
                                        // between Stammdaten and Tudok_Info.
                                        if (isResearchExport)
                                        {
                                            WriteResearchPatient(writer, pat);
                                        }

                                        // Tudok_Info wraps one Fall element per case row. It is
                                        // never empty for an exported patient, because
                                        // ArePatientConditionsFulfilled requires at least one case
                                        // row.
                                        writer.WriteStartElement("Tudok_Info");

                                        // Each case is written as a fixed sequence of sections.
                                        // ResearchTNM sits between Diagnose and
                                        // PraetherapeutischeTumorkonferenz, and ResearchFollowUp
                                        // comes after the regular follow-ups. This keeps the
                                        // shared sections in the same order in research and
                                        // non-research documents.
                                        pat.GetFallRows().ForEach(
                                            fall =>
                                            {
                                                writer.WriteStartElement("Fall");

                                                WriteAnamnese(writer, fall);
                                                // Written inline as a plain element, between
                                                // Anamnese and Fallinfos, with no helper of its own.
                                                writer.WriteElementString("Grundgesamtheiten", fall.Grundgesamtheiten);
                                                WriteFallinfos(writer, fall);
                                                WriteDiagnose(writer, fall);
                                                if (isResearchExport)
                                                {
                                                    WriteResearchTNM(writer, fall);
                                                }
                                                WritePraetherapeutischeTumorkonferenz(writer, fall);
                                                WriteEndoskopischePrimaertherapie(writer, fall);
                                                WriteChirurgischePrimaertherapie(writer, fall);
                                                WritePostoperativeHistologieStaging(writer, fall);
                                                WritePostoperativeTumorkonferenz(writer, fall);
                                                WriteLebermetastasen(writer, fall);
                                                WritePraeoperativeStrahlentherapie(writer, fall);
                                                WritePostoperativeStrahlentherapie(writer, fall);
                                                WritePraeoperativeChemotherapie(writer, fall);
                                                WritePostoperativeChemotherapie(writer, fall);

                                                // Also written inline, after the four therapy blocks
                                                // and before Prozess.
                                                writer.WriteElementString("BestSupportiveCare", fall.BestSupportiveCare);
                                                WriteProzess(writer, fall);
                                                // Emits zero or more FollowUp elements directly
                                                // inside Fall, one per follow-up row, with no
                                                // wrapping element.
                                                WriteFollowUp(writer, fall);
                                                if (isResearchExport)
                                                {
                                                    WriteResearchFollowUp(writer, fall);
                                                }

                                                // Closes the Fall element opened for this case.
                                                writer.WriteEndElement();
                                            });

                                        // Closes Tudok_Info once all cases of the patient are
                                        // written.
                                        writer.WriteEndElement();

                                        // Edium_Info is always written; for a patient who is not
                                        // an EDIUM patient it stays empty.
                                        writer.WriteStartElement("Edium_Info");
                                        // IsEDIUMPatient gates both the Info block and every
                                        // survey. PatientHasPreSurvey does not test this flag, so
                                        // a patient who passes both filters can still end up with
                                        // an empty Edium_Info.
                                        if (pat.IsEDIUMPatient)
                                        {
                                            WriteEDIUMPatientInfoWithAttributes(writer, pat);

                                            // Surveys are written in the order GetSurveysRows
                                            // returns them. In a research export, a survey that is
                                            // neither the pre-survey nor a post-survey inside the
                                            // date window is skipped with no trace in the output.
                                            pat.GetSurveysRows().ToList().ForEach(
                                                survey =>
                                                {
                                                    if (!isResearchExport)
                                                    {
                                                        // Neuer export: alle Edium-Fragebögen
                                                        WriteSurveysWithAttributes(writer, survey);
                                                    }
                                                    else if (isResearchExport)
                                                    {
                                                        // A survey whose ID equals PreSurveyId is kept with
                                                        // no date check; every other survey goes through the
                                                        // post-survey window test.
                                                        if (isResearchEdiumPreSurvey(survey))
                                                        {
                                                            // preFragebogen
                                                            WriteSurveysWithAttributes(writer, survey);
                                                        }
                                                        else if (isResearchEdiumPostSurvey(survey))
                                                        {
                                                            // Followup
                                                            WriteSurveysWithAttributes(writer, survey);
                                                        }
                                                    }
                                                });
                                        }
                                        // Closes Edium_Info, whether or not it received content.
                                        writer.WriteEndElement();

                                        // Closes the Patient element; it must come after
                                        // Edium_Info closes so that both info blocks stay children
                                        // of the same patient.
                                        writer.WriteEndElement();
                                    }
                                    else
                                    {
                                        // Patients dropped by ArePatientConditionsFulfilled are
                                        // reported only on the console; nothing about them reaches
                                        // the XML.
                                        Console.WriteLine($"Patient {pat.PatientID} will not be exported. FallDatum is before Edium Study Start Date.");
                                    }
                                });

                        // The two final closes must balance the Patients and Tudok_Edium start
                        // calls made before the patient loop.
                        writer.WriteEndElement(); // Ending the Patients element
                        writer.WriteEndElement(); // Ending the Tudok_Edium element

                        // Flushing pushes any output still buffered in the XmlWriter into
                        // stringWriter before the string is read below.
                        writer.Flush();
                        writer.Close();
                        writer.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged through RTUtils and then rethrown. The using
                        // blocks still dispose both writers on the way out, and no string is
                        // returned.
                        RTUtils.TraceError(ex);
                        throw ex;
                    }
                }

                // Read only after the inner using block has ended, so the full document, including
                // all closing tags, is in the buffer.
                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// True only when the survey's ID equals ConstantsDarm.PreSurveyId; pre-surveys pass with
        /// no date condition.
        /// </summary>
        private static bool isResearchEdiumPreSurvey(DSPatientDarm.SurveysRow survey)
        {
            return survey.SurveyID == ConstantsDarm.PreSurveyId;
        }

        /// <summary>
        /// Returns true when three things hold: the survey is the post-survey, it has a questioning
        /// date, and that date falls inside the window around one year after at least one of the
        /// patient's case dates. A survey with another ID or an empty date returns false.
        /// </summary>
        private bool isResearchEdiumPostSurvey(DSPatientDarm.SurveysRow survey)
        {
            var res = false;

            // For a case dated D, the window runs from D plus (YearDays minus PrePlus) days to D
            // plus (YearDays plus PrePlus) days, and both ends count. With two cases D1 and D2, a
            // survey dated outside D1's window but inside D2's still returns true.
            if (survey.SurveyID == ConstantsDarm.PostSurveyId)
            {
                // there is a postsurvey
                if (!Utils.isValueEmpty(survey.DateQuestioning))
                {
                    // Case dates are reached through the survey's parent patient row, so the
                    // survey is checked against every case of that patient, not against one
                    // particular case.
                    List<DateTime> listOfFalldates = survey.PatientRow.GetFallRows().Select(f => f.FallDatum).ToList();

                    // falldatum exists, date range 1 year + TOLERANZ is relevant for export
                    listOfFalldates.ForEach(theFalldatum =>
                    {
                        // Each pass of the loop combines its result with the earlier one, so a
                        // match with any case counts.
                        res = res || (theFalldatum.AddDays(ConstantsDarm.YearDays - ConstantsDarm.PrePlus) <= survey.DateQuestioning &&
                            survey.DateQuestioning <= theFalldatum.AddDays(ConstantsDarm.YearDays + ConstantsDarm.PrePlus));
                    });
                }
            }

            // Stays false when the patient has no case rows, because the loop never runs.
            return res;
        }

        /// <summary>
        /// Returns a predicate instead of a bool, so the ID list is built once and reused for every
        /// patient that Where tests. A patient is eligible when some row in either of two
        /// AllInformationsDTO collections belongs to that patient. A patient found in neither
        /// collection is excluded before any other check.
        /// </summary>
        private static Func<DSPatientDarm.PatientRow, bool> PatientHasPreSurvey()
        {
            // Both collections come from the static AllInformationsDTO. Union throws when either
            // source is null, so both must be filled before the export starts.
            var eppibonusPatientsDavonPreFragebogen_Total = AllInformationsDTO.EdiumGesamtbetrachtungFaelle.EdiumStudienpatietenDavonPreFragebogen_Total;

            var eppibonusPatientsWithPrefragebogen = AllInformationsDTO.EdiumGesamtbetrachtungFaelle.FalldatensaetzeMitPreFragebogen_Total;

            // Union drops duplicate items by their default equality. The ID list built next can
            // still hold one patient ID twice when two different rows belong to the same patient;
            // this does not change the Contains result.
            var allEppibonusPatientsToExportMix = eppibonusPatientsDavonPreFragebogen_Total.Union(eppibonusPatientsWithPrefragebogen);

            var patientIdsToExport = allEppibonusPatientsToExportMix.Select(c => c.PatientRow.PatientID).ToList();

            // Contains scans the list from the start, so each patient check takes time
            // proportional to the number of eligible rows.
            return p => patientIdsToExport.Contains(p.PatientID);
        }

        /// <summary>
        /// True when the patient has at least one case dated on or after the study start date and
        /// that start date is not the minimum date value. A patient with no case rows returns
        /// false, because Any over an empty sequence is false.
        /// </summary>
        private bool ArePatientConditionsFulfilled(DSPatientDarm.PatientRow pat, DateTime ediumStudyStartDate)
        {
            // The start-date check does not depend on the case. When Utils.IsDateMinValue holds
            // for the start date, every patient is rejected.
            return pat.GetFallRows().Any(c => c.FallDatum >= ediumStudyStartDate && !Utils.IsDateMinValue(ediumStudyStartDate));
        }

        /// <summary>
        /// Public, unlike the other writers, and reads only the first InfoXML row. The table must
        /// hold at least one row: otherwise FirstOrDefault returns null and the property access
        /// throws.
        /// </summary>
        public void WriteTudokInfoXml(XmlWriter writer, DSPatientDarm dsPat)
        {
            writer.WriteStartElement("Tudok_InfoXML");

            writer.WriteElementString("DatumXML", Utils.FormatDateForXMLExport(dsPat.InfoXML.FirstOrDefault().DatumXML));
            writer.WriteElementString("NameTudokusys", dsPat.InfoXML.FirstOrDefault().NameTudokusys);
            writer.WriteElementString("VersionTudokusys", dsPat.InfoXML.FirstOrDefault().VersionTudokusys);

            writer.WriteEndElement(); // Ending the Tudok_InfoXML element
        }

        /// <summary>
        /// Writes the EDIUM header: the generation date, then a Center element that holds the name,
        /// the list of center statuses, the language and the EDIUM status. Like the Tudok header,
        /// it reads only the first InfoXmlEDIUM row, which must exist.
        /// </summary>
        private void WriteEdiumInfoXml(XmlWriter writer, DSPatientDarm dsPat)
        {
            writer.WriteStartElement("Edium_InfoXML");

            writer.WriteElementString("DateGenerated", Utils.FormatDateForXMLExport(dsPat.InfoXmlEDIUM.FirstOrDefault().DateXML));

            // Center info start
            writer.WriteStartElement("Center");
            writer.WriteElementString("CenterName", dsPat.InfoXmlEDIUM.FirstOrDefault().CenterName);
            // Center Statuses start
            writer.WriteStartElement("Statuses");
            // The caller opens and closes Statuses, and the helper fills it with zero or more
            // Status children.
            WriteEachCenterStatusDataWithAttributes(writer, dsPat);
            writer.WriteEndElement(); // Ending the Statuses element
                                      // Center Statuses end
            writer.WriteStartElement("Language");
            writer.WriteAttributeString("name", dsPat.InfoXmlEDIUM.FirstOrDefault().LanguageName);
            writer.WriteString(dsPat.InfoXmlEDIUM.FirstOrDefault().LanguageID.ToString());
            writer.WriteEndElement(); // Ending the Language element

            writer.WriteStartElement("EDIUMStatus");
            writer.WriteAttributeString("name", dsPat.InfoXmlEDIUM.FirstOrDefault().EDIUMStatusName);
            writer.WriteString(dsPat.InfoXmlEDIUM.FirstOrDefault().EDIUMStatusID.ToString());
            writer.WriteEndElement(); // Ending the EDIUMStatus element

            writer.WriteEndElement(); // Ending the Center element
            // Center info end

            writer.WriteEndElement(); // Ending the Edium_InfoXML element
        }

        /// <summary>
        /// Research-only block that holds the patient's case count; for example, three case rows
        /// produce AnzahlFaelle with the text 3.
        /// </summary>
        private static void WriteResearchPatient(XmlWriter writer, DSPatientDarm.PatientRow pat)
        {
            writer.WriteStartElement("ResearchPatient");

            writer.WriteElementString("AnzahlFaelle", pat.GetFallRows().Count().ToString());

            writer.WriteEndElement(); // Ending the ResearchPatient element
        }

        /// <summary>
        /// Writes one Status element per CenterStatuses row, in table order. An empty table leaves
        /// the surrounding Statuses element empty.
        /// </summary>
        private void WriteEachCenterStatusDataWithAttributes(XmlWriter writer, DSPatientDarm dsPat)
        {
            foreach (var status in dsPat.CenterStatuses)
            {
                // Each center status start
                writer.WriteStartElement("Status");

                writer.WriteStartElement("StatusName");
                writer.WriteAttributeString("name", status.StatusName);
                // The name attribute must be written before WriteString, because XmlWriter accepts
                // no attributes once element content has started.
                writer.WriteString(status.StatusID.ToString());
                writer.WriteEndElement(); // Ending the StatusName element

                // Start and end dates go through the same Utils.FormatDateForXMLExport call as
                // every other date in the export.
                writer.WriteElementString("StatusStartDate", Utils.FormatDateForXMLExport(status.StatusStartDate));
                writer.WriteElementString("StatusEndDate", Utils.FormatDateForXMLExport(status.StatusEndDate));

                writer.WriteEndElement(); // Ending the Status element
                                          // Each center status end
            }
        }

        /// <summary>
        /// Writes the patient master data. The PatientID written here is the same value that
        /// PatientHasPreSurvey matched against.
        /// </summary>
        private void WriteStammdaten(XmlWriter writer, DSPatientDarm.PatientRow pat)
        {
            writer.WriteStartElement("Stammdaten");

            writer.WriteElementString("PatientID", pat.PatientID);
            writer.WriteElementString("GeburtsJahr", pat.GeburtsJahr.ToString());
            // Only the birth year comes from the row. Month and day are fixed text, so every
            // patient is exported with the same month and day.
            writer.WriteElementString("GeburtsMonat", "7");
            writer.WriteElementString("GeburtsTag", "1");
            writer.WriteElementString("Geschlecht", pat.Geschlecht);
            writer.WriteElementString("EinwilligungTumordoku", pat.EinwilligungTumordoku);
            writer.WriteElementString("EinwilligungExterneStelle", pat.EinwilligungExterneStelle);

            writer.WriteEndElement(); // Ending the Stammdaten element
        }

        /// <summary>
        /// Six anamnesis fields copied from the case row unchanged as element text, in the order
        /// listed.
        /// </summary>
        private void WriteAnamnese(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("Anamnese");

            writer.WriteElementString("RelevanteKrebsvorerkrankungen", fall.RelevanteKrebsvorerkrankungen);
            writer.WriteElementString("JahrRelevanteKrebsvorerkrankungen", fall.JahrRelevanteKrebsvorerkrankungen);
            writer.WriteElementString("NichtRelevanteKrebsvorerkrankungen", fall.NichtRelevanteKrebsvorerkrankungen);
            writer.WriteElementString("JahrNichtRelevanteKrebsvorerkrankungen", fall.JahrNichtRelevanteKrebsvorerkrankungen);
            writer.WriteElementString("DKGPatientenfragebogen", fall.DKGPatientenfragebogen);
            writer.WriteElementString("PositiveFamilienanamnese", fall.PositiveFamilienanamnese);

            writer.WriteEndElement(); // Ending the Anamnese element
        }

        /// <summary>
        /// Case identification block. FallNummer is the only field converted with ToString; the
        /// rest are written as they are.
        /// </summary>
        private void WriteFallinfos(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("Fallinfos");

            writer.WriteElementString("Zentrumsfall", fall.Zentrumsfall);
            writer.WriteElementString("Organ", fall.Organ);
            writer.WriteElementString("RegNr", fall.RegNr);
            writer.WriteElementString("HauptNebenStandort", fall.HauptNebenStandort);
            writer.WriteElementString("FallNummer", fall.FallNummer.ToString());
            writer.WriteElementString("EingabeFalldaten", fall.EingabeFalldaten);

            writer.WriteEndElement(); // Ending the Fallinfos element
        }

        /// <summary>
        /// Diagnose combines two dates, formatted through Utils.FormatDateForXMLExport, with string
        /// fields written unchanged.
        /// </summary>
        private void WriteDiagnose(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("Diagnose");

            writer.WriteElementString("DatumErstdiagnosePrimaertumor", Utils.FormatDateForXMLExport(fall.DatumErstdiagnosePrimaertumor));
            writer.WriteElementString("DatumHistologischeSicherung", Utils.FormatDateForXMLExport(fall.DatumHistologischeSicherung));
            writer.WriteElementString("ICDOHistologieDiagnose", fall.ICDOHistologieDiagnose);
            writer.WriteElementString("Tumorauspraegung", fall.Tumorauspraegung);
            writer.WriteElementString("ICDOLokalisation", fall.ICDOLokalisation);
            writer.WriteElementString("KolonRektum", fall.KolonRektum);
            writer.WriteElementString("TumorlokalisationRektum", fall.TumorlokalisationRektum);
            writer.WriteElementString("praeT", fall.praeT);
            writer.WriteElementString("praeN", fall.praeN);
            writer.WriteElementString("praeM", fall.praeM);
            writer.WriteElementString("UICCStadium", fall.UICCStadium);
            writer.WriteElementString("SynchroneBehandlungKolorektalerPrimaertumoren", fall.SynchroneBehandlungKolorektalerPrimaertumoren);
            writer.WriteElementString("MRTBecken", fall.MRTBecken);
            writer.WriteElementString("CTBecken", fall.CTBecken);
            writer.WriteElementString("AbstandFaszie", fall.AbstandFaszie);

            writer.WriteEndElement(); // Ending the Diagnose element
        }

        /// <summary>
        /// Research-only. The row's ResearchTNM value is written under the element name
        /// MassgeblichesTNM.
        /// </summary>
        private void WriteResearchTNM(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("ResearchTNM");

            writer.WriteElementString("MassgeblichesTNM", fall.ResearchTNM);

            writer.WriteEndElement(); // Ending the ResearchTNM element
        }

        /// <summary>
        /// Two string fields, written unchanged in the order shown.
        /// </summary>
        private void WritePraetherapeutischeTumorkonferenz(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("PraetherapeutischeTumorkonferenz");

            writer.WriteElementString("VorstellungPraetherapeutischeTumorkonferenz", fall.VorstellungPraetherapeutischeTumorkonferenz);
            writer.WriteElementString("EmpfehlungPraetherapeutischeTumorkonferenz", fall.EmpfehlungPraetherapeutischeTumorkonferenz);

            writer.WriteEndElement(); // Ending the PraetherapeutischeTumorkonferenz element
        }

        /// <summary>
        /// One formatted date followed by one string field.
        /// </summary>
        private void WriteEndoskopischePrimaertherapie(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("EndoskopischePrimaertherapie");

            writer.WriteElementString("DatumTherapeutischeKoloskopie", Utils.FormatDateForXMLExport(fall.DatumTherapeutischeKoloskopie));
            writer.WriteElementString("OPSCodeEndoskopischePrimaertherapie", fall.OPSCodeEndoskopischePrimaertherapie);

            writer.WriteEndElement(); // Ending the EndoskopischePrimaertherapie element
        }

        /// <summary>
        /// The date fields among these are formatted through Utils.FormatDateForXMLExport; all
        /// other fields are copied as text, in the order shown.
        /// </summary>
        private void WriteChirurgischePrimaertherapie(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("ChirurgischePrimaertherapie");

            writer.WriteElementString("ASAKlassifikation", fall.ASAKlassifikation);
            writer.WriteElementString("DatumOperativeTumorentfernung", Utils.FormatDateForXMLExport(fall.DatumOperativeTumorentfernung));
            writer.WriteElementString("OPSCodesChirurgischePrimaertherapie", fall.OPSCodesChirurgischePrimaertherapie);
            writer.WriteElementString("NotfallOderElektiveingriff", fall.NotfallOderElektiveingriff);
            writer.WriteElementString("Erstoperateur", fall.Erstoperateur);
            writer.WriteElementString("Zweitoperateur", fall.Zweitoperateur);
            writer.WriteElementString("AnastomoseDurchgefuehrt", fall.AnastomoseDurchgefuehrt);
            writer.WriteElementString("TMEDurchgefuehrt", fall.TMEDurchgefuehrt);
            writer.WriteElementString("PostoperativeWundinfektion", fall.PostoperativeWundinfektion);
            writer.WriteElementString("DatumPostoperativeWundinfektion", Utils.FormatDateForXMLExport(fall.DatumPostoperativeWundinfektion));
            writer.WriteElementString("AufgetretenAnastomoseninsuffizienz", fall.AufgetretenAnastomoseninsuffizienz);
            writer.WriteElementString("AnastomoseninsuffizienzInterventionspflichtig", fall.AnastomoseninsuffizienzInterventionspflichtig);
            writer.WriteElementString("DatumInterventionspflichtigeAnastomoseninsuffizienz", Utils.FormatDateForXMLExport(fall.DatumInterventionspflichtigeAnastomoseninsuffizienz));
            writer.WriteElementString("Revisionseingriff", fall.Revisionseingriff);
            writer.WriteElementString("DatumRevisionseingriff", Utils.FormatDateForXMLExport(fall.DatumRevisionseingriff));
            writer.WriteElementString("OPmitStoma", fall.OPmitStoma);
            writer.WriteElementString("Stomaangezeichnet", fall.Stomaangezeichnet);

            writer.WriteEndElement(); // Ending the ChirurgischePrimaertherapie element
        }

        /// <summary>
        /// Eleven string fields copied unchanged. Values that look numeric, such as
        /// AnzahlDerUntersuchtenLymphknoten, are already strings on the row and are not
        /// reformatted.
        /// </summary>
        private void WritePostoperativeHistologieStaging(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("PostoperativeHistologieStaging");

            writer.WriteElementString("pT", fall.pT);
            writer.WriteElementString("pN", fall.pN);
            writer.WriteElementString("postM", fall.postM);
            writer.WriteElementString("Grading", fall.Grading);
            writer.WriteElementString("ICDOHistologiePostoperative", fall.ICDOHistologiePostoperative);
            writer.WriteElementString("PSRLokalNachAllenOPs", fall.PSRLokalNachAllenOPs);
            writer.WriteElementString("PSRGesamtNachPrimaertherapie", fall.PSRGesamtNachPrimaertherapie);
            writer.WriteElementString("GueteDerMesorektumresektion", fall.GueteDerMesorektumresektion);
            writer.WriteElementString("AnzahlDerUntersuchtenLymphknoten", fall.AnzahlDerUntersuchtenLymphknoten);
            writer.WriteElementString("AbstandAboralerTumorrand", fall.AbstandAboralerTumorrand);
            writer.WriteElementString("AbstandZirkumferentiellerTumorrand", fall.AbstandZirkumferentiellerTumorrand);

            writer.WriteEndElement(); // Ending the PostoperativeHistologieStaging element
        }

        /// <summary>
        /// Two string fields, laid out like WritePraetherapeutischeTumorkonferenz but reading the
        /// Postoperative properties.
        /// </summary>
        private void WritePostoperativeTumorkonferenz(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("PostoperativeTumorkonferenz");

            writer.WriteElementString("VorstellungPostoperativeTumorkonferenz", fall.VorstellungPostoperativeTumorkonferenz);
            writer.WriteElementString("EmpfehlungPostoperativeTumorkonferenz", fall.EmpfehlungPostoperativeTumorkonferenz);

            writer.WriteEndElement(); // Ending the PostoperativeTumorkonferenz element
        }

        /// <summary>
        /// Five string fields. Each element name matches its row property name exactly, including
        /// BedingungenSenkundaereLebermetastasenresektion.
        /// </summary>
        private void WriteLebermetastasen(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("Lebermetastasen");

            writer.WriteElementString("LebermetastasenVorhanden", fall.LebermetastasenVorhanden);
            writer.WriteElementString("LebermetastasenAusschliesslich", fall.LebermetastasenAusschliesslich);
            writer.WriteElementString("PrimaereLebermetastasenresektion", fall.PrimaereLebermetastasenresektion);
            writer.WriteElementString("BedingungenSenkundaereLebermetastasenresektion", fall.BedingungenSenkundaereLebermetastasenresektion);
            writer.WriteElementString("SekundaereLebermetastasenresektion", fall.SekundaereLebermetastasenresektion);
            writer.WriteEndElement(); // Ending the Lebermetastasen element
        }

        /// <summary>
        /// The four therapy writers share one layout of eight fields in the same order. The three
        /// Datum fields are formatted through Utils.FormatDateForXMLExport, and the other five are
        /// copied unchanged.
        /// </summary>
        private void WritePraeoperativeStrahlentherapie(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("PraeoperativeStrahlentherapie");

            writer.WriteElementString("EmpfehlungPraeoperativeStrahlentherapie", fall.EmpfehlungPraeoperativeStrahlentherapie);
            writer.WriteElementString("DatumEmpfehlungPraeoperativeStrahlentherapie", Utils.FormatDateForXMLExport(fall.DatumEmpfehlungPraeoperativeStrahlentherapie));
            writer.WriteElementString("TherapiezeitpunktPraeoperativeStrahlentherapie", fall.TherapiezeitpunktPraeoperativeStrahlentherapie);
            writer.WriteElementString("TherapieintentionPraeoperativeStrahlentherapie", fall.TherapieintentionPraeoperativeStrahlentherapie);
            writer.WriteElementString("GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie", fall.GruendeFuerNichtdurchfuehrungPraeoperativeStrahlentherapie);
            writer.WriteElementString("DatumBeginnPraeoperativeStrahlentherapie", Utils.FormatDateForXMLExport(fall.DatumBeginnPraeoperativeStrahlentherapie));
            writer.WriteElementString("DatumEndePraeoperativeStrahlentherapie", Utils.FormatDateForXMLExport(fall.DatumEndePraeoperativeStrahlentherapie));
            writer.WriteElementString("GrundDerBeendigungDerPraeoperativeStrahlentherapie", fall.GrundDerBeendigungDerPraeoperativeStrahlentherapie);

            writer.WriteEndElement(); // Ending the PraeoperativeStrahlentherapie element
        }

        /// <summary>
        /// Same eight-field layout as WritePraeoperativeStrahlentherapie, reading the
        /// PostoperativeStrahlentherapie properties.
        /// </summary>
        private void WritePostoperativeStrahlentherapie(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("PostoperativeStrahlentherapie");

            writer.WriteElementString("EmpfehlungPostoperativeStrahlentherapie", fall.EmpfehlungPostoperativeStrahlentherapie);
            writer.WriteElementString("DatumEmpfehlungPostoperativeStrahlentherapie", Utils.FormatDateForXMLExport(fall.DatumEmpfehlungPostoperativeStrahlentherapie));
            writer.WriteElementString("TherapiezeitpunktPostoperativeStrahlentherapie", fall.TherapiezeitpunktPostoperativeStrahlentherapie);
            writer.WriteElementString("TherapieintentionPostoperativeStrahlentherapie", fall.TherapieintentionPostoperativeStrahlentherapie);
            writer.WriteElementString("GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie", fall.GruendeFuerNichtdurchfuehrungPostoperativeStrahlentherapie);
            writer.WriteElementString("DatumBeginnPostoperativeStrahlentherapie", Utils.FormatDateForXMLExport(fall.DatumBeginnPostoperativeStrahlentherapie));
            writer.WriteElementString("DatumEndePostoperativeStrahlentherapie", Utils.FormatDateForXMLExport(fall.DatumEndePostoperativeStrahlentherapie));
            writer.WriteElementString("GrundDerBeendigungDerPostoperativeStrahlentherapie", fall.GrundDerBeendigungDerPostoperativeStrahlentherapie);

            writer.WriteEndElement(); // Ending the PostoperativeStrahlentherapie element
        }

        /// <summary>
        /// Same eight-field layout, reading the PraeoperativeChemotherapie properties.
        /// </summary>
        private void WritePraeoperativeChemotherapie(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("PraeoperativeChemotherapie");

            writer.WriteElementString("EmpfehlungPraeoperativeChemotherapie", fall.EmpfehlungPraeoperativeChemotherapie);
            writer.WriteElementString("DatumEmpfehlungPraeoperativeChemotherapie", Utils.FormatDateForXMLExport(fall.DatumEmpfehlungPraeoperativeChemotherapie));
            writer.WriteElementString("TherapiezeitpunktPraeoperativeChemotherapie", fall.TherapiezeitpunktPraeoperativeChemotherapie);
            writer.WriteElementString("TherapieintentionPraeoperativeChemotherapie", fall.TherapieintentionPraeoperativeChemotherapie);
            writer.WriteElementString("GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie", fall.GruendeFuerNichtdurchfuehrungPraeoperativeChemotherapie);
            writer.WriteElementString("DatumBeginnPraeoperativeChemotherapie", Utils.FormatDateForXMLExport(fall.DatumBeginnPraeoperativeChemotherapie));
            writer.WriteElementString("DatumEndePraeoperativeChemotherapie", Utils.FormatDateForXMLExport(fall.DatumEndePraeoperativeChemotherapie));
            writer.WriteElementString("GrundDerBeendigungDerPraeoperativeChemotherapie", fall.GrundDerBeendigungDerPraeoperativeChemotherapie);

            writer.WriteEndElement(); // Ending the PraeoperativeChemotherapie element
        }

        /// <summary>
        /// Same eight-field layout, reading the PostoperativeChemotherapie properties.
        /// </summary>
        private void WritePostoperativeChemotherapie(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("PostoperativeChemotherapie");

            writer.WriteElementString("EmpfehlungPostoperativeChemotherapie", fall.EmpfehlungPostoperativeChemotherapie);
            writer.WriteElementString("DatumEmpfehlungPostoperativeChemotherapie", Utils.FormatDateForXMLExport(fall.DatumEmpfehlungPostoperativeChemotherapie));
            writer.WriteElementString("TherapiezeitpunktPostoperativeChemotherapie", fall.TherapiezeitpunktPostoperativeChemotherapie);
            writer.WriteElementString("TherapieintentionPostoperativeChemotherapie", fall.TherapieintentionPostoperativeChemotherapie);
            writer.WriteElementString("GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie", fall.GruendeFuerNichtdurchfuehrungPostoperativeChemotherapie);
            writer.WriteElementString("DatumBeginnPostoperativeChemotherapie", Utils.FormatDateForXMLExport(fall.DatumBeginnPostoperativeChemotherapie));
            writer.WriteElementString("DatumEndePostoperativeChemotherapie", Utils.FormatDateForXMLExport(fall.DatumEndePostoperativeChemotherapie));
            writer.WriteElementString("GrundDerBeendigungDerPostoperativeChemotherapie", fall.GrundDerBeendigungDerPostoperativeChemotherapie);

            writer.WriteEndElement(); // Ending the PostoperativeChemotherapie element
        }

        /// <summary>
        /// One formatted date followed by six string fields.
        /// </summary>
        private void WriteProzess(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            writer.WriteStartElement("Prozess");

            writer.WriteElementString("DatumStudie", Utils.FormatDateForXMLExport(fall.DatumStudie));
            writer.WriteElementString("Studientyp", fall.Studientyp);
            writer.WriteElementString("PsychoonkologischeBetreuung", fall.PsychoonkologischeBetreuung);
            writer.WriteElementString("BeratungSozialdienst", fall.BeratungSozialdienst);
            writer.WriteElementString("GenetischeBeratungEmpfohlen", fall.GenetischeBeratungEmpfohlen);
            writer.WriteElementString("GenetischeBeratungErhalten", fall.GenetischeBeratungErhalten);
            writer.WriteElementString("ImmunhistochemischeUntersuchungAufMSI", fall.ImmunhistochemischeUntersuchungAufMSI);

            writer.WriteEndElement(); // Ending the Prozess element
        }

        /// <summary>
        /// Writes nothing when the case has no follow-up rows. Otherwise each row becomes its own
        /// FollowUp element directly inside Fall, in the order GetFollowUpRows returns them.
        /// </summary>
        private void WriteFollowUp(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            fall.GetFollowUpRows().ToList().ForEach(
                followUp =>
                {
                    writer.WriteStartElement("FollowUp");

                    writer.WriteElementString("DatumFollowUp", Utils.FormatDateForXMLExport(followUp.DatumFollowUp));
                    writer.WriteElementString("LokoregionaeresRezidiv", followUp.LokoregionaeresRezidiv);
                    writer.WriteElementString("LymphknotenRezidiv", followUp.LymphknotenRezidiv);
                    writer.WriteElementString("Fernmetastasen", followUp.Fernmetastasen);
                    writer.WriteElementString("Zweittumor", followUp.Zweittumor);
                    writer.WriteElementString("Verstorben", followUp.Verstorben);
                    writer.WriteElementString("QuelleFollowUp", followUp.QuelleFollowUp);

                    writer.WriteEndElement(); // Ending the FollowUp element
                });
        }

        /// <summary>
        /// Reads only the first research follow-up row of the case, so a case with several such
        /// rows exports just that one. The research export expects every case to have at least one;
        /// a null rfp throws at the first property access.
        /// </summary>
        private void WriteResearchFollowUp(XmlWriter writer, DSPatientDarm.FallRow fall)
        {
            var rfp = fall.GetResearchFollowUpRows().FirstOrDefault();

            writer.WriteStartElement("ResearchFollowUp");

            writer.WriteElementString("LetztesDatumtumorfrei", Utils.FormatDateForXMLExport(rfp.LetztesDatumtumorfrei));
            writer.WriteElementString("QuelleLetztesDatumtumorfrei", rfp.QuelleLetztesDatumtumorfrei);
            writer.WriteElementString("LetztesDatumlebend", Utils.FormatDateForXMLExport(rfp.LetztesDatumlebend));
            writer.WriteElementString("QuelleLetztesDatumlebend", rfp.QuelleLetztesDatumlebend);
            writer.WriteElementString("DatumlokoregionaeresRezidiv", Utils.FormatDateForXMLExport(rfp.DatumlokoregionaeresRezidiv));
            // The element name has no umlaut, while the row property name contains one. Only the
            // element name appears in the XML.
            writer.WriteElementString("QuelleDatumlokoregionaeresRezidiv", rfp.QuelleDatumlokoregionäresRezidiv);
            writer.WriteElementString("DatumLymphknotenrezidiv", Utils.FormatDateForXMLExport(rfp.DatumLymphknotenrezidiv));
            writer.WriteElementString("QuelleDatumLymphknotenrezidiv", rfp.QuelleDatumLymphknotenrezidiv);
            writer.WriteElementString("DatumFernmetastase", Utils.FormatDateForXMLExport(rfp.DatumFernmetastase));
            writer.WriteElementString("QuelleDatumFernmetastase", rfp.QuelleDatumFernmetastase);
            writer.WriteElementString("DatumZweittumor", Utils.FormatDateForXMLExport(rfp.DatumZweittumor));
            writer.WriteElementString("QuelleDatumZweittumor", rfp.QuelleDatumZweittumor);
            writer.WriteElementString("Sterbedatum", Utils.FormatDateForXMLExport(rfp.Sterbedatum));
            writer.WriteElementString("QuelleSterbedatum", rfp.QuelleSterbedatum);
            writer.WriteElementString("Todesursache", rfp.Todesursache);

            writer.WriteEndElement(); // Ending the ResearchFollowUp element
        }

        /// <summary>
        /// EDIUM patient header. Status, PrefferedQuestioningMode and PrefferedLanguage each carry
        /// the name as an attribute and the ID as element text.
        /// </summary>
        private void WriteEDIUMPatientInfoWithAttributes(XmlWriter writer, DSPatientDarm.PatientRow pat)
        {
            writer.WriteStartElement("Info");

            // The row's OncoBoxPatIDFromEDIUM value is exported under the element name OncoboxID,
            // and UsernameEDIUM under Name.
            writer.WriteElementString("OncoboxID", pat.OncoBoxPatIDFromEDIUM);
            writer.WriteElementString("Name", pat.UsernameEDIUM);

            writer.WriteStartElement("Status");
            writer.WriteAttributeString("name", pat.StatusPatientName);
            writer.WriteString(pat.StatusPatientID.ToString());
            writer.WriteEndElement(); // Ending the Status element

            writer.WriteStartElement("PrefferedQuestioningMode");
            writer.WriteAttributeString("name", pat.PrefferedQuestioningModeName);
            writer.WriteString(pat.PrefferedQuestioningModeID.ToString());
            writer.WriteEndElement(); // Ending the PrefferedQuestioningMode element

            writer.WriteStartElement("PrefferedLanguage");
            writer.WriteAttributeString("name", pat.PrefferedLanguageName);
            writer.WriteString(pat.PrefferedLanguageID.ToString());
            writer.WriteEndElement(); // Ending the PrefferedLanguage element

            // Stichtag is formatted like every other date in the export.
            writer.WriteElementString("Stichtag", Utils.FormatDateForXMLExport(pat.Stichtag));

            writer.WriteEndElement(); // Ending the Info element
        }

        /// <summary>
        /// Writes one Survey element in this order: the ID and the source, each as name attribute
        /// plus ID text, then the questioning date, then the nested Scores and Questions. Both
        /// nested lists are always present, and they are empty when the survey has no such rows.
        /// </summary>
        private void WriteSurveysWithAttributes(XmlWriter writer, DSPatientDarm.SurveysRow survey)
        {
            writer.WriteStartElement("Survey");

            writer.WriteStartElement("Id");
            writer.WriteAttributeString("name", survey.SurveyName);
            writer.WriteString(survey.SurveyID.ToString());
            writer.WriteEndElement(); // Ending the Id element

            writer.WriteStartElement("Source");
            writer.WriteAttributeString("name", survey.SourceName);
            writer.WriteString(survey.SourceID.ToString());
            writer.WriteEndElement(); // Ending the Source element

            writer.WriteElementString("DateQuestioning", Utils.FormatDateForXMLExport(survey.DateQuestioning));

            WriteScoresWithAttributes(writer, survey);

            WriteQuestionsWithAttributes(writer, survey);

            writer.WriteEndElement(); // Ending the Survey element
        }

        /// <summary>
        /// Scores is written even for a survey with no score rows, in which case it stays empty.
        /// </summary>
        private void WriteScoresWithAttributes(XmlWriter writer, DSPatientDarm.SurveysRow survey)
        {
            writer.WriteStartElement("Scores");

            // One Score per score row. Each holds a Section element, with the name as attribute
            // and the ID as text, and the raw ScoreValue string.
            survey.GetScoresRows().ToList().ForEach(score =>
            {
                writer.WriteStartElement("Score");

                writer.WriteStartElement("Section");
                //attr
                writer.WriteAttributeString("name", score.SectionName);
                writer.WriteString(score.SectionID.ToString());
                writer.WriteEndElement(); // Ending the Section element

                writer.WriteElementString("Value", score.ScoreValue);

                writer.WriteEndElement(); // Ending the Score element
            });

            writer.WriteEndElement(); // Ending the Scores element
        }

        /// <summary>
        /// One Question element per question row, holding Section, Nr and Answer in that order.
        /// </summary>
        private void WriteQuestionsWithAttributes(XmlWriter writer, DSPatientDarm.SurveysRow survey)
        {
            writer.WriteStartElement("Questions");

            survey.GetQuestionsRows().ToList().ForEach(question =>
            {
                writer.WriteStartElement("Question");

                writer.WriteStartElement("Section");
                //attr
                writer.WriteAttributeString("name", question.SectionName);
                writer.WriteString(question.SectionID.ToString());
                writer.WriteEndElement(); // Ending the Section element

                // Nr carries the question number as text. It gets an extra stoma attribute only
                // when Utils.isValueEmpty reports Stoma as not empty.
                writer.WriteStartElement("Nr");
                //attr
                // in case of stoma extra attr
                if (!Utils.isValueEmpty(question.Stoma))
                {
                    // Must come before WriteString below, because XmlWriter rejects an attribute
                    // once element text has been written.
                    writer.WriteAttributeString("stoma", question.Stoma);
                }
                writer.WriteString(question.QuestionNr);
                writer.WriteEndElement(); // Ending the Nr element

                // AnswerValue is converted with ToString before writing, unlike QuestionNr, which
                // is written directly.
                writer.WriteElementString("Answer", question.AnswerValue.ToString());

                writer.WriteEndElement(); // Ending the Question element
            });

            writer.WriteEndElement(); // Ending the Questions element
        }
    }
}
