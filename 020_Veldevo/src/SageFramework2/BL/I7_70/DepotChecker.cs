/*
 * Converts a value to a depot id and, when the id is positive, makes the existence checker throw
 * if no such depot exists.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class DepotChecker : AbstractHelperHolderable, IDepotChecker
    {
        public DepotChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public int Check(object value)
        {
            // Convert.ToInt16 returns 0 for null and throws on text like "abc" or on values beyond
            // 32767; these are rethrown with a readable message. Ids of 0 or below are returned
            // unchecked.
            short idDepotConverted = -1;
            try
            {
                idDepotConverted = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de dépôt !", value));
            }

            if (idDepotConverted > 0)
            {
                HelperHolder.ExistenceChecker.GetDepotThrowExceptionIfNotExists(idDepotConverted);
            }

            return idDepotConverted;
        }
    }
}
