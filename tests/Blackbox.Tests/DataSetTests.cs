/*
 * This test builds a DSPatientDarm typed dataset in memory, with one patient, two cases and three
 * follow-ups, through the generated Add…Row methods. It then reads the rows back through the
 * generated parent and child accessors. Finally it clones the dataset and copies rows into the
 * clone by ItemArray, to check that the relations still resolve there.
 */
using System;
using System.Linq;
using Blackbox.Entities.Darm;
using Xunit;

namespace Blackbox.Tests
{
    public class DataSetTests
    {
        [Fact]
        public void PatientWithTwoCasesAndFollowUps_IsReadBackThroughTheRelations()
        {
            DSPatientDarm ds = new DSPatientDarm();
            // As XMLServiceDarm.AddOnlyBasicInformationToPatientTable: survey fields get placeholders.
            DSPatientDarm.PatientRow patient = ds.Patient.AddPatientRow("PAT1", 1950, 5, 17, "M", "J", "J",
                string.Empty, string.Empty, -100, string.Empty, false, -100, string.Empty, -100, string.Empty, DateTime.MinValue, 0);
            // AddFall fills every other case column with empty strings and DateTime.MinValue.
            DSPatientDarm.FallRow fall1 = AddFall(ds, patient, 1001, new DateTime(2019, 3, 1));
            DSPatientDarm.FallRow fall2 = AddFall(ds, patient, 1002, new DateTime(2021, 7, 1));
            ds.FollowUp.AddFollowUpRow(fall1, new DateTime(2020, 3, 1), "N", "N", "N", "N", "N", "Z");
            ds.FollowUp.AddFollowUpRow(fall1, new DateTime(2021, 3, 1), "N", "N", "J", "N", "N", "K");
            ds.FollowUp.AddFollowUpRow(fall2, new DateTime(2022, 7, 1), "N", "N", "N", "N", "J", "K");

            // The rows come back in the order they were added, 1001 then 1002.
            DSPatientDarm.FallRow[] faelle = patient.GetFallRows();
            Assert.Equal(new ulong[] { 1001, 1002 }, faelle.Select(f => f.FallNummer));
            Assert.All(faelle, f => Assert.Same(patient, f.PatientRow));
            // Passing the parent row to AddFallRow sets the foreign key Patient_ID from that row.
            Assert.Equal(patient.ID_Patient, fall2.Patient_ID);
            // "J" is the value AddFall places in the fifth string position of AddFallRow.
            Assert.Equal("J", fall1.DKGPatientenfragebogen);

            DSPatientDarm.FollowUpRow[] followUps1 = fall1.GetFollowUpRows();
            Assert.Equal(new[] { "Z", "K" }, followUps1.Select(fu => fu.QuelleFollowUp));
            Assert.All(followUps1, fu => Assert.Same(fall1, fu.FallRow));
            Assert.Equal("J", fall2.GetFollowUpRows().Single().Verstorben);

            // A clone has the typed tables and relations bound again (InitVars) and takes the rows'
            // values by column position, the way OrderFollowUpsInDarmDataset copies them.
            DSPatientDarm clone = (DSPatientDarm)ds.Clone();
            // The patient is added before its case, so the copied case has a parent row to resolve
            // to.
            clone.Patient.Rows.Add(patient.ItemArray);
            clone.Fall.Rows.Add(fall1.ItemArray);
            Assert.Equal("J", clone.Patient[0].GetFallRows().Single().DKGPatientenfragebogen);
        }

        private static DSPatientDarm.FallRow AddFall(DSPatientDarm ds, DSPatientDarm.PatientRow patient, ulong fallNummer, DateTime fallDatum)
        {
            // s and d fill every string and date column the case does not need; the argument order
            // follows the generated AddFallRow signature, and fallDatum is passed a second time
            // near the end.
            string s = string.Empty;
            DateTime d = DateTime.MinValue;
            return ds.Fall.AddFallRow(patient, s, s, s, s, "J", s, s, s, s, s, s, fallNummer, s, fallDatum, d, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s,
                d, s, s, d, s, s, s, s, s, s, s, d, s, s, d, s, d, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s,
                d, s, s, s, d, d, s, s, d, s, s, s, d, d, s, s, d, s, s, s, d, d, s, s, d, s, s, s, d, d, s, s, d, s, s, s, s, s, s,
                fallDatum, s, 70, false, false, false, false, "P", s, s, s);
        }
    }
}
