/*
 * Shows the bowel-cancer result-quality matrices (Kolon, Rektum and a Filter variant) as read-only
 * banded grids on tab pages, with a footnote memo underneath. The constructor builds the designer
 * controls first and then runs InitMyComponents, which rebinds each grid to rows of the passed
 * DSPatientDarm selected by a MatrixType string, picks which tabs are visible and fills the
 * footnotes. Paint and style events of all three views go to the same LayoutUtilities helpers.
 * Each helper call passes a year from AllInformationsDTO.GeneralInformation: EndYearZertgrundlage
 * for Kolon and Rektum, EndYearIndivFilter for Filter. A double-click on a qualifying cell opens a
 * modal patient list or a Kaplan-Meier dialog, fed with the MatrixMitFaelle collection that
 * belongs to the clicked grid.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox.BusinessLogic;
using System.Linq;
using DevExpress.XtraGrid;


namespace Blackbox_v2.Forms
{
	public class MatrixEQXtraForm : XtraForm
	{
		#region Members und Constructors
		/// <summary>
		/// The controls below are created and wired in InitializeComponent. Each tab page hosts one
		/// GridControl, whose AdvBandedGridView places every column under a lettered band (A–Z),
		/// grouped under top-level bands such as "Angaben Primärdiagnose" and
		/// "Follow-Up-Meldungen".
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl xtraTabControlMatrix;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMatrixRektum;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMatrixKolon;
		private GridControl gridControlMatrixDarmKolon;
		private AdvBandedGridView advBandedGridViewMatrixDarmKolon;
		/// <summary>
		/// Design-time data source only: SetDatasourcesAtMatrixEQDarm replaces every grid's
		/// DataSource with filtered row lists from the dataset passed to the constructor.
		/// </summary>
		private DSPatientDarm dsPatientDarm1;
		private LayoutControl layoutControl1;
		private GroupControl groupControl1;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private GridControl gridControlMatrixDarmRektum;
		private AdvBandedGridView advBandedGridViewMatrixDarmRektum;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlItem layoutControlItem2;
		/// <summary>
		/// The designer gives this a placeholder EditValue, which SetMemoEditFussnoteMatrixText
		/// overwrites with the numbered footnotes that the "*n" markers in the column captions
		/// refer to.
		/// </summary>
		private MemoEdit memoEditMatrixFussnote;
		private LayoutControlItem layoutControlItem3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMatrixFilter;
		private GridControl gridControlMatrixDarmFilter;
		private AdvBandedGridView advBandedGridViewMatrixDarmFilter;
		/// <summary>
		/// The numbering does not follow the tab. Rektum uses bands 1–22, 46–48, 73–74 and columns
		/// 1–21, 64; Kolon uses bands 23–45, 75–78 and columns 22–42, 66; Filter uses bands 49–72,
		/// 79–81 and columns 43–63, 65.
		/// </summary>
		private GridBand gridBand1;
		private GridBand gridBand2;
		private BandedGridColumn bandedGridColumn1;
		private GridBand gridBand3;
		private GridBand gridBand4;
		private BandedGridColumn bandedGridColumn2;
		private GridBand gridBand5;
		private GridBand gridBand6;
		private BandedGridColumn bandedGridColumn3;
		private GridBand gridBand7;
		private BandedGridColumn bandedGridColumn4;
		private GridBand gridBand8;
		private BandedGridColumn bandedGridColumn5;
		private GridBand gridBand9;
		private BandedGridColumn bandedGridColumn6;
		private GridBand gridBand10;
		private BandedGridColumn bandedGridColumn7;
		private GridBand gridBand11;
		private GridBand gridBand12;
		private BandedGridColumn bandedGridColumn8;
		private GridBand gridBand13;
		private BandedGridColumn bandedGridColumn9;
		private GridBand gridBand14;
		private BandedGridColumn bandedGridColumn10;
		private GridBand gridBand15;
		private BandedGridColumn bandedGridColumn11;
		private GridBand gridBand16;
		private BandedGridColumn bandedGridColumn12;
		private GridBand gridBand17;
		private BandedGridColumn bandedGridColumn13;
		private GridBand gridBand18;
		private BandedGridColumn bandedGridColumn14;
		private GridBand gridBand19;
		private BandedGridColumn bandedGridColumn15;
		private GridBand gridBand20;
		private BandedGridColumn bandedGridColumn16;
		private GridBand gridBand21;
		private BandedGridColumn bandedGridColumn17;
		private GridBand gridBand22;
		private BandedGridColumn bandedGridColumn18;
		private GridBand gridBand46;
		private BandedGridColumn bandedGridColumn19;
		private GridBand gridBand47;
		private BandedGridColumn bandedGridColumn20;
		private GridBand gridBand48;
		private GridBand gridBand73;
		private BandedGridColumn bandedGridColumn21;
		private GridBand gridBand74;
		private BandedGridColumn bandedGridColumn64;
		private GridBand gridBand23;
		private GridBand gridBand24;
		private BandedGridColumn bandedGridColumn22;
		private GridBand gridBand25;
		private GridBand gridBand26;
		private BandedGridColumn bandedGridColumn23;
		private GridBand gridBand27;
		private GridBand gridBand28;
		private BandedGridColumn bandedGridColumn24;
		private GridBand gridBand29;
		private BandedGridColumn bandedGridColumn25;
		private GridBand gridBand30;
		private BandedGridColumn bandedGridColumn26;
		private GridBand gridBand31;
		private BandedGridColumn bandedGridColumn27;
		private GridBand gridBand32;
		private BandedGridColumn bandedGridColumn28;
		private GridBand gridBand33;
		private GridBand gridBand34;
		private BandedGridColumn bandedGridColumn29;
		private GridBand gridBand35;
		private BandedGridColumn bandedGridColumn30;
		private GridBand gridBand36;
		private BandedGridColumn bandedGridColumn31;
		private GridBand gridBand37;
		private BandedGridColumn bandedGridColumn32;
		private GridBand gridBand38;
		private BandedGridColumn bandedGridColumn33;
		private GridBand gridBand39;
		private BandedGridColumn bandedGridColumn34;
		private GridBand gridBand40;
		private BandedGridColumn bandedGridColumn35;
		private GridBand gridBand41;
		private BandedGridColumn bandedGridColumn36;
		private GridBand gridBand42;
		private BandedGridColumn bandedGridColumn37;
		private GridBand gridBand43;
		private BandedGridColumn bandedGridColumn38;
		private GridBand gridBand44;
		private BandedGridColumn bandedGridColumn39;
		private GridBand gridBand45;
		private BandedGridColumn bandedGridColumn40;
		private GridBand gridBand75;
		private BandedGridColumn bandedGridColumn41;
		private GridBand gridBand76;
		private GridBand gridBand77;
		private BandedGridColumn bandedGridColumn42;
		private GridBand gridBand78;
		private BandedGridColumn bandedGridColumn66;
		private GridBand gridBand49;
		private GridBand gridBand50;
		private BandedGridColumn bandedGridColumn43;
		private GridBand gridBand51;
		private GridBand gridBand52;
		private BandedGridColumn bandedGridColumn44;
		private GridBand gridBand53;
		private GridBand gridBand54;
		private BandedGridColumn bandedGridColumn45;
		private GridBand gridBand55;
		private BandedGridColumn bandedGridColumn46;
		private GridBand gridBand56;
		private BandedGridColumn bandedGridColumn47;
		private GridBand gridBand57;
		private BandedGridColumn bandedGridColumn48;
		private GridBand gridBand58;
		private BandedGridColumn bandedGridColumn49;
		private GridBand gridBand59;
		private GridBand gridBand60;
		private BandedGridColumn bandedGridColumn50;
		private GridBand gridBand61;
		private BandedGridColumn bandedGridColumn51;
		private GridBand gridBand62;
		private BandedGridColumn bandedGridColumn52;
		private GridBand gridBand63;
		private BandedGridColumn bandedGridColumn53;
		private GridBand gridBand64;
		private BandedGridColumn bandedGridColumn54;
		private GridBand gridBand65;
		private BandedGridColumn bandedGridColumn55;
		private GridBand gridBand66;
		private BandedGridColumn bandedGridColumn56;
		private GridBand gridBand67;
		private BandedGridColumn bandedGridColumn57;
		private GridBand gridBand68;
		private BandedGridColumn bandedGridColumn58;
		private GridBand gridBand69;
		private BandedGridColumn bandedGridColumn59;
		private GridBand gridBand70;
		private BandedGridColumn bandedGridColumn60;
		private GridBand gridBand71;
		private BandedGridColumn bandedGridColumn61;
		private GridBand gridBand72;
		private BandedGridColumn bandedGridColumn62;
		private GridBand gridBand79;
		private GridBand gridBand80;
		private BandedGridColumn bandedGridColumn63;
		private GridBand gridBand81;
		private BandedGridColumn bandedGridColumn65;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The two calls must stay in this order, because InitMyComponents touches grids, tab pages
		/// and the memo that exist only after InitializeComponent has run.
		/// </summary>
		public MatrixEQXtraForm(DSPatientDarm dsPatDarm, bool aIsFilterSelected)
		{
			this.InitializeComponent();
			this.InitMyComponents(dsPatDarm, aIsFilterSelected);
		}
		#endregion

		#region useful methods
		/// <summary>
		/// All three grids are bound whatever the flag says; the flag only decides which tabs the
		/// user can see.
		/// </summary>
		private void InitMyComponents(DSPatientDarm dsPatDarm, bool aIsFilterSelected)
		{
			SetDatasourcesAtMatrixEQDarm(dsPatDarm);

			if (aIsFilterSelected == true)
			{
				// Filter mode: only the Filter tab remains, so Kolon and Rektum data are bound but
				// hidden.
				this.xtraTabPageMatrixKolon.PageVisible = false;
				this.xtraTabPageMatrixRektum.PageVisible = false;
				this.xtraTabPageMatrixFilter.PageVisible = true;
			}
			else if (aIsFilterSelected == false)
			{
				// Normal mode: Kolon and Rektum are shown and the Filter tab is hidden.
				this.xtraTabPageMatrixKolon.PageVisible = true;
				this.xtraTabPageMatrixRektum.PageVisible = true;
				this.xtraTabPageMatrixFilter.PageVisible = false;
			}

			this.SetMemoEditFussnoteMatrixText();
		}

		private void SetDatasourcesAtMatrixEQDarm(DSPatientDarm dsPatDarm)
		{
			// The designer set DataMember to a table name of the dataset. A plain list has no such
			// member, so it is cleared before the list is assigned.
			this.gridControlMatrixDarmKolon.DataMember = string.Empty;
			// The comparison is exact and case-sensitive. The rows are copied into a List at this
			// moment, so later changes to DTMatrix do not appear until this method runs again. If
			// no row matches, the grid stays empty.
			this.gridControlMatrixDarmKolon.DataSource = dsPatDarm.DTMatrix.Where(r => r.MatrixType == "Kolon Matrix Type").ToList();
			this.gridControlMatrixDarmKolon.RefreshDataSource();
			// Applied after binding, to the same view that the custom-draw and style handlers
			// below act on.
			LayoutUtilities.SetGridViewPropertiesForMatrixEQ(this.advBandedGridViewMatrixDarmKolon);
			LayoutUtilities.SetBestHeaderHeight(this.advBandedGridViewMatrixDarmKolon);

			this.gridControlMatrixDarmRektum.DataMember = string.Empty;
			// Rektum draws from the same DTMatrix table as Kolon; only the MatrixType value
			// differs.
			this.gridControlMatrixDarmRektum.DataSource = dsPatDarm.DTMatrix.Where(r => r.MatrixType == "Rektum Matrix Type").ToList();
			this.gridControlMatrixDarmRektum.RefreshDataSource();
			LayoutUtilities.SetGridViewPropertiesForMatrixEQ(this.advBandedGridViewMatrixDarmRektum);
			LayoutUtilities.SetBestHeaderHeight(this.advBandedGridViewMatrixDarmRektum);

			this.gridControlMatrixDarmFilter.DataMember = string.Empty;
			// Unlike the other two grids, Filter reads DTMatrixFilter, so it never shows DTMatrix
			// rows.
			this.gridControlMatrixDarmFilter.DataSource = dsPatDarm.DTMatrixFilter.Where(r => r.MatrixType == "Filter Matrix Type").ToList();

			this.gridControlMatrixDarmFilter.RefreshDataSource();
			LayoutUtilities.SetGridViewPropertiesForMatrixEQ(this.advBandedGridViewMatrixDarmFilter);
			LayoutUtilities.SetBestHeaderHeight(this.advBandedGridViewMatrixDarmFilter);
		}

		private void SetMemoEditFussnoteMatrixText()
		{
			// Footnote n explains the "*n" markers in the column captions, for example "UICC I *1"
			// or "Pat. tumorfrei *10". Footnote 4 is computed from Kennzahlenjahr K: the audit
			// year shown is K + 1, and the follow-up period runs from 01.01. to 31.12. of year K -
			// 1.
			this.memoEditMatrixFussnote.Text = "1) Stratifizierung nach Tumorstatus (pathologisch); nach neoadjuvanter Vorbehandlung Berechnung des UICC-Stadiums mit dem klinischen Tumorstatus." +
				Environment.NewLine +
				"2) Fußnote 2 für Darmkrebspat. nicht relevant." +
				Environment.NewLine +
				"3) Pat., die in dieser Darstellung (Spalte I - W) nicht berücksichtigt werden dürfen, sind: primäre UICC IV-Pat. (auch kurativ therapiert) und Pat. mit vorausgegangenem Tumor (alle Entitäten, inkl. Darm)." +
				Environment.NewLine +
				$"4) Die Daten müssen pat.-Bezogen rückverfolgbar sein. Es werden Follow-Up-Daten aus dem vorletzten Kalenderjahr vor dem Auditjahr betrachtet (Auditjahr {AllInformationsDTO.GeneralInformation.Kennzahlenjahr + 1} => Follow-Up Daten aus dem Zeitraum 01.01.{AllInformationsDTO.GeneralInformation.Kennzahlenjahr - 1}-31.12.{AllInformationsDTO.GeneralInformation.Kennzahlenjahr - 1}).{Environment.NewLine}" +
				"5) In der Regel werden die Follow-Up-Daten entweder extern (Krebsregister) oder durch das Zentrum eingeholt. Eine Kombination ist jedoch möglich (keine doppelte Zuordnung!)." +
				Environment.NewLine +
				"6) Krebsregister können in der Regel keine Follow-Up-Daten zu Pat. außerhalb des Einzugsgebietes einholen." +
				Environment.NewLine +
				"7) Zusätzlich können hier Pat. mit Ereignis ohne exakte Lokalisationsangabe eingetragen werden, die keiner der drei Spalten R - T genau zuzuordnen sind." +
				Environment.NewLine +
				"8) Ausgelöst durch die Follow-Up-Strukturen der Krebsregister (Latenzzeit Vollzähligkeit der Registrierung von Zielereignissen) ist es für die letzten beiden Kalenderjahre ausreichend, die aufgeschlüsselten Primärfälle (Spalte D-G) anzugeben." +
				Environment.NewLine +
				"9) Basaliome (= Basalzellneoplasien, C44, ICD-O3 809-811 Histologie) werden nicht als Zweittumor gezählt." +
				Environment.NewLine +
				"10) Wenn die Matrizen Ergebnisqualität von einem Krebsregister nach § 65c erstellt werden, gelten Patienten, für die am 31.12. des Vorkennzahlenjahres kein meldepflichtiges Ereignis vorliegt (Rezidiv (lokal/Lymphknoten), Fernmetastasen, Zweitkarzinomen, Tod) in den jeweiligen Spalten der Matrizen Ergebnisqualität als „tumorfrei“ (= passives Follow-Up). Besonderheiten für den Umgang mit passivem Follow-Up im OncoBox-Organ sind in der OncoBox-Spezifikation Tabellenblatt „Matrix Kolon“ / „Matrix Rektum“ als FAQ zu finden.";
		}

		/// <summary>
		/// All three views use the same header helper, so the column headers look the same on every
		/// tab.
		/// </summary>
		private void advBandedGridViewMatrixDarmKolon_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
			LayoutUtilities.SetHeaderTextVerticallyCustomDrawColumnHeader(e);
		}

		private void advBandedGridViewMatrixDarmKolon_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
		{
			//Damit im Header beim FocussedCell nicht der Hintergrund ändert
			e.Info.State = DevExpress.Utils.Drawing.ObjectState.Normal;
		}

		/// <summary>
		/// Both helpers run on every cell paint, the plain border first and then the
		/// follow-up-quote red border, which is given the certification-basis end year.
		/// </summary>
		private void advBandedGridViewMatrixDarmKolon_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			LayoutUtilities.DrawBorderForCellsInGridview(sender, e);
			LayoutUtilities.DrawRedBorderForCellsForFollowUpQuote(sender, e, AllInformationsDTO.GeneralInformation.EndYearZertgrundlage);
		}

		private void advBandedGridViewMatrixDarmRektum_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
			LayoutUtilities.SetHeaderTextVerticallyCustomDrawColumnHeader(e);
		}

		private void advBandedGridViewMatrixDarmRektum_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
		{
			//Damit im Header beim FocussedCell nicht der Hintergrund ändert
			e.Info.State = DevExpress.Utils.Drawing.ObjectState.Normal;
		}

		private void advBandedGridViewMatrixDarmRektum_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			LayoutUtilities.DrawBorderForCellsInGridview(sender, e);
			LayoutUtilities.DrawRedBorderForCellsForFollowUpQuote(sender, e, AllInformationsDTO.GeneralInformation.EndYearZertgrundlage);
		}

		private void advBandedGridViewMatrixDarmFilter_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
			LayoutUtilities.SetHeaderTextVerticallyCustomDrawColumnHeader(e);
		}

		private void advBandedGridViewMatrixDarmFilter_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
		{
			//Damit im Header beim FocussedCell nicht der Hintergrund ändert
			e.Info.State = DevExpress.Utils.Drawing.ObjectState.Normal;
		}

		private void advBandedGridViewMatrixDarmFilter_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			LayoutUtilities.DrawBorderForCellsInGridview(sender, e);
			// The Filter grid passes EndYearIndivFilter instead of EndYearZertgrundlage, so its
			// highlighting follows the individual filter's end year.
			LayoutUtilities.DrawRedBorderForCellsForFollowUpQuote(sender, e, AllInformationsDTO.GeneralInformation.EndYearIndivFilter);
		}

		/// <summary>
		/// Background colouring is given the same end year as this view's red-border drawing, so
		/// both use one year per grid.
		/// </summary>
		private void advBandedGridViewMatrixDarmKolon_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			LayoutUtilities.SetBackgroundColorForCellsAtMatrix(sender, e, AllInformationsDTO.GeneralInformation.EndYearZertgrundlage);
		}

		private void advBandedGridViewMatrixDarmRektum_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			LayoutUtilities.SetBackgroundColorForCellsAtMatrix(sender, e, AllInformationsDTO.GeneralInformation.EndYearZertgrundlage);
		}

		private void advBandedGridViewMatrixDarmFilter_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			LayoutUtilities.SetBackgroundColorForCellsAtMatrix(sender, e, AllInformationsDTO.GeneralInformation.EndYearIndivFilter);
		}
		#endregion

		#region Maustreatement
		/// <summary>
		/// Each view hands over its own MatrixMitFaelle collection (Kolon, Rektum or Filter), so
		/// the dialog lists cases that belong to the clicked matrix.
		/// </summary>
		private void advBandedGridViewMatrixDarmKolon_DoubleClick(object sender, EventArgs e)
		{
			this.OpenPatientNamesXtraForm(sender, e, AllInformationsDTO.MatrixMitFaelleZertGrundlageKolon);
		}

		private void advBandedGridViewMatrixDarmRektum_DoubleClick(object sender, EventArgs e)
		{
			this.OpenPatientNamesXtraForm(sender, e, AllInformationsDTO.MatrixMitFaelleZertGrundlageRektum);
		}

		private void advBandedGridViewMatrixDarmFilter_DoubleClick(object sender, EventArgs e)
		{
			this.OpenPatientNamesXtraForm(sender, e, AllInformationsDTO.MatrixMitFaelleFilter);
		}

		private void advBandedGridViewMatrixDarmKolon_MouseMove(object sender, MouseEventArgs e)
		{
		}

		private void advBandedGridViewMatrixDarmRektum_MouseMove(object sender, MouseEventArgs e)
		{
		}

		private void advBandedGridViewMatrixDarmFilter_MouseMove(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Uses the hit position of the mouse to find the column and the focused row for the year.
		/// The dialog chosen depends on the column's FieldName: a case-list column opens
		/// PatientNamesXtraForm, and DFS or OAS opens KaplanMeierXtraForm. Any other column opens
		/// nothing.
		/// </summary>
		private void OpenPatientNamesXtraForm(object sender, EventArgs e, MatrixMitFaelle aMatrixMitFaelle)
		{
			GridView gridView = (GridView)sender;
			// The event args are cast to MouseEventArgs to get the pointer location of the
			// double-click.
			GridHitInfo info = gridView.CalcHitInfo((e as MouseEventArgs).Location);

			// Display text of the focused cell. It is used only to reject empty, zero and
			// zero-percent values before opening a dialog.
			string focusedCellValueText = gridView.GetFocusedDisplayText();

			//Orientierung am Start des zertifikatgrundlagejahres, da auch Pat. mit Ereignis im Folgejahr eingeschlossen sind
			string checkedYear = Convert.ToString(gridView.GetRowCellValue(gridView.FocusedRowHandle, PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().JahrDerErstdiagnose)));

			// If the pointer is not over a column, "N/A" is used. It matches no entry of the click
			// list and is neither DFS nor OAS, so nothing opens.
			string columnPropertyName = info.Column == null ? "N/A" : info.Column.FieldName;

			//Fälle mit UICCColumns->keine weiteren Prüfungen nötig
			List<string> matrixClickColumnList = ConstantsDarm.MatrixClickColumnListWithoutDFSAndOAS;

			// A list column passes only when its cell text is neither empty nor zero. For example,
			// a UICC cell showing "0" opens no dialog.
			if (matrixClickColumnList.Contains(columnPropertyName) && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(focusedCellValueText))
			{
				// Even when the focused cell qualifies, a double-click that lands outside a data
				// row, for example on a header, is ignored.
				if (info.InRow || info.InRowCell)
				{
					// The focused row's JahrDerErstdiagnose and the clicked column's FieldName let
					// the dialog select the cases behind that cell.
					PatientNamesXtraForm patientNamesForm = new PatientNamesXtraForm(aMatrixMitFaelle, checkedYear, columnPropertyName);
					patientNamesForm.ShowDialog();
				}
			}
			//Fälle mit DFS- und OAS-Columns->weitere Prüfungen nötig
			else if ((columnPropertyName == PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS) ||
			columnPropertyName == PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS)) &&
			FormUtilities.selectedCellIsNotEmptyAndIsNotZero(focusedCellValueText) && FormUtilities.selectedCellIsNotZeroPercent(focusedCellValueText))
			{
				// Reached for the DFS or OAS columns when the text also passes the
				// not-zero-percent check, so a cell showing a zero percentage does not open the
				// curve dialog.
				if (info.InRow || info.InRowCell)
				{
					var kaplanForm = new KaplanMeierXtraForm(aMatrixMitFaelle, checkedYear, columnPropertyName);
					kaplanForm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Starts from the default cursor and switches to the hand cursor only while the pointer is
		/// over a data cell whose column FieldName is in colList. Resetting first lets the cursor
		/// return to normal once the pointer leaves such a cell.
		/// </summary>
		private void SetHandCursorForColumns(object sender, MouseEventArgs e, List<string> colList)
		{
			this.Cursor = Cursors.Default;
			GridView gridView = (GridView)sender;
			GridHitInfo info = gridView.CalcHitInfo(e.X, e.Y);
			string columnPropertyName = info.Column == null ? "N/A" : info.Column.FieldName;

			// The row-hit test inside the loop gives the same result on every pass, so the net
			// effect is "hit in a row and column in colList".
			foreach (string matrixClickColumn in colList)
			{
				if (info.InRow || info.InRowCell)
				{
					if (columnPropertyName == matrixClickColumn)
					{
						this.Cursor = Cursors.Hand;
					}
				}
			}
		}

		#endregion

		#region Windows Form-Designer-generierter Code

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit dispose and only if
			// it exists. The base dispose always runs.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			xtraTabControlMatrix = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPageMatrixKolon = new DevExpress.XtraTab.XtraTabPage();
			gridControlMatrixDarmKolon = new GridControl();
			dsPatientDarm1 = new DSPatientDarm();
			advBandedGridViewMatrixDarmKolon = new AdvBandedGridView();
			gridBand23 = new GridBand();
			gridBand24 = new GridBand();
			bandedGridColumn22 = new BandedGridColumn();
			gridBand25 = new GridBand();
			gridBand26 = new GridBand();
			bandedGridColumn23 = new BandedGridColumn();
			gridBand27 = new GridBand();
			gridBand28 = new GridBand();
			bandedGridColumn24 = new BandedGridColumn();
			gridBand29 = new GridBand();
			bandedGridColumn25 = new BandedGridColumn();
			gridBand30 = new GridBand();
			bandedGridColumn26 = new BandedGridColumn();
			gridBand31 = new GridBand();
			bandedGridColumn27 = new BandedGridColumn();
			gridBand32 = new GridBand();
			bandedGridColumn28 = new BandedGridColumn();
			gridBand33 = new GridBand();
			gridBand34 = new GridBand();
			bandedGridColumn29 = new BandedGridColumn();
			gridBand35 = new GridBand();
			bandedGridColumn30 = new BandedGridColumn();
			gridBand36 = new GridBand();
			bandedGridColumn31 = new BandedGridColumn();
			gridBand37 = new GridBand();
			bandedGridColumn32 = new BandedGridColumn();
			gridBand38 = new GridBand();
			bandedGridColumn33 = new BandedGridColumn();
			gridBand39 = new GridBand();
			bandedGridColumn34 = new BandedGridColumn();
			gridBand40 = new GridBand();
			bandedGridColumn35 = new BandedGridColumn();
			gridBand41 = new GridBand();
			bandedGridColumn36 = new BandedGridColumn();
			gridBand42 = new GridBand();
			bandedGridColumn37 = new BandedGridColumn();
			gridBand43 = new GridBand();
			bandedGridColumn38 = new BandedGridColumn();
			gridBand44 = new GridBand();
			bandedGridColumn39 = new BandedGridColumn();
			gridBand45 = new GridBand();
			bandedGridColumn40 = new BandedGridColumn();
			gridBand75 = new GridBand();
			bandedGridColumn41 = new BandedGridColumn();
			gridBand76 = new GridBand();
			gridBand77 = new GridBand();
			bandedGridColumn42 = new BandedGridColumn();
			gridBand78 = new GridBand();
			bandedGridColumn66 = new BandedGridColumn();
			xtraTabPageMatrixRektum = new DevExpress.XtraTab.XtraTabPage();
			gridControlMatrixDarmRektum = new GridControl();
			advBandedGridViewMatrixDarmRektum = new AdvBandedGridView();
			gridBand1 = new GridBand();
			gridBand2 = new GridBand();
			bandedGridColumn1 = new BandedGridColumn();
			gridBand3 = new GridBand();
			gridBand4 = new GridBand();
			bandedGridColumn2 = new BandedGridColumn();
			gridBand5 = new GridBand();
			gridBand6 = new GridBand();
			bandedGridColumn3 = new BandedGridColumn();
			gridBand7 = new GridBand();
			bandedGridColumn4 = new BandedGridColumn();
			gridBand8 = new GridBand();
			bandedGridColumn5 = new BandedGridColumn();
			gridBand9 = new GridBand();
			bandedGridColumn6 = new BandedGridColumn();
			gridBand10 = new GridBand();
			bandedGridColumn7 = new BandedGridColumn();
			gridBand11 = new GridBand();
			gridBand12 = new GridBand();
			bandedGridColumn8 = new BandedGridColumn();
			gridBand13 = new GridBand();
			bandedGridColumn9 = new BandedGridColumn();
			gridBand14 = new GridBand();
			bandedGridColumn10 = new BandedGridColumn();
			gridBand15 = new GridBand();
			bandedGridColumn11 = new BandedGridColumn();
			gridBand16 = new GridBand();
			bandedGridColumn12 = new BandedGridColumn();
			gridBand17 = new GridBand();
			bandedGridColumn13 = new BandedGridColumn();
			gridBand18 = new GridBand();
			bandedGridColumn14 = new BandedGridColumn();
			gridBand19 = new GridBand();
			bandedGridColumn15 = new BandedGridColumn();
			gridBand20 = new GridBand();
			bandedGridColumn16 = new BandedGridColumn();
			gridBand21 = new GridBand();
			bandedGridColumn17 = new BandedGridColumn();
			gridBand22 = new GridBand();
			bandedGridColumn18 = new BandedGridColumn();
			gridBand46 = new GridBand();
			bandedGridColumn19 = new BandedGridColumn();
			gridBand47 = new GridBand();
			bandedGridColumn20 = new BandedGridColumn();
			gridBand48 = new GridBand();
			gridBand73 = new GridBand();
			bandedGridColumn21 = new BandedGridColumn();
			gridBand74 = new GridBand();
			bandedGridColumn64 = new BandedGridColumn();
			xtraTabPageMatrixFilter = new DevExpress.XtraTab.XtraTabPage();
			gridControlMatrixDarmFilter = new GridControl();
			advBandedGridViewMatrixDarmFilter = new AdvBandedGridView();
			gridBand49 = new GridBand();
			gridBand50 = new GridBand();
			bandedGridColumn43 = new BandedGridColumn();
			gridBand51 = new GridBand();
			gridBand52 = new GridBand();
			bandedGridColumn44 = new BandedGridColumn();
			gridBand53 = new GridBand();
			gridBand54 = new GridBand();
			bandedGridColumn45 = new BandedGridColumn();
			gridBand55 = new GridBand();
			bandedGridColumn46 = new BandedGridColumn();
			gridBand56 = new GridBand();
			bandedGridColumn47 = new BandedGridColumn();
			gridBand57 = new GridBand();
			bandedGridColumn48 = new BandedGridColumn();
			gridBand58 = new GridBand();
			bandedGridColumn49 = new BandedGridColumn();
			gridBand59 = new GridBand();
			gridBand60 = new GridBand();
			bandedGridColumn50 = new BandedGridColumn();
			gridBand61 = new GridBand();
			bandedGridColumn51 = new BandedGridColumn();
			gridBand62 = new GridBand();
			bandedGridColumn52 = new BandedGridColumn();
			gridBand63 = new GridBand();
			bandedGridColumn53 = new BandedGridColumn();
			gridBand64 = new GridBand();
			bandedGridColumn54 = new BandedGridColumn();
			gridBand65 = new GridBand();
			bandedGridColumn55 = new BandedGridColumn();
			gridBand66 = new GridBand();
			bandedGridColumn56 = new BandedGridColumn();
			gridBand67 = new GridBand();
			bandedGridColumn57 = new BandedGridColumn();
			gridBand68 = new GridBand();
			bandedGridColumn58 = new BandedGridColumn();
			gridBand69 = new GridBand();
			bandedGridColumn59 = new BandedGridColumn();
			gridBand70 = new GridBand();
			bandedGridColumn60 = new BandedGridColumn();
			gridBand71 = new GridBand();
			bandedGridColumn61 = new BandedGridColumn();
			gridBand72 = new GridBand();
			bandedGridColumn62 = new BandedGridColumn();
			gridBand79 = new GridBand();
			gridBand80 = new GridBand();
			bandedGridColumn63 = new BandedGridColumn();
			gridBand81 = new GridBand();
			bandedGridColumn65 = new BandedGridColumn();
			layoutControl1 = new LayoutControl();
			groupControl1 = new GroupControl();
			layoutControl2 = new LayoutControl();
			memoEditMatrixFussnote = new MemoEdit();
			layoutControlGroup2 = new LayoutControlGroup();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)xtraTabControlMatrix).BeginInit();
			xtraTabControlMatrix.SuspendLayout();
			xtraTabPageMatrixKolon.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControlMatrixDarmKolon).BeginInit();
			((System.ComponentModel.ISupportInitialize)dsPatientDarm1).BeginInit();
			((System.ComponentModel.ISupportInitialize)advBandedGridViewMatrixDarmKolon).BeginInit();
			xtraTabPageMatrixRektum.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControlMatrixDarmRektum).BeginInit();
			((System.ComponentModel.ISupportInitialize)advBandedGridViewMatrixDarmRektum).BeginInit();
			xtraTabPageMatrixFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControlMatrixDarmFilter).BeginInit();
			((System.ComponentModel.ISupportInitialize)advBandedGridViewMatrixDarmFilter).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)memoEditMatrixFussnote.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			SuspendLayout();
			// 
			// xtraTabControlMatrix
			// 
			this.xtraTabControlMatrix.Location = new System.Drawing.Point(12, 12);
			this.xtraTabControlMatrix.Name = "xtraTabControlMatrix";
			this.xtraTabControlMatrix.SelectedTabPage = this.xtraTabPageMatrixKolon;
			this.xtraTabControlMatrix.Size = new System.Drawing.Size(838, 506);
			this.xtraTabControlMatrix.TabIndex = 0;
			this.xtraTabControlMatrix.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPageMatrixKolon, this.xtraTabPageMatrixRektum, this.xtraTabPageMatrixFilter });
			// 
			// xtraTabPageMatrixKolon
			// 
			this.xtraTabPageMatrixKolon.Controls.Add(this.gridControlMatrixDarmKolon);
			this.xtraTabPageMatrixKolon.Name = "xtraTabPageMatrixKolon";
			this.xtraTabPageMatrixKolon.Size = new System.Drawing.Size(836, 481);
			this.xtraTabPageMatrixKolon.Text = "Matrix EQ Kolon";
			// 
			// gridControlMatrixDarmKolon
			// 
			this.gridControlMatrixDarmKolon.DataMember = "DTMatrix";
			this.gridControlMatrixDarmKolon.DataSource = this.dsPatientDarm1;
			this.gridControlMatrixDarmKolon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlMatrixDarmKolon.Location = new System.Drawing.Point(0, 0);
			this.gridControlMatrixDarmKolon.MainView = this.advBandedGridViewMatrixDarmKolon;
			this.gridControlMatrixDarmKolon.Name = "gridControlMatrixDarmKolon";
			this.gridControlMatrixDarmKolon.Size = new System.Drawing.Size(836, 481);
			this.gridControlMatrixDarmKolon.TabIndex = 2;
			this.gridControlMatrixDarmKolon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.advBandedGridViewMatrixDarmKolon });
			// 
			// dsPatientDarm1
			// 
			this.dsPatientDarm1.DataSetName = "DSPatientDarm";
			this.dsPatientDarm1.EnforceConstraints = false;
			this.dsPatientDarm1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsPatientDarm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// advBandedGridViewMatrixDarmKolon
			// 
			this.advBandedGridViewMatrixDarmKolon.ActiveFilterEnabled = false;
			this.advBandedGridViewMatrixDarmKolon.Appearance.EvenRow.BackColor = System.Drawing.Color.FloralWhite;
			this.advBandedGridViewMatrixDarmKolon.Appearance.EvenRow.Options.UseBackColor = true;
			this.advBandedGridViewMatrixDarmKolon.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.advBandedGridViewMatrixDarmKolon.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.advBandedGridViewMatrixDarmKolon.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.advBandedGridViewMatrixDarmKolon.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.advBandedGridViewMatrixDarmKolon.Appearance.Row.BorderColor = System.Drawing.Color.Black;
			this.advBandedGridViewMatrixDarmKolon.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.advBandedGridViewMatrixDarmKolon.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.advBandedGridViewMatrixDarmKolon.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.advBandedGridViewMatrixDarmKolon.Bands.AddRange(new GridBand[] { this.gridBand23, this.gridBand25, this.gridBand27, this.gridBand33, this.gridBand76 });
			this.advBandedGridViewMatrixDarmKolon.Columns.AddRange(new BandedGridColumn[] { this.bandedGridColumn22, this.bandedGridColumn23, this.bandedGridColumn24, this.bandedGridColumn25, this.bandedGridColumn26, this.bandedGridColumn27, this.bandedGridColumn28, this.bandedGridColumn29, this.bandedGridColumn30, this.bandedGridColumn31, this.bandedGridColumn32, this.bandedGridColumn33, this.bandedGridColumn34, this.bandedGridColumn35, this.bandedGridColumn36, this.bandedGridColumn37, this.bandedGridColumn38, this.bandedGridColumn39, this.bandedGridColumn40, this.bandedGridColumn41, this.bandedGridColumn42, this.bandedGridColumn66 });
			this.advBandedGridViewMatrixDarmKolon.GridControl = this.gridControlMatrixDarmKolon;
			this.advBandedGridViewMatrixDarmKolon.Name = "advBandedGridViewMatrixDarmKolon";
			this.advBandedGridViewMatrixDarmKolon.OptionsBehavior.ReadOnly = true;
			this.advBandedGridViewMatrixDarmKolon.OptionsCustomization.AllowBandMoving = false;
			this.advBandedGridViewMatrixDarmKolon.OptionsCustomization.AllowColumnMoving = false;
			this.advBandedGridViewMatrixDarmKolon.OptionsCustomization.AllowFilter = false;
			this.advBandedGridViewMatrixDarmKolon.OptionsCustomization.AllowGroup = false;
			this.advBandedGridViewMatrixDarmKolon.OptionsCustomization.AllowQuickHideColumns = false;
			this.advBandedGridViewMatrixDarmKolon.OptionsDetail.EnableMasterViewMode = false;
			this.advBandedGridViewMatrixDarmKolon.OptionsLayout.Columns.AddNewColumns = false;
			this.advBandedGridViewMatrixDarmKolon.OptionsLayout.Columns.RemoveOldColumns = false;
			this.advBandedGridViewMatrixDarmKolon.CustomDrawBandHeader += this.advBandedGridViewMatrixDarmKolon_CustomDrawBandHeader;
			this.advBandedGridViewMatrixDarmKolon.CustomDrawColumnHeader += this.advBandedGridViewMatrixDarmKolon_CustomDrawColumnHeader;
			this.advBandedGridViewMatrixDarmKolon.CustomDrawCell += this.advBandedGridViewMatrixDarmKolon_CustomDrawCell;
			this.advBandedGridViewMatrixDarmKolon.RowCellStyle += this.advBandedGridViewMatrixDarmKolon_RowCellStyle;
			this.advBandedGridViewMatrixDarmKolon.MouseMove += this.advBandedGridViewMatrixDarmKolon_MouseMove;
			this.advBandedGridViewMatrixDarmKolon.DoubleClick += this.advBandedGridViewMatrixDarmKolon_DoubleClick;
			// 
			// gridBand23
			// 
			this.gridBand23.Children.AddRange(new GridBand[] { this.gridBand24 });
			this.gridBand23.Name = "gridBand23";
			this.gridBand23.VisibleIndex = 0;
			this.gridBand23.Width = 42;
			// 
			// gridBand24
			// 
			this.gridBand24.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand24.Caption = "A";
			this.gridBand24.Columns.Add(this.bandedGridColumn22);
			this.gridBand24.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand24.Name = "gridBand24";
			this.gridBand24.VisibleIndex = 0;
			this.gridBand24.Width = 42;
			// 
			// bandedGridColumn22
			// 
			this.bandedGridColumn22.Caption = "Relevante Nachsorgejahre";
			this.bandedGridColumn22.FieldName = "RelevanteNachsorgejahre";
			this.bandedGridColumn22.Name = "bandedGridColumn22";
			this.bandedGridColumn22.Visible = true;
			this.bandedGridColumn22.Width = 42;
			// 
			// gridBand25
			// 
			this.gridBand25.Children.AddRange(new GridBand[] { this.gridBand26 });
			this.gridBand25.Name = "gridBand25";
			this.gridBand25.VisibleIndex = 1;
			this.gridBand25.Width = 42;
			// 
			// gridBand26
			// 
			this.gridBand26.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand26.Caption = "B";
			this.gridBand26.Columns.Add(this.bandedGridColumn23);
			this.gridBand26.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand26.Name = "gridBand26";
			this.gridBand26.VisibleIndex = 0;
			this.gridBand26.Width = 42;
			// 
			// bandedGridColumn23
			// 
			this.bandedGridColumn23.Caption = "Jahr der Erstdiagnose";
			this.bandedGridColumn23.FieldName = "JahrDerErstdiagnose";
			this.bandedGridColumn23.Name = "bandedGridColumn23";
			this.bandedGridColumn23.Visible = true;
			this.bandedGridColumn23.Width = 42;
			// 
			// gridBand27
			// 
			this.gridBand27.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand27.Caption = "Angaben Primärdiagnose";
			this.gridBand27.Children.AddRange(new GridBand[] { this.gridBand28, this.gridBand29, this.gridBand30, this.gridBand31, this.gridBand32 });
			this.gridBand27.Name = "gridBand27";
			this.gridBand27.VisibleIndex = 2;
			this.gridBand27.Width = 194;
			// 
			// gridBand28
			// 
			this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand28.Caption = "C";
			this.gridBand28.Columns.Add(this.bandedGridColumn24);
			this.gridBand28.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand28.Name = "gridBand28";
			this.gridBand28.VisibleIndex = 0;
			this.gridBand28.Width = 38;
			// 
			// bandedGridColumn24
			// 
			this.bandedGridColumn24.Caption = "Anzahl Primärpat.";
			this.bandedGridColumn24.FieldName = "AnzahlPrimaerpatienten";
			this.bandedGridColumn24.Name = "bandedGridColumn24";
			this.bandedGridColumn24.Visible = true;
			this.bandedGridColumn24.Width = 38;
			// 
			// gridBand29
			// 
			this.gridBand29.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand29.Caption = "D";
			this.gridBand29.Columns.Add(this.bandedGridColumn25);
			this.gridBand29.Name = "gridBand29";
			this.gridBand29.VisibleIndex = 1;
			this.gridBand29.Width = 37;
			// 
			// bandedGridColumn25
			// 
			this.bandedGridColumn25.Caption = "UICC I *1";
			this.bandedGridColumn25.FieldName = "UICC1";
			this.bandedGridColumn25.Name = "bandedGridColumn25";
			this.bandedGridColumn25.Visible = true;
			this.bandedGridColumn25.Width = 37;
			// 
			// gridBand30
			// 
			this.gridBand30.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand30.Caption = "E";
			this.gridBand30.Columns.Add(this.bandedGridColumn26);
			this.gridBand30.Name = "gridBand30";
			this.gridBand30.VisibleIndex = 2;
			this.gridBand30.Width = 40;
			// 
			// bandedGridColumn26
			// 
			this.bandedGridColumn26.Caption = "UICC II *1";
			this.bandedGridColumn26.FieldName = "UICC2";
			this.bandedGridColumn26.Name = "bandedGridColumn26";
			this.bandedGridColumn26.Visible = true;
			this.bandedGridColumn26.Width = 40;
			// 
			// gridBand31
			// 
			this.gridBand31.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand31.Caption = "F";
			this.gridBand31.Columns.Add(this.bandedGridColumn27);
			this.gridBand31.Name = "gridBand31";
			this.gridBand31.VisibleIndex = 3;
			this.gridBand31.Width = 40;
			// 
			// bandedGridColumn27
			// 
			this.bandedGridColumn27.Caption = "UICC III *1";
			this.bandedGridColumn27.FieldName = "UICC3";
			this.bandedGridColumn27.Name = "bandedGridColumn27";
			this.bandedGridColumn27.Visible = true;
			this.bandedGridColumn27.Width = 40;
			// 
			// gridBand32
			// 
			this.gridBand32.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand32.Caption = "G";
			this.gridBand32.Columns.Add(this.bandedGridColumn28);
			this.gridBand32.Name = "gridBand32";
			this.gridBand32.VisibleIndex = 4;
			this.gridBand32.Width = 39;
			// 
			// bandedGridColumn28
			// 
			this.bandedGridColumn28.Caption = "UICC IV *1";
			this.bandedGridColumn28.FieldName = "UICC4";
			this.bandedGridColumn28.Name = "bandedGridColumn28";
			this.bandedGridColumn28.Visible = true;
			this.bandedGridColumn28.Width = 39;
			// 
			// gridBand33
			// 
			this.gridBand33.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand33.Caption = "Follow-Up-Meldungen";
			this.gridBand33.Children.AddRange(new GridBand[] { this.gridBand34, this.gridBand35, this.gridBand36, this.gridBand37, this.gridBand38, this.gridBand39, this.gridBand40, this.gridBand41, this.gridBand42, this.gridBand43, this.gridBand44, this.gridBand45, this.gridBand75 });
			this.gridBand33.Name = "gridBand33";
			this.gridBand33.VisibleIndex = 3;
			this.gridBand33.Width = 501;
			// 
			// gridBand34
			// 
			this.gridBand34.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand34.Caption = "I";
			this.gridBand34.Columns.Add(this.bandedGridColumn29);
			this.gridBand34.Name = "gridBand34";
			this.gridBand34.VisibleIndex = 0;
			this.gridBand34.Width = 36;
			// 
			// bandedGridColumn29
			// 
			this.bandedGridColumn29.Caption = "Pat. „im Follow-Up“ (aus Grundgesamtheit Primärpat.) *3";
			this.bandedGridColumn29.FieldName = "PatImFollowUp";
			this.bandedGridColumn29.Name = "bandedGridColumn29";
			this.bandedGridColumn29.Visible = true;
			this.bandedGridColumn29.Width = 36;
			// 
			// gridBand35
			// 
			this.gridBand35.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand35.Caption = "J";
			this.gridBand35.Columns.Add(this.bandedGridColumn30);
			this.gridBand35.Name = "gridBand35";
			this.gridBand35.VisibleIndex = 1;
			this.gridBand35.Width = 37;
			// 
			// bandedGridColumn30
			// 
			this.bandedGridColumn30.Caption = "Follow-Up-Daten vom Krebsregister *3 *4 *5 *6";
			this.bandedGridColumn30.FieldName = "FollowUpDatenVomKrebsregister";
			this.bandedGridColumn30.Name = "bandedGridColumn30";
			this.bandedGridColumn30.Visible = true;
			this.bandedGridColumn30.Width = 37;
			// 
			// gridBand36
			// 
			this.gridBand36.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand36.Caption = "K";
			this.gridBand36.Columns.Add(this.bandedGridColumn31);
			this.gridBand36.Name = "gridBand36";
			this.gridBand36.VisibleIndex = 2;
			this.gridBand36.Width = 37;
			// 
			// bandedGridColumn31
			// 
			this.bandedGridColumn31.Caption = "Follow-Up-Daten vom Zentrum (bzw. Quelle nicht bekannt) *3 *4";
			this.bandedGridColumn31.FieldName = "FollowUpDatenVomZentrum";
			this.bandedGridColumn31.Name = "bandedGridColumn31";
			this.bandedGridColumn31.Visible = true;
			this.bandedGridColumn31.Width = 37;
			// 
			// gridBand37
			// 
			this.gridBand37.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand37.Caption = "L";
			this.gridBand37.Columns.Add(this.bandedGridColumn32);
			this.gridBand37.Name = "gridBand37";
			this.gridBand37.VisibleIndex = 3;
			this.gridBand37.Width = 37;
			// 
			// bandedGridColumn32
			// 
			this.bandedGridColumn32.Caption = "keine Rückmeldung *3";
			this.bandedGridColumn32.FieldName = "FollowUpDatenKeineRueckmeldung";
			this.bandedGridColumn32.Name = "bandedGridColumn32";
			this.bandedGridColumn32.Visible = true;
			this.bandedGridColumn32.Width = 37;
			// 
			// gridBand38
			// 
			this.gridBand38.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand38.Caption = "M";
			this.gridBand38.Columns.Add(this.bandedGridColumn33);
			this.gridBand38.Name = "gridBand38";
			this.gridBand38.VisibleIndex = 4;
			this.gridBand38.Width = 46;
			// 
			// bandedGridColumn33
			// 
			this.bandedGridColumn33.Caption = "Follow-Up Quote in %";
			this.bandedGridColumn33.FieldName = "FollowUpQuote";
			this.bandedGridColumn33.Name = "bandedGridColumn33";
			this.bandedGridColumn33.Visible = true;
			this.bandedGridColumn33.Width = 46;
			// 
			// gridBand39
			// 
			this.gridBand39.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand39.Caption = "O";
			this.gridBand39.Columns.Add(this.bandedGridColumn34);
			this.gridBand39.Name = "gridBand39";
			this.gridBand39.VisibleIndex = 5;
			this.gridBand39.Width = 39;
			// 
			// bandedGridColumn34
			// 
			this.bandedGridColumn34.Caption = "Pat. tumorfrei *10";
			this.bandedGridColumn34.FieldName = "PatTumorfrei";
			this.bandedGridColumn34.Name = "bandedGridColumn34";
			this.bandedGridColumn34.Visible = true;
			this.bandedGridColumn34.Width = 39;
			// 
			// gridBand40
			// 
			this.gridBand40.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand40.Caption = "Q";
			this.gridBand40.Columns.Add(this.bandedGridColumn35);
			this.gridBand40.Name = "gridBand40";
			this.gridBand40.VisibleIndex = 6;
			this.gridBand40.Width = 40;
			// 
			// bandedGridColumn35
			// 
			this.bandedGridColumn35.Caption = "Pat. mit mindestens 1 der Ereignisse in Spalte R bis T *7";
			this.bandedGridColumn35.FieldName = "PatMitMindestensEinDerEreignissePbisR";
			this.bandedGridColumn35.Name = "bandedGridColumn35";
			this.bandedGridColumn35.Visible = true;
			this.bandedGridColumn35.Width = 40;
			// 
			// gridBand41
			// 
			this.gridBand41.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand41.Caption = "R";
			this.gridBand41.Columns.Add(this.bandedGridColumn36);
			this.gridBand41.Name = "gridBand41";
			this.gridBand41.VisibleIndex = 7;
			this.gridBand41.Width = 38;
			// 
			// bandedGridColumn36
			// 
			this.bandedGridColumn36.Caption = "Pat. mit lokoregionärem Rezidiv";
			this.bandedGridColumn36.FieldName = "PatLokoregionaeresRezidiv";
			this.bandedGridColumn36.Name = "bandedGridColumn36";
			this.bandedGridColumn36.Visible = true;
			this.bandedGridColumn36.Width = 38;
			// 
			// gridBand42
			// 
			this.gridBand42.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand42.Caption = "S";
			this.gridBand42.Columns.Add(this.bandedGridColumn37);
			this.gridBand42.Name = "gridBand42";
			this.gridBand42.VisibleIndex = 8;
			this.gridBand42.Width = 38;
			// 
			// bandedGridColumn37
			// 
			this.bandedGridColumn37.Caption = "Pat. mit Lymphknotenrezidiv";
			this.bandedGridColumn37.FieldName = "PatLymphknotenrezidiv";
			this.bandedGridColumn37.Name = "bandedGridColumn37";
			this.bandedGridColumn37.Visible = true;
			this.bandedGridColumn37.Width = 38;
			// 
			// gridBand43
			// 
			this.gridBand43.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand43.Caption = "T";
			this.gridBand43.Columns.Add(this.bandedGridColumn38);
			this.gridBand43.Name = "gridBand43";
			this.gridBand43.VisibleIndex = 9;
			this.gridBand43.Width = 39;
			// 
			// bandedGridColumn38
			// 
			this.bandedGridColumn38.Caption = "Pat. mit Fernmetastasen";
			this.bandedGridColumn38.FieldName = "PatFernmetastasen";
			this.bandedGridColumn38.Name = "bandedGridColumn38";
			this.bandedGridColumn38.Visible = true;
			this.bandedGridColumn38.Width = 39;
			// 
			// gridBand44
			// 
			this.gridBand44.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand44.Caption = "U";
			this.gridBand44.Columns.Add(this.bandedGridColumn39);
			this.gridBand44.Name = "gridBand44";
			this.gridBand44.VisibleIndex = 10;
			this.gridBand44.Width = 38;
			// 
			// bandedGridColumn39
			// 
			this.bandedGridColumn39.Caption = "Diagnose Zweitmalignom im Verlauf *9";
			this.bandedGridColumn39.FieldName = "DiagnoseZweitmalignomImVerlauf";
			this.bandedGridColumn39.Name = "bandedGridColumn39";
			this.bandedGridColumn39.Visible = true;
			this.bandedGridColumn39.Width = 38;
			// 
			// gridBand45
			// 
			this.gridBand45.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand45.Caption = "V";
			this.gridBand45.Columns.Add(this.bandedGridColumn40);
			this.gridBand45.Name = "gridBand45";
			this.gridBand45.VisibleIndex = 11;
			this.gridBand45.Width = 38;
			// 
			// bandedGridColumn40
			// 
			this.bandedGridColumn40.Caption = "tumorbedingt gestorben (bezüglich jeder Tumorentität)";
			this.bandedGridColumn40.FieldName = "TumorbedingtGestorben";
			this.bandedGridColumn40.Name = "bandedGridColumn40";
			this.bandedGridColumn40.Visible = true;
			this.bandedGridColumn40.Width = 38;
			// 
			// gridBand75
			// 
			this.gridBand75.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand75.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand75.Caption = "W";
			this.gridBand75.Columns.Add(this.bandedGridColumn41);
			this.gridBand75.Name = "gridBand75";
			this.gridBand75.VisibleIndex = 12;
			this.gridBand75.Width = 38;
			// 
			// bandedGridColumn41
			// 
			this.bandedGridColumn41.Caption = "nicht tumorbedingt gestorben bzw. Todesursache unbekannt";
			this.bandedGridColumn41.FieldName = "NichtTumorbedingtGestorben";
			this.bandedGridColumn41.Name = "bandedGridColumn41";
			this.bandedGridColumn41.Visible = true;
			this.bandedGridColumn41.Width = 38;
			// 
			// gridBand76
			// 
			this.gridBand76.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand76.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand76.Caption = "Auswertungen *8";
			this.gridBand76.Children.AddRange(new GridBand[] { this.gridBand77, this.gridBand78 });
			this.gridBand76.Name = "gridBand76";
			this.gridBand76.VisibleIndex = 4;
			this.gridBand76.Width = 96;
			// 
			// gridBand77
			// 
			this.gridBand77.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand77.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand77.Caption = "Y";
			this.gridBand77.Columns.Add(this.bandedGridColumn42);
			this.gridBand77.Name = "gridBand77";
			this.gridBand77.VisibleIndex = 0;
			this.gridBand77.Width = 49;
			// 
			// bandedGridColumn42
			// 
			this.bandedGridColumn42.Caption = "DFS nach Kaplan-Meier (Disease Free Survival) in %";
			this.bandedGridColumn42.FieldName = "DFS";
			this.bandedGridColumn42.Name = "bandedGridColumn42";
			this.bandedGridColumn42.Visible = true;
			this.bandedGridColumn42.Width = 49;
			// 
			// gridBand78
			// 
			this.gridBand78.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand78.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand78.Caption = "Z";
			this.gridBand78.Columns.Add(this.bandedGridColumn66);
			this.gridBand78.Name = "gridBand78";
			this.gridBand78.VisibleIndex = 1;
			this.gridBand78.Width = 47;
			// 
			// bandedGridColumn66
			// 
			this.bandedGridColumn66.Caption = "OAS nach Kaplan-Meier (Overall Survival) in %";
			this.bandedGridColumn66.FieldName = "OAS";
			this.bandedGridColumn66.Name = "bandedGridColumn66";
			this.bandedGridColumn66.Visible = true;
			this.bandedGridColumn66.Width = 47;
			// 
			// xtraTabPageMatrixRektum
			// 
			this.xtraTabPageMatrixRektum.Controls.Add(this.gridControlMatrixDarmRektum);
			this.xtraTabPageMatrixRektum.Name = "xtraTabPageMatrixRektum";
			this.xtraTabPageMatrixRektum.Size = new System.Drawing.Size(836, 481);
			this.xtraTabPageMatrixRektum.Text = "Matrix EQ Rektum";
			// 
			// gridControlMatrixDarmRektum
			// 
			this.gridControlMatrixDarmRektum.DataMember = "DTMatrix";
			this.gridControlMatrixDarmRektum.DataSource = this.dsPatientDarm1;
			this.gridControlMatrixDarmRektum.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlMatrixDarmRektum.Location = new System.Drawing.Point(0, 0);
			this.gridControlMatrixDarmRektum.MainView = this.advBandedGridViewMatrixDarmRektum;
			this.gridControlMatrixDarmRektum.Name = "gridControlMatrixDarmRektum";
			this.gridControlMatrixDarmRektum.Size = new System.Drawing.Size(836, 481);
			this.gridControlMatrixDarmRektum.TabIndex = 3;
			this.gridControlMatrixDarmRektum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.advBandedGridViewMatrixDarmRektum });
			// 
			// advBandedGridViewMatrixDarmRektum
			// 
			this.advBandedGridViewMatrixDarmRektum.ActiveFilterEnabled = false;
			this.advBandedGridViewMatrixDarmRektum.Appearance.EvenRow.BackColor = System.Drawing.Color.FloralWhite;
			this.advBandedGridViewMatrixDarmRektum.Appearance.EvenRow.Options.UseBackColor = true;
			this.advBandedGridViewMatrixDarmRektum.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.advBandedGridViewMatrixDarmRektum.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.advBandedGridViewMatrixDarmRektum.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.advBandedGridViewMatrixDarmRektum.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.advBandedGridViewMatrixDarmRektum.Appearance.Row.BorderColor = System.Drawing.Color.Black;
			this.advBandedGridViewMatrixDarmRektum.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.advBandedGridViewMatrixDarmRektum.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.advBandedGridViewMatrixDarmRektum.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.advBandedGridViewMatrixDarmRektum.Bands.AddRange(new GridBand[] { this.gridBand1, this.gridBand3, this.gridBand5, this.gridBand11, this.gridBand48 });
			this.advBandedGridViewMatrixDarmRektum.Columns.AddRange(new BandedGridColumn[] { this.bandedGridColumn1, this.bandedGridColumn2, this.bandedGridColumn3, this.bandedGridColumn4, this.bandedGridColumn5, this.bandedGridColumn6, this.bandedGridColumn7, this.bandedGridColumn8, this.bandedGridColumn9, this.bandedGridColumn10, this.bandedGridColumn11, this.bandedGridColumn12, this.bandedGridColumn13, this.bandedGridColumn14, this.bandedGridColumn15, this.bandedGridColumn16, this.bandedGridColumn17, this.bandedGridColumn18, this.bandedGridColumn19, this.bandedGridColumn20, this.bandedGridColumn21, this.bandedGridColumn64 });
			this.advBandedGridViewMatrixDarmRektum.GridControl = this.gridControlMatrixDarmRektum;
			this.advBandedGridViewMatrixDarmRektum.Name = "advBandedGridViewMatrixDarmRektum";
			this.advBandedGridViewMatrixDarmRektum.OptionsBehavior.ReadOnly = true;
			this.advBandedGridViewMatrixDarmRektum.OptionsCustomization.AllowBandMoving = false;
			this.advBandedGridViewMatrixDarmRektum.OptionsCustomization.AllowColumnMoving = false;
			this.advBandedGridViewMatrixDarmRektum.OptionsCustomization.AllowFilter = false;
			this.advBandedGridViewMatrixDarmRektum.OptionsCustomization.AllowGroup = false;
			this.advBandedGridViewMatrixDarmRektum.OptionsCustomization.AllowQuickHideColumns = false;
			this.advBandedGridViewMatrixDarmRektum.OptionsDetail.EnableMasterViewMode = false;
			this.advBandedGridViewMatrixDarmRektum.OptionsLayout.Columns.AddNewColumns = false;
			this.advBandedGridViewMatrixDarmRektum.OptionsLayout.Columns.RemoveOldColumns = false;
			this.advBandedGridViewMatrixDarmRektum.CustomDrawBandHeader += this.advBandedGridViewMatrixDarmRektum_CustomDrawBandHeader;
			this.advBandedGridViewMatrixDarmRektum.CustomDrawColumnHeader += this.advBandedGridViewMatrixDarmRektum_CustomDrawColumnHeader;
			this.advBandedGridViewMatrixDarmRektum.CustomDrawCell += this.advBandedGridViewMatrixDarmRektum_CustomDrawCell;
			this.advBandedGridViewMatrixDarmRektum.RowCellStyle += this.advBandedGridViewMatrixDarmRektum_RowCellStyle;
			this.advBandedGridViewMatrixDarmRektum.MouseMove += this.advBandedGridViewMatrixDarmRektum_MouseMove;
			this.advBandedGridViewMatrixDarmRektum.DoubleClick += this.advBandedGridViewMatrixDarmRektum_DoubleClick;
			// 
			// gridBand1
			// 
			this.gridBand1.Children.AddRange(new GridBand[] { this.gridBand2 });
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 42;
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.Caption = "A";
			this.gridBand2.Columns.Add(this.bandedGridColumn1);
			this.gridBand2.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 0;
			this.gridBand2.Width = 42;
			// 
			// bandedGridColumn1
			// 
			this.bandedGridColumn1.Caption = "Relevante Nachsorgejahre";
			this.bandedGridColumn1.FieldName = "RelevanteNachsorgejahre";
			this.bandedGridColumn1.Name = "bandedGridColumn1";
			this.bandedGridColumn1.Visible = true;
			this.bandedGridColumn1.Width = 42;
			// 
			// gridBand3
			// 
			this.gridBand3.Children.AddRange(new GridBand[] { this.gridBand4 });
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 1;
			this.gridBand3.Width = 42;
			// 
			// gridBand4
			// 
			this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand4.Caption = "B";
			this.gridBand4.Columns.Add(this.bandedGridColumn2);
			this.gridBand4.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.VisibleIndex = 0;
			this.gridBand4.Width = 42;
			// 
			// bandedGridColumn2
			// 
			this.bandedGridColumn2.Caption = "Jahr der Erstdiagnose";
			this.bandedGridColumn2.FieldName = "JahrDerErstdiagnose";
			this.bandedGridColumn2.Name = "bandedGridColumn2";
			this.bandedGridColumn2.Visible = true;
			this.bandedGridColumn2.Width = 42;
			// 
			// gridBand5
			// 
			this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand5.Caption = "Angaben Primärdiagnose";
			this.gridBand5.Children.AddRange(new GridBand[] { this.gridBand6, this.gridBand7, this.gridBand8, this.gridBand9, this.gridBand10 });
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.VisibleIndex = 2;
			this.gridBand5.Width = 194;
			// 
			// gridBand6
			// 
			this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand6.Caption = "C";
			this.gridBand6.Columns.Add(this.bandedGridColumn3);
			this.gridBand6.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand6.Name = "gridBand6";
			this.gridBand6.VisibleIndex = 0;
			this.gridBand6.Width = 38;
			// 
			// bandedGridColumn3
			// 
			this.bandedGridColumn3.Caption = "Anzahl Primärpat.";
			this.bandedGridColumn3.FieldName = "AnzahlPrimaerpatienten";
			this.bandedGridColumn3.Name = "bandedGridColumn3";
			this.bandedGridColumn3.Visible = true;
			this.bandedGridColumn3.Width = 38;
			// 
			// gridBand7
			// 
			this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand7.Caption = "D";
			this.gridBand7.Columns.Add(this.bandedGridColumn4);
			this.gridBand7.Name = "gridBand7";
			this.gridBand7.VisibleIndex = 1;
			this.gridBand7.Width = 37;
			// 
			// bandedGridColumn4
			// 
			this.bandedGridColumn4.Caption = "UICC I *1";
			this.bandedGridColumn4.FieldName = "UICC1";
			this.bandedGridColumn4.Name = "bandedGridColumn4";
			this.bandedGridColumn4.Visible = true;
			this.bandedGridColumn4.Width = 37;
			// 
			// gridBand8
			// 
			this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand8.Caption = "E";
			this.gridBand8.Columns.Add(this.bandedGridColumn5);
			this.gridBand8.Name = "gridBand8";
			this.gridBand8.VisibleIndex = 2;
			this.gridBand8.Width = 40;
			// 
			// bandedGridColumn5
			// 
			this.bandedGridColumn5.Caption = "UICC II *1";
			this.bandedGridColumn5.FieldName = "UICC2";
			this.bandedGridColumn5.Name = "bandedGridColumn5";
			this.bandedGridColumn5.Visible = true;
			this.bandedGridColumn5.Width = 40;
			// 
			// gridBand9
			// 
			this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand9.Caption = "F";
			this.gridBand9.Columns.Add(this.bandedGridColumn6);
			this.gridBand9.Name = "gridBand9";
			this.gridBand9.VisibleIndex = 3;
			this.gridBand9.Width = 40;
			// 
			// bandedGridColumn6
			// 
			this.bandedGridColumn6.Caption = "UICC III *1";
			this.bandedGridColumn6.FieldName = "UICC3";
			this.bandedGridColumn6.Name = "bandedGridColumn6";
			this.bandedGridColumn6.Visible = true;
			this.bandedGridColumn6.Width = 40;
			// 
			// gridBand10
			// 
			this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand10.Caption = "G";
			this.gridBand10.Columns.Add(this.bandedGridColumn7);
			this.gridBand10.Name = "gridBand10";
			this.gridBand10.VisibleIndex = 4;
			this.gridBand10.Width = 39;
			// 
			// bandedGridColumn7
			// 
			this.bandedGridColumn7.Caption = "UICC IV *1";
			this.bandedGridColumn7.FieldName = "UICC4";
			this.bandedGridColumn7.Name = "bandedGridColumn7";
			this.bandedGridColumn7.Visible = true;
			this.bandedGridColumn7.Width = 39;
			// 
			// gridBand11
			// 
			this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand11.Caption = "Follow-Up-Meldungen";
			this.gridBand11.Children.AddRange(new GridBand[] { this.gridBand12, this.gridBand13, this.gridBand14, this.gridBand15, this.gridBand16, this.gridBand17, this.gridBand18, this.gridBand19, this.gridBand20, this.gridBand21, this.gridBand22, this.gridBand46, this.gridBand47 });
			this.gridBand11.Name = "gridBand11";
			this.gridBand11.VisibleIndex = 3;
			this.gridBand11.Width = 501;
			// 
			// gridBand12
			// 
			this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand12.Caption = "I";
			this.gridBand12.Columns.Add(this.bandedGridColumn8);
			this.gridBand12.Name = "gridBand12";
			this.gridBand12.VisibleIndex = 0;
			this.gridBand12.Width = 36;
			// 
			// bandedGridColumn8
			// 
			this.bandedGridColumn8.Caption = "Pat. „im Follow-Up“ (aus Grundgesamtheit Primärpat.) *3";
			this.bandedGridColumn8.FieldName = "PatImFollowUp";
			this.bandedGridColumn8.Name = "bandedGridColumn8";
			this.bandedGridColumn8.Visible = true;
			this.bandedGridColumn8.Width = 36;
			// 
			// gridBand13
			// 
			this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand13.Caption = "J";
			this.gridBand13.Columns.Add(this.bandedGridColumn9);
			this.gridBand13.Name = "gridBand13";
			this.gridBand13.VisibleIndex = 1;
			this.gridBand13.Width = 37;
			// 
			// bandedGridColumn9
			// 
			this.bandedGridColumn9.Caption = "Follow-Up-Daten vom Krebsregister *3 *4 *5 *6";
			this.bandedGridColumn9.FieldName = "FollowUpDatenVomKrebsregister";
			this.bandedGridColumn9.Name = "bandedGridColumn9";
			this.bandedGridColumn9.Visible = true;
			this.bandedGridColumn9.Width = 37;
			// 
			// gridBand14
			// 
			this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand14.Caption = "K";
			this.gridBand14.Columns.Add(this.bandedGridColumn10);
			this.gridBand14.Name = "gridBand14";
			this.gridBand14.VisibleIndex = 2;
			this.gridBand14.Width = 37;
			// 
			// bandedGridColumn10
			// 
			this.bandedGridColumn10.Caption = "Follow-Up-Daten vom Zentrum (bzw. Quelle nicht bekannt) *3 *4";
			this.bandedGridColumn10.FieldName = "FollowUpDatenVomZentrum";
			this.bandedGridColumn10.Name = "bandedGridColumn10";
			this.bandedGridColumn10.Visible = true;
			this.bandedGridColumn10.Width = 37;
			// 
			// gridBand15
			// 
			this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand15.Caption = "L";
			this.gridBand15.Columns.Add(this.bandedGridColumn11);
			this.gridBand15.Name = "gridBand15";
			this.gridBand15.VisibleIndex = 3;
			this.gridBand15.Width = 37;
			// 
			// bandedGridColumn11
			// 
			this.bandedGridColumn11.Caption = "keine Rückmeldung *3";
			this.bandedGridColumn11.FieldName = "FollowUpDatenKeineRueckmeldung";
			this.bandedGridColumn11.Name = "bandedGridColumn11";
			this.bandedGridColumn11.Visible = true;
			this.bandedGridColumn11.Width = 37;
			// 
			// gridBand16
			// 
			this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand16.Caption = "M";
			this.gridBand16.Columns.Add(this.bandedGridColumn12);
			this.gridBand16.Name = "gridBand16";
			this.gridBand16.VisibleIndex = 4;
			this.gridBand16.Width = 46;
			// 
			// bandedGridColumn12
			// 
			this.bandedGridColumn12.Caption = "Follow-Up Quote in %";
			this.bandedGridColumn12.FieldName = "FollowUpQuote";
			this.bandedGridColumn12.Name = "bandedGridColumn12";
			this.bandedGridColumn12.Visible = true;
			this.bandedGridColumn12.Width = 46;
			// 
			// gridBand17
			// 
			this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand17.Caption = "O";
			this.gridBand17.Columns.Add(this.bandedGridColumn13);
			this.gridBand17.Name = "gridBand17";
			this.gridBand17.VisibleIndex = 5;
			this.gridBand17.Width = 39;
			// 
			// bandedGridColumn13
			// 
			this.bandedGridColumn13.Caption = "Pat. tumorfrei *10";
			this.bandedGridColumn13.FieldName = "PatTumorfrei";
			this.bandedGridColumn13.Name = "bandedGridColumn13";
			this.bandedGridColumn13.Visible = true;
			this.bandedGridColumn13.Width = 39;
			// 
			// gridBand18
			// 
			this.gridBand18.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand18.Caption = "Q";
			this.gridBand18.Columns.Add(this.bandedGridColumn14);
			this.gridBand18.Name = "gridBand18";
			this.gridBand18.VisibleIndex = 6;
			this.gridBand18.Width = 40;
			// 
			// bandedGridColumn14
			// 
			this.bandedGridColumn14.Caption = "Pat. mit mindestens 1 der Ereignisse in Spalte R bis T *7";
			this.bandedGridColumn14.FieldName = "PatMitMindestensEinDerEreignissePbisR";
			this.bandedGridColumn14.Name = "bandedGridColumn14";
			this.bandedGridColumn14.Visible = true;
			this.bandedGridColumn14.Width = 40;
			// 
			// gridBand19
			// 
			this.gridBand19.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand19.Caption = "R";
			this.gridBand19.Columns.Add(this.bandedGridColumn15);
			this.gridBand19.Name = "gridBand19";
			this.gridBand19.VisibleIndex = 7;
			this.gridBand19.Width = 38;
			// 
			// bandedGridColumn15
			// 
			this.bandedGridColumn15.Caption = "Pat. mit lokoregionärem Rezidiv";
			this.bandedGridColumn15.FieldName = "PatLokoregionaeresRezidiv";
			this.bandedGridColumn15.Name = "bandedGridColumn15";
			this.bandedGridColumn15.Visible = true;
			this.bandedGridColumn15.Width = 38;
			// 
			// gridBand20
			// 
			this.gridBand20.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand20.Caption = "S";
			this.gridBand20.Columns.Add(this.bandedGridColumn16);
			this.gridBand20.Name = "gridBand20";
			this.gridBand20.VisibleIndex = 8;
			this.gridBand20.Width = 38;
			// 
			// bandedGridColumn16
			// 
			this.bandedGridColumn16.Caption = "Pat. mit Lymphknotenrezidiv";
			this.bandedGridColumn16.FieldName = "PatLymphknotenrezidiv";
			this.bandedGridColumn16.Name = "bandedGridColumn16";
			this.bandedGridColumn16.Visible = true;
			this.bandedGridColumn16.Width = 38;
			// 
			// gridBand21
			// 
			this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand21.Caption = "T";
			this.gridBand21.Columns.Add(this.bandedGridColumn17);
			this.gridBand21.Name = "gridBand21";
			this.gridBand21.VisibleIndex = 9;
			this.gridBand21.Width = 39;
			// 
			// bandedGridColumn17
			// 
			this.bandedGridColumn17.Caption = "Pat. mit Fernmetastasen";
			this.bandedGridColumn17.FieldName = "PatFernmetastasen";
			this.bandedGridColumn17.Name = "bandedGridColumn17";
			this.bandedGridColumn17.Visible = true;
			this.bandedGridColumn17.Width = 39;
			// 
			// gridBand22
			// 
			this.gridBand22.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand22.Caption = "U";
			this.gridBand22.Columns.Add(this.bandedGridColumn18);
			this.gridBand22.Name = "gridBand22";
			this.gridBand22.VisibleIndex = 10;
			this.gridBand22.Width = 38;
			// 
			// bandedGridColumn18
			// 
			this.bandedGridColumn18.Caption = "Diagnose Zweitmalignom im Verlauf *9";
			this.bandedGridColumn18.FieldName = "DiagnoseZweitmalignomImVerlauf";
			this.bandedGridColumn18.Name = "bandedGridColumn18";
			this.bandedGridColumn18.Visible = true;
			this.bandedGridColumn18.Width = 38;
			// 
			// gridBand46
			// 
			this.gridBand46.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand46.Caption = "V";
			this.gridBand46.Columns.Add(this.bandedGridColumn19);
			this.gridBand46.Name = "gridBand46";
			this.gridBand46.VisibleIndex = 11;
			this.gridBand46.Width = 38;
			// 
			// bandedGridColumn19
			// 
			this.bandedGridColumn19.Caption = "tumorbedingt gestorben (bezüglich jeder Tumorentität)";
			this.bandedGridColumn19.FieldName = "TumorbedingtGestorben";
			this.bandedGridColumn19.Name = "bandedGridColumn19";
			this.bandedGridColumn19.Visible = true;
			this.bandedGridColumn19.Width = 38;
			// 
			// gridBand47
			// 
			this.gridBand47.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand47.Caption = "W";
			this.gridBand47.Columns.Add(this.bandedGridColumn20);
			this.gridBand47.Name = "gridBand47";
			this.gridBand47.VisibleIndex = 12;
			this.gridBand47.Width = 38;
			// 
			// bandedGridColumn20
			// 
			this.bandedGridColumn20.Caption = "nicht tumorbedingt gestorben bzw. Todesursache unbekannt";
			this.bandedGridColumn20.FieldName = "NichtTumorbedingtGestorben";
			this.bandedGridColumn20.Name = "bandedGridColumn20";
			this.bandedGridColumn20.Visible = true;
			this.bandedGridColumn20.Width = 38;
			// 
			// gridBand48
			// 
			this.gridBand48.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand48.Caption = "Auswertungen *8";
			this.gridBand48.Children.AddRange(new GridBand[] { this.gridBand73, this.gridBand74 });
			this.gridBand48.Name = "gridBand48";
			this.gridBand48.VisibleIndex = 4;
			this.gridBand48.Width = 96;
			// 
			// gridBand73
			// 
			this.gridBand73.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand73.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand73.Caption = "Y";
			this.gridBand73.Columns.Add(this.bandedGridColumn21);
			this.gridBand73.Name = "gridBand73";
			this.gridBand73.VisibleIndex = 0;
			this.gridBand73.Width = 49;
			// 
			// bandedGridColumn21
			// 
			this.bandedGridColumn21.Caption = "DFS nach Kaplan-Meier (Disease Free Survival) in %";
			this.bandedGridColumn21.FieldName = "DFS";
			this.bandedGridColumn21.Name = "bandedGridColumn21";
			this.bandedGridColumn21.Visible = true;
			this.bandedGridColumn21.Width = 49;
			// 
			// gridBand74
			// 
			this.gridBand74.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand74.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand74.Caption = "Z";
			this.gridBand74.Columns.Add(this.bandedGridColumn64);
			this.gridBand74.Name = "gridBand74";
			this.gridBand74.VisibleIndex = 1;
			this.gridBand74.Width = 47;
			// 
			// bandedGridColumn64
			// 
			this.bandedGridColumn64.Caption = "OAS nach Kaplan-Meier (Overall Survival) in %";
			this.bandedGridColumn64.FieldName = "OAS";
			this.bandedGridColumn64.Name = "bandedGridColumn64";
			this.bandedGridColumn64.Visible = true;
			this.bandedGridColumn64.Width = 47;
			// 
			// xtraTabPageMatrixFilter
			// 
			this.xtraTabPageMatrixFilter.Controls.Add(this.gridControlMatrixDarmFilter);
			this.xtraTabPageMatrixFilter.Name = "xtraTabPageMatrixFilter";
			this.xtraTabPageMatrixFilter.Size = new System.Drawing.Size(836, 481);
			this.xtraTabPageMatrixFilter.Text = "Matrix EQ Filter";
			// 
			// gridControlMatrixDarmFilter
			// 
			this.gridControlMatrixDarmFilter.DataMember = "DTMatrixFilter";
			this.gridControlMatrixDarmFilter.DataSource = this.dsPatientDarm1;
			this.gridControlMatrixDarmFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlMatrixDarmFilter.Location = new System.Drawing.Point(0, 0);
			this.gridControlMatrixDarmFilter.MainView = this.advBandedGridViewMatrixDarmFilter;
			this.gridControlMatrixDarmFilter.Name = "gridControlMatrixDarmFilter";
			this.gridControlMatrixDarmFilter.Size = new System.Drawing.Size(836, 481);
			this.gridControlMatrixDarmFilter.TabIndex = 4;
			this.gridControlMatrixDarmFilter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.advBandedGridViewMatrixDarmFilter });
			// 
			// advBandedGridViewMatrixDarmFilter
			// 
			this.advBandedGridViewMatrixDarmFilter.ActiveFilterEnabled = false;
			this.advBandedGridViewMatrixDarmFilter.Appearance.EvenRow.BackColor = System.Drawing.Color.FloralWhite;
			this.advBandedGridViewMatrixDarmFilter.Appearance.EvenRow.Options.UseBackColor = true;
			this.advBandedGridViewMatrixDarmFilter.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.advBandedGridViewMatrixDarmFilter.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.advBandedGridViewMatrixDarmFilter.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.advBandedGridViewMatrixDarmFilter.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.advBandedGridViewMatrixDarmFilter.Appearance.Row.BorderColor = System.Drawing.Color.Black;
			this.advBandedGridViewMatrixDarmFilter.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.advBandedGridViewMatrixDarmFilter.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.advBandedGridViewMatrixDarmFilter.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.advBandedGridViewMatrixDarmFilter.Bands.AddRange(new GridBand[] { this.gridBand49, this.gridBand51, this.gridBand53, this.gridBand59, this.gridBand79 });
			this.advBandedGridViewMatrixDarmFilter.Columns.AddRange(new BandedGridColumn[] { this.bandedGridColumn43, this.bandedGridColumn44, this.bandedGridColumn45, this.bandedGridColumn46, this.bandedGridColumn47, this.bandedGridColumn48, this.bandedGridColumn49, this.bandedGridColumn50, this.bandedGridColumn51, this.bandedGridColumn52, this.bandedGridColumn53, this.bandedGridColumn54, this.bandedGridColumn55, this.bandedGridColumn56, this.bandedGridColumn57, this.bandedGridColumn58, this.bandedGridColumn59, this.bandedGridColumn60, this.bandedGridColumn61, this.bandedGridColumn62, this.bandedGridColumn63, this.bandedGridColumn65 });
			this.advBandedGridViewMatrixDarmFilter.GridControl = this.gridControlMatrixDarmFilter;
			this.advBandedGridViewMatrixDarmFilter.Name = "advBandedGridViewMatrixDarmFilter";
			this.advBandedGridViewMatrixDarmFilter.OptionsBehavior.ReadOnly = true;
			this.advBandedGridViewMatrixDarmFilter.OptionsCustomization.AllowBandMoving = false;
			this.advBandedGridViewMatrixDarmFilter.OptionsCustomization.AllowColumnMoving = false;
			this.advBandedGridViewMatrixDarmFilter.OptionsCustomization.AllowFilter = false;
			this.advBandedGridViewMatrixDarmFilter.OptionsCustomization.AllowGroup = false;
			this.advBandedGridViewMatrixDarmFilter.OptionsCustomization.AllowQuickHideColumns = false;
			this.advBandedGridViewMatrixDarmFilter.OptionsDetail.EnableMasterViewMode = false;
			this.advBandedGridViewMatrixDarmFilter.OptionsLayout.Columns.AddNewColumns = false;
			this.advBandedGridViewMatrixDarmFilter.OptionsLayout.Columns.RemoveOldColumns = false;
			this.advBandedGridViewMatrixDarmFilter.CustomDrawBandHeader += this.advBandedGridViewMatrixDarmFilter_CustomDrawBandHeader;
			this.advBandedGridViewMatrixDarmFilter.CustomDrawColumnHeader += this.advBandedGridViewMatrixDarmFilter_CustomDrawColumnHeader;
			this.advBandedGridViewMatrixDarmFilter.CustomDrawCell += this.advBandedGridViewMatrixDarmFilter_CustomDrawCell;
			this.advBandedGridViewMatrixDarmFilter.RowCellStyle += this.advBandedGridViewMatrixDarmFilter_RowCellStyle;
			this.advBandedGridViewMatrixDarmFilter.MouseMove += this.advBandedGridViewMatrixDarmFilter_MouseMove;
			this.advBandedGridViewMatrixDarmFilter.DoubleClick += this.advBandedGridViewMatrixDarmFilter_DoubleClick;
			// 
			// gridBand49
			// 
			this.gridBand49.Children.AddRange(new GridBand[] { this.gridBand50 });
			this.gridBand49.Name = "gridBand49";
			this.gridBand49.VisibleIndex = 0;
			this.gridBand49.Width = 42;
			// 
			// gridBand50
			// 
			this.gridBand50.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand50.Caption = "A";
			this.gridBand50.Columns.Add(this.bandedGridColumn43);
			this.gridBand50.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand50.Name = "gridBand50";
			this.gridBand50.VisibleIndex = 0;
			this.gridBand50.Width = 42;
			// 
			// bandedGridColumn43
			// 
			this.bandedGridColumn43.Caption = "Relevante Nachsorgejahre";
			this.bandedGridColumn43.FieldName = "RelevanteNachsorgejahre";
			this.bandedGridColumn43.Name = "bandedGridColumn43";
			this.bandedGridColumn43.Visible = true;
			this.bandedGridColumn43.Width = 42;
			// 
			// gridBand51
			// 
			this.gridBand51.Children.AddRange(new GridBand[] { this.gridBand52 });
			this.gridBand51.Name = "gridBand51";
			this.gridBand51.VisibleIndex = 1;
			this.gridBand51.Width = 42;
			// 
			// gridBand52
			// 
			this.gridBand52.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand52.Caption = "B";
			this.gridBand52.Columns.Add(this.bandedGridColumn44);
			this.gridBand52.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand52.Name = "gridBand52";
			this.gridBand52.VisibleIndex = 0;
			this.gridBand52.Width = 42;
			// 
			// bandedGridColumn44
			// 
			this.bandedGridColumn44.Caption = "Jahr der Erstdiagnose";
			this.bandedGridColumn44.FieldName = "JahrDerErstdiagnose";
			this.bandedGridColumn44.Name = "bandedGridColumn44";
			this.bandedGridColumn44.Visible = true;
			this.bandedGridColumn44.Width = 42;
			// 
			// gridBand53
			// 
			this.gridBand53.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand53.Caption = "Angaben Primärdiagnose";
			this.gridBand53.Children.AddRange(new GridBand[] { this.gridBand54, this.gridBand55, this.gridBand56, this.gridBand57, this.gridBand58 });
			this.gridBand53.Name = "gridBand53";
			this.gridBand53.VisibleIndex = 2;
			this.gridBand53.Width = 194;
			// 
			// gridBand54
			// 
			this.gridBand54.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand54.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand54.Caption = "C";
			this.gridBand54.Columns.Add(this.bandedGridColumn45);
			this.gridBand54.ImageOptions.Alignment = StringAlignment.Center;
			this.gridBand54.Name = "gridBand54";
			this.gridBand54.VisibleIndex = 0;
			this.gridBand54.Width = 38;
			// 
			// bandedGridColumn45
			// 
			this.bandedGridColumn45.Caption = "Anzahl Primärpat.";
			this.bandedGridColumn45.FieldName = "AnzahlPrimaerpatienten";
			this.bandedGridColumn45.Name = "bandedGridColumn45";
			this.bandedGridColumn45.Visible = true;
			this.bandedGridColumn45.Width = 38;
			// 
			// gridBand55
			// 
			this.gridBand55.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand55.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand55.Caption = "D";
			this.gridBand55.Columns.Add(this.bandedGridColumn46);
			this.gridBand55.Name = "gridBand55";
			this.gridBand55.VisibleIndex = 1;
			this.gridBand55.Width = 37;
			// 
			// bandedGridColumn46
			// 
			this.bandedGridColumn46.Caption = "UICC I *1";
			this.bandedGridColumn46.FieldName = "UICC1";
			this.bandedGridColumn46.Name = "bandedGridColumn46";
			this.bandedGridColumn46.Visible = true;
			this.bandedGridColumn46.Width = 37;
			// 
			// gridBand56
			// 
			this.gridBand56.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand56.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand56.Caption = "E";
			this.gridBand56.Columns.Add(this.bandedGridColumn47);
			this.gridBand56.Name = "gridBand56";
			this.gridBand56.VisibleIndex = 2;
			this.gridBand56.Width = 40;
			// 
			// bandedGridColumn47
			// 
			this.bandedGridColumn47.Caption = "UICC II *1";
			this.bandedGridColumn47.FieldName = "UICC2";
			this.bandedGridColumn47.Name = "bandedGridColumn47";
			this.bandedGridColumn47.Visible = true;
			this.bandedGridColumn47.Width = 40;
			// 
			// gridBand57
			// 
			this.gridBand57.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand57.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand57.Caption = "F";
			this.gridBand57.Columns.Add(this.bandedGridColumn48);
			this.gridBand57.Name = "gridBand57";
			this.gridBand57.VisibleIndex = 3;
			this.gridBand57.Width = 40;
			// 
			// bandedGridColumn48
			// 
			this.bandedGridColumn48.Caption = "UICC III *1";
			this.bandedGridColumn48.FieldName = "UICC3";
			this.bandedGridColumn48.Name = "bandedGridColumn48";
			this.bandedGridColumn48.Visible = true;
			this.bandedGridColumn48.Width = 40;
			// 
			// gridBand58
			// 
			this.gridBand58.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand58.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand58.Caption = "G";
			this.gridBand58.Columns.Add(this.bandedGridColumn49);
			this.gridBand58.Name = "gridBand58";
			this.gridBand58.VisibleIndex = 4;
			this.gridBand58.Width = 39;
			// 
			// bandedGridColumn49
			// 
			this.bandedGridColumn49.Caption = "UICC IV *1";
			this.bandedGridColumn49.FieldName = "UICC4";
			this.bandedGridColumn49.Name = "bandedGridColumn49";
			this.bandedGridColumn49.Visible = true;
			this.bandedGridColumn49.Width = 39;
			// 
			// gridBand59
			// 
			this.gridBand59.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand59.Caption = "Follow-Up-Meldungen";
			this.gridBand59.Children.AddRange(new GridBand[] { this.gridBand60, this.gridBand61, this.gridBand62, this.gridBand63, this.gridBand64, this.gridBand65, this.gridBand66, this.gridBand67, this.gridBand68, this.gridBand69, this.gridBand70, this.gridBand71, this.gridBand72 });
			this.gridBand59.Name = "gridBand59";
			this.gridBand59.VisibleIndex = 3;
			this.gridBand59.Width = 501;
			// 
			// gridBand60
			// 
			this.gridBand60.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand60.Caption = "I";
			this.gridBand60.Columns.Add(this.bandedGridColumn50);
			this.gridBand60.Name = "gridBand60";
			this.gridBand60.VisibleIndex = 0;
			this.gridBand60.Width = 36;
			// 
			// bandedGridColumn50
			// 
			this.bandedGridColumn50.Caption = "Pat. „im Follow-Up“ (aus Grundgesamtheit Primärpat.) *3";
			this.bandedGridColumn50.FieldName = "PatImFollowUp";
			this.bandedGridColumn50.Name = "bandedGridColumn50";
			this.bandedGridColumn50.Visible = true;
			this.bandedGridColumn50.Width = 36;
			// 
			// gridBand61
			// 
			this.gridBand61.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand61.Caption = "J";
			this.gridBand61.Columns.Add(this.bandedGridColumn51);
			this.gridBand61.Name = "gridBand61";
			this.gridBand61.VisibleIndex = 1;
			this.gridBand61.Width = 37;
			// 
			// bandedGridColumn51
			// 
			this.bandedGridColumn51.Caption = "Follow-Up-Daten vom Krebsregister *3 *4 *5 *6";
			this.bandedGridColumn51.FieldName = "FollowUpDatenVomKrebsregister";
			this.bandedGridColumn51.Name = "bandedGridColumn51";
			this.bandedGridColumn51.Visible = true;
			this.bandedGridColumn51.Width = 37;
			// 
			// gridBand62
			// 
			this.gridBand62.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand62.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand62.Caption = "K";
			this.gridBand62.Columns.Add(this.bandedGridColumn52);
			this.gridBand62.Name = "gridBand62";
			this.gridBand62.VisibleIndex = 2;
			this.gridBand62.Width = 37;
			// 
			// bandedGridColumn52
			// 
			this.bandedGridColumn52.Caption = "Follow-Up-Daten vom Zentrum (bzw. Quelle nicht bekannt) *3 *4";
			this.bandedGridColumn52.FieldName = "FollowUpDatenVomZentrum";
			this.bandedGridColumn52.Name = "bandedGridColumn52";
			this.bandedGridColumn52.Visible = true;
			this.bandedGridColumn52.Width = 37;
			// 
			// gridBand63
			// 
			this.gridBand63.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand63.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand63.Caption = "L";
			this.gridBand63.Columns.Add(this.bandedGridColumn53);
			this.gridBand63.Name = "gridBand63";
			this.gridBand63.VisibleIndex = 3;
			this.gridBand63.Width = 37;
			// 
			// bandedGridColumn53
			// 
			this.bandedGridColumn53.Caption = "keine Rückmeldung *3";
			this.bandedGridColumn53.FieldName = "FollowUpDatenKeineRueckmeldung";
			this.bandedGridColumn53.Name = "bandedGridColumn53";
			this.bandedGridColumn53.Visible = true;
			this.bandedGridColumn53.Width = 37;
			// 
			// gridBand64
			// 
			this.gridBand64.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand64.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand64.Caption = "M";
			this.gridBand64.Columns.Add(this.bandedGridColumn54);
			this.gridBand64.Name = "gridBand64";
			this.gridBand64.VisibleIndex = 4;
			this.gridBand64.Width = 46;
			// 
			// bandedGridColumn54
			// 
			this.bandedGridColumn54.Caption = "Follow-Up Quote in %";
			this.bandedGridColumn54.FieldName = "FollowUpQuote";
			this.bandedGridColumn54.Name = "bandedGridColumn54";
			this.bandedGridColumn54.Visible = true;
			this.bandedGridColumn54.Width = 46;
			// 
			// gridBand65
			// 
			this.gridBand65.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand65.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand65.Caption = "O";
			this.gridBand65.Columns.Add(this.bandedGridColumn55);
			this.gridBand65.Name = "gridBand65";
			this.gridBand65.VisibleIndex = 5;
			this.gridBand65.Width = 39;
			// 
			// bandedGridColumn55
			// 
			this.bandedGridColumn55.Caption = "Pat. tumorfrei *10";
			this.bandedGridColumn55.FieldName = "PatTumorfrei";
			this.bandedGridColumn55.Name = "bandedGridColumn55";
			this.bandedGridColumn55.Visible = true;
			this.bandedGridColumn55.Width = 39;
			// 
			// gridBand66
			// 
			this.gridBand66.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand66.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand66.Caption = "Q";
			this.gridBand66.Columns.Add(this.bandedGridColumn56);
			this.gridBand66.Name = "gridBand66";
			this.gridBand66.VisibleIndex = 6;
			this.gridBand66.Width = 40;
			// 
			// bandedGridColumn56
			// 
			this.bandedGridColumn56.Caption = "Pat. mit mindestens 1 der Ereignisse in Spalte R bis T *7";
			this.bandedGridColumn56.FieldName = "PatMitMindestensEinDerEreignissePbisR";
			this.bandedGridColumn56.Name = "bandedGridColumn56";
			this.bandedGridColumn56.Visible = true;
			this.bandedGridColumn56.Width = 40;
			// 
			// gridBand67
			// 
			this.gridBand67.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand67.Caption = "R";
			this.gridBand67.Columns.Add(this.bandedGridColumn57);
			this.gridBand67.Name = "gridBand67";
			this.gridBand67.VisibleIndex = 7;
			this.gridBand67.Width = 38;
			// 
			// bandedGridColumn57
			// 
			this.bandedGridColumn57.Caption = "Pat. mit lokoregionärem Rezidiv";
			this.bandedGridColumn57.FieldName = "PatLokoregionaeresRezidiv";
			this.bandedGridColumn57.Name = "bandedGridColumn57";
			this.bandedGridColumn57.Visible = true;
			this.bandedGridColumn57.Width = 38;
			// 
			// gridBand68
			// 
			this.gridBand68.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand68.Caption = "S";
			this.gridBand68.Columns.Add(this.bandedGridColumn58);
			this.gridBand68.Name = "gridBand68";
			this.gridBand68.VisibleIndex = 8;
			this.gridBand68.Width = 38;
			// 
			// bandedGridColumn58
			// 
			this.bandedGridColumn58.Caption = "Pat. mit Lymphknotenrezidiv";
			this.bandedGridColumn58.FieldName = "PatLymphknotenrezidiv";
			this.bandedGridColumn58.Name = "bandedGridColumn58";
			this.bandedGridColumn58.Visible = true;
			this.bandedGridColumn58.Width = 38;
			// 
			// gridBand69
			// 
			this.gridBand69.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand69.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand69.Caption = "T";
			this.gridBand69.Columns.Add(this.bandedGridColumn59);
			this.gridBand69.Name = "gridBand69";
			this.gridBand69.VisibleIndex = 9;
			this.gridBand69.Width = 39;
			// 
			// bandedGridColumn59
			// 
			this.bandedGridColumn59.Caption = "Pat. mit Fernmetastasen";
			this.bandedGridColumn59.FieldName = "PatFernmetastasen";
			this.bandedGridColumn59.Name = "bandedGridColumn59";
			this.bandedGridColumn59.Visible = true;
			this.bandedGridColumn59.Width = 39;
			// 
			// gridBand70
			// 
			this.gridBand70.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand70.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand70.Caption = "U";
			this.gridBand70.Columns.Add(this.bandedGridColumn60);
			this.gridBand70.Name = "gridBand70";
			this.gridBand70.VisibleIndex = 10;
			this.gridBand70.Width = 38;
			// 
			// bandedGridColumn60
			// 
			this.bandedGridColumn60.Caption = "Diagnose Zweitmalignom im Verlauf *9";
			this.bandedGridColumn60.FieldName = "DiagnoseZweitmalignomImVerlauf";
			this.bandedGridColumn60.Name = "bandedGridColumn60";
			this.bandedGridColumn60.Visible = true;
			this.bandedGridColumn60.Width = 38;
			// 
			// gridBand71
			// 
			this.gridBand71.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand71.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand71.Caption = "V";
			this.gridBand71.Columns.Add(this.bandedGridColumn61);
			this.gridBand71.Name = "gridBand71";
			this.gridBand71.VisibleIndex = 11;
			this.gridBand71.Width = 38;
			// 
			// bandedGridColumn61
			// 
			this.bandedGridColumn61.Caption = "tumorbedingt gestorben (bezüglich jeder Tumorentität)";
			this.bandedGridColumn61.FieldName = "TumorbedingtGestorben";
			this.bandedGridColumn61.Name = "bandedGridColumn61";
			this.bandedGridColumn61.Visible = true;
			this.bandedGridColumn61.Width = 38;
			// 
			// gridBand72
			// 
			this.gridBand72.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand72.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand72.Caption = "W";
			this.gridBand72.Columns.Add(this.bandedGridColumn62);
			this.gridBand72.Name = "gridBand72";
			this.gridBand72.VisibleIndex = 12;
			this.gridBand72.Width = 38;
			// 
			// bandedGridColumn62
			// 
			this.bandedGridColumn62.Caption = "nicht tumorbedingt gestorben bzw. Todesursache unbekannt";
			this.bandedGridColumn62.FieldName = "NichtTumorbedingtGestorben";
			this.bandedGridColumn62.Name = "bandedGridColumn62";
			this.bandedGridColumn62.Visible = true;
			this.bandedGridColumn62.Width = 38;
			// 
			// gridBand79
			// 
			this.gridBand79.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand79.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand79.Caption = "Auswertungen *8";
			this.gridBand79.Children.AddRange(new GridBand[] { this.gridBand80, this.gridBand81 });
			this.gridBand79.Name = "gridBand79";
			this.gridBand79.VisibleIndex = 4;
			this.gridBand79.Width = 96;
			// 
			// gridBand80
			// 
			this.gridBand80.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand80.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand80.Caption = "Y";
			this.gridBand80.Columns.Add(this.bandedGridColumn63);
			this.gridBand80.Name = "gridBand80";
			this.gridBand80.VisibleIndex = 0;
			this.gridBand80.Width = 49;
			// 
			// bandedGridColumn63
			// 
			this.bandedGridColumn63.Caption = "DFS nach Kaplan-Meier (Disease Free Survival) in %";
			this.bandedGridColumn63.FieldName = "DFS";
			this.bandedGridColumn63.Name = "bandedGridColumn63";
			this.bandedGridColumn63.Visible = true;
			this.bandedGridColumn63.Width = 49;
			// 
			// gridBand81
			// 
			this.gridBand81.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand81.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand81.Caption = "Z";
			this.gridBand81.Columns.Add(this.bandedGridColumn65);
			this.gridBand81.Name = "gridBand81";
			this.gridBand81.VisibleIndex = 1;
			this.gridBand81.Width = 47;
			// 
			// bandedGridColumn65
			// 
			this.bandedGridColumn65.Caption = "OAS nach Kaplan-Meier (Overall Survival) in %";
			this.bandedGridColumn65.FieldName = "OAS";
			this.bandedGridColumn65.Name = "bandedGridColumn65";
			this.bandedGridColumn65.Visible = true;
			this.bandedGridColumn65.Width = 47;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.groupControl1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(890, 733);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.layoutControl2);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(866, 709);
			this.groupControl1.TabIndex = 4;
			this.groupControl1.Text = "Matrix Ergebnisqualität";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.xtraTabControlMatrix);
			this.layoutControl2.Controls.Add(this.memoEditMatrixFussnote);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(2, 23);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(862, 684);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// memoEditMatrixFussnote
			// 
			this.memoEditMatrixFussnote.EditValue = "1 Fussnoten kommen hier dynamisch";
			this.memoEditMatrixFussnote.Location = new System.Drawing.Point(12, 522);
			this.memoEditMatrixFussnote.Name = "memoEditMatrixFussnote";
			this.memoEditMatrixFussnote.Properties.ReadOnly = true;
			this.memoEditMatrixFussnote.Size = new System.Drawing.Size(838, 150);
			this.memoEditMatrixFussnote.StyleController = this.layoutControl2;
			this.memoEditMatrixFussnote.TabIndex = 6;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2, this.layoutControlItem3 });
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(862, 684);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.xtraTabControlMatrix;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(842, 510);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.memoEditMatrixFussnote;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 510);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(14, 20);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(842, 154);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1 });
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(890, 733);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.groupControl1;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(870, 713);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// MatrixEQXtraForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(890, 733);
			Controls.Add(layoutControl1);
			Name = "MatrixEQXtraForm";
			Text = "MatrixEQXtraForm";
			((System.ComponentModel.ISupportInitialize)xtraTabControlMatrix).EndInit();
			xtraTabControlMatrix.ResumeLayout(false);
			xtraTabPageMatrixKolon.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControlMatrixDarmKolon).EndInit();
			((System.ComponentModel.ISupportInitialize)dsPatientDarm1).EndInit();
			((System.ComponentModel.ISupportInitialize)advBandedGridViewMatrixDarmKolon).EndInit();
			xtraTabPageMatrixRektum.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControlMatrixDarmRektum).EndInit();
			((System.ComponentModel.ISupportInitialize)advBandedGridViewMatrixDarmRektum).EndInit();
			xtraTabPageMatrixFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControlMatrixDarmFilter).EndInit();
			((System.ComponentModel.ISupportInitialize)advBandedGridViewMatrixDarmFilter).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)memoEditMatrixFussnote.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			ResumeLayout(false);

		}
		#endregion
	}
}
