/*
 * Prevents linking a second revision register to an accounting entry:
 * CheckLienEcritureRegistreRevision queries F_REGREVISION for rows with the given EC_No and throws
 * ArgumentException when at least one exists.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class RegistreRevisionLienEcritureChecker : AbstractHelperHolderable, IRegistreRevisionLienEcritureChecker
    {
        public RegistreRevisionLienEcritureChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckLienEcritureRegistreRevision(int idEcriture)
        {
            var data = GetNewGenericRepository().GetData($"SELECT 1 FROM F_REGREVISION WHERE EC_No = {idEcriture}");
            if (data.Rows.Count > 0)
            {
                throw new ArgumentException($"Il existe déjà un registre de révision sur l'écriture {idEcriture} !");
            }
        }
    }
}
