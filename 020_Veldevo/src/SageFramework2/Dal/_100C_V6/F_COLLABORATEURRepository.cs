/*
 * Converts between rows of the F_COLLABORATEUR table and F_COLLABORATEUR objects. Reading goes
 * through GetObjectFromDataRow, which takes one DataRow and fills one new object column by column,
 * turning DBNull into null. Writing goes through GetSqlParameter, which is asked for one field
 * name at a time and builds one typed SqlParameter from the matching property, turning null back
 * into DBNull. Both mappings cover the same 32 columns with matching CLR and SQL types, so a
 * column added to one side has to be added to the other for values to round-trip.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V6
{
    /// <summary>
    /// Specialises SageRepository for F_COLLABORATEUR by overriding three members declared in that
    /// base type: the table name, the row-to-object mapping and the property-to-parameter mapping.
    /// The class keeps no state of its own; every call works only on its arguments.
    /// </summary>
    internal class F_COLLABORATEURRepository : SageRepository<F_COLLABORATEUR>
    {	
    	/// <summary>
    	/// Holds nothing itself; the context is passed straight to the base constructor, which owns
    	/// it.
    	/// </summary>
    	public F_COLLABORATEURRepository(ISageContext context) : base(context)
		{
        }		
        				
        /// <summary>
        /// The name is a constant literal, so it does not depend on the context or on any instance
        /// data.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_COLLABORATEUR";
        }
        
        /// <summary>
        /// Reads every one of the 32 columns by name, so the DataRow must come from a table that
        /// contains them all. The DataRow string indexer throws ArgumentException for a column that
        /// is absent, and the object is then never returned. Extra columns in the row are ignored.
        /// </summary>
        protected override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow) {
            
            // IsInitializing is set inside the object initializer, before any property is
            // assigned, so every assignment below runs while the object reports that it is still
            // being initialized.
            F_COLLABORATEUR f_COLLABORATEUR = new F_COLLABORATEUR() { IsInitializing = true };
            
            			// Each line follows the same pattern: a DBNull cell becomes the default of
            			// the nullable type, which is null, and any other value is unboxed with an
            			// explicit cast. Unboxing needs the exact boxed type. For example, an int
            			// stored in CO_No unboxes to int? as 5. A short or a long in that cell
            			// would throw InvalidCastException instead of being widened or narrowed.
            			f_COLLABORATEUR.CO_No = (dataRow["CO_No"] == System.DBNull.Value) ? default(int?) : (int?)dataRow["CO_No"];
			f_COLLABORATEUR.CO_Nom = (dataRow["CO_Nom"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Nom"];
			f_COLLABORATEUR.CO_Prenom = (dataRow["CO_Prenom"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Prenom"];
			f_COLLABORATEUR.CO_Fonction = (dataRow["CO_Fonction"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Fonction"];
			f_COLLABORATEUR.CO_Adresse = (dataRow["CO_Adresse"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Adresse"];
			f_COLLABORATEUR.CO_Complement = (dataRow["CO_Complement"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Complement"];
			f_COLLABORATEUR.CO_CodePostal = (dataRow["CO_CodePostal"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_CodePostal"];
			f_COLLABORATEUR.CO_Ville = (dataRow["CO_Ville"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Ville"];
			f_COLLABORATEUR.CO_CodeRegion = (dataRow["CO_CodeRegion"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_CodeRegion"];
			f_COLLABORATEUR.CO_Pays = (dataRow["CO_Pays"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Pays"];
			f_COLLABORATEUR.CO_Service = (dataRow["CO_Service"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Service"];
			// The short? casts require the cell to hold a boxed Int16, which is what a smallint
			// column yields. A boxed Int32 of value 1 here would throw, not convert.
			f_COLLABORATEUR.CO_Vendeur = (dataRow["CO_Vendeur"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_Vendeur"];
			f_COLLABORATEUR.CO_Caissier = (dataRow["CO_Caissier"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_Caissier"];
			f_COLLABORATEUR.CO_Acheteur = (dataRow["CO_Acheteur"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_Acheteur"];
			f_COLLABORATEUR.CO_Telephone = (dataRow["CO_Telephone"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Telephone"];
			f_COLLABORATEUR.CO_Telecopie = (dataRow["CO_Telecopie"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Telecopie"];
			f_COLLABORATEUR.CO_EMail = (dataRow["CO_EMail"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_EMail"];
			f_COLLABORATEUR.CO_Receptionnaire = (dataRow["CO_Receptionnaire"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_Receptionnaire"];
			// PROT_No uses the same int? unboxing as CO_No, so the column must deliver Int32
			// values.
			f_COLLABORATEUR.PROT_No = (dataRow["PROT_No"] == System.DBNull.Value) ? default(int?) : (int?)dataRow["PROT_No"];
			f_COLLABORATEUR.CO_TelPortable = (dataRow["CO_TelPortable"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_TelPortable"];
			f_COLLABORATEUR.CO_ChargeRecouvr = (dataRow["CO_ChargeRecouvr"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_ChargeRecouvr"];
			f_COLLABORATEUR.CO_Matricule = (dataRow["CO_Matricule"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Matricule"];
			f_COLLABORATEUR.CO_Financier = (dataRow["CO_Financier"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_Financier"];
			f_COLLABORATEUR.CO_Transmission = (dataRow["CO_Transmission"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_Transmission"];
			// cbCreateur is read as a plain string. GetSqlParameter later sends it as
			// SqlDbType.Char, the only fixed-length character type in this mapping.
			f_COLLABORATEUR.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? default(string) : (string)dataRow["cbCreateur"];
			// The DateTime? casts expect a boxed System.DateTime. GetSqlParameter sends
			// cbModification and cbCreation back as SqlDbType.DateTime.
			f_COLLABORATEUR.cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? default(System.DateTime?) : (System.DateTime?)dataRow["cbModification"];
			f_COLLABORATEUR.CO_Facebook = (dataRow["CO_Facebook"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Facebook"];
			f_COLLABORATEUR.CO_LinkedIn = (dataRow["CO_LinkedIn"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_LinkedIn"];
			f_COLLABORATEUR.CO_Skype = (dataRow["CO_Skype"] == System.DBNull.Value) ? default(string) : (string)dataRow["CO_Skype"];
			f_COLLABORATEUR.cbCreation = (dataRow["cbCreation"] == System.DBNull.Value) ? default(System.DateTime?) : (System.DateTime?)dataRow["cbCreation"];
			// A uniqueidentifier column is delivered as a boxed System.Guid, which unboxes
			// directly to Guid?. A null cell leaves cbCreationUser as null rather than Guid.Empty.
			f_COLLABORATEUR.cbCreationUser = (dataRow["cbCreationUser"] == System.DBNull.Value) ? default(System.Guid?) : (System.Guid?)dataRow["cbCreationUser"];
			f_COLLABORATEUR.CO_Sommeil = (dataRow["CO_Sommeil"] == System.DBNull.Value) ? default(short?) : (short?)dataRow["CO_Sommeil"];

            // The flag is cleared only after all 32 assignments have succeeded. If a cast throws
            // partway through, the half-filled object is discarded while the flag is still true.
            f_COLLABORATEUR.IsInitializing = false;

            // A new instance is returned on each call; nothing is cached, so two calls on the same
            // row give two distinct objects.
            return f_COLLABORATEUR;

        }
        
        /// <summary>
        /// Builds one parameter for one column of the given item. The parameter name is "@"
        /// followed by the field name after RemoveDiacritics, but the switch matches the unmodified
        /// field name. The result is null for any name that is not one of the 32 listed columns.
        /// Callers must therefore check for null before adding the result to a command.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
        {
            // Only ParameterName, SqlDbType and Value are set. Size, Direction and Precision keep
            // the SqlParameter defaults, so Direction stays Input.
            SqlParameter param = new SqlParameter();

            /* On reformate des noms de paramètre supprimer les ' ' et autres diacritiques */
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // The match is an ordinal, case-sensitive string comparison. "CO_No" reaches the first
            // case, while "co_no" or "CO_No " (with a trailing space) falls through to default and
            // yields null.
            switch (fieldName)
            {
                                // Each case sets the SQL type that corresponds to the CLR type
                                // read in GetObjectFromDataRow: int? maps to Int, short? to
                                // SmallInt, string to VarChar or Char, DateTime? to DateTime and
                                // Guid? to UniqueIdentifier.
                                case "CO_No":
                    param.SqlDbType = SqlDbType.Int;
                    // Nullable value types are tested with HasValue and reference types with a
                    // null comparison. Either way, a missing value becomes DBNull.Value. SqlClient
                    // treats a parameter whose Value is null as not supplied, whereas DBNull.Value
                    // sends SQL NULL.
                    if (!item.CO_No.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Assigning an int? that has a value boxes the underlying int, so Value
                        // holds an Int32. For example, CO_No = 12 gives a parameter @CO_No with
                        // Value 12 and type Int.
                        param.Value = item.CO_No;
                    }
                    break;
                case "CO_Nom":
                    // Strings are sent as VarChar, so a non-null empty string stays an empty
                    // string. Only a null property becomes SQL NULL.
                    param.SqlDbType = SqlDbType.VarChar;
                    // The test is strictly against null. A string made only of spaces is passed
                    // through unchanged.
                    if (item.CO_Nom == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Nom;
                    }
                    break;
                case "CO_Prenom":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Prenom == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Prenom;
                    }
                    break;
                case "CO_Fonction":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Fonction == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Fonction;
                    }
                    break;
                case "CO_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Adresse == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Adresse;
                    }
                    break;
                case "CO_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Complement == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Complement;
                    }
                    break;
                case "CO_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodePostal == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_CodePostal;
                    }
                    break;
                case "CO_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Ville == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Ville;
                    }
                    break;
                case "CO_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodeRegion == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_CodeRegion;
                    }
                    break;
                case "CO_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Pays == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Pays;
                    }
                    break;
                case "CO_Service":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Service == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Service;
                    }
                    break;
                case "CO_Vendeur":
                    // SmallInt matches the short? property. Values outside the short range cannot
                    // reach this point, because the property itself is typed short?.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Vendeur.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Vendeur;
                    }
                    break;
                case "CO_Caissier":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Caissier.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Caissier;
                    }
                    break;
                case "CO_Acheteur":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Acheteur.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Acheteur;
                    }
                    break;
                case "CO_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telephone == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Telephone;
                    }
                    break;
                case "CO_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telecopie == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Telecopie;
                    }
                    break;
                case "CO_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_EMail == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_EMail;
                    }
                    break;
                case "CO_Receptionnaire":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Receptionnaire.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Receptionnaire;
                    }
                    break;
                case "PROT_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.PROT_No.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.PROT_No;
                    }
                    break;
                case "CO_TelPortable":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_TelPortable == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_TelPortable;
                    }
                    break;
                case "CO_ChargeRecouvr":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_ChargeRecouvr.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_ChargeRecouvr;
                    }
                    break;
                case "CO_Matricule":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Matricule == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Matricule;
                    }
                    break;
                case "CO_Financier":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Financier.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Financier;
                    }
                    break;
                case "CO_Transmission":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Transmission.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Transmission;
                    }
                    break;
                case "cbCreateur":
                    // Char is used here instead of VarChar. The string value goes through as
                    // given, and SQL Server pads it to the column's fixed length.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // The value is sent as SQL datetime. A DateTime outside the range of that SQL
                    // type is rejected when the command runs, not when the parameter is built.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;
                case "CO_Facebook":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Facebook == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Facebook;
                    }
                    break;
                case "CO_LinkedIn":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_LinkedIn == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_LinkedIn;
                    }
                    break;
                case "CO_Skype":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Skype == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Skype;
                    }
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreation;
                    }
                    break;
                case "cbCreationUser":
                    // UniqueIdentifier matches the Guid? property. A Guid that has a value is sent
                    // as is, including Guid.Empty.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreationUser;
                    }
                    break;
                case "CO_Sommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Sommeil.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_Sommeil;
                    }
                    break;

                // Unknown field names return null immediately instead of throwing, and skip the
                // return of param below. This is the only path that gives no parameter.
                default:
                    return null;
            }

            // This is reached only from a matched case. In that case ParameterName, SqlDbType and
            // Value have all been set, and Value is never null.
            return param;
        }
    }
}
