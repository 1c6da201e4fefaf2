/*
 * Maps rows of the P_DOSSIERCIAL table to P_DOSSIERCIAL objects and back to SQL parameters, as a
 * SageRepositoryV1 subclass that supplies the table name, a row reader and a per-column parameter
 * builder. GetObjectFromDataRow reads ten columns by name, turns DBNull into null and keeps
 * IsInitializing true while it fills the object. GetSqlParameter builds one typed parameter for
 * one of the same ten column names and returns null for any other name. A column added to one
 * method needs the matching case in the other.
 */
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    // !!!! Attention à ne pas oublier de créer dans la factory les méthodes de type CreateDbRf … !!!! 
    internal class P_DOSSIERCIALRepository : SageRepositoryV1<P_DOSSIERCIAL>
    {
        #region constructeur

        /// <summary>
        /// Holds no state of its own; the context is handed straight to the base repository.
        /// </summary>
        public P_DOSSIERCIALRepository(ISageContext context)
            : base(context)
        {
        }

        #endregion constructeur

        #region méthodes abstraites

        /// <summary>
        /// The returned name must match the real table, since it is the only table identity this
        /// class gives the base repository.
        /// </summary>
        public override string GetTableName()
        {
            return "P_DOSSIERCIAL";
        }

        /// <summary>
        /// Retourne l'objet à partir d'une datarow
        /// </summary>
        /// <param name="dataRow">datarow contenant les données
        /// <returns>l'objet</returns>
        public override P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing permet de ne pas déclencher les règles de gestion liées aux changements de valeur lors de l'extraction des données
            P_DOSSIERCIAL item = new P_DOSSIERCIAL() { IsInitializing = true };

            // Each column is read by name, so a row without that column makes the DataRow indexer
            // throw ArgumentException rather than give null.
            item.D_RaisonS = dataRow["D_RaisonS"] == DBNull.Value ? (string) null : (string) dataRow["D_RaisonS"];
            item.D_FormatQte = dataRow["D_FormatQte"] == DBNull.Value ? (string) null : (string) dataRow["D_FormatQte"];
            item.D_FormatPrix = dataRow["D_FormatPrix"] == DBNull.Value ? (string) null : (string) dataRow["D_FormatPrix"];
            // Unboxing to short? works only if the stored value is a boxed short; a column read as
            // int would throw InvalidCastException here.
            item.N_DeviseCompte = dataRow["N_DeviseCompte"] == DBNull.Value ? (short?) null : (short?) dataRow["N_DeviseCompte"];
            item.N_DeviseEquival = dataRow["N_DeviseEquival"] == DBNull.Value ? (short?) null : (short?) dataRow["N_DeviseEquival"];
            item.D_ArchivePeriod = dataRow["D_ArchivePeriod"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["D_ArchivePeriod"];
            item.D_ValiditePeriod = dataRow["D_ValiditePeriod"] == DBNull.Value ? (short?) null : (short?) dataRow["D_ValiditePeriod"];
            item.D_DerniereCloture = dataRow["D_DerniereCloture"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["D_DerniereCloture"];
            item.D_ImprimeFacture = dataRow["D_ImprimeFacture"] == DBNull.Value ? (string) null : (string) dataRow["D_ImprimeFacture"];
            item.D_ImprimeCGV = dataRow["D_ImprimeCGV"] == DBNull.Value ? (string) null : (string) dataRow["D_ImprimeCGV"];

            // Reset only after every field is set, so that later changes made by callers do go
            // through the business rules again.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Retourne le paramètre SQL correspondant au champ et à la valeur passés en paramètre
        /// </summary>
        /// <param name="fieldName">nom du champ</param>
        /// <param name="item">donnée source<</param>
        /// <returns>le paramètre SQL</returns>
        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item)
        {
            // Size and precision are left unset, so SqlParameter infers them from the value it is
            // given.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" plus the field name run through RemoveDiacritics, while
            // the switch below still matches the unchanged field name; for example "D_RaisonS"
            // gives "@D_RaisonS" and enters the first case.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // String matching is exact and case-sensitive, so "d_raisons" reaches the default
            // case.
            switch (fieldName)
            {
                case "D_RaisonS":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        // A null property becomes DBNull.Value because a parameter whose Value is
                        // null is not sent as SQL NULL; the same pattern repeats in every case.
                        sqlParameter.Value = item.D_RaisonS == null ? (object) DBNull.Value : (object) item.D_RaisonS;
                        break;
                    }
                case "D_FormatQte":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        sqlParameter.Value = item.D_FormatQte == null ? DBNull.Value : (object) item.D_FormatQte;
                        break;
                    }
                case "D_FormatPrix":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        sqlParameter.Value = item.D_FormatPrix == null ? DBNull.Value : (object) item.D_FormatPrix;
                        break;
                    }
                case "N_DeviseCompte":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        sqlParameter.Value = item.N_DeviseCompte == null ? DBNull.Value : (object) item.N_DeviseCompte;
                        break;
                    }
                case "N_DeviseEquival":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        sqlParameter.Value = item.N_DeviseEquival == null ? DBNull.Value : (object) item.N_DeviseEquival;
                        break;
                    }
                case "D_ArchivePeriod":
                    {
                        sqlParameter.SqlDbType = SqlDbType.DateTime;
                        sqlParameter.Value = item.D_ArchivePeriod == null ? DBNull.Value : (object) item.D_ArchivePeriod;
                        break;
                    }
                case "D_ValiditePeriod":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        sqlParameter.Value = item.D_ValiditePeriod == null ? DBNull.Value : (object) item.D_ValiditePeriod;
                        break;
                    }
                case "D_DerniereCloture":
                    {
                        sqlParameter.SqlDbType = SqlDbType.DateTime;
                        sqlParameter.Value = item.D_DerniereCloture == null ? DBNull.Value : (object) item.D_DerniereCloture;
                        break;
                    }
                case "D_ImprimeFacture":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        sqlParameter.Value = item.D_ImprimeFacture == null ? DBNull.Value : (object) item.D_ImprimeFacture;
                        break;
                    }
                case "D_ImprimeCGV":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        sqlParameter.Value = item.D_ImprimeCGV == null ? DBNull.Value : (object) item.D_ImprimeCGV;
                        break;
                    }
                // Callers get null, not an exception, for a field this table does not map, so they
                // must check the result.
                default:
                    return null;
            }

            // Reached only after a matching case has set both the type and the value.
            return sqlParameter;
        }

        #endregion méthodes abstraites
    }
}
