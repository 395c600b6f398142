/*
 * Holds the descriptive data for one centre as a plain mutable record, filled either property by
 * property after the empty constructor or all at once by the full constructor.
 */
using System;
using System.Collections.Generic;

namespace Blackbox.Entities.Darm 
{
    public class ZentrumInfo
    {        
        public string RegNr { get; set; }
        public string NameZentrum { get; set; }
        public string NameStandort { get; set; }
        public DateTime DatumErstzertifizierung { get; set; }   
        public string PLZ { get; set; }
        public string Bundesland { get; set; }
        public DateTime DatumStudienbeginn { get; set; }
        /// <summary>
        /// The constructor stores the caller's list reference itself, so later changes to that list
        /// show here; after the empty constructor it stays null.
        /// </summary>
        public List<string> TeilnahmejahrList { get; set; }
        /// <summary>
        /// Stays false unless the full constructor or a setter supplies true.
        /// </summary>
        public bool IsEdiumCenter { get; set; } = false;

        public ZentrumInfo() { }


        public ZentrumInfo(string aRegnr, string aNameZentrum, string aNameStandort, DateTime aErstzertifizierung, string aPLZ, string aBundesland, DateTime aDatumStudienbeginn, List<string> aTeilnahmejahrList, bool aIsEdiumCenter)
        {
            RegNr = aRegnr;
            NameZentrum = aNameZentrum;
            NameStandort = aNameStandort;
            DatumErstzertifizierung = aErstzertifizierung;
            PLZ = aPLZ;
            Bundesland = aBundesland;
            DatumStudienbeginn = aDatumStudienbeginn;
            TeilnahmejahrList = aTeilnahmejahrList;
            IsEdiumCenter = aIsEdiumCenter;
        }
    }
}
