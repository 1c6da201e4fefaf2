/*
 * Turns an F_MODELER record into a ModeleReglement. Records that are missing or have no label are
 * rejected, and a missing modification date is filled with the smallest SQL smalldatetime value.
 */
using System.Transactions;
using Veldevo.SageFramework.Common;
using DataModel = Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    using Dal = Veldevo.SageFramework.Dal.I7_70;

    internal class ModeReglementHelper : AbstractSageManagerable
    {
        public ModeReglementHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Used when cbModification is null, so a mapped ModeleReglement always carries a
        /// modification date.
        /// </summary>
        private DateTime DefaultCbModificationValue = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;

        public DataModel.ModeleReglement Map(Dal.Dto.F_MODELER objet)
        {
            if (objet == null)
                return null;
            // A record with a null or empty MR_Intitule yields null just like a missing record, so
            // the two cases look the same to callers.
            if (String.IsNullOrEmpty(objet.MR_Intitule))
                return null;
            var result = new DataModel.ModeleReglement()
            {
                Id = objet.MR_No,
                Intitule = objet.MR_Intitule,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? DefaultCbModificationValue
            };
            return result;
        }
    }
}
