/*
 * Maps the P_TIERS table to and from the P_TIERS DTO by overriding three members of
 * SageRepositoryV1<P_TIERS>: the table name, a DataRow reader and a per-column SqlParameter
 * builder. Reading turns every DBNull into null and unboxes each other value straight to short? or
 * string. Writing goes the other way: it turns null back into DBNull.Value and tags each parameter
 * SmallInt or VarChar. The same 35 column names appear in both directions. A column that is added,
 * renamed or retyped must therefore change in the reader, the switch and the DTO together, or one
 * direction will throw or return null for it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Repository P_TIERS
    /// </summary>
    internal class P_TIERSRepository : SageRepositoryV1<P_TIERS>
    {
        /// <summary>
        /// Constructor for P_TIERS
        /// </summary>
        public P_TIERSRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Nom de la table
        /// </summary>
        /// <returns></returns>
        public override string GetTableName()
        {
            // The name is returned bare, with no schema prefix or brackets.
            return "P_TIERS";
        }

        /// <summary>
        /// Cast a DataRow to the DTO
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override P_TIERS GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is listed first, and initializer assignments run in listed order, so
            // it is already true while all 35 columns are assigned. Each column is read the same
            // way: DBNull becomes null, and any other value is unboxed with an exact cast. A boxed
            // int in a short? column, or a number in a string column, throws InvalidCastException.
            // A column missing from the row's table throws ArgumentException from the DataRow
            // indexer.
            var result = new P_TIERS
            {
                IsInitializing = true,
				T_Principal = dataRow["T_Principal"] != DBNull.Value ? (short?)dataRow["T_Principal"] : null,
				T_Val01T_Intitule = dataRow["T_Val01T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val01T_Intitule"] : null,
				T_Val01T_TCompte = dataRow["T_Val01T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val01T_TCompte"] : null,
				T_Val01T_Compte = dataRow["T_Val01T_Compte"] != DBNull.Value ? (string)dataRow["T_Val01T_Compte"] : null,
				T_Val02T_Intitule = dataRow["T_Val02T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val02T_Intitule"] : null,
				T_Val02T_TCompte = dataRow["T_Val02T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val02T_TCompte"] : null,
				T_Val02T_Compte = dataRow["T_Val02T_Compte"] != DBNull.Value ? (string)dataRow["T_Val02T_Compte"] : null,
				T_Val03T_Intitule = dataRow["T_Val03T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val03T_Intitule"] : null,
				T_Val03T_TCompte = dataRow["T_Val03T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val03T_TCompte"] : null,
				T_Val03T_Compte = dataRow["T_Val03T_Compte"] != DBNull.Value ? (string)dataRow["T_Val03T_Compte"] : null,
				T_Val04T_Intitule = dataRow["T_Val04T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val04T_Intitule"] : null,
				T_Val04T_TCompte = dataRow["T_Val04T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val04T_TCompte"] : null,
				T_Val04T_Compte = dataRow["T_Val04T_Compte"] != DBNull.Value ? (string)dataRow["T_Val04T_Compte"] : null,
				T_Val05T_Intitule = dataRow["T_Val05T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val05T_Intitule"] : null,
				T_Val05T_TCompte = dataRow["T_Val05T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val05T_TCompte"] : null,
				T_Val05T_Compte = dataRow["T_Val05T_Compte"] != DBNull.Value ? (string)dataRow["T_Val05T_Compte"] : null,
				T_Val06T_Intitule = dataRow["T_Val06T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val06T_Intitule"] : null,
				T_Val06T_TCompte = dataRow["T_Val06T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val06T_TCompte"] : null,
				T_Val06T_Compte = dataRow["T_Val06T_Compte"] != DBNull.Value ? (string)dataRow["T_Val06T_Compte"] : null,
				T_Val07T_Intitule = dataRow["T_Val07T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val07T_Intitule"] : null,
				T_Val07T_TCompte = dataRow["T_Val07T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val07T_TCompte"] : null,
				T_Val07T_Compte = dataRow["T_Val07T_Compte"] != DBNull.Value ? (string)dataRow["T_Val07T_Compte"] : null,
				T_Val08T_Intitule = dataRow["T_Val08T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val08T_Intitule"] : null,
				T_Val08T_TCompte = dataRow["T_Val08T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val08T_TCompte"] : null,
				T_Val08T_Compte = dataRow["T_Val08T_Compte"] != DBNull.Value ? (string)dataRow["T_Val08T_Compte"] : null,
				T_Val09T_Intitule = dataRow["T_Val09T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val09T_Intitule"] : null,
				T_Val09T_TCompte = dataRow["T_Val09T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val09T_TCompte"] : null,
				T_Val09T_Compte = dataRow["T_Val09T_Compte"] != DBNull.Value ? (string)dataRow["T_Val09T_Compte"] : null,
				T_Val10T_Intitule = dataRow["T_Val10T_Intitule"] != DBNull.Value ? (string)dataRow["T_Val10T_Intitule"] : null,
				T_Val10T_TCompte = dataRow["T_Val10T_TCompte"] != DBNull.Value ? (short?)dataRow["T_Val10T_TCompte"] : null,
				T_Val10T_Compte = dataRow["T_Val10T_Compte"] != DBNull.Value ? (string)dataRow["T_Val10T_Compte"] : null,
				T_Numerotation = dataRow["T_Numerotation"] != DBNull.Value ? (short?)dataRow["T_Numerotation"] : null,
				T_Lg = dataRow["T_Lg"] != DBNull.Value ? (short?)dataRow["T_Lg"] : null,
				T_Racine = dataRow["T_Racine"] != DBNull.Value ? (string)dataRow["T_Racine"] : null,
				cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null,

            };
            // The flag is cleared only after the initializer has finished, so it is never false
            // while a column is still being copied in. An exception from any column means no
            // object is returned at all.
            result.IsInitializing = false;
            // A new object is built on every call, and it keeps no reference to dataRow.
            return result;
        }

        /// <summary>
        /// Returns a filled parameter
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override SqlParameter GetSqlParameter(string fieldName, P_TIERS item)
        {
            // The parameter name is '@' followed by fieldName after it passes through
            // TextHelper.RemoveDiacritics, while the switch below matches the unchanged fieldName.
            // SQL text that names this placeholder has to use the processed form, because ADO.NET
            // binds parameters by name.
            var retour = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };

            // Matching is exact and case-sensitive on the raw name. 'T_Lg' builds a SmallInt
            // parameter, but 't_lg' or 'T_LG' falls to the default branch and yields null.
            switch (fieldName)
            {
				// T_Principal is a short?. With value 1, the parameter is SmallInt holding a boxed
				// short 1; with no value, it holds DBNull.Value.
				case "T_Principal":
	                // SmallInt is the type that the (short?) cast in GetObjectFromDataRow expects,
	                // so reading and writing agree on the type of this column.
	                retour.SqlDbType = SqlDbType.SmallInt;
	                // ADO.NET treats a parameter whose Value is a C# null as not supplied, not as
	                // SQL NULL. That is why every empty field is written as DBNull.Value instead.
	                if (!item.T_Principal.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    // Reading the property means a null item throws NullReferenceException
	                    // here, as it does in every matched case. Only unknown names return
	                    // without touching item.
	                    retour.Value = item.T_Principal;
	                }
	                break;
				// The ten T_ValNN groups each have three cases: Intitule and Compte as VarChar,
				// TCompte as SmallInt. Names must match exactly, so T_Val1T_Intitule, without the
				// leading zero, reaches the default branch and returns null.
				case "T_Val01T_Intitule":
	                // VarChar is a non-Unicode SQL Server type, so characters outside the column's
	                // code page may not survive the round trip.
	                retour.SqlDbType = SqlDbType.VarChar;
	                // Strings are tested against null only, so an empty string is sent as an empty
	                // VarChar value, not as SQL NULL.
	                if (item.T_Val01T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val01T_Intitule;
	                }
	                break;
				// TCompte is the only numeric member of each group. A value such as 2 is passed as
				// a boxed short, because boxing a short? that has a value stores the plain short.
				case "T_Val01T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val01T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val01T_TCompte;
	                }
	                break;
				case "T_Val01T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val01T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val01T_Compte;
	                }
	                break;
				// Group 02 repeats group 01 exactly, changing only the property and parameter
				// names, and so do groups 03 to 10. A change to one group's null or type handling
				// has to be copied to all ten groups to keep them consistent.
				case "T_Val02T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val02T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val02T_Intitule;
	                }
	                break;
				case "T_Val02T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val02T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val02T_TCompte;
	                }
	                break;
				case "T_Val02T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val02T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val02T_Compte;
	                }
	                break;
				case "T_Val03T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val03T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val03T_Intitule;
	                }
	                break;
				case "T_Val03T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val03T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val03T_TCompte;
	                }
	                break;
				case "T_Val03T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val03T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val03T_Compte;
	                }
	                break;
				case "T_Val04T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val04T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val04T_Intitule;
	                }
	                break;
				case "T_Val04T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val04T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val04T_TCompte;
	                }
	                break;
				case "T_Val04T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val04T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val04T_Compte;
	                }
	                break;
				case "T_Val05T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val05T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val05T_Intitule;
	                }
	                break;
				case "T_Val05T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val05T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val05T_TCompte;
	                }
	                break;
				case "T_Val05T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val05T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val05T_Compte;
	                }
	                break;
				case "T_Val06T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val06T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val06T_Intitule;
	                }
	                break;
				case "T_Val06T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val06T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val06T_TCompte;
	                }
	                break;
				case "T_Val06T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val06T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val06T_Compte;
	                }
	                break;
				case "T_Val07T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val07T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val07T_Intitule;
	                }
	                break;
				case "T_Val07T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val07T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val07T_TCompte;
	                }
	                break;
				case "T_Val07T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val07T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val07T_Compte;
	                }
	                break;
				case "T_Val08T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val08T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val08T_Intitule;
	                }
	                break;
				case "T_Val08T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val08T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val08T_TCompte;
	                }
	                break;
				case "T_Val08T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val08T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val08T_Compte;
	                }
	                break;
				case "T_Val09T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val09T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val09T_Intitule;
	                }
	                break;
				case "T_Val09T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val09T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val09T_TCompte;
	                }
	                break;
				case "T_Val09T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val09T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val09T_Compte;
	                }
	                break;
				case "T_Val10T_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val10T_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val10T_Intitule;
	                }
	                break;
				case "T_Val10T_TCompte":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Val10T_TCompte.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val10T_TCompte;
	                }
	                break;
				case "T_Val10T_Compte":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Val10T_Compte == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Val10T_Compte;
	                }
	                break;
				// Only HasValue is tested, so a T_Numerotation of 0 is a real value and is sent as
				// 0. Only a short? with no value becomes SQL NULL.
				case "T_Numerotation":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Numerotation.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Numerotation;
	                }
	                break;
				// T_Lg passes any short through unchanged, including negatives such as -1. Nothing
				// here limits the range beyond short's own -32768 to 32767.
				case "T_Lg":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.T_Lg.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Lg;
	                }
	                break;
				// T_Racine is the last VarChar column. Null sends SQL NULL, while an empty or
				// whitespace string is sent as given, untrimmed.
				case "T_Racine":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.T_Racine == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.T_Racine;
	                }
	                break;
				// cbIndice is handled like every other short column. Nothing in this method leaves
				// it out, so a caller asking for it gets a filled SmallInt parameter.
				case "cbIndice":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.cbIndice.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.cbIndice;
	                }
	                break;

                // A name not listed above returns null rather than throwing, and item is never
                // read, so a null item passes unnoticed. Adding that null result to a
                // SqlParameterCollection throws ArgumentNullException, so callers need to check
                // for it.
                default:
                    return null;
            }

            // Only a matched case reaches this line, so the returned parameter always has both
            // SqlDbType and Value set.
            return retour;
        }
    }
}
