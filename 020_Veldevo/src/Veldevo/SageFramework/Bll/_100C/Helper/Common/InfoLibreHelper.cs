/*
 * Validates and normalises InfoLibre values against the definitions read from the database, always
 * pairing an entry with the first definition whose name matches ignoring case. CheckForUpdate is
 * strict: it rejects null or empty lists, unknown names, text longer than the defined Size and
 * values that are not decimals. CheckOrInitializeInfosLibres is lenient: it tolerates a null list,
 * copies Type from the definition and truncates text instead of throwing. Both send date values
 * through ConvertToDate and overwrite Value in place with the resulting DateTime.
 * GetNoExistingInfosLibres separately reports entries the database does not define.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C.Helper.Common
{
    internal class InfoLibreHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Passes the manager to AbstractSageManagerable; this class declares no fields of its own.
        /// </summary>
        public InfoLibreHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Returns the dictionary values whose key matches no database name, ignoring case: keys
        /// Couleur and Poids against the single name couleur yield only the Poids entry. The key is
        /// compared, not the value's Name.
        /// </summary>
        internal List<InfoLibre> GetNoExistingInfosLibres(Dictionary<string, InfoLibre> dictInfoLibres, IEnumerable<InfoLibre> listInfoLibreFromDb)
        {
            var infoLibresNameInDb = listInfoLibreFromDb.Select(x => x.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
            var result = dictInfoLibres.Where(kv => !infoLibresNameInDb.Contains(kv.Key)).Select(kv => kv.Value).ToList();
            return result;
        }

        /// <summary>
        /// A null or empty list throws before any lookup. Each entry is then checked in order, and
        /// date entries are converted in place as they pass, so entries ahead of a failing one may
        /// already hold DateTime values.
        /// </summary>
        internal void CheckForUpdate(List<InfoLibre> listInfoLibres, List<InfoLibre> listInfoLibreFromDb, string typeObjet)
        {
            CheckListInfoLibreNonVideForUpdate(listInfoLibres);

            foreach (var infoLibre in listInfoLibres)
            {
                var infolibreFromDb = listInfoLibreFromDb.FirstOrDefault(o => o.Name.IsEqualToCaseInsensitive(infoLibre.Name));
                CheckForUpdate(infoLibre, infolibreFromDb, typeObjet);
            }
        }

        /// <summary>
        /// A missing definition throws ArgumentOutOfRangeException; a null Value skips every type
        /// check, so it passes for any type.
        /// </summary>
        internal void CheckForUpdate(InfoLibre infoLibreToCheck, InfoLibre infolibreFromDb, string typeObjet)
        {
            if (infolibreFromDb == null)
            {
                throw new ArgumentOutOfRangeException(string.Format("L'information libre {0} '{1}' n'existe pas !", typeObjet, infoLibreToCheck.Name));
            }

            if (infoLibreToCheck.Value != null)
            {
                switch (infolibreFromDb.Type)
                {
                    case TypeInfoLibre.String:
                        // Counts the characters of the value's text; a length equal to Size is
                        // accepted, so Size 10 allows 10 characters and rejects 11.
                        int countCar = infoLibreToCheck.Value.ToString().Count();
                        if (countCar > infolibreFromDb.Size)
                        {
                            throw new ArgumentException(string.Format("La longueur de {3} caractères de l'information libre {0} '{1}' de type texte dépasse la longueur définie '{2}' !", typeObjet, infolibreFromDb.Name, infolibreFromDb.Size, countCar));
                        }
                        break;
                    case TypeInfoLibre.Decimal:
                        CheckCastableToDecimal(infoLibreToCheck.Value);
                        break;
                    case TypeInfoLibre.SmallDate:
                    case TypeInfoLibre.LongDate:
                        CheckCastableOrPastableToDate(infoLibreToCheck, infolibreFromDb.Type);
                        break;
                    // Any other type gets no value check.
                    default:
                        break;
                }
            }
        }

        private void CheckListInfoLibreNonVideForUpdate(List<InfoLibre> infoLibreList)
        {
            if (infoLibreList == null)
            {
                throw new ArgumentException("Aucune liste d'informations libres fournie pour la mise à jour des informations libres !");
            }
            else if (infoLibreList.Count == 0)
            {
                throw new ArgumentException("La liste d'informations libres fournie ne contient aucune données !");
            }
        }

        /// <summary>
        /// A boxed decimal unboxes directly; anything else, such as a boxed int 5, fails the cast
        /// and falls back to parsing its text with the current culture, so 5 passes and abc throws.
        /// The value itself is left unchanged.
        /// </summary>
        private void CheckCastableToDecimal(Object value)
        {
            try
            {
                decimal d = (decimal)value;
            }
            catch
            {
                decimal d = new decimal();
                if (!decimal.TryParse(value.ToString(), out d))
                {
                    throw new ArgumentException(string.Format("Impossible de convertir la valeur '{0}' en valeur décimale !", value));
                }
            }
        }

        /// <summary>
        /// Although named as a check, it overwrites Value with the converted DateTime, so the
        /// caller's object holds the new type afterwards.
        /// </summary>
        private void CheckCastableOrPastableToDate(InfoLibre infoLibre, TypeInfoLibre type)
        {
            infoLibre.Value = ConvertToDate(infoLibre.Value, type);
        }

        #region CheckOrInitializeInfosLibres

        /// <summary>
        /// A null list returns silently and an empty one does nothing, but an unknown name throws a
        /// plain Exception. Each entry's Type is set from its definition, and text is cut to Size
        /// through LimitText rather than rejected.
        /// </summary>
        internal void CheckOrInitializeInfosLibres(List<InfoLibre> infosLibres, IList<InfoLibre> infoLibreListOfTypeFromDb)
        {
            if (infosLibres == null)
            {
                return;
            }

            infosLibres.ForEach(i =>
            {
                var infoLibreFromDb = infoLibreListOfTypeFromDb.FirstOrDefault(o => o.Name.IsEqualToCaseInsensitive(i.Name));

                if (infoLibreFromDb == null)
                {
                    //Caractéristique inexistante !
                    throw new Exception(string.Format("L'information libre '{0}' n'existe pas !", i.Name));
                }

                i.Type = infoLibreFromDb.Type;
                if (infoLibreFromDb.Type == TypeInfoLibre.String && i.Value != null)
                {
                    i.Value = i.Value.ToString().LimitText(infoLibreFromDb.Size);
                }

                if (infoLibreFromDb.Type == TypeInfoLibre.SmallDate || infoLibreFromDb.Type == TypeInfoLibre.LongDate)
                {
                    // DBNull is skipped here, whereas CheckForUpdate hands any non-null value,
                    // DBNull included, to the conversion.
                    if (i.Value != null && i.Value != DBNull.Value)
                    {
                        i.Value = ConvertToDate(i.Value, infoLibreFromDb.Type);
                    }
                }
            });
        }

        /// <summary>
        /// Rejects non-date types, then picks the allowed range: SqlSmallDateTime bounds by
        /// default, or SqlDateTime bounds for LongDate. Parsing and range checking are left to
        /// DateHelper.ConvertToDate.
        /// </summary>
        private DateTime ConvertToDate(Object value, TypeInfoLibre typeInfoLibreDate)
        {
            if (typeInfoLibreDate != TypeInfoLibre.LongDate && typeInfoLibreDate != TypeInfoLibre.SmallDate)
            {
                throw new ArgumentException("Le paramètre typeInfoLibreDate doit être un type d'information libre date !");
            }

            var minValue = SqlSmallDateTime.MinValue;
            var maxValue = SqlSmallDateTime.MaxValue;
            if (typeInfoLibreDate == TypeInfoLibre.LongDate)
            {
                minValue = SqlDateTime.MinValue;
                maxValue = SqlDateTime.MaxValue;
            }

            return DateHelper.ConvertToDate(value, minValue, maxValue);
        }
        #endregion
    }
}
