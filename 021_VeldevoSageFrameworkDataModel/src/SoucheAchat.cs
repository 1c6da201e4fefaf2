/*
 * Describes a purchase numbering series mapped to "SoucheAchat" with a label, a validity flag,
 * journal codes and an Int16 Id. No property carries a key attribute.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("SoucheAchat")]
    public class SoucheAchat
    {
        public SoucheAchat()
        {
        }

        public String Intitule { get; set; }
        public Boolean EstValide { get; set; }
        public String CodeJournal { get; set; }
        public String CodeJournalSituation { get; set; }
        public Int16 Id { get; set; }
    }
}
