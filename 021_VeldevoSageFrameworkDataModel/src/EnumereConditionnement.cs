/*
 * Maps one packaging enumeration entry keyed by IdConditionnement, with a label, a quantity and
 * audit fields.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("EnumereConditionnement")]
    public class EnumereConditionnement
    {
        public EnumereConditionnement()
        {
        }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int16 IdConditionnement { get; set; }

        public String Intitule { get; set; }

        public Decimal Quantite { get; set; }

        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }

        #region Non stocké en base (calculé par LcConditionnement)

        /// <summary>
        /// The internal setter lets only code in this assembly assign CodeEDI, so callers outside
        /// it can only read the value.
        /// </summary>
        public String CodeEDI { get; internal set; }
        #endregion
    }
}
