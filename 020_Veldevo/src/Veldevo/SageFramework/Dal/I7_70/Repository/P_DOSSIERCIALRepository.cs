/*
 * Converts between rows of the P_DOSSIERCIAL table and Dto.P_DOSSIERCIAL objects for a
 * SageRepositoryV1 base. GetObjectFromDataRow copies each column into the DTO and turns DBNull
 * into null. GetSqlParameter does the reverse for one column at a time: it gives a named
 * SqlParameter with that column's SQL type, or null for a name it does not know.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_DOSSIERCIALRepository : SageRepositoryV1<Dto.P_DOSSIERCIAL>
    {
        public P_DOSSIERCIALRepository(Interface.ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "P_DOSSIERCIAL";
        }

        public override Dto.P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true only while the column values are copied in and is set back to
            // false just before return, so every returned object has it false.
            Dto.P_DOSSIERCIAL retour = new Dto.P_DOSSIERCIAL { IsInitializing = true };
            // Each column is checked against DBNull before the cast, because casting DBNull.Value
            // to string or to a nullable type throws. A column name missing from the row's table
            // throws instead of giving null.
            retour.D_RaisonS = dataRow["D_RaisonS"] != DBNull.Value ? (string) dataRow["D_RaisonS"] : null;
            retour.D_FormatQte = dataRow["D_FormatQte"] != DBNull.Value ? (string) dataRow["D_FormatQte"] : null;
            retour.D_FormatPrix = dataRow["D_FormatPrix"] != DBNull.Value ? (string) dataRow["D_FormatPrix"] : null;
            // The cast to short? unboxes and needs the stored value to be exactly a short, as a
            // smallint column gives. An int-typed column would throw InvalidCastException here
            // rather than be narrowed.
            retour.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (short?) dataRow["N_DeviseCompte"] : null;
            retour.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (short?) dataRow["N_DeviseEquival"] : null;
            retour.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?) dataRow["D_ArchivePeriod"] : null;
            retour.D_ValiditePeriod = dataRow["D_ValiditePeriod"] != DBNull.Value ? (short?) dataRow["D_ValiditePeriod"] : null;
            retour.IsInitializing = false;
            return retour;
        }

        public override SqlParameter GetSqlParameter(string fieldName, Dto.P_DOSSIERCIAL item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is "@" plus the field name after TextHelper.RemoveDiacritics, so
            // "D_RaisonS" gives "@D_RaisonS".
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is exact and case-sensitive. Each case sets the SQL type and then the value
            // from the matching DTO property.
            switch (fieldName)
            {
                case "D_RaisonS":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_RaisonS == null)
                    {
                        // Null is sent as DBNull.Value because ADO.NET treats a parameter whose
                        // Value is null as not supplied, not as SQL NULL.
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_RaisonS;
                    }
                    break;
                case "D_FormatQte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQte == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_FormatQte;
                    }
                    break;
                case "D_FormatPrix":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatPrix == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_FormatPrix;
                    }
                    break;
                case "N_DeviseCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_DeviseCompte;
                    }
                    break;
                case "N_DeviseEquival":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_DeviseEquival;
                    }
                    break;
                case "D_ArchivePeriod":
                    // SmallDateTime only covers 1900-01-01 to 2079-06-06 and rounds to the minute.
                    // A DateTime outside that range is rejected when the command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.D_ArchivePeriod == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_ArchivePeriod;
                    }
                    break;
                case "D_ValiditePeriod":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ValiditePeriod == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_ValiditePeriod;
                    }
                    break;
                // An unrecognised field name gives null instead of throwing, and the parameter
                // built above is dropped.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
