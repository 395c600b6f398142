/*
 * Pairs a patient identifier with a case number, both kept as strings.
 */
namespace Blackbox.BusinessLogic.Darm
{
    public class PatientenAkteModel
    {
        public string PatientID { get; set; }
        public string Fallnummer { get; set; }
    }
}
