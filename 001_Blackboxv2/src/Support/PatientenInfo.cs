
/*
 * Shares the selected case number and a tab page index through static properties.
 */
namespace Blackbox_v2.Support
{
    public static class PatientenInfo
    {
        public static string SelectedFallnummer { get; set; }

        static int index;

        public static int SelectedTabPageIndexAtPatient
        {
            get { return index; }
            set { index = value; }
        }
    }
}
