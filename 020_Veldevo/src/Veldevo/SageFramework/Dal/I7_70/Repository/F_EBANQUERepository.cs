/*
 * Maps rows of the F_EBANQUE table to F_EBANQUE objects and back to SQL parameters, by overriding
 * three members of SageRepositoryV1. GetTableName gives the table name, GetObjectFromDataRow reads
 * one DataRow column by column into a new entity, and GetSqlParameter builds one typed parameter
 * for a single named field of an entity. Reading turns DBNull into null for every column except
 * BQ_No. Writing turns null back into DBNull.Value for the same columns. The two methods share the
 * same column names, so a column added to one has to be added to the other as well.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository bound to the F_EBANQUE entity type. It holds no state of its own beyond what the
    /// base class keeps from the context given to the constructor.
    /// </summary>
    internal class F_EBANQUERepository : SageRepositoryV1<F_EBANQUE>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and does nothing more.
        /// </summary>
        public F_EBANQUERepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The returned literal must match the table name in the database exactly. Every row read
        /// by GetObjectFromDataRow is expected to carry this table's column names.
        /// </summary>
        public override string GetTableName()
        {
            return "F_EBANQUE";
        }

        /// <summary>
        /// Retourne une entité selon DataRow
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_EBANQUE GetObjectFromDataRow(DataRow dataRow)
        {
            // Each column is read by name, so a DataRow that lacks any of these columns throws an
            // ArgumentException from the indexer. BQ_No is cast with no DBNull check, so a null
            // BQ_No throws an InvalidCastException. Every other column maps DBNull to null. The
            // casts unbox or cast exactly and do not convert. For example, EB_Struct must arrive
            // as a boxed short: a boxed int holding 3 throws instead of becoming (short?)3.
            F_EBANQUE item = new F_EBANQUE
            {
                IsInitializing = true,
                BQ_No = (int)dataRow["BQ_No"],
                EB_Banque = dataRow["EB_Banque"] != DBNull.Value ? (string)dataRow["EB_Banque"] : null,
                EB_Guichet = dataRow["EB_Guichet"] != DBNull.Value ? (string)dataRow["EB_Guichet"] : null,
                EB_Compte = dataRow["EB_Compte"] != DBNull.Value ? (string)dataRow["EB_Compte"] : null,
                EB_Cle = dataRow["EB_Cle"] != DBNull.Value ? (string)dataRow["EB_Cle"] : null,
                EB_Commentaire = dataRow["EB_Commentaire"] != DBNull.Value ? (string)dataRow["EB_Commentaire"] : null,
                JO_Num = dataRow["JO_Num"] != DBNull.Value ? (string)dataRow["JO_Num"] : null,
                EB_Struct = dataRow["EB_Struct"] != DBNull.Value ? (short?)dataRow["EB_Struct"] : (short?)null,
                N_Devise = dataRow["N_Devise"] != DBNull.Value ? (short?)dataRow["N_Devise"] : (short?)null,
                EB_No = dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : (int?)null,
                EB_Abrege = dataRow["EB_Abrege"] != DBNull.Value ? (string)dataRow["EB_Abrege"] : null,
                EB_Emetteur01 = dataRow["EB_Emetteur01"] != DBNull.Value ? (string)dataRow["EB_Emetteur01"] : null,
                EB_Emetteur02 = dataRow["EB_Emetteur02"] != DBNull.Value ? (string)dataRow["EB_Emetteur02"] : null,
                EB_Emetteur03 = dataRow["EB_Emetteur03"] != DBNull.Value ? (string)dataRow["EB_Emetteur03"] : null,
                EB_Adresse = dataRow["EB_Adresse"] != DBNull.Value ? (string)dataRow["EB_Adresse"] : null,
                EB_Complement = dataRow["EB_Complement"] != DBNull.Value ? (string)dataRow["EB_Complement"] : null,
                EB_CodePostal = dataRow["EB_CodePostal"] != DBNull.Value ? (string)dataRow["EB_CodePostal"] : null,
                EB_Ville = dataRow["EB_Ville"] != DBNull.Value ? (string)dataRow["EB_Ville"] : null,
                EB_Pays = dataRow["EB_Pays"] != DBNull.Value ? (string)dataRow["EB_Pays"] : null,
                EB_BIC = dataRow["EB_BIC"] != DBNull.Value ? (string)dataRow["EB_BIC"] : null,
                EB_IBAN = dataRow["EB_IBAN"] != DBNull.Value ? (string)dataRow["EB_IBAN"] : null,
                EB_CalculIBAN = dataRow["EB_CalculIBAN"] != DBNull.Value ? (short?)dataRow["EB_CalculIBAN"] : (short?)null,
                EB_NomAgence = dataRow["EB_NomAgence"] != DBNull.Value ? (string)dataRow["EB_NomAgence"] : null,
                JO_NumEscompte = dataRow["JO_NumEscompte"] != DBNull.Value ? (string)dataRow["JO_NumEscompte"] : null,
                JO_NumEncaiss = dataRow["JO_NumEncaiss"] != DBNull.Value ? (string)dataRow["JO_NumEncaiss"] : null,
                EB_IntraGroupe = dataRow["EB_IntraGroupe"] != DBNull.Value ? (short?)dataRow["EB_IntraGroupe"] : (short?)null,
                EB_RaisonSocBenef = dataRow["EB_RaisonSocBenef"] != DBNull.Value ? (string)dataRow["EB_RaisonSocBenef"] : null,
                EB_AdresseBenef = dataRow["EB_AdresseBenef"] != DBNull.Value ? (string)dataRow["EB_AdresseBenef"] : null,
                EB_ComplementBenef = dataRow["EB_ComplementBenef"] != DBNull.Value ? (string)dataRow["EB_ComplementBenef"] : null,
                EB_CodePostalBenef = dataRow["EB_CodePostalBenef"] != DBNull.Value ? (string)dataRow["EB_CodePostalBenef"] : null,
                EB_VilleBenef = dataRow["EB_VilleBenef"] != DBNull.Value ? (string)dataRow["EB_VilleBenef"] : null,
                EB_PaysBenef = dataRow["EB_PaysBenef"] != DBNull.Value ? (string)dataRow["EB_PaysBenef"] : null,
                EB_SiretBenef = dataRow["EB_SiretBenef"] != DBNull.Value ? (string)dataRow["EB_SiretBenef"] : null,
                EB_CodeRegionBenef = dataRow["EB_CodeRegionBenef"] != DBNull.Value ? (string)dataRow["EB_CodeRegionBenef"] : null,
                EB_CodeRegion = dataRow["EB_CodeRegion"] != DBNull.Value ? (string)dataRow["EB_CodeRegion"] : null,
                EB_PaysAgence = dataRow["EB_PaysAgence"] != DBNull.Value ? (string)dataRow["EB_PaysAgence"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null
            };

            // IsInitializing is true while the object initializer assigns the properties and is
            // cleared here, before the caller sees the item. Code in F_EBANQUE that tests this
            // flag can therefore tell row loading apart from later edits.
            item.IsInitializing = false;
            // A new instance is returned on every call, and nothing is cached here.
            return item;
        }

        /// <summary>
        /// retourne un sqlParameter
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_EBANQUE item)
        {
            // The parameter is built before the switch, but it is thrown away if the field name is
            // unknown.
            SqlParameter parameter = new SqlParameter();
            // The parameter name is "@" plus the field name after TextHelper.RemoveDiacritics. The
            // switch below still matches on the raw fieldName, so the lookup and the name can
            // differ if the helper changes the text.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // The match is an exact, case-sensitive string comparison. For example, "eb_banque"
            // falls to the default case and yields null rather than the EB_Banque parameter.
            switch (fieldName)
            {
                // BQ_No is a non-nullable int, so its value is always sent, and a default of 0 is
                // sent as 0 rather than NULL.
                case "BQ_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.BQ_No;
                    break;

                // String fields set SqlDbType.VarChar and no Size, so SqlClient infers the size
                // from the value it is given. A null reference is replaced by DBNull.Value,
                // because a parameter whose Value is plain null is treated as not supplied rather
                // than as SQL NULL.
                case "EB_Banque":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // The null check sends both a missing and a cleared bank value as NULL, which
                    // mirrors GetObjectFromDataRow mapping DBNull to null.
                    if (item.EB_Banque == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Banque;
                    break;

                case "EB_Guichet":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Guichet == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Guichet;
                    break;

                case "EB_Compte":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Compte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Compte;
                    break;

                case "EB_Cle":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Cle == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Cle;
                    break;

                case "EB_Commentaire":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Commentaire == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Commentaire;
                    break;

                case "JO_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_Num == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_Num;
                    break;

                // Nullable short fields are sent as SmallInt. HasValue false becomes DBNull.Value,
                // and otherwise the boxed short? value is passed.
                case "EB_Struct":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // This test and the DBNull branch under it are the write-side match for the
                    // (short?)null produced on read for the same column.
                    if (!item.EB_Struct.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Struct;
                    break;

                case "N_Devise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Devise;
                    break;

                // EB_No is a nullable int sent as Int, unlike the non-nullable BQ_No above, so it
                // can round-trip as NULL.
                case "EB_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.EB_No.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_No;
                    break;

                case "EB_Abrege":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Abrege == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Abrege;
                    break;

                // The three EB_Emetteur columns share the VarChar-with-DBNull pattern. Each needs
                // its own case because the switch maps only exact names.
                case "EB_Emetteur01":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Emetteur01 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Emetteur01;
                    break;

                case "EB_Emetteur02":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Emetteur02 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Emetteur02;
                    break;

                case "EB_Emetteur03":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Emetteur03 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Emetteur03;
                    break;

                case "EB_Adresse":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Adresse == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Adresse;
                    break;

                case "EB_Complement":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Complement == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Complement;
                    break;

                case "EB_CodePostal":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_CodePostal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_CodePostal;
                    break;

                case "EB_Ville":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Ville == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Ville;
                    break;

                case "EB_Pays":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_Pays == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_Pays;
                    break;

                // EB_BIC and EB_IBAN are passed through as stored. No format or length checks
                // happen here.
                case "EB_BIC":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_BIC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_BIC;
                    break;

                case "EB_IBAN":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_IBAN == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_IBAN;
                    break;

                // EB_CalculIBAN is a nullable short sent as SmallInt. A value of 1 is sent as 1,
                // and a missing value is sent as NULL.
                case "EB_CalculIBAN":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EB_CalculIBAN.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_CalculIBAN;
                    break;

                case "EB_NomAgence":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_NomAgence == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_NomAgence;
                    break;

                case "JO_NumEscompte":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumEscompte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumEscompte;
                    break;

                case "JO_NumEncaiss":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumEncaiss == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumEncaiss;
                    break;

                // EB_IntraGroupe follows the same nullable SmallInt rule as EB_Struct and
                // N_Devise.
                case "EB_IntraGroupe":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EB_IntraGroupe.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_IntraGroupe;
                    break;

                case "EB_RaisonSocBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_RaisonSocBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_RaisonSocBenef;
                    break;

                case "EB_AdresseBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_AdresseBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_AdresseBenef;
                    break;

                case "EB_ComplementBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_ComplementBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_ComplementBenef;
                    break;

                case "EB_CodePostalBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_CodePostalBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_CodePostalBenef;
                    break;

                case "EB_VilleBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_VilleBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_VilleBenef;
                    break;

                case "EB_PaysBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_PaysBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_PaysBenef;
                    break;

                case "EB_SiretBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_SiretBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_SiretBenef;
                    break;

                case "EB_CodeRegionBenef":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_CodeRegionBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_CodeRegionBenef;
                    break;

                case "EB_CodeRegion":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_CodeRegion == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_CodeRegion;
                    break;

                case "EB_PaysAgence":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EB_PaysAgence == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EB_PaysAgence;
                    break;

                // cbCreateur is typed Char, a fixed-length type, where the other text fields use
                // VarChar. The same null-to-DBNull substitution still applies.
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;

                // cbModification is sent as SmallDateTime, which stores no seconds and only
                // accepts dates from 1900-01-01 to 2079-06-06. A DateTime outside that range fails
                // when the command runs.
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;

                // Unknown field names return null instead of throwing, so callers must check for
                // null before adding the parameter to a command.
                default:
                    return null;
            }
            // Only fields matched by a case reach this point, with both SqlDbType and Value set.
            return parameter;
        }
    }

}
