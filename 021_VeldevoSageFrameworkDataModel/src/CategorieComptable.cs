using System;

namespace Veldevo.SageFramework.DataModel
{
    public class CategorieComptable
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public bool TaxationHorsFrance { get; set; }
    }
}
