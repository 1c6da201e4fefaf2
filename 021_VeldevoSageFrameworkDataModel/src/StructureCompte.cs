/*
 * Layout of a bank account number: for the bank, branch, account number and key fields, a length
 * and whether letters are allowed, plus an EDI flag, the structure kind and the key-check country
 * code.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class StructureCompte
    {
        public bool EstEdi { get; set; }
        public ushort LongueurChampBanque { get; set; }
        public bool ChampBanqueAlphanumerique { get; set; }
        public ushort LongueurChampGuichet { get; set; }
        public bool ChampGuichetAlphanumerique { get; set; }
        public ushort LongueurChampNumeroCompte { get; set; }
        public bool ChampNumeroCompteAlphanumerique { get; set; }
        public ushort LongueurChampCle { get; set; }
        public bool ChampCleAlphanumerique { get; set; }
        public StructureCompteBancaire StructureCompteBancaire { get; set; }
        public CodePaysControleCle CodePaysControleCle { get; set; }
    }
}
