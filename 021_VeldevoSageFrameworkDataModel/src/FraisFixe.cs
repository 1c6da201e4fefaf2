/*
 * Describes a fixed-fee set keyed by Intitule that holds three pairs of value and TypeFrais. Each
 * ValeurN goes with the TypeN of the same index.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("FraisFixe")]
    public class FraisFixe
    {
        public FraisFixe()
        {
        }

        [Map(Map.Table.RecordPrimaryKey)]
        public String Intitule { get; set; }

        public Decimal Valeur1 { get; set; }
        public TypeFrais Type1 { get; set; }

        public Decimal Valeur2 { get; set; }
        public TypeFrais Type2 { get; set; }

        public Decimal Valeur3 { get; set; }
        public TypeFrais Type3 { get; set; }
    }
}
