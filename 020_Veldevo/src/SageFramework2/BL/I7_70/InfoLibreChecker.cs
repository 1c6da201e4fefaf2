/*
 * Checks and normalises free-information values (InfoLibre) against the definitions read from the
 * database, matched by name. There is one path for insert and one for update. Both paths throw if
 * the database list is null or a name is unknown, and both copy the database Type onto each value.
 * Insert returns silently on a null input list and passes text values through StringTool.LimitText
 * with the column Size. Update throws on a null list and rejects text longer than Size with
 * ArgumentException. On either path, date values are rewritten in place through
 * DateTool.ConvertToDate, and update also checks that decimal values can be converted.
 */
using Veldevo.SageFramework.DataModel;

using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;


using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class InfoLibreChecker : AbstractHelperHolderable, IInfoLibreChecker
    {
        public InfoLibreChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Changes the business InfoLibre objects in place: their Value may be rewritten and their
        /// Type is always set from the matching database definition.
        /// </summary>
        public void CheckOrInitializeForInsert(List<InfoLibre> businessObjectInfoLibres, List<InfoLibre> dbObjectInfosLibres, string businessObjectTypeName)
        {
            if (businessObjectInfoLibres == null)
            {
                return;
            }
            ThrowExceptionIfDatabaseInfoLibreListNull(dbObjectInfosLibres);

            businessObjectInfoLibres.ForEach(infoLibre =>
            {
                InfoLibre databaseObject = GetInfoLibreByNameThrowExceptionIfNotExistsInList(dbObjectInfosLibres,
                                                                                                infoLibre.Name,
                                                                                                businessObjectTypeName);

                if (databaseObject.Type == TypeInfoLibre.String && infoLibre.Value != null)
                {
                    infoLibre.Value = StringTool.LimitText(infoLibre.Value.ToString(), databaseObject.Size);
                }

                // Null and DBNull date values are left as they are; any other value is replaced by
                // the converted date.
                if (databaseObject.Type == TypeInfoLibre.LongDate || databaseObject.Type == TypeInfoLibre.SmallDate)
                {
                    if (infoLibre.Value != null && infoLibre.Value != DBNull.Value)
                    {
                        infoLibre.Value = DateTool.ConvertToDate(infoLibre.Value, databaseObject.Type);
                    }
                }
                infoLibre.Type = databaseObject.Type;
            });
        }

        /// <summary>
        /// Null entries in the list are skipped, but a null list throws ApplicationException,
        /// whereas the insert path returns quietly in that case.
        /// </summary>
        public void CheckOrInitializeForUpdate(List<InfoLibre> businessObjectInfoLibres, List<InfoLibre> dbObjectInfosLibres, string businessObjectTypeName)
        {
            if (businessObjectInfoLibres == null)
            {
                throw new ApplicationException("La liste des informations libres fournies est nulle !");
            }
            ThrowExceptionIfDatabaseInfoLibreListNull(dbObjectInfosLibres);

            // Null entries are skipped, and a null or DBNull Value is left unchecked.
            foreach (InfoLibre infoLibre in businessObjectInfoLibres.Where(o => o != null))
            {
                InfoLibre databaseObject = GetInfoLibreByNameThrowExceptionIfNotExistsInList(dbObjectInfosLibres,
                                                                                                infoLibre.Name,
                                                                                                businessObjectTypeName);
                // Type is set before the value checks, so entries with a null or DBNull Value
                // still get their Type.
                infoLibre.Type = databaseObject.Type;


                if (infoLibre.Value != null && infoLibre.Value != DBNull.Value)
                {
                    switch (databaseObject.Type)
                    {
                        case TypeInfoLibre.Decimal:
                            CheckCastableToDecimal(infoLibre.Value);
                            break;
                        case TypeInfoLibre.SmallDate:
                        case TypeInfoLibre.LongDate:
                            CheckCastableOrPastableToDate(infoLibre, databaseObject.Type);
                            break;
                        case TypeInfoLibre.String:
                            // Count() counts UTF-16 chars. A six-character value against Size 5
                            // gives 6 > 5 and throws, where the insert path would pass it to
                            // LimitText instead.
                            int length = infoLibre.Value.ToString().Count();
                            if (length > databaseObject.Size)
                            {
                                throw new ArgumentException(string.Format("La longueur de {0} caractères de l'information libre {1} '{2}' de type texte dépasse la longueur définie '{3}' !", length, businessObjectTypeName, databaseObject.Name, databaseObject.Size));
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Matches names with a case-insensitive ordinal comparison and takes the first hit, so
        /// "Ref" finds a definition named "REF". If nothing matches, it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static InfoLibre GetInfoLibreByNameThrowExceptionIfNotExistsInList(List<InfoLibre> infoLibres, string nomInfoLibre, string typeObject)
        {
            InfoLibre infoLibre = infoLibres.Where(o => string.Equals(o.Name, nomInfoLibre, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

            if (infoLibre == null)
            {
                throw new ArgumentOutOfRangeException("L'information libre " + typeObject + " '" + nomInfoLibre + "' n'existe pas !");
            }

            return infoLibre;
        }

        /// <summary>
        /// Only checks the value; it never changes it. The unboxing cast succeeds only for a boxed
        /// decimal, so a boxed int 12 throws, falls back to TryParse("12") in the current culture
        /// and passes, while "abc" fails both and throws ArgumentException.
        /// </summary>
        private void CheckCastableToDecimal(object value)
        {
            try
            {
                var d = (decimal)value;
            }
            catch
            {
                decimal r;
                if (!decimal.TryParse(value.ToString(), out r))
                {
                    throw new ArgumentException((string.Format("Impossible de convertir la valeur '{0}' en valeur décimale !", value)));
                }
            }
        }

        /// <summary>
        /// Writes the converted date back into infoLibre.Value, so the update path rewrites date
        /// values in place, just as the insert path does.
        /// </summary>
        private void CheckCastableOrPastableToDate(InfoLibre infoLibre, TypeInfoLibre type)
        {
            infoLibre.Value = DateTool.ConvertToDate(infoLibre.Value, type);
        }

        private static void ThrowExceptionIfDatabaseInfoLibreListNull(IEnumerable<InfoLibre> dbObjectInfosLibres)
        {
            if (dbObjectInfosLibres == null)
            {
                throw new Exception("La liste des informations libres de la base de données est nulle !");
            }
        }
    }
}
