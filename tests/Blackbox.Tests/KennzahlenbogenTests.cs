/*
 * Runs the indicator sheet (Kennzahlenbogen), the KB-Plus figures, the individual filters, and the
 * case-overview and base-data tables over one shared five-case dataset for 2016. GetDataset builds
 * the cases through the local AddFall, validates them for 2016 and stores the dataset in
 * AllInformationsDTO.DSPatDarm before any service runs. Each test then hands the validated cases
 * to a service and checks the rows or case lists it produces. GetKennzahl reads one indicator row.
 * GetFilterAlles returns a filter with every option on, and tests narrow a fresh copy of it by one
 * setting at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.KennzahlenbogenPlus;
using Blackbox.Entities.Darm;
using Xunit;

namespace Blackbox.Tests
{
    public class KennzahlenbogenTests
    {
        /// <summary>
        /// Five primary cases of 2016 (the years KB-Plus looks at) through the validation:
        /// (1) colon, elective resection with a treated anastomotic leak, man of 65; (2) rectum,
        /// elective resection, woman of 45; (3) rectum, endoscopic, record open, not presented
        /// before therapy, man of 70; (4) colon, palliative, UICC IV, woman of 80; (5) colon,
        /// emergency resection without grading (a KB error), man of 55.
        /// </summary>
        private static DSPatientDarm GetDataset()
        {
            DSPatientDarm ds = new DSPatientDarm();
            // These rectum attributes are shared by cases 2 and 3, so both cases count as rectum
            // cases in every rectum-only indicator and filter below.
            const string rektum = "KolonRektum=R;ICDOLokalisation=C209;TumorlokalisationRektum=2;MRTBecken=1;CTBecken=0";
            // Case 1 is the only case with an anastomotic leak that needed intervention, so it
            // alone can fill the numerator of the colon leak indicator.
            AddFall(ds, 1, ValidationTests.Operativ, "M", 1950, "AnastomoseDurchgefuehrt=1;AufgetretenAnastomoseninsuffizienz=1;AnastomoseninsuffizienzInterventionspflichtig=B;DatumInterventionspflichtigeAnastomoseninsuffizienz=2016-03-08");
            AddFall(ds, 2, ValidationTests.Operativ, "W", 1970, rektum + ";AnastomoseDurchgefuehrt=1;AufgetretenAnastomoseninsuffizienz=0;TMEDurchgefuehrt=1;GueteDerMesorektumresektion=1");
            // The group is the literal "2" rather than Operativ, so the local AddFall adds no
            // operation date. EingabeFalldaten=0 is what leaves this record open.
            AddFall(ds, 3, "2", "M", 1945, rektum + ";DatumTherapeutischeKoloskopie=2016-03-01;EingabeFalldaten=0;VorstellungPraetherapeutischeTumorkonferenz=0;VorstellungPostoperativeTumorkonferenz=1;praeT=T1");
            AddFall(ds, 4, ValidationTests.Palliativ, "W", 1935, "praeM=M1A");
            // "Grading=" comes after the defaults and sets an empty grading. This is the one field
            // the validation flags on this case.
            AddFall(ds, 5, ValidationTests.Operativ, "M", 1960, "NotfallOderElektiveingriff=N;Grading=");
            // Validation has to run before the dataset is published and before any service reads
            // it. Otherwise the faulty case 5 would not be told apart from the good ones.
            ValidationTests.Validiere(ds, 2016);
            AllInformationsDTO.DSPatDarm = ds;
            return ds;
        }

        private static void AddFall(DSPatientDarm ds, ulong fallNummer, string grundgesamtheit, string geschlecht, int geburtsJahr, string aenderungen)
        {
            // The diagnosis date is always present. The operation date is added only for the
            // Operativ group, e.g. case 2 starts as
            // "DatumErstdiagnosePrimaertumor=2016-02-01;DatumOperativeTumorentfernung=2016-03-01"
            // before its own changes follow.
            string daten = "DatumErstdiagnosePrimaertumor=2016-02-01" + (grundgesamtheit == ValidationTests.Operativ ? ";DatumOperativeTumorentfernung=2016-03-01" : string.Empty);
            // The changes are appended after the defaults and the whole string is split on ';', so
            // each key=value pair reaches ValidationTests.AddFall as one array element.
            DSPatientDarm.FallRow fall = ValidationTests.AddFall(ds, fallNummer, grundgesamtheit, (daten + ";" + aenderungen).Split(';'));
            fall.PatientRow.Geschlecht = geschlecht;
            fall.PatientRow.GeburtsJahr = geburtsJahr;
        }

        private static DSPatientDarm.DTKennzahlenbogenRow GetKennzahl(DSPatientDarm ds, string myNr)
        {
            // Single throws when no row or more than one row carries the number, so a missing or
            // duplicated indicator fails the test at this point.
            return ds.DTKennzahlenbogen.Single(r => r.myKennzahlNummer == myNr);
        }

        private static FilterSelectionKB GetFilterAlles()
        {
            // Every checkbox is on, the period is the whole of 2016 and the age range is the
            // default one, so this filter by itself should keep every good case.
            return new FilterSelectionKB
            {
                isIndivFilterChecked = true,
                kennzahlenJahrDateVon = new DateTime(2016, 1, 1),
                kennzahlenJahrDateBis = new DateTime(2016, 12, 31),
                isKolonChecked = true,
                isRektumChecked = true,
                isUICC1checked = true,
                isUICC2checked = true,
                isUICC3checked = true,
                isUICC4checked = true,
                isKeineUICCchecked = true,
                isFallAbgeschlossenchecked = true,
                isFallNichtAbgeschlossenchecked = true,
                isMaleChecked = true,
                isFemaleChecked = true,
                alterVon = ConstantsDarm.AlterBeiErstdiagnose_Default_Von,
                alterBis = ConstantsDarm.AlterBeiErstdiagnose_Default_Bis,
            };
        }

        [Fact]
        public void Kennzahlenbogen_GivesNumeratorAndDenominatorPerKindOfIndicator()
        {
            DSPatientDarm ds = GetDataset();
            KennzahlenbogenService service = new KennzahlenbogenService();

            // The sheet is filled from the good KB cases only. The header counts still include
            // case 5, as the assertions below show.
            service.FillKennzahlenbogen(ds, service.GetKennzahlenbogenMitFaelle(InformationServiceKB.GetAllGoodFaelleForKB(ds), new AuswahlInfo { Kennzahlenjahr = 2016 }));

            // Header rows first (they count the faulty case 5 too; the indicators don't), then one row per indicator.
            Assert.Equal(ConstantsKB.AnzahlPrimaerfaelleText, ds.DTKennzahlenbogen[0].Nr);
            // The first value, 5, counts every primary case including the faulty case 5. Case 3 is
            // the one open record.
            Assert.Equal(new[] { "5", "1", "4", "3", "1" }, ds.DTKennzahlenbogen.Take(5).Select(r => r.Zaehler));
            // Of the four closed cases (all but case 3), three are good because case 5 is faulty,
            // and 3 of 4 gives 75,00.
            Assert.Equal("75,00", ds.DTKennzahlenbogen[5].Prozent);
            // Only indicator rows carry a number, so this counts the indicators without the header
            // rows.
            Assert.Equal(34, ds.DTKennzahlenbogen.Count(r => r.myKennzahlNummer != string.Empty));
            // 2a: all rectum cases and colon cases of stage IV.
            Assert.Equal(new[] { "2", "3", "66,67" }, new[] { GetKennzahl(ds, "02a").Zaehler, GetKennzahl(ds, "02a").Nenner, GetKennzahl(ds, "02a").Prozent });
            // 17 and 18: elective operations with an anastomosis, colon and rectum apart; the emergency is left out.
            Assert.Equal(new[] { "1", "1", "100,00" }, new[] { GetKennzahl(ds, "17").Zaehler, GetKennzahl(ds, "17").Nenner, GetKennzahl(ds, "17").Prozent });
            // Case 2 is the only elective rectum resection with an anastomosis and it had no leak.
            // That gives 0 of 1, shown as 0,00 because the denominator is not zero.
            Assert.Equal(new[] { "0", "1", "0,00" }, new[] { GetKennzahl(ds, "18").Zaehler, GetKennzahl(ds, "18").Nenner, GetKennzahl(ds, "18").Prozent });
            // 14 counts the operated rectum cases only.
            Assert.Equal(new[] { "1", "" }, new[] { GetKennzahl(ds, "14").Zaehler, GetKennzahl(ds, "14").Nenner });
            // 8: no case with a positive family history, 0/0 is n.d. and allowed.
            Assert.Equal(new[] { "0", "0", ConstantsKB.NichtDefiniert }, new[] { GetKennzahl(ds, "08").Zaehler, GetKennzahl(ds, "08").Nenner, GetKennzahl(ds, "08").Prozent });
            // This flag marks the 0/0 result as permitted for this indicator rather than as a gap.
            Assert.True(GetKennzahl(ds, "08").hasZeroOverZeroNDRule);
            // 1 needs recurrences, which are not in the data.
            Assert.Equal(ConstantsKB.KennzahlType_CannotBeComputedWithBlackbox, GetKennzahl(ds, "01").KennzahlType);
            // An indicator the data cannot compute leaves numerator, denominator and percentage
            // empty instead of showing 0.
            Assert.Equal(new[] { "", "", "" }, new[] { GetKennzahl(ds, "01").Zaehler, GetKennzahl(ds, "01").Nenner, GetKennzahl(ds, "01").Prozent });

            // A year whose only KB primary case is faulty: the header rows still count it.
            DSPatientDarm nurFehlerhaft = new DSPatientDarm();
            // This is the same faulty case 5 as in GetDataset, now alone in its own dataset.
            AddFall(nurFehlerhaft, 5, ValidationTests.Operativ, "M", 1960, "NotfallOderElektiveingriff=N;Grading=");
            ValidationTests.Validiere(nurFehlerhaft, 2016);
            // The shared dataset reference is switched to the new dataset before it is filled, the
            // same order GetDataset uses.
            AllInformationsDTO.DSPatDarm = nurFehlerhaft;
            service.FillKennzahlenbogen(nurFehlerhaft, service.GetKennzahlenbogenMitFaelle(InformationServiceKB.GetAllGoodFaelleForKB(nurFehlerhaft), new AuswahlInfo { Kennzahlenjahr = 2016 }));
            // These values fit one case in total, none open, one closed, none good and one faulty.
            Assert.Equal(new[] { "1", "0", "1", "0", "1" }, nurFehlerhaft.DTKennzahlenbogen.Take(5).Select(r => r.Zaehler));
            // No good case among one closed case gives 0 of 1 = 0,00, not n.d.
            Assert.Equal("0,00", nurFehlerhaft.DTKennzahlenbogen[5].Prozent);
        }

        [Fact]
        public void KennzahlenbogenPlus_SplitsTheLeakIndicatorsBySex()
        {
            DSPatientDarm ds = GetDataset();

            // KB-Plus takes the good cases of the matrix check, not the KB list used by the sheet.
            var kbPlus = new KennzahlenbogenPlusService().ComputeKennzahlenbogenPlus(InformationServiceMatrixDarm.GetAllGoodFaelleForMatrixDarm(ds));

            // Kennzahl18Data holds indicator 17 (colon leaks): the man of case 1.
            Assert.Single(kbPlus.Kennzahl18Data.NominatorMaleAll);
            // Case 4 is the only woman with colon cancer but it is palliative without an
            // anastomosis, so no woman enters the colon leak denominator.
            Assert.Empty(kbPlus.Kennzahl18Data.DenominatorFemaleAll);
            // The only woman here is from case 2, the elective rectum resection with an
            // anastomosis.
            Assert.Single(kbPlus.Kennzahl19Data.DenominatorFemaleAll);
        }

        [Fact]
        public void IndividualFilter_NarrowsTheCounts()
        {
            DSPatientDarm ds = GetDataset();
            // The case lists are built once from the good cases, and every filter below is applied
            // to this same unfiltered result.
            KennzahlenbogenMitFaelle kb = new KennzahlenbogenService().GetKennzahlenbogenMitFaelle(InformationServiceKB.GetAllGoodFaelleForKB(ds), new AuswahlInfo { Kennzahlenjahr = 2016 });
            // Unlike the sheet, the case overview is built from the whole dataset, so the faulty
            // case 5 is still in it.
            FallubersichtKBMitFaelle fallubersicht = new FallubersichtServiceKB().GetFallubersichtKBMitFaelleDefault(ds);
            FilterSelectionKB nurKolon = GetFilterAlles();
            nurKolon.isRektumChecked = false;
            FilterSelectionKB alter50bis70 = GetFilterAlles();
            alter50bis70.alterVon = 50;
            alter50bis70.alterBis = 70;

            // The all-on filter keeps the four good cases, 1 to 4, and drops nothing.
            Assert.Equal(4, InformationServiceKB.GetAnzahlFaelleKBBasedOnFilter(InformationServiceKB.GetKennzahlenbogenMitFaelleBasedOnFilter(kb, GetFilterAlles())));
            KennzahlenbogenMitFaelle kolon = InformationServiceKB.GetKennzahlenbogenMitFaelleBasedOnFilter(kb, nurKolon);
            // Only the colon cases 1 and 4 remain, because case 5 is not among the good cases.
            Assert.Equal(2, InformationServiceKB.GetAnzahlFaelleKBBasedOnFilter(kolon));
            // In the colon-only result, the 02a denominator keeps just case 4, the colon case of
            // stage IV.
            Assert.Single(kolon.NennerFaelle["02a"]);
            // Of the good cases only the men of 65 and 70 fall in 50..70, so the upper age bound
            // is inclusive.
            Assert.Equal(2, InformationServiceKB.GetAnzahlFaelleKBBasedOnFilter(InformationServiceKB.GetKennzahlenbogenMitFaelleBasedOnFilter(kb, alter50bis70)));
            // The overview still holds case 5, so the colon filter keeps cases 1, 4 and 5.
            Assert.Equal(3, InformationServiceKB.GetFallubersichtKBMitFaelleBasedOnFilter(fallubersicht, nurKolon).primaerFaelleGesamt.Count);
            Assert.Equal(2, InformationServiceKB.GetBasisdatenMitFaelleBasedOnFilter(new BasisdatenService().GetBasisdatenMitFaelleDefault(ds), alter50bis70).primaerFaelleGesamt.Count);
        }

        [Fact]
        public void FallubersichtAndBasisdaten_RowsAddUpToThePrimaryCases()
        {
            DSPatientDarm ds = GetDataset();
            FallubersichtServiceKB fallubersichtService = new FallubersichtServiceKB();
            BasisdatenService basisdatenService = new BasisdatenService();

            fallubersichtService.FillFallubersichtKB(ds, fallubersichtService.GetFallubersichtKBMitFaelleDefault(ds));
            basisdatenService.FillBasisdaten(ds, basisdatenService.GetBasisdatenMitFaelleDefault(ds));

            // Every cell must parse as an integer, or int.Parse throws and the test fails.
            Func<DSPatientDarm.DTFallubersichtKBRow, int[]> zellen = r => new[] { r.operativ, r.endoskopisch, r.palliativ, r.kurativ, r.PrimaerfaelleGesamt }.Select(int.Parse).ToArray();
            // ToDictionary throws if two of the first five rows share a text, so the five header
            // texts must be distinct.
            Dictionary<string, int[]> fallubersicht = ds.DTFallubersichtKB.Take(5).ToDictionary(r => r.PrimaerfallubersichtText, zellen);
            // Cases 1, 2 and 5 are operative, case 3 is endoscopic and case 4 is palliative; none
            // is curative, and all five together make 5.
            Assert.Equal(new[] { 3, 1, 1, 0, 5 }, fallubersicht[ConstantsKB.AnzahlPrimaerfaelleText]);
            // The four therapy columns of each row must add up to the row's total.
            foreach (int[] zeile in fallubersicht.Values)
                Assert.Equal(zeile[4], zeile.Take(4).Sum());
            // For each column, total = open + closed and closed = in order + faulty, e.g. in the
            // total column 5 = 1 + 4 and 4 = 3 + 1.
            for (int spalte = 0; spalte < 5; spalte++)
            {
                Assert.Equal(fallubersicht[ConstantsKB.AnzahlPrimaerfaelleText][spalte], fallubersicht[ConstantsKB.EingabeFalldatensatzNichtAbgeschlossenText][spalte] + fallubersicht[ConstantsKB.EingabeFalldatensatzAbgeschlossenText][spalte]);
                Assert.Equal(fallubersicht[ConstantsKB.EingabeFalldatensatzAbgeschlossenText][spalte], fallubersicht[ConstantsKB.DavonIOText][spalte] + fallubersicht[ConstantsKB.DavonFehlerhaftText][spalte]);
            }
            // One incomplete field over all cases: the empty grading of case 5.
            Assert.Equal("1", ds.DTFallubersichtKB.Single(r => r.PrimaerfallubersichtText == ConstantsKB.BeschreibungAnzahlUnvollstaendigenFelder).PrimaerfaelleGesamt);

            // The seventh value of each base-data row is its total and the first six are its
            // parts.
            int[][] basisdaten = ds.DTBasisdatenKB.Select(r => new[] { r.operativResektion, r.operativTransanale, r.operativNotfall, r.endoskopisch, r.palliativ, r.kurativ, r.gesamt }.Select(int.Parse).ToArray()).ToArray();
            int primaerfaelle = InformationServiceKB.GetAllGoodFaelleForKB(ds).Count;
            // The first base-data row counts only the good KB cases, here 4, unlike the case
            // overview.
            Assert.Equal(primaerfaelle, basisdaten[0][6]);
            Assert.All(basisdaten, zeile => Assert.Equal(zeile[6], zeile.Take(6).Sum()));
            // Row 0 is the cell-by-cell sum of rows 1 and 2, the colon and rectum rows.
            Assert.Equal(basisdaten[0], basisdaten[1].Zip(basisdaten[2], (kolon, rektum) => kolon + rektum));
        }
    }
}
