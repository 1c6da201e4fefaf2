/*
 * Maps rows of the F_COLLABORATEUR SQL Server table to F_COLLABORATEUR objects and back, as a
 * concrete repository built on the generic SageRepository base. Reading goes through
 * GetObjectFromDataRow, which turns every column of a DataRow into the matching property and turns
 * DBNull into null. Writing works one field at a time: GetSqlParameter takes a column name and an
 * entity and returns a typed SqlParameter holding that property, or DBNull.Value when the property
 * is empty. The reader and the parameter builder each spell out every column name, so a column
 * that is added or renamed must be changed in both places.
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
    /// Closes SageRepository over F_COLLABORATEUR. The three protected overrides supply what is
    /// specific to this table, and the constructor only passes the context on to the base.
    /// </summary>
    internal class F_COLLABORATEURRepository : SageRepository<F_COLLABORATEUR>    {
        /// <summary>
        /// Creates an instance using the specified context.
        /// </summary>
        public F_COLLABORATEURRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the name of the SQL database table backing this repository.
        /// </summary>
        protected override string GetTableName()
        {
            // Returns a fixed literal with no schema prefix or brackets added here.
            return "F_COLLABORATEUR";
        }

        /// <summary>Builds a new database-backed object from the specified DataRow.</summary>
        protected override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing comes first because object-initializer assignments run in the order
            // written, so every property below is assigned while the flag is true. Each nullable
            // column is checked against DBNull before it is cast. The casts unbox, so each
            // column's CLR type must match exactly: CO_No must be int, fields such as CO_Vendeur
            // must be short, and dates must be DateTime, or an InvalidCastException is thrown. A
            // column name absent from the row makes the DataRow indexer throw ArgumentException.
            // For example, CO_Nom = DBNull and CO_Vendeur = (short)1 give CO_Nom == null and
            // CO_Vendeur == 1.
            F_COLLABORATEUR tempF_COLLABORATEUR = new F_COLLABORATEUR {IsInitializing = true, 
                CO_No = (dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"]), 
                CO_Nom = dataRow["CO_Nom"] != DBNull.Value ? (string)dataRow["CO_Nom"] : null, 
                CO_Prenom = dataRow["CO_Prenom"] != DBNull.Value ? (string)dataRow["CO_Prenom"] : null, 
                CO_Fonction = dataRow["CO_Fonction"] != DBNull.Value ? (string)dataRow["CO_Fonction"] : null, 
                CO_Adresse = dataRow["CO_Adresse"] != DBNull.Value ? (string)dataRow["CO_Adresse"] : null, 
                CO_Complement = dataRow["CO_Complement"] != DBNull.Value ? (string)dataRow["CO_Complement"] : null, 
                CO_CodePostal = dataRow["CO_CodePostal"] != DBNull.Value ? (string)dataRow["CO_CodePostal"] : null, 
                CO_Ville = dataRow["CO_Ville"] != DBNull.Value ? (string)dataRow["CO_Ville"] : null, 
                CO_CodeRegion = dataRow["CO_CodeRegion"] != DBNull.Value ? (string)dataRow["CO_CodeRegion"] : null, 
                CO_Pays = dataRow["CO_Pays"] != DBNull.Value ? (string)dataRow["CO_Pays"] : null, 
                CO_Service = dataRow["CO_Service"] != DBNull.Value ? (string)dataRow["CO_Service"] : null, 
                CO_Vendeur = (dataRow["CO_Vendeur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Vendeur"]), 
                CO_Caissier = (dataRow["CO_Caissier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Caissier"]), 
                CO_DateCreation = (dataRow["CO_DateCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CO_DateCreation"]), 
                CO_Acheteur = (dataRow["CO_Acheteur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Acheteur"]), 
                CO_Telephone = dataRow["CO_Telephone"] != DBNull.Value ? (string)dataRow["CO_Telephone"] : null, 
                CO_Telecopie = dataRow["CO_Telecopie"] != DBNull.Value ? (string)dataRow["CO_Telecopie"] : null, 
                CO_EMail = dataRow["CO_EMail"] != DBNull.Value ? (string)dataRow["CO_EMail"] : null, 
                CO_Receptionnaire = (dataRow["CO_Receptionnaire"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Receptionnaire"]), 
                PROT_No = (dataRow["PROT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["PROT_No"]), 
                CO_TelPortable = dataRow["CO_TelPortable"] != DBNull.Value ? (string)dataRow["CO_TelPortable"] : null, 
                CO_ChargeRecouvr = (dataRow["CO_ChargeRecouvr"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_ChargeRecouvr"]), 
                CO_Matricule = dataRow["CO_Matricule"] != DBNull.Value ? (string)dataRow["CO_Matricule"] : null, 
                CO_Financier = (dataRow["CO_Financier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Financier"]), 
                CO_Transmission = (dataRow["CO_Transmission"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Transmission"]), 
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
                cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]) };
            // The flag is cleared only after every property holds its row value, so the entity
            // sees all the loaded values as assigned during initialization rather than one at a
            // time afterwards.
            tempF_COLLABORATEUR.IsInitializing = false;
            // A new object is built on every call, and this repository keeps no reference to it.
            return tempF_COLLABORATEUR;
        }

        /// <summary>
        /// Builds one parameter for the column named by fieldName, taking its value from item. The
        /// name is "@" followed by fieldName passed through StringTool.RemoveDiacritics. The switch
        /// compares fieldName ordinally and case-sensitively, so "co_no" or any column not listed
        /// falls through to the null return. Every case sets SqlDbType explicitly instead of
        /// letting SqlClient infer it, and maps an empty property to DBNull.Value, because a
        /// parameter whose Value is null is not sent as SQL NULL.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
        {
            // A fresh parameter is created per call because a SqlParameter can belong to only one
            // command's parameter collection at a time; reusing one would make the second Add
            // throw.
            SqlParameter tempSqlParameter = new SqlParameter();
            tempSqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                // Boxing an int? that has a value stores the plain int, so CO_No = 12 puts a boxed
                // 12 in Value, while CO_No = null puts DBNull.Value.
                case "CO_No":
                    tempSqlParameter.SqlDbType = SqlDbType.Int;
                    if(!item.CO_No.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_No;
                    return tempSqlParameter;
                // Every string column from here to CO_Service is sent as VarChar with no Size set,
                // so SqlClient takes the size from the string's length. Only a null reference
                // becomes DBNull.
                case "CO_Nom":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Nom == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Nom;
                    return tempSqlParameter;
                case "CO_Prenom":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Prenom == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Prenom;
                    return tempSqlParameter;
                case "CO_Fonction":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Fonction == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Fonction;
                    return tempSqlParameter;
                case "CO_Adresse":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Adresse == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Adresse;
                    return tempSqlParameter;
                case "CO_Complement":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Complement == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Complement;
                    return tempSqlParameter;
                case "CO_CodePostal":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_CodePostal == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_CodePostal;
                    return tempSqlParameter;
                case "CO_Ville":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Ville == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Ville;
                    return tempSqlParameter;
                case "CO_CodeRegion":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_CodeRegion == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_CodeRegion;
                    return tempSqlParameter;
                case "CO_Pays":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Pays == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Pays;
                    return tempSqlParameter;
                case "CO_Service":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Service == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Service;
                    return tempSqlParameter;
                // SmallInt matches the short property, so any short value fits. CO_Caissier,
                // CO_Acheteur, CO_Receptionnaire, CO_ChargeRecouvr, CO_Financier and
                // CO_Transmission follow this same pattern.
                case "CO_Vendeur":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CO_Vendeur.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Vendeur;
                    return tempSqlParameter;
                case "CO_Caissier":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CO_Caissier.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Caissier;
                    return tempSqlParameter;
                // SmallDateTime has a narrower range than DateTime and stores only minutes. A
                // value such as DateTime.MinValue cannot be sent, and seconds are lost on the
                // server side.
                case "CO_DateCreation":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.CO_DateCreation.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_DateCreation;
                    return tempSqlParameter;
                case "CO_Acheteur":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CO_Acheteur.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Acheteur;
                    return tempSqlParameter;
                // The contact string columns CO_Telephone, CO_Telecopie, CO_EMail, CO_TelPortable
                // and CO_Matricule use the same VarChar rule as the address fields.
                case "CO_Telephone":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Telephone == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Telephone;
                    return tempSqlParameter;
                case "CO_Telecopie":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Telecopie == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Telecopie;
                    return tempSqlParameter;
                case "CO_EMail":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_EMail == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_EMail;
                    return tempSqlParameter;
                case "CO_Receptionnaire":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CO_Receptionnaire.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Receptionnaire;
                    return tempSqlParameter;
                // PROT_No is the only Int column besides CO_No and uses the same HasValue test.
                case "PROT_No":
                    tempSqlParameter.SqlDbType = SqlDbType.Int;
                    if(!item.PROT_No.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.PROT_No;
                    return tempSqlParameter;
                case "CO_TelPortable":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_TelPortable == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_TelPortable;
                    return tempSqlParameter;
                case "CO_ChargeRecouvr":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CO_ChargeRecouvr.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_ChargeRecouvr;
                    return tempSqlParameter;
                case "CO_Matricule":
                    tempSqlParameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CO_Matricule == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Matricule;
                    return tempSqlParameter;
                case "CO_Financier":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CO_Financier.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Financier;
                    return tempSqlParameter;
                case "CO_Transmission":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.CO_Transmission.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.CO_Transmission;
                    return tempSqlParameter;
                // cbCreateur is the only field sent as Char, the fixed-length type, rather than
                // VarChar. The reader still casts it back to a plain string.
                case "cbCreateur":
                    tempSqlParameter.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.cbCreateur;
                    return tempSqlParameter;
                // cbModification uses the same SmallDateTime type and range as CO_DateCreation.
                case "cbModification":
                    tempSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.cbModification.HasValue)
                        tempSqlParameter.Value = DBNull.Value;
                    else
                        tempSqlParameter.Value = item.cbModification;
                    return tempSqlParameter;

            }
            // Reached for any fieldName not matched above, including a case mismatch. The caller
            // gets null instead of an exception and must check before adding it, since adding null
            // to a SqlParameterCollection throws ArgumentNullException.
            return null;
        }

    }
}
