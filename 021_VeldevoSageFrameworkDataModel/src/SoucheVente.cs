/*
 * Describes a sales numbering series mapped to "SoucheVente". It has the same fields as
 * SoucheAchat, but its Id is Int32 instead of Int16.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("SoucheVente")]
    public class SoucheVente
    {
        public SoucheVente()
        {
        }

        public String Intitule { get; set; }
        public Boolean EstValide { get; set; }
        public String CodeJournal { get; set; }
        public String CodeJournalSituation { get; set; }
        public Int32 Id { get; set; }
    }
}
