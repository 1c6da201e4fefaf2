/*
 * Maps rows of the F_TARIF table to Dto.F_TARIF objects and back to typed SQL parameters, for the
 * generic SageRepositoryV1 base class, which receives the ISageContext. GetTableName supplies the
 * table name, GetObjectFromDataRow turns one DataRow into a filled DTO, and GetSqlParameter builds
 * one parameter per column name. Every one of the 20 columns is handled as optional: DBNull
 * becomes null when reading and null becomes DBNull.Value when writing. A value that is missing in
 * the database therefore stays missing after a read and a write.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// The same 20 column names appear in GetObjectFromDataRow and in GetSqlParameter. A column
    /// added to only one of them is either not loaded into the DTO or gets a null result instead of
    /// a parameter.
    /// </summary>
    internal class F_TARIFRepository : SageRepositoryV1<Dto.F_TARIF>
    {
        /// <summary>
        /// The context is only handed to the base class; this class keeps no fields or state of its
        /// own.
        /// </summary>
        public F_TARIFRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            // A fixed literal, the same for every context passed to the constructor.
            return "F_TARIF";
        }
        
        /// <summary>
        /// Reads each column by name, so the DataRow must contain all 20 columns listed below. A
        /// missing column makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public override Dto.F_TARIF GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first in the initializer, so it is already true while
            // every later property is set. The casts unbox rather than convert, so a column whose
            // stored type differs from the target throws InvalidCastException; for example, an int
            // value read as short? fails. Example: a row with TF_Interes = DBNull and TF_Calcul =
            // 2 gives TF_Interes null and TF_Calcul 2.
            var item = new Dto.F_TARIF{IsInitializing = true,
                                                                TF_No = dataRow["TF_No"] == DBNull.Value ? (int?)null : (int?)dataRow["TF_No"],
                                                                TF_Intitule = dataRow["TF_Intitule"] != DBNull.Value ? (string)dataRow["TF_Intitule"] : null,
                                                                TF_Interes = dataRow["TF_Interes"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Interes"],
                                                                TF_Debut = dataRow["TF_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["TF_Debut"],
                                                                TF_Fin = dataRow["TF_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["TF_Fin"],
                                                                TF_Objectif = dataRow["TF_Objectif"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Objectif"],
                                                                TF_Domaine = dataRow["TF_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Domaine"],
                                                                TF_Base = dataRow["TF_Base"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Base"],
                                                                TF_Calcul = dataRow["TF_Calcul"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Calcul"],
                                                                AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null,
                                                                TF_Remise01REM_Valeur = dataRow["TF_Remise01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TF_Remise01REM_Valeur"],
                                                                TF_Remise01REM_Type = dataRow["TF_Remise01REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Remise01REM_Type"],
                                                                TF_Remise02REM_Valeur = dataRow["TF_Remise02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TF_Remise02REM_Valeur"],
                                                                TF_Remise02REM_Type = dataRow["TF_Remise02REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Remise02REM_Type"],
                                                                TF_Remise03REM_Valeur = dataRow["TF_Remise03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TF_Remise03REM_Valeur"],
                                                                TF_Remise03REM_Type = dataRow["TF_Remise03REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Remise03REM_Type"],
                                                                TF_Type = dataRow["TF_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["TF_Type"],
                                                                CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : null,
                                                                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                                                                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            };
            // Cleared only after all 20 properties have been assigned, so the object leaves this
            // method with IsInitializing false.
            item.IsInitializing = false;
            return item;
        }
        /// <summary>
        /// Produces a parameter for a single column of item. The SQL type and the value are both
        /// chosen by matching fieldName exactly, and case-sensitively, against the column names
        /// below.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_TARIF item)
        {
            var parameter = new SqlParameter();
            // The name sent is "@" plus fieldName passed through RemoveDiacritics, while the
            // switch matches the unaltered fieldName.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            switch(fieldName) 
            {
                // Each case sets an explicit SqlDbType, so the type is not inferred from the
                // value. It also substitutes DBNull.Value for null, because ADO.NET treats a
                // parameter whose Value is null as not supplied rather than as SQL NULL. Example:
                // TF_No = 42 gives @TF_No as Int 42, and TF_No = null gives @TF_No as Int DBNull.
                case "TF_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.TF_No.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_No;
                    break;
                case "TF_Intitule":
                    // Text columns are sent as VarChar; a null string becomes DBNull.Value, while
                    // an empty string is passed on unchanged.
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TF_Intitule == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Intitule;
                    break;
                case "TF_Interes":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Interes.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Interes;
                    break;
                case "TF_Debut":
                    // Sent as SmallDateTime, so the minute precision and date range of that SQL
                    // Server type apply to TF_Debut on the server.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.TF_Debut.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Debut;
                    break;
                case "TF_Fin":
                    // TF_Fin uses the same SmallDateTime type as TF_Debut.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.TF_Fin.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Fin;
                    break;
                case "TF_Objectif":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Objectif.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Objectif;
                    break;
                case "TF_Domaine":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Domaine.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Domaine;
                    break;
                case "TF_Base":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Base.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Base;
                    break;
                case "TF_Calcul":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Calcul.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Calcul;
                    break;
                case "AR_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Ref;
                    break;
                case "TF_Remise01REM_Valeur":
                    // Discount values are sent as Decimal with no Precision or Scale set on the
                    // parameter; only the type and the value are given.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TF_Remise01REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Remise01REM_Valeur;
                    break;
                // Each discount value has a paired SmallInt type column, and the two are handled
                // as separate parameters. Example: TF_Remise01REM_Valeur = 5.5 with
                // TF_Remise01REM_Type = 1 gives two parameters, Decimal 5.5 and SmallInt 1.
                case "TF_Remise01REM_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Remise01REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Remise01REM_Type;
                    break;
                case "TF_Remise02REM_Valeur":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TF_Remise02REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Remise02REM_Valeur;
                    break;
                case "TF_Remise02REM_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Remise02REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Remise02REM_Type;
                    break;
                case "TF_Remise03REM_Valeur":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TF_Remise03REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Remise03REM_Valeur;
                    break;
                case "TF_Remise03REM_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Remise03REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Remise03REM_Type;
                    break;
                case "TF_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TF_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TF_Type;
                    break;
                case "CT_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Num;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar text columns
                    // above.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // cbModification is sent as SmallDateTime, like the two period dates.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                // Any name not listed, including one that differs only in case, returns null
                // instead of a parameter, so callers must allow for a null result.
                default:
                    return null;
            }
            // Reached only through a matched case, so any non-null result has its name, type and
            // value all set.
            return parameter;
        }
    }
}
