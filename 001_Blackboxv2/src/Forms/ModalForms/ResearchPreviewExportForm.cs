using System;
using System.Windows.Forms;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.Common;
using Blackbox.Entities.Darm;
using Blackbox_v2.Support;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Blackbox_v2.Forms.ModalForms
{
    /// <summary>
    /// Preview of the research fields computed for every case, and the export of the research XML.
    /// </summary>
    public class ResearchPreviewExportForm : XtraForm
    {
        private DSPatientDarm _DSPatientDarm;
        private GridControl gridControlResearch = new GridControl();
        private GridView gridViewResearch = new GridView();
        private SimpleButton simpleButtonExportResearchXML = new SimpleButton();
        private LayoutUtilities _LayoutUtilities = new LayoutUtilities();

        public ResearchPreviewExportForm(DSPatientDarm dsPatDarm)
        {
            _DSPatientDarm = dsPatDarm;
            Name = nameof(ResearchPreviewExportForm);
            Text = "Research-Export - Vorschau";

            gridControlResearch.MainView = gridViewResearch;
            gridControlResearch.Dock = DockStyle.Fill;
            DebuggingHelper debuggingHelper = new DebuggingHelper();
            gridControlResearch.DataSource = debuggingHelper.GetDataSourceComputedResearchInfo(_DSPatientDarm);
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridViewResearch);
            _LayoutUtilities.AddCopyFunctionalityToGrid(gridViewResearch);

            simpleButtonExportResearchXML.Text = "Research-XML exportieren";
            simpleButtonExportResearchXML.Dock = DockStyle.Top;
            simpleButtonExportResearchXML.Click += simpleButtonExportResearchXML_Click;

            Controls.Add(gridControlResearch);
            Controls.Add(simpleButtonExportResearchXML);
        }

        private void simpleButtonExportResearchXML_Click(object sender, EventArgs e)
        {
            ExcelServiceDarm excelServiceDarm = new ExcelServiceDarm();
            FileDialogService fileDialogService = new FileDialogService();
            string fileName = fileDialogService.SaveXmlFileDialog(excelServiceDarm.SetDefaultFileName("xml darm_research-export"));

            if (!Utils.isValueEmpty(fileName))
            {
                XMLServiceDarm xmlServiceDarm = new XMLServiceDarm();
                xmlServiceDarm.ExportStudyCasesForResearch(fileName, _DSPatientDarm);
                XtraMessageBox.Show("Die generierte Datei befindet sich im Pfad: " + fileName, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
