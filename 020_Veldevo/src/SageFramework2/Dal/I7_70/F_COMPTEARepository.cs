/*
 * Maps rows of the F_COMPTEA SQL Server table to F_COMPTEA objects and back, using the same
 * SageRepository pattern as the collaborator repository. GetObjectFromDataRow reads each column of
 * a DataRow into a property. N_Analytique and CA_Num are read as required values, and every other
 * column is read as nullable with DBNull turned into null. GetSqlParameter goes the other way for
 * a single named column, choosing the SQL type per column and sending DBNull.Value for empty
 * nullable properties. Column names appear in both methods, so the two must be kept in step.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Closes SageRepository over F_COMPTEA. Only the table name, the row reader and the parameter
    /// builder differ from the other repositories.
    /// </summary>
    internal class F_COMPTEARepository : SageRepository<F_COMPTEA>    {
        /// <summary>
        /// Creates an instance using the specified context.
        /// </summary>
        public F_COMPTEARepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the name of the SQL database table backing this repository.
        /// </summary>
        protected override string GetTableName()
        {
            // A fixed literal; nothing here qualifies or quotes it.
            return "F_COMPTEA";
        }

        /// <summary>Builds a new database-backed object from the specified DataRow.</summary>
        protected override F_COMPTEA GetObjectFromDataRow(DataRow dataRow)
        {
            // N_Analytique and CA_Num are cast without a DBNull test, so a NULL in either column
            // throws InvalidCastException; this reader treats both as always present. The other
            // casts unbox and need an exact type match: N_Analytique and the flag columns must be
            // short, CA_Achat and CA_Vente decimal, CO_No int, and the date columns DateTime. For
            // example, CA_Type = DBNull gives CA_Type == null, and CA_Achat = 12.50m gives
            // CA_Achat == 12.50m.
            F_COMPTEA tempF_COMPTEA = new F_COMPTEA {IsInitializing = true, 
                N_Analytique = (short)dataRow["N_Analytique"], 
                CA_Num = (string)dataRow["CA_Num"], 
                CA_Intitule = dataRow["CA_Intitule"] != DBNull.Value ? (string)dataRow["CA_Intitule"] : null, 
                CA_Type = (dataRow["CA_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_Type"]), 
                CA_Classement = dataRow["CA_Classement"] != DBNull.Value ? (string)dataRow["CA_Classement"] : null, 
                CA_Raccourci = dataRow["CA_Raccourci"] != DBNull.Value ? (string)dataRow["CA_Raccourci"] : null, 
                CA_Report = (dataRow["CA_Report"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_Report"]), 
                N_Analyse = (dataRow["N_Analyse"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Analyse"]), 
                CA_Saut = (dataRow["CA_Saut"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_Saut"]), 
                CA_Sommeil = (dataRow["CA_Sommeil"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_Sommeil"]), 
                CA_DateCreate = (dataRow["CA_DateCreate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CA_DateCreate"]), 
                CA_Domaine = (dataRow["CA_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_Domaine"]), 
                CA_Achat = (dataRow["CA_Achat"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CA_Achat"]), 
                CA_Vente = (dataRow["CA_Vente"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CA_Vente"]), 
                CO_No = (dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"]), 
                CA_Statut = (dataRow["CA_Statut"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_Statut"]), 
                CA_DateCreationAffaire = (dataRow["CA_DateCreationAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CA_DateCreationAffaire"]), 
                CA_DateAcceptAffaire = (dataRow["CA_DateAcceptAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CA_DateAcceptAffaire"]), 
                CA_DateDebutAffaire = (dataRow["CA_DateDebutAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CA_DateDebutAffaire"]), 
                CA_DateFinAffaire = (dataRow["CA_DateFinAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CA_DateFinAffaire"]), 
                CA_ModeFacturation = (dataRow["CA_ModeFacturation"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_ModeFacturation"]), 
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
                cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]) };
            // Cleared only after every property is set, so all values from the row are assigned
            // while IsInitializing is still true.
            tempF_COMPTEA.IsInitializing = false;
            // Each call returns a newly built object; none is cached here.
            return tempF_COMPTEA;
        }

        /// <summary>
        /// Builds a single parameter named "@" plus fieldName after StringTool.RemoveDiacritics,
        /// typed and valued from the matching property of item. The switch matches fieldName
        /// ordinally and case-sensitively. Nullable properties without a value become DBNull.Value,
        /// since a null Value would not be sent as SQL NULL.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTEA item)
        {
            // A new parameter each time, because one SqlParameter cannot sit in two commands'
            // parameter collections.
            SqlParameter tempSqlParameter = new SqlParameter();
            tempSqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                // N_Analytique is a plain short, so it always has a value and there is no DBNull
                // branch. This mirrors the reader, which treats the column as required.
                case "N_Analytique":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    tempSqlParameter.Value = item.N_Analytique;
                    return tempSqlParameter;
                // Like N_Analytique, CA_Num has no DBNull branch here, matching the reader's
                // direct cast of this column.
                case "CA_Num":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    tempSqlParameter.Value = item.CA_Num;
                    return tempSqlParameter;
                // VarChar with no Size set, so SqlClient takes the size from the string.
                // CA_Classement and CA_Raccourci follow the same rule.
                case "CA_Intitule":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CA_Intitule == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Intitule;
                    return tempSqlParameter;
                // SmallInt matches the short? property. CA_Report, N_Analyse, CA_Saut, CA_Sommeil,
                // CA_Domaine, CA_Statut and CA_ModeFacturation use the same HasValue test.
                case "CA_Type":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CA_Type.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Type;
                    return tempSqlParameter;
                case "CA_Classement":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CA_Classement == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Classement;
                    return tempSqlParameter;
                case "CA_Raccourci":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CA_Raccourci == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Raccourci;
                    return tempSqlParameter;
                case "CA_Report":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CA_Report.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Report;
                    return tempSqlParameter;
                case "N_Analyse":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.N_Analyse.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.N_Analyse;
                    return tempSqlParameter;
                case "CA_Saut":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CA_Saut.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Saut;
                    return tempSqlParameter;
                case "CA_Sommeil":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CA_Sommeil.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Sommeil;
                    return tempSqlParameter;
                // SmallDateTime is narrower than DateTime and stores minutes only, so a value like
                // DateTime.MinValue cannot be sent. The four affaire dates below use the same
                // type.
                case "CA_DateCreate":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.CA_DateCreate.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_DateCreate;
                    return tempSqlParameter;
                case "CA_Domaine":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CA_Domaine.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Domaine;
                    return tempSqlParameter;
                // Precision and Scale are not set, so SqlClient takes them from the decimal value;
                // for example, 12.50m carries scale 2. CA_Vente is handled the same way.
                case "CA_Achat":
                    tempSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if(!item.CA_Achat.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Achat;
                    return tempSqlParameter;
                case "CA_Vente":
                    tempSqlParameter.SqlDbType = SqlDbType.Decimal;
                    if(!item.CA_Vente.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Vente;
                    return tempSqlParameter;
                // Int, with int? on the entity, the same as CO_No in the collaborator repository's
                // reader and parameter builder.
                case "CO_No":
                    tempSqlParameter.SqlDbType = SqlDbType.Int;
                    if(!item.CO_No.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_No;
                    return tempSqlParameter;
                case "CA_Statut":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CA_Statut.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_Statut;
                    return tempSqlParameter;
                // CA_DateCreationAffaire, CA_DateAcceptAffaire, CA_DateDebutAffaire and
                // CA_DateFinAffaire are each sent independently. No ordering between them is
                // checked here.
                case "CA_DateCreationAffaire":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.CA_DateCreationAffaire.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_DateCreationAffaire;
                    return tempSqlParameter;
                case "CA_DateAcceptAffaire":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.CA_DateAcceptAffaire.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_DateAcceptAffaire;
                    return tempSqlParameter;
                case "CA_DateDebutAffaire":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.CA_DateDebutAffaire.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_DateDebutAffaire;
                    return tempSqlParameter;
                case "CA_DateFinAffaire":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.CA_DateFinAffaire.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_DateFinAffaire;
                    return tempSqlParameter;
                case "CA_ModeFacturation":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CA_ModeFacturation.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CA_ModeFacturation;
                    return tempSqlParameter;
                // The only Char field in this table. It is read back through the same string cast
                // as the VarChar columns.
                case "cbCreateur":
                    tempSqlParameter.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.cbCreateur;
                    return tempSqlParameter;
                // Same SmallDateTime rule as CA_DateCreate.
                case "cbModification":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.cbModification.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.cbModification;
                    return tempSqlParameter;

            }
            // Any name not listed above, including one with different letter case, ends here with
            // null. The caller must test for it before adding, because adding null to a
            // SqlParameterCollection throws ArgumentNullException.
            return null;
        }

    }
}
