/*
 * Checks the colon-cancer validations and calculations on datasets built by hand or loaded from
 * the Tudok sample. AddFall builds a complete, closed case whose fields a test overrides with
 * "Feld=Wert" strings. Validiere runs the first validation, then the KB and then the matrix
 * validations, in that order. The tests check Fallart, the computed UICC stage, case date, age,
 * error rows and which cases the KB and matrix lists and counts accept. The UICC and date tests
 * call Berechnungen directly without any validation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox_v2;
using Xunit;

namespace Blackbox.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// Grundgesamtheiten codes for operative and palliative cases; the endoscopic code "2" is
        /// written out where it is used.
        /// </summary>
        internal const string Operativ = "1", Palliativ = "3";

        [Fact]
        public void SampleXml_IsValidatedAndClassifiedByItsCaseDates()
        {
            DSPatientDarm ds = new XMLServiceDarm().LoadDataFromTudokXmlIntoDataset(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "tudok_sample.xml"));
            // 2024 as Kennzahlenjahr, unlike the 2023 default used for the hand-built cases.
            Validiere(ds, 2024);

            // The sample's three cases come out as O, AK and A, in dataset order.
            Assert.Equal(new[] { "O", "AK", "A" }, ds.Fall.Select(f => f.Fallart));
            // Case 100002 is left out of the stage check, and the other two get UICC III and IV.
            Assert.Equal(new[] { ConstantsDarm.UICCIII, ConstantsDarm.UICCIV }, ds.Fall.Where(f => f.FallNummer != 100002).Select(f => f.UICCStadiumBerechnet));
            Assert.Equal(new ulong[] { 100001 }, InformationServiceKB.GetAllGoodFaelleForKB(ds).Select(f => f.FallNummer));
            // The matrix also accepts 100002, which the KB list leaves out.
            Assert.Equal(new ulong[] { 100001, 100002 }, InformationServiceMatrixDarm.GetAllGoodFaelleForMatrixDarm(ds).Select(f => f.FallNummer));
        }

        [Fact]
        public void ValueOutsideItsList_GetsAnErrorRowWithTheMessageText_AndLeavesTheGoodCases()
        {
            DSPatientDarm ds = new DSPatientDarm();
            DSPatientDarm.FallRow sauber = AddFall(ds, 1, Operativ);
            // G7 lies outside the list of grading values and is the only change to an otherwise
            // complete case.
            AddFall(ds, 2, Operativ, "Grading=G7");
            Validiere(ds);

            // Single also shows the clean case produces no error row.
            DSPatientDarm.VerifizierungErrorsRow fehler = ds.VerifizierungErrors.Single();
            Assert.Equal(new object[] { "P2", 2UL, "O", "Grading", "G7", Messages.UngueltigeAuspraegungMSG, ConstantsDarm.Kb_ErrorType },
                new object[] { fehler.PatientID, fehler.Fallnummer, fehler.Fallart, fehler.FeldName, fehler.EintragImXML, fehler.Kommentar, fehler.ErrorType });
            // The KB list drops the faulty case and keeps only the clean one.
            Assert.Equal(new[] { sauber }, InformationServiceKB.GetAllGoodFaelleForKB(ds));
            // An invalid grading does not remove a case from the matrix, which keeps both.
            Assert.Equal(2, InformationServiceMatrixDarm.GetAllGoodFaelleForMatrixDarm(ds).Count);
        }

        [Theory]
        [InlineData("T3", "N0", "M0", "T2", "N0", "M0", false, ConstantsDarm.UICCI)]
        [InlineData("T3", "N0", "M0", "", "", "", false, ConstantsDarm.UICCII)]
        [InlineData("T1", "N1A", "M0", "T1", "N1A", "", false, ConstantsDarm.UICCIII)]
        [InlineData("T3", "N1", "M0", "T1", "N0", "M0", true, ConstantsDarm.UICCIII)]
        [InlineData("T2", "N0", "M0", "T2", "N0", "M1B", false, ConstantsDarm.UICCIV)]
        [InlineData("TIS", "N0", "M0", "", "", "", false, Berechnungen.UICC0)]
        [InlineData("TX", "N0", "M0", "", "", "", false, ConstantsDarm.UICCCannotBeComputed)]
        [InlineData("T2", "N0", "", "T2", "N0", "", false, ConstantsDarm.UICCCannotBeComputed)]
        public void UICCStadium_IsComputedFromTNM(string praeT, string praeN, string praeM, string pT, string pN, string postM, bool isNeoadjuvant, string erwartet)
        {
            DSPatientDarm ds = new DSPatientDarm();
            DSPatientDarm.FallRow f = AddFall(ds, 1, Operativ, "praeT=" + praeT, "praeN=" + praeN, "praeM=" + praeM, "pT=" + pT, "pN=" + pN, "postM=" + postM,
                "TherapiezeitpunktPraeoperativeChemotherapie=" + (isNeoadjuvant ? "N" : ""));
            // Computes only dates and stages, with no validation, so no error rows are needed.
            new Berechnungen().SetFalldatumAndUICCStadiumForFaelle(ds);

            Assert.Equal(erwartet, f.UICCStadiumBerechnet);
        }

        [Fact]
        public void FallDatumAndAge_ComeFromTheCaseDates()
        {
            DSPatientDarm ds = new DSPatientDarm();
            // Age is taken at the diagnosis date: 14.06.2023 is the day before the 73rd birthday,
            // giving 72, while the palliative 15.06.2023 gives 73. The later OP date 01.07.2023
            // does not count.
            DSPatientDarm.FallRow operativ = AddFall(ds, 1, Operativ, "DatumErstdiagnosePrimaertumor=2023-06-14", "DatumOperativeTumorentfernung=2023-07-01");
            DSPatientDarm.FallRow endoskopisch = AddFall(ds, 2, "2", "DatumTherapeutischeKoloskopie=2023-05-02");
            DSPatientDarm.FallRow palliativ = AddFall(ds, 3, Palliativ, "DatumErstdiagnosePrimaertumor=2023-06-15");
            new Berechnungen().SetFalldatumAndUICCStadiumForFaelle(ds);

            // Operative cases date from the OP, endoscopic (code 2) from the therapeutic
            // colonoscopy, palliative from the first diagnosis.
            Assert.Equal(new[] { new DateTime(2023, 7, 1), new DateTime(2023, 5, 2), new DateTime(2023, 6, 15) }, new[] { operativ.FallDatum, endoskopisch.FallDatum, palliativ.FallDatum });
            // born 15.06.1950: the day before the birthday counts the completed years only
            Assert.Equal(new[] { 72, 73 }, new[] { operativ.Age, palliativ.Age });
        }

        [Theory]
        [InlineData("W", true, true, Messages.WiedererkrankungMSG, "Tumorauspraegung=2", "Grundgesamtheiten=5")]
        [InlineData("NV", true, true, Messages.WiederspruchPrimaerfallWiedererkrankungMSG, "Tumorauspraegung=2")]
        [InlineData("KF", true, true, Messages.KeinZentrumsfallMSG, "Zentrumsfall=0")]
        [InlineData("KA", true, true, Messages.AdenokarzinomMSG, "ICDOHistologieDiagnose=8000/3")]
        [InlineData("S0", true, true, Messages.UICC0StadiumMSG, "praeT=TIS", "pT=TIS")]
        [InlineData("NV", true, true, Messages.OPDatumFehltBeimPrimaerfallMSG, "DatumOperativeTumorentfernung=0001-01-01")]
        public void FirstValidation_GivesTheFallart_AndLeavesTheCaseOutOfKBOrMatrix(string fallart, bool isBadForKB, bool isBadForMatrix, string kommentar, params string[] felder)
        {
            DSPatientDarm ds = new DSPatientDarm();
            // The changes are passed on as they are, so each row varies one part of the complete
            // default case.
            DSPatientDarm.FallRow f = AddFall(ds, 1, Operativ, felder);
            Validiere(ds);

            // Every row expects the case to be barred from both KB and matrix at the first
            // validation.
            Assert.Equal(new object[] { fallart, isBadForKB, isBadForMatrix }, new object[] { f.Fallart, f.IsFallBadAtFirstValidationForKB, f.IsFallBadAtFirstValidationForMatrix });
            Assert.Contains(kommentar, ds.VerifizierungErrors.Select(e => e.Kommentar));
        }

        [Fact]
        public void KBLists_TellClosedFromNotClosedCases()
        {
            DSPatientDarm ds = new DSPatientDarm();
            AddFall(ds, 1, Operativ);
            AddFall(ds, 2, Operativ, "EingabeFalldaten=0");
            AddFall(ds, 3, Palliativ);
            Validiere(ds);

            // A case not closed (EingabeFalldaten=0) still counts as good for KB.
            Assert.Equal(new ulong[] { 1, 2, 3 }, InformationServiceKB.GetAllGoodFaelleForKB(ds).Select(f => f.FallNummer));
            Assert.Equal(new ulong[] { 1, 3 }, InformationServiceKB.GetAllGoodFaelleForKBdieAbgeschlossenSind(ds).Select(f => f.FallNummer));
            // Case 3 is closed but palliative, so the operative list keeps only case 1.
            Assert.Equal(new ulong[] { 1 }, InformationServiceKB.GetFalldatensaetzeAbgeschlossenAndErrorFreeBasedOnGrundgesamtheit(ds, ConstantsKB.operativ).Select(f => f.FallNummer));
            // Case 2's open state is the only finding among the three cases.
            Assert.Equal(Messages.EingabeFalldatensatzNichtAbgesclossenMSG, ds.VerifizierungErrors.Single().Kommentar);
        }

        [Fact]
        public void KBAndMatrixErrorLists_HoldOnlyTheirOwnFindings()
        {
            DSPatientDarm ds = new DSPatientDarm();
            AddFall(ds, 1, Operativ, "Grading=G7");
            // Case 2 gets a follow-up dated 10.01.2024 whose values the matrix finds incomplete or
            // invalid.
            ds.FollowUp.AddFollowUpRow(AddFall(ds, 2, Operativ), new DateTime(2024, 1, 10), "0", "0", "0", "0", "", "8");
            AddFall(ds, 3, Operativ, "praeT=TX", "pT=TX");
            // Case 4 is both open and invalid, so it shows up in several lists.
            AddFall(ds, 4, Operativ, "EingabeFalldaten=0", "Grading=G7");
            Validiere(ds);

            // Each error row becomes "number message", so lists can be compared as plain sorted
            // strings.
            Func<DSPatientDarm.VerifizierungErrorsDataTable, IEnumerable<string>> befunde = t => t.Select(e => e.Fallnummer + " " + e.Kommentar);
            ToDoListeKBService kb = new ToDoListeKBService();
            Assert.Equal(new[] { "1 " + Messages.UngueltigeAuspraegungMSG, "4 " + Messages.EingabeFalldatensatzNichtAbgesclossenMSG, "4 " + Messages.UngueltigeAuspraegungMSG },
                befunde(kb.GetToDoListeKBDefault(ds).VerifizierungErrorsKB).OrderBy(b => b));
            // The certification basis drops case 4, which is not closed, and keeps only case 1's
            // grading error.
            Assert.Equal(new[] { "1 " + Messages.UngueltigeAuspraegungMSG }, befunde(kb.GetToDoListeKBZertGrundlage(ds).VerifizierungErrorsKB));
            // The matrix reports neither grading error but flags the follow-up, the missing stage
            // and the open case 4.
            Assert.Equal(new[] { "2 " + Messages.UnvollstaendigeUngueltigeFollowUpMeldungMSG, "3 " + Messages.UICCKannNichtBerechnetWerdenMSG, "4 " + Messages.EingabeFalldatensatzNichtAbgesclossenMSG },
                befunde(new ToDoListeMatrixService().GetToDoListeMatrixDefault(ds).VerifizierungErrorsMatrix).OrderBy(b => b));
        }

        [Fact]
        public void DispatcherMain_CountsTheGoodClosedCasesOfKB_AndTheGoodCasesWithAStageOfTheMatrix()
        {
            DSPatientDarm ds = new DSPatientDarm();
            AddFall(ds, 1, Operativ);
            AddFall(ds, 2, Operativ, "EingabeFalldaten=0");
            AddFall(ds, 3, Operativ, "Grading=G7");
            AddFall(ds, 4, Operativ, "praeT=TX", "pT=TX");
            Validiere(ds);

            DispatcherMain dispatcherMain = new DispatcherMain();
            // KB counts cases 1 and 4: case 2 is open and case 3 has an invalid grading. The
            // matrix counts 1, 2 and 3; case 4 has no stage from TX.
            Assert.Equal(new[] { 2, 3 }, new[] { dispatcherMain.GetAnzahlFaelleKB(ds), dispatcherMain.GetAnzahlFaelleMatrix(ds) });
        }

        internal static void Validiere(DSPatientDarm ds, int kennzahlenjahr = 2023)
        {
            DispatcherAuswahl dispatcherAuswahl = new DispatcherAuswahl();
            // The default 2023 matches the 2023 dates of AddFall; the observation years are
            // derived from that year.
            AuswahlInfo aInfo = new AuswahlInfo { Kennzahlenjahr = kennzahlenjahr, BeobachtungsJahreList = dispatcherAuswahl.GetBeobachtungsJahreListBasedOnKennzahlenjahr(kennzahlenjahr) };
            // First validations and calculations come first because they set the Fallart and the
            // bad-case flags the KB and matrix steps work with.
            dispatcherAuswahl.MakeFirstValidationsAndBerechnungen(ds, aInfo);
            dispatcherAuswahl.MakeValidationsDarmKB(ds, aInfo);
            dispatcherAuswahl.MakeValidationsDarmMatrix(ds, aInfo);
        }

        /// <summary>
        /// A complete, closed colon case of 2023 (UICC II) of type grundgesamtheit, with the given
        /// "Feld=Wert" changes; the patient was born on 15.06.1950.
        /// </summary>
        internal static DSPatientDarm.FallRow AddFall(DSPatientDarm ds, ulong fallNummer, string grundgesamtheit, params string[] aenderungen)
        {
            // Patient ID "P" plus the case number, born 15.06.1950.
            DSPatientDarm.PatientRow patient = ds.Patient.AddPatientRow("P" + fallNummer, 1950, 6, 15, "M", "1", "1",
                string.Empty, string.Empty, -100, string.Empty, false, -100, string.Empty, -100, string.Empty, DateTime.MinValue, 0);
            DSPatientDarm.FallRow f = ds.Fall.NewFallRow();
            // Every settable column is filled first, strings with empty text and other types with
            // their default, such as 0 or DateTime.MinValue, so the row has no nulls.
            foreach (DataColumn c in ds.Fall.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement))
                f[c] = c.DataType == typeof(string) ? string.Empty : Activator.CreateInstance(c.DataType);
            f.Patient_ID = patient.ID_Patient;
            f.FallNummer = fallNummer;
            // The defaults of a complete colon case as "Feld=Wert" pairs, split at ';' and then at
            // '='.
            string felder = "Grundgesamtheiten=" + grundgesamtheit + ";Zentrumsfall=1;Organ=DZ;RegNr=901;HauptNebenStandort=0;EingabeFalldaten=1;DatumErstdiagnosePrimaertumor=2023-02-01"
                + ";ICDOHistologieDiagnose=8140/3;Tumorauspraegung=1;ICDOLokalisation=C187;KolonRektum=K;praeT=T3;praeN=N0;praeM=M0;RelevanteKrebsvorerkrankungen=0"
                + ";DKGPatientenfragebogen=1;PositiveFamilienanamnese=0;SynchroneBehandlungKolorektalerPrimaertumoren=0;VorstellungPraetherapeutischeTumorkonferenz=1"
                + ";LebermetastasenVorhanden=0;PsychoonkologischeBetreuung=1;BeratungSozialdienst=1;GenetischeBeratungEmpfohlen=0;ImmunhistochemischeUntersuchungAufMSI=1";
            // Only operative cases get the OP, pathological TNM and resection fields.
            if (grundgesamtheit == Operativ)
                felder += ";DatumOperativeTumorentfernung=2023-03-01;OPSCodesChirurgischePrimaertherapie=5-455.71;NotfallOderElektiveingriff=E;AnastomoseDurchgefuehrt=0"
                    + ";PostoperativeWundinfektion=0;Revisionseingriff=0;OPmitStoma=0;pT=T3;pN=N0;postM=M0;Grading=G2;ICDOHistologiePostoperative=8140/3;PSRLokalNachAllenOPs=R0"
                    + ";VorstellungPostoperativeTumorkonferenz=1";
            // The test's changes come after the defaults, so a repeated name wins, e.g.
            // "Grading=G7" replaces G2. The invariant culture parses "2023-03-01" the same under
            // any test culture.
            foreach (string[] feld in felder.Split(';').Concat(aenderungen).Select(a => a.Split('=')))
                f[feld[0]] = Convert.ChangeType(feld[1], ds.Fall.Columns[feld[0]].DataType, CultureInfo.InvariantCulture);
            // The row is added to the table only once all fields are set.
            ds.Fall.Rows.Add(f);
            return f;
        }
    }
}
