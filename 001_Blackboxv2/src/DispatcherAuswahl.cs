/*
 * Sits between the UI and the Darm business services: it loads XML exports into a DSPatientDarm
 * dataset, runs validations and calculations on it, and builds the default views (matrix,
 * Kaplan-Meier, Kennzahlenbogen, case overviews, to-do lists, base data), storing the results in
 * static properties of AllInformationsDTO. Service objects are created inside each call, so the
 * state the methods share is AllInformationsDTO. Most views are kept in three forms: Default from
 * all suitable cases, ZertGrundlage limited to the certification-base years or to closed cases,
 * and Filter, which usually starts out as Default. Some steps read earlier results, so
 * ComputeDefaultToDoListeMatrix must run before ComputeDefaultFallubersichtMatrix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.Common;
using Blackbox.BusinessLogic.Darm.KennzahlenbogenPlus;
using Blackbox.BusinessLogic;

namespace Blackbox_v2
{
    public class DispatcherAuswahl
    {
        XMLValidator _validator = new XMLValidator();
        /// <summary>
        /// Parses the given XML file through a fresh XMLServiceDarm and returns its list of
        /// centres; nothing is cached here, so each call parses again.
        /// </summary>
        public List<ZentrumInfo> getZentrumInfoList(string XMLfile)
        {
            XMLServiceDarm _xmlServideDarm = new XMLServiceDarm();
            List<ZentrumInfo> Zentrumliste = _xmlServideDarm.getZentrumInfoList(XMLfile);
            return Zentrumliste;
        }
        /// <summary>
        /// Picks the centre whose registration number matches aSelectedRegNr from a list obtained
        /// earlier with getZentrumInfoList.
        /// </summary>
        public ZentrumInfo getZentrumInfoByRegNr(List<ZentrumInfo> zentrumInfoList, string aSelectedRegNr)
        {
            XMLServiceDarm _xmlServiceDarm = new XMLServiceDarm();
            ZentrumInfo zentrumInfo = _xmlServiceDarm.GetZentrumInforByRegNr(zentrumInfoList, aSelectedRegNr);
            return zentrumInfo;
        }
        /// <summary>
        /// Maps each indicator year offered for the dropdown to its display label. Dictionary.Add
        /// throws if the same year appears twice in the source list.
        /// </summary>
        public Dictionary<int, string> GetKennzahlenjahrCmbItems()
        {
            var kennzahlenjahrDict = new Dictionary<int, string>();
            var kennzahlenjahre = CommonDarm.GetAllIndicatorYearsForDropdown();
            kennzahlenjahre.ForEach(year =>
            {
                string k = CommonDarm.setKennzahlenjahrAuditjahr(year);
                kennzahlenjahrDict.Add(year, k);
            });
            return kennzahlenjahrDict;
        }
        /// <summary>
        /// Reverse lookup of GetKennzahlenjahrCmbItems: finds the year whose label equals the
        /// selected text. If no label matches, FirstOrDefault yields a default pair, so the result
        /// is 0; if two years share a label, the first in enumeration order wins.
        /// </summary>
        public int GetKennzahlenjahrBasedOnSelectedYear(string aSelectedKennzahlenjahr, Dictionary<int, string> aKennzahlenjahrItems)
        {
            return aKennzahlenjahrItems.Where(r => r.Value == aSelectedKennzahlenjahr).FirstOrDefault().Key;
        }
        public List<int> GetBeobachtungsJahreListBasedOnKennzahlenjahr(int kennzahlenjahr)
        {
            List<int> beobachtungsJahreList = new List<int>();
            CommonService commonService = new CommonService();
            beobachtungsJahreList = commonService.GetBeobachtungsJahreListBasedOnKennzahlenjahr(kennzahlenjahr);
            return beobachtungsJahreList;
        }
        /// <summary>
        /// Returns the earliest case year in the dataset, or last year when no case has a date.
        /// </summary>
        public int GetFirstYearForMatrixWithIndivFilter(DSPatientDarm dSPatientDarm)
        {
            int firstYear = DateTime.Now.Year - 1;
            // Rows whose FallDatum year is not above DateTime.MinValue.Year are treated as undated
            // and left out. For example, cases from two different years plus one undated case give
            // the earlier of the two years; with only undated cases, the current year minus one is
            // returned.
            List<DSPatientDarm.FallRow> faelleMitFalldatum = dSPatientDarm.Fall.Where(f => f.FallDatum.Year > DateTime.MinValue.Year).ToList();

            if (faelleMitFalldatum.Count > 0)
                firstYear = faelleMitFalldatum.Min(r => r.FallDatum.Year);
            return firstYear;
        }
        public DateTime GetDatumXML(DSPatientDarm dsPatDarm)
        {
            return dsPatDarm.InfoXML.FirstOrDefault().DatumXML;
        }
        /// <summary>
        /// Loads a Tudok XML export and publishes the dataset as AllInformationsDTO.DSPatDarm for
        /// the later validation and Compute steps.
        /// </summary>
        public OperationResult LoadDataFromTudokXml(string anXmlFilename)
        {
            XMLServiceDarm _xmlServiceDarm;

            try
            {
                _xmlServiceDarm = new XMLServiceDarm();

                DSPatientDarm dsPatDarm = _xmlServiceDarm.LoadDataFromTudokXmlIntoDataset(anXmlFilename);

                AllInformationsDTO.DSPatDarm = dsPatDarm;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when loading did not throw, so failures surface as exceptions and never
            // as a result with false.
            return new OperationResult(true, "OperationMessages.success");
        }

        /// <summary>
        /// Unlike LoadDataFromTudokXml, this method assigns nothing to AllInformationsDTO itself;
        /// any exception from the service is rethrown to the caller.
        /// </summary>
        public OperationResult LoadDataFromEdiumSurveysXml(string anXmlFilename)
        {
            try
            {
                XMLServiceDarm _xmlServiceDarm = new XMLServiceDarm();
                _xmlServiceDarm.LoadDataFromEdiumSurveysXmlIntoDataset(anXmlFilename);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return new OperationResult(true, "OperationMessages.success");
        }
        /// <summary>
        /// Also assigns nothing to AllInformationsDTO here; FillDarmPatientDatasetWithPatientData
        /// reads the loaded dataset from AllInformationsDTO.DSPatDarm after this call.
        /// </summary>
        public OperationResult LoadDataFromStudyCasesXml(string anXmlFilename)
        {
            try
            {
                XMLServiceDarm _xmlServiceDarm = new XMLServiceDarm();
                _xmlServiceDarm.LoadDataFromStudyCasesXmlIntoDataset(anXmlFilename);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return new OperationResult(true, "OperationMessages.success");
        }
        /// <summary>
        /// Loads a research database (the study-cases XML written by the research export) into its
        /// own dataset. The loader publishes to AllInformationsDTO.DSPatDarm, so the dataset of the
        /// Darm module is put back afterwards.
        /// </summary>
        public DSPatientDarm FillDarmPatientDatasetWithPatientData(string aXmlFilePath)
        {
            // The reference must be taken before the load, because reading
            // AllInformationsDTO.DSPatDarm afterwards would return the research dataset instead.
            DSPatientDarm dsPatDarmModulDarm = AllInformationsDTO.DSPatDarm;
            LoadDataFromStudyCasesXml(aXmlFilePath);
            // The load returns only a status, so the new dataset is read from the shared property.
            DSPatientDarm dsDatenbank = AllInformationsDTO.DSPatDarm;
            AllInformationsDTO.DSPatDarm = dsPatDarmModulDarm;
            return dsDatenbank;
        }
        /// <summary>
        /// Runs the first validations and then computes case date and UICC stage on the same
        /// dataset in place; FallDatum, read later by GetFirstYearForMatrixWithIndivFilter and the
        /// case overview filter, is set in the second step.
        /// </summary>
        public void MakeFirstValidationsAndBerechnungen(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            ValidationsFirst validationsFirst = new ValidationsFirst();
            validationsFirst.DoFirstValidations(dSPatientDarm, aInfo);

            //Berechnungen
            Berechnungen berechnungen = new Berechnungen();
            berechnungen.SetFalldatumAndUICCStadiumForFaelle(dSPatientDarm);

        }
        /// <summary>
        /// Runs the Kennzahlenbogen verification on the dataset; aInfo is not passed on.
        /// </summary>
        public void MakeValidationsDarmKB(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            ValidationServiceKB validationServiceKB = new ValidationServiceKB();
            validationServiceKB.DoVerifKB(dSPatientDarm);
        }
        /// <summary>
        /// Runs the matrix verification on the dataset; aInfo is not passed on.
        /// </summary>
        public void MakeValidationsDarmMatrix(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            ValidationServiceMatrix validationServiceMatrix = new ValidationServiceMatrix();
            validationServiceMatrix.DoVerifMatix(dSPatientDarm);
        }

        /// <summary>
        /// Builds the matrix to-do list in its Default form from the whole dataset and its
        /// ZertGrundlage form through a filter bounded by the certification-base start and end
        /// years.
        /// </summary>
        public void ComputeDefaultToDoListeMatrix(DSPatientDarm dSPatientDarm)
        {
            ToDoListeMatrixService toDoListeMatrixService = new ToDoListeMatrixService();
            AllInformationsDTO.ToDoListeMatrixDefault = toDoListeMatrixService.GetToDoListeMatrixDefault(dSPatientDarm);

            // Compared with the filter in ComputeDefaultFallubersichtMatrix, this one differs only
            // in the twelfth argument, which is false here.
            var filter = new FilterSelectionMatrix(
                    true,
                    AllInformationsDTO.GeneralInformation.StartYearZertgrundlage,
                    AllInformationsDTO.GeneralInformation.EndYearZertgrundlage,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    false,
                    true,
                    true,
                    ConstantsDarm.AlterBeiErstdiagnose_Default_Von,
                    ConstantsDarm.AlterBeiErstdiagnose_Default_Bis,
                    "Filter Matrix Type");
            // ComputeDefaultFallubersichtMatrix reads this value, so this method has to run first.
            AllInformationsDTO.ToDoListeMatrixZertGrundlage = toDoListeMatrixService.GetToDoListeMatrixFilter(dSPatientDarm, filter);
            AllInformationsDTO.ToDoListeMatrixFilter = AllInformationsDTO.ToDoListeMatrixDefault;
        }
        /// <summary>
        /// Builds the survival matrix from all suitable cases, derives colon and rectum
        /// ZertGrundlage matrices from it, computes the Kaplan-Meier results and writes both
        /// ZertGrundlage and Filter matrices into the dataset. MatrixMitFaelleDefault must be set
        /// first, since every later step reads it.
        /// </summary>
        public void ComputeDefaultMatrix(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            MatrixService matrixService = new MatrixService();
            List<DSPatientDarm.FallRow> faelle = InformationServiceMatrixDarm.GetAllGoodFaelleForMatrixDarm(dSPatientDarm);
            AllInformationsDTO.MatrixMitFaelleDefault = matrixService.GetMatrixMitFaelle(faelle, aInfo.Kennzahlenjahr);

            // The colon and rectum filters differ from each other only in the fourth and fifth
            // arguments: true/false here, false/true for the rectum filter.
            var filterKolon = new FilterSelectionMatrix(
                true,
                AllInformationsDTO.GeneralInformation.StartYearZertgrundlage,
                AllInformationsDTO.GeneralInformation.EndYearZertgrundlage,
                true,
                false,
                true,
                true,
                true,
                true,
                false,
                true,
                false,
                true,
                true,
                ConstantsDarm.AlterBeiErstdiagnose_Default_Von,
                ConstantsDarm.AlterBeiErstdiagnose_Default_Bis,
                "Kolon Matrix Type");
            var filterListKolon = InformationServiceKaplanMeier.GetFilterListAtMatrix(filterKolon);
            AllInformationsDTO.MatrixMitFaelleZertGrundlageKolon = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(AllInformationsDTO.MatrixMitFaelleDefault, filterListKolon);

            var filterRektum = new FilterSelectionMatrix(
                true,
                AllInformationsDTO.GeneralInformation.StartYearZertgrundlage,
                AllInformationsDTO.GeneralInformation.EndYearZertgrundlage,
                false,
                true,
                true,
                true,
                true,
                true,
                false,
                true,
                false,
                true,
                true,
                ConstantsDarm.AlterBeiErstdiagnose_Default_Von,
                ConstantsDarm.AlterBeiErstdiagnose_Default_Bis,
                "Rektum Matrix Type");
            var filterListRektum = InformationServiceKaplanMeier.GetFilterListAtMatrix(filterRektum);
            AllInformationsDTO.MatrixMitFaelleZertGrundlageRektum = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(AllInformationsDTO.MatrixMitFaelleDefault, filterListRektum);
            
            // The Filter slot starts as the Default matrix, so the Filter values written by
            // FillMatrix below come from all suitable cases.
            AllInformationsDTO.MatrixMitFaelleFilter = AllInformationsDTO.MatrixMitFaelleDefault;

            KaplanMeierService kaplanMeierService = new KaplanMeierService();
            AllInformationsDTO.KaplanMeierMitFaelleAtMatrixDefault = kaplanMeierService.GetKaplanMeierMitFaelleMitUICC1234ForMatrix(AllInformationsDTO.MatrixMitFaelleDefault);
            AllInformationsDTO.KaplanMeierUnserDefault = kaplanMeierService.GetKaplanMeierUnser(AllInformationsDTO.MatrixMitFaelleDefault);
            AllInformationsDTO.KaplanMeierMitFaelleUnserDefault = kaplanMeierService.GetKaplanMeierMitFaelleMitUICC1234AndUICCcannotBeComputedForUnser(AllInformationsDTO.MatrixMitFaelleDefault);
            AllInformationsDTO.KaplanMeierMitFaelleFilter = AllInformationsDTO.KaplanMeierMitFaelleAtMatrixDefault;
            // Filled by its own call to GetKaplanMeierUnser instead of reusing
            // KaplanMeierUnserDefault.
            AllInformationsDTO.KaplanMeierUnserFilter = kaplanMeierService.GetKaplanMeierUnser(AllInformationsDTO.MatrixMitFaelleDefault);

            // FillMatrix is called twice: first with only the colon and rectum ZertGrundlage
            // matrices, then with only the Filter matrix; null marks the slots not filled in each
            // call.
            matrixService.FillMatrix(dSPatientDarm, aInfo, 
                AllInformationsDTO.MatrixMitFaelleZertGrundlageKolon,
                AllInformationsDTO.MatrixMitFaelleZertGrundlageRektum,
                null);
            matrixService.FillMatrix(dSPatientDarm, aInfo, 
                null,
                null,
                AllInformationsDTO.MatrixMitFaelleFilter);
        }
        /// <summary>
        /// Builds the case overview for the matrix from the whole dataset, narrows it to the
        /// certification base using the to-do list from ComputeDefaultToDoListeMatrix, and writes
        /// the narrowed form into the dataset.
        /// </summary>
        public void ComputeDefaultFallubersichtMatrix(DSPatientDarm dSPatientDarm)
        {
            FallubersichtServiceAtMatrix fallubersichtServiceAtMatrix = new FallubersichtServiceAtMatrix();
            AllInformationsDTO.FallubersichtMatrixMitFaelleAllDefault = fallubersichtServiceAtMatrix.GetFallubersichtMatrixMitFaelleDefault(dSPatientDarm);
            var filter = new FilterSelectionMatrix(
                        true,
                        AllInformationsDTO.GeneralInformation.StartYearZertgrundlage,
                        AllInformationsDTO.GeneralInformation.EndYearZertgrundlage,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        ConstantsDarm.AlterBeiErstdiagnose_Default_Von,
                        ConstantsDarm.AlterBeiErstdiagnose_Default_Bis,
                        "Filter Matrix Type");
            AllInformationsDTO.FallubersichtMatrixMitFaelleZertGrundlage = InformationServiceMatrixDarm.GetFallubersichtMatrixMitFaelleBasedOnFilter(
                AllInformationsDTO.FallubersichtMatrixMitFaelleAllDefault, filter, AllInformationsDTO.ToDoListeMatrixZertGrundlage);

            // Open cases are taken from the unfiltered overview and kept when their year lies in
            // the inclusive range from StartYearZertgrundlage to EndYearZertgrundlage; with start
            // S and end E, a case from year E stays and one from E+1 is dropped.
            AllInformationsDTO.FallubersichtMatrixMitFaelleZertGrundlage.NichtAbgeschlosseneFaelle = AllInformationsDTO.FallubersichtMatrixMitFaelleAllDefault.NichtAbgeschlosseneFaelle
                .Where(f => f.FallDatum.Year >= AllInformationsDTO.GeneralInformation.StartYearZertgrundlage && f.FallDatum.Year <= AllInformationsDTO.GeneralInformation.EndYearZertgrundlage).ToList();
            AllInformationsDTO.FallubersichtMatrixMitFaelleFilter = AllInformationsDTO.FallubersichtMatrixMitFaelleAllDefault;

            fallubersichtServiceAtMatrix.FillFallubersichtMatrix(dSPatientDarm, AllInformationsDTO.FallubersichtMatrixMitFaelleZertGrundlage);
        }
        /// <summary>
        /// Builds the Kennzahlenbogen twice with the same aInfo: from all suitable cases (Default,
        /// also used as Filter) and from the suitable cases selected as closed (ZertGrundlage);
        /// only the ZertGrundlage form is written into the dataset.
        /// </summary>
        public void ComputeDefaultKB(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            KennzahlenbogenService kennzahlenbogenService = new KennzahlenbogenService();

            List<DSPatientDarm.FallRow> faelleForKB = InformationServiceKB.GetAllGoodFaelleForKB(dSPatientDarm);
            AllInformationsDTO.KennzahlenbogenMitFaelleDefault = kennzahlenbogenService.GetKennzahlenbogenMitFaelle(faelleForKB, aInfo);
            AllInformationsDTO.KennzahlenbogenMitFaelleFilter = AllInformationsDTO.KennzahlenbogenMitFaelleDefault;

            //get faelle for KB for ZertGrundlage
            List<DSPatientDarm.FallRow> abgeschlosseneFaelleForKB = InformationServiceKB.GetAllGoodFaelleForKBdieAbgeschlossenSind(dSPatientDarm);
            AllInformationsDTO.KennzahlenbogenMitFaelleZertGrundlage = kennzahlenbogenService.GetKennzahlenbogenMitFaelle(abgeschlosseneFaelleForKB, aInfo);

            kennzahlenbogenService.FillKennzahlenbogen(dSPatientDarm, AllInformationsDTO.KennzahlenbogenMitFaelleZertGrundlage);

        }
        /// <summary>
        /// Unlike the matrix case overview, the KB case overview writes its Default form into the
        /// dataset, and Filter starts as that same Default.
        /// </summary>
        public void ComputeDefaultFallubersichtKB(DSPatientDarm dSPatientDarm)
        {
            FallubersichtServiceKB fallubersichtServiceKB = new FallubersichtServiceKB();
            AllInformationsDTO.FallubersichtKBMitFaelleDefault = fallubersichtServiceKB.GetFallubersichtKBMitFaelleDefault(dSPatientDarm);
            AllInformationsDTO.FallubersichtKBMitFaelleFilter = AllInformationsDTO.FallubersichtKBMitFaelleDefault;
            fallubersichtServiceKB.FillFallubersichtKB(dSPatientDarm, AllInformationsDTO.FallubersichtKBMitFaelleDefault);
        }
        /// <summary>
        /// Computes base data in Default and ZertGrundlage forms; the dataset receives the
        /// ZertGrundlage form, while Filter starts as Default.
        /// </summary>
        public void ComputeDefaultBasisdatenKB(DSPatientDarm dSPatientDarm)
        {
            BasisdatenService _basisdatenService = new BasisdatenService();
            AllInformationsDTO.BasisdatenMitFaelleDefault = _basisdatenService.GetBasisdatenMitFaelleDefault(dSPatientDarm);
            AllInformationsDTO.BasisdatenMitFaelleZertGrundlage = _basisdatenService.GetBasisdatenMitFaelleZertGrundlage(dSPatientDarm);

            AllInformationsDTO.BasisdatenMitFaelleFilter = AllInformationsDTO.BasisdatenMitFaelleDefault;
            _basisdatenService.FillBasisdaten(dSPatientDarm, AllInformationsDTO.BasisdatenMitFaelleZertGrundlage);
        }
        /// <summary>
        /// Only stores the three to-do list forms; nothing is written into the dataset here.
        /// </summary>
        public void ComputeDefaultToDoListeKB(DSPatientDarm dSPatientDarm)
        {
            ToDoListeKBService toDoListeKBService = new ToDoListeKBService();
            AllInformationsDTO.ToDoListeKBDefault = toDoListeKBService.GetToDoListeKBDefault(dSPatientDarm);
            AllInformationsDTO.ToDoListeKBZertGrundlage = toDoListeKBService.GetToDoListeKBZertGrundlage(dSPatientDarm);
            AllInformationsDTO.ToDoListeKBFilter = AllInformationsDTO.ToDoListeKBDefault;

        }
        public void ComputeTabelleGesamtbetrachtungTudokXML(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            GesamtbetrachtungService gesamtbetrachtungService = new GesamtbetrachtungService();
            gesamtbetrachtungService.ComputeTabelleGesamtbetrachtungTudok(dSPatientDarm, aInfo);
        }
        public void ComputeTabelleGesamtbetrachtungEdiumXML(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            EdiumGesamtbetrachtungService ediumGesamtbetrachtungService = new EdiumGesamtbetrachtungService();
            ediumGesamtbetrachtungService.ComputeTabelleGesamtbetrachtungEdium(dSPatientDarm, aInfo);
        }
        /// <summary>
        /// Selects the cases with the same method the matrix uses, GetAllGoodFaelleForMatrixDarm,
        /// and stores the Kennzahlenbogen-plus result in AllInformationsDTO.KBPlusModel.
        /// </summary>
        public void ComputeKennzahlenbogenPlus(DSPatientDarm dSPatientDarm)
        {
            MatrixService matrixService = new MatrixService();
            List<DSPatientDarm.FallRow> faelle = InformationServiceMatrixDarm.GetAllGoodFaelleForMatrixDarm(dSPatientDarm);

            KennzahlenbogenPlusService kennzahlenbogenPlusService = new KennzahlenbogenPlusService();
            AllInformationsDTO.KBPlusModel = kennzahlenbogenPlusService.ComputeKennzahlenbogenPlus(faelle);
        }
    }
}
