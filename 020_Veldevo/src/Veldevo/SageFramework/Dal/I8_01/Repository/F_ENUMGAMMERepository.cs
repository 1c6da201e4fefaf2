/*
 * Converts F_ENUMGAMME rows into F_ENUMGAMME objects, and builds a typed SqlParameter for one
 * named property at a time for the generic base repository. Each column is nullable and passes
 * through a DBNull-to-null check in each direction. Reading and parameter building list the same
 * six properties and must be kept in step.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.I8_01.Dto;
    using Veldevo.SageFramework.Dal.Interface;

    /// <summary>
    /// Has no state of its own. It supplies only the table name, the row mapping and the parameter
    /// mapping, and passes the context to its base.
    /// </summary>
    internal class F_ENUMGAMMERepository : SageRepositoryV1<F_ENUMGAMME>
    {
        public F_ENUMGAMMERepository(ISageContext context)
            : base(context)
        {
        }
        public override string GetTableName()
        {
            // This literal must match the database table name exactly.
            return "F_ENUMGAMME";
        }

        public override F_ENUMGAMME GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true while the columns are copied in and is reset only after all
            // six are set.
            var dbObject = new F_ENUMGAMME { IsInitializing = true };

                    // Unboxing to short? needs a smallint column; an int column throws
                    // InvalidCastException even for small values.
                    dbObject.EG_Champ = dataRow["EG_Champ"] != DBNull.Value ? (short?)dataRow["EG_Champ"] : null;
                    dbObject.EG_Ligne = dataRow["EG_Ligne"] != DBNull.Value ? (short?)dataRow["EG_Ligne"] : null;
                    dbObject.EG_Enumere = (dataRow["EG_Enumere"] != DBNull.Value) ? (string)dataRow["EG_Enumere"] : null;
                    // EG_BorneSup unboxes to decimal?, so the column must be decimal or numeric.
                    dbObject.EG_BorneSup = dataRow["EG_BorneSup"] != DBNull.Value ? (decimal?)dataRow["EG_BorneSup"] : null;
                    dbObject.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
                    dbObject.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
                
            dbObject.IsInitializing = false;

            return dbObject;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMGAMME item)
        {
            var param = new SqlParameter();
            // The name is built from TextHelper.RemoveDiacritics(fieldName), while the switch
            // matches the unconverted fieldName.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                                    case nameof(F_ENUMGAMME.EG_Champ):
                        param.SqlDbType = SqlDbType.SmallInt;
                        // SqlClient reads a null Value as a missing parameter, so a null property
                        // is sent as DBNull.Value. Example: EG_Ligne null gives DBNull.Value;
                        // EG_Ligne 4 gives 4 typed SmallInt.
                        if (item.EG_Champ == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EG_Champ;
                        }
                        break;
                    case nameof(F_ENUMGAMME.EG_Ligne):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EG_Ligne == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EG_Ligne;
                        }
                        break;
                    case nameof(F_ENUMGAMME.EG_Enumere):
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EG_Enumere == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EG_Enumere;
                        }
                        break;
                    case nameof(F_ENUMGAMME.EG_BorneSup):
                        // No Precision or Scale is given, so they are inferred from the value
                        // sent.
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.EG_BorneSup == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EG_BorneSup;
                        }
                        break;
                    case nameof(F_ENUMGAMME.cbCreateur):
                        param.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbCreateur;
                        }
                        break;
                    case nameof(F_ENUMGAMME.cbModification):
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.cbModification == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbModification;
                        }
                        break;
            
                // Names matching no property, case included, return null, so callers must test the
                // result.
                default:
                    return null;
            }

            return param;
        }
    }
}
