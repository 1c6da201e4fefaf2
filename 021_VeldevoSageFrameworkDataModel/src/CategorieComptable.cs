/*
 * Plain data record for an accounting category: a short id, a label, and a flag for taxation
 * outside France.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class CategorieComptable
    {
        public CategorieComptable()
        {
        }

        public CategorieComptable(short id, string intitule)
        {
            Id = id;
            Intitule = intitule;
        }

        public short Id { get; set; }
        public string Intitule { get; set; }
        public bool TaxationHorsFrance { get; set; }
    }
}
