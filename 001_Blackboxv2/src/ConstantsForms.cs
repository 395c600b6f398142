/*
 * Defines string constants that name forms, each value equal to its constant's name, and gathers
 * all twelve into one static list. The list holds every constant declared here exactly once,
 * though not in declaration order, so a new form constant must also be added to the list to be
 * included.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Blackbox_v2
{
    public class ConstantsForms
    {
        #region Names of Forms (Tags)
        /// <summary>
        /// Since these are const, their values are copied into calling code at compile time, so a
        /// changed value reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string ReportsXtraForm = "ReportsXtraForm";
        public const string GesamtbetrachtungXMLXtraForm = "GesamtbetrachtungXMLXtraForm";
        public const string EdiumXMLXtraForm = "EdiumXMLXtraForm";
        public const string KBFallubersichtXtraForm = "KBFallubersichtXtraForm";
        public const string KBFehlerlisteXtraForm = "KBFehlerlisteXtraForm";
        public const string KBBasisDatenXtraForm = "KBBasisDatenXtraForm";
        public const string KBKennzahlenbogenXtraForm = "KBKennzahlenbogenXtraForm";
        public const string MatrixFallubersichtXtraForm = "MatrixFallubersichtXtraForm";
        public const string MatrixFehlerlisteXtraForm = "MatrixFehlerlisteXtraForm";
        public const string MatrixEQXtraForm = "MatrixEQXtraForm";
        public const string KaplanMeierUnserXtraForm = "KaplanMeierUnserXtraForm";
        public const string PatientenXtraForm = "PatientenXtraForm";

        #endregion


        #region Lists of TagData
        // Liste aller Fenster die beim Klick auf TabPage, Button oder Checkbutton geöffnet werden
        public static List<String> FormsOpenedByCheckbuttonsOrTabPageFormsList = new List<String>()
        { ReportsXtraForm, PatientenXtraForm, GesamtbetrachtungXMLXtraForm, EdiumXMLXtraForm,
            KBFallubersichtXtraForm, KBFehlerlisteXtraForm, KBBasisDatenXtraForm, KBKennzahlenbogenXtraForm,
            MatrixEQXtraForm, MatrixFallubersichtXtraForm, MatrixFehlerlisteXtraForm, KaplanMeierUnserXtraForm};
        #endregion

    }
}
