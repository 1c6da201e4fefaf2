/*
 * Validates and normalizes caller-supplied free-information values against definitions read from
 * the database, matching names case-insensitively. CheckForUpdate rejects values that do not fit
 * the defined type or text length. CheckOrInitializeInfosLibres copies each definition's type onto
 * the value and passes text through TextHelper.LimitText with the defined size. Both rewrite date
 * values in place through ConvertToDate, which accepts several input forms and clamps the result
 * to the SQL smalldatetime range. GetNoExistingInfosLibres lists the supplied entries that have no
 * definition.
 */
using System.Transactions;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.Common;
using System;
using Newtonsoft.Json.Converters;
using DataModel = Veldevo.SageFramework.DataModel;
using Dal = Veldevo.SageFramework.Dal.I7_70;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper
{
    namespace Common
    {
        internal class InfoLibreHelper : AbstractSageManagerable
        {
            public InfoLibreHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
            {
            }

            internal List<InfoLibre> GetNoExistingInfosLibres(Dictionary<string, InfoLibre> dictInfoLibres, IEnumerable<InfoLibre> listInfoLibreFromDb)
            {
                // Names go into a case-insensitive set, so duplicate database names cause no
                // error. Each dictionary entry is then looked up by its key, not by the entry's
                // own Name.
                var infoLibresNameInDb = listInfoLibreFromDb.Select(x => x.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
                return dictInfoLibres.Where(kv => !infoLibresNameInDb.Contains(kv.Key)).Select(kv => kv.Value).ToList();
            }

            internal void CheckForUpdate(List<InfoLibre> listInfoLibres, List<InfoLibre> listInfoLibreFromDb, string typeObjet)
            {
                // A null or empty list is an error here, whereas CheckOrInitializeInfosLibres
                // treats a null list as nothing to do.
                CheckListInfoLibreNonVideForUpdate(listInfoLibres);

                foreach (var infoLibre in listInfoLibres)
                {
                    // When several definitions share a name ignoring case, only the first one is
                    // checked against.
                    var infolibreFromDb = listInfoLibreFromDb.FirstOrDefault(o => o.Name.IsEqualToCaseInsensitive(infoLibre.Name));
                    this.CheckForUpdate(infoLibre, infolibreFromDb, typeObjet);
                }
            }

            internal void CheckForUpdate(InfoLibre infoLibreToCheck, InfoLibre infolibreFromDb, string typeObjet)
            {
                if (infolibreFromDb == null)
                    throw new ArgumentOutOfRangeException(String.Format("L'information libre {0} '{1}' n'existe pas !", typeObjet, infoLibreToCheck.Name));
                // A null value skips the type checks, but its definition must still exist.
                if (infoLibreToCheck.Value == null)
                    return;
                switch (infolibreFromDb.Type)
                {
                    case TypeInfoLibre.Decimal:
                        CheckCastableToDecimal(infoLibreToCheck.Value);
                        break;
                    case TypeInfoLibre.LongDate:
                    case TypeInfoLibre.SmallDate:
                        // This branch does more than check: the parsed date replaces
                        // infoLibreToCheck.Value.
                        CheckCastableOrPastableToDate(infoLibreToCheck, infolibreFromDb.Type);
                        break;
                    case TypeInfoLibre.String:
                        // Length is the character count of the value's string form. With Size 10,
                        // a twelve-character value throws here rather than being handed to
                        // LimitText as in CheckOrInitializeInfosLibres.
                        Int32 infoValueLength = infoLibreToCheck.Value.ToString().Count();
                        if (infoValueLength > infolibreFromDb.Size)
                            throw new ArgumentException(String.Format("La longueur de {3} caractères de l'information libre {0} '{1}' de type texte dépasse la longueur définie '{2}' !", typeObjet, infolibreFromDb.Name, infolibreFromDb.Size, infoValueLength));
                        break;
                    // Values of any other type are accepted without checks.
                    default:
                        break;
                }

            }

            private void CheckListInfoLibreNonVideForUpdate(List<InfoLibre> infoLibreList)
            {
                if (infoLibreList == null)
                    throw new ArgumentException(string.Format("Aucune liste d'informations libres fournie pour la mise à jour des informations libres !"));
                if (infoLibreList.Count == 0)
                    throw new ArgumentException(string.Format("La liste d'informations libres fournie ne contient aucune données !"));
            }

            private void CheckCastableToDecimal(object value)
            {
                // The unboxing cast succeeds only for a boxed decimal. A boxed int such as 5 fails
                // it, after which its text "5" parses and passes. The value itself is never
                // changed.
                try { decimal valueDecimal = (decimal)value; }
                catch (Exception)
                {
                    decimal result;
                    if (!decimal.TryParse(value.ToString(), out result))
                        throw new ArgumentException(String.Format("Impossible de convertir la valeur '{0}' en valeur décimale !", value));
                }
            }

            private void CheckCastableOrPastableToDate(InfoLibre infoLibre, TypeInfoLibre type)
            {
                infoLibre.Value = ConvertToDate(infoLibre.Value, type);
            }

            internal void CheckOrInitializeInfosLibres(List<InfoLibre> infosLibres, IList<InfoLibre> infoLibreListOfTypeFromDb)
            {
                // A null list means nothing to do, but any listed item without a definition
                // throws.
                if (infosLibres == null) return;

                infosLibres.ForEach(i =>
                {
                    var infoLibreFromDb = infoLibreListOfTypeFromDb.FirstOrDefault(o => o.Name.IsEqualToCaseInsensitive(i.Name));

                    if (infoLibreFromDb == null)
                        throw new Exception(String.Format("L'information libre '{0}' n'existe pas !", i.Name));

                    // The type always comes from the database definition and overwrites whatever
                    // the caller set.
                    i.Type = infoLibreFromDb.Type;

                    if (infoLibreFromDb.Type == TypeInfoLibre.String && i.Value != null)
                        i.Value = TextHelper.LimitText(i.Value.ToString(), infoLibreFromDb.Size);

                    // Null and DBNull values skip conversion and are kept as given.
                    if ((infoLibreFromDb.Type == TypeInfoLibre.SmallDate || infoLibreFromDb.Type == TypeInfoLibre.LongDate))
                        if (i.Value != null && i.Value != DBNull.Value)
                        {
                            i.Value = ConvertToDate(i.Value, infoLibreFromDb.Type);
                        }
                });
            }

            private DateTime ConvertToDate(object value, TypeInfoLibre typeInfoLibreDate)
            {
                // Only the two date types are accepted, and both are held to the smalldatetime
                // range below.
                if (typeInfoLibreDate != TypeInfoLibre.LongDate && typeInfoLibreDate != TypeInfoLibre.SmallDate)
                    throw new ArgumentException("Le paramètre typeInfoLibreDate doit être un type d'information libre date !");

                var dateMin = SqlSmallDateTime.MinValue;
                var dateMax = SqlSmallDateTime.MaxValue;
                var dateToCheck = dateMin;

                try
                {
                    // Strings containing "/Date" go to DateHelper's literal parser, and everything
                    // else goes to Convert.ToDateTime. If either throws, DateTime.TryParse on the
                    // string form is the last attempt before an ArgumentException.
                    if (value.ToString().Contains("/Date"))
                        dateToCheck = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    else
                        dateToCheck = Convert.ToDateTime(value);
                }
                catch (Exception)
                {
                    if (!DateTime.TryParse(value.ToString(), out dateToCheck))
                        throw new ArgumentException(String.Format("Impossible de convertir la valeur '{0}' en une date !", value));
                }
                // An out-of-range date becomes the matching range end exactly as defined, whereas
                // an in-range date comes back with its time of day dropped.
                if (dateToCheck < dateMin)
                {
                    return dateMin;
                }
                else if (dateToCheck > dateMax)
                {
                    return dateMax;
                }
                else
                {
                    return dateToCheck.Date;
                }
            }
        }
    }
}
