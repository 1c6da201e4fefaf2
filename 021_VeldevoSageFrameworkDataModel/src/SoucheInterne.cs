/*
 * Describes an internal numbering series mapped to "SoucheInterne", with a label, a validity flag
 * and an Int32 Id.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("SoucheInterne")]
    public class SoucheInterne
    {
        public SoucheInterne()
        {
        }

        public String Intitule { get; set; }
        public Boolean EstValide { get; set; }
        public Int32 Id { get; set; }
    }
}
