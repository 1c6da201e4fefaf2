/*
 * Maps rows of the F_ABOLIGNE table to F_ABOLIGNE objects and maps those objects back to
 * SqlParameter values, as the table-specific part of a SageRepositoryV1 repository. The base class
 * gets the ISageContext and calls these overrides: GetTableName names the table,
 * GetObjectFromDataRow turns one DataRow into one object, and GetSqlParameter builds one parameter
 * per field name. Both methods cover the same 64 columns with matching CLR and SQL types, and both
 * treat a database NULL and a C# null as the same thing. A column added to the table must
 * therefore be added to both methods, with the same name and compatible types.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Internal, so it can only be created inside this assembly. It keeps no state of its own; all
    /// shared state, such as the context, is held by the SageRepositoryV1 base class.
    /// </summary>
    internal class F_ABOLIGNERepository : SageRepositoryV1<F_ABOLIGNE>
    {
        /// <summary>
        /// Passes the context straight to the base constructor without checking it. Any null
        /// handling or connection use happens in the base class.
        /// </summary>
        public F_ABOLIGNERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a fixed name rather than one built from the type, so renaming the F_ABOLIGNE
        /// class would not change the table this repository targets.
        /// </summary>
        public override string GetTableName()
        {
            // A verbatim string literal; with no escape characters in it, the @ has no effect on
            // the value.
            return @"F_ABOLIGNE";
        }

        /// <summary>
        /// Builds an object from one row by reading each column by name. The DataRow indexer throws
        /// ArgumentException if the row's table has no column with that name, so the query that
        /// fills the row must return every column listed here. One missing column makes the whole
        /// call fail, and no partly built object is returned.
        /// </summary>
        public override F_ABOLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            var dto = new F_ABOLIGNE();
            // The flag is raised before the first property is assigned and lowered only after the
            // last one. Any new assignment added here must sit between the two lines so that it is
            // made while the flag is set, in the same way as the others.
            dto.IsInitializing = true;
			// The only column read without a DBNull check, so the row is expected to always hold a
			// value for it. A NULL here makes the unboxing cast throw InvalidCastException, and no
			// object is returned.
			dto.AB_No = (int)dataRow["AB_No"];
			// Each nullable read follows the same pattern: a DBNull.Value cell becomes null, and
			// any other value is unboxed with a cast. Unboxing does not convert, so the boxed
			// value must already be exactly an Int32. A bigint or tinyint column would come back
			// as Int64 or Byte and throw InvalidCastException instead of being widened or
			// narrowed.
			dto.AL_Ligne = dataRow["AL_Ligne"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_Ligne"];
			// String columns use the reverse test (not equal to DBNull), but the result is the
			// same: NULL becomes a null string, and an empty string in the database stays an empty
			// string, not null.
			dto.AL_Ref = dataRow["AL_Ref"] != System.DBNull.Value ? (string)dataRow["AL_Ref"] : (string)null;
			// SmallInt columns are read as short?, which matches the Int16 values SqlClient boxes
			// for them. The type is the one thing a copied line must get right, because a wrong
			// cast compiles and only fails when a row is read.
			dto.AL_TRemPied = dataRow["AL_TRemPied"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TRemPied"];
			dto.AL_TRemExep = dataRow["AL_TRemExep"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TRemExep"];
			dto.AR_Ref = dataRow["AR_Ref"] != System.DBNull.Value ? (string)dataRow["AR_Ref"] : (string)null;
			dto.AL_Design = dataRow["AL_Design"] != System.DBNull.Value ? (string)dataRow["AL_Design"] : (string)null;
			// Decimal columns are unboxed to decimal?, so a float or real column would throw here,
			// because it comes back as Double or Single.
			dto.AL_Qte = dataRow["AL_Qte"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Qte"];
			dto.AL_PoidsNet = dataRow["AL_PoidsNet"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsNet"];
			dto.AL_PoidsBrut = dataRow["AL_PoidsBrut"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsBrut"];
			dto.AL_Remise01REM_Valeur = dataRow["AL_Remise01REM_Valeur"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise01REM_Valeur"];
			dto.AL_Remise01REM_Type = dataRow["AL_Remise01REM_Type"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise01REM_Type"];
			dto.AL_Remise02REM_Valeur = dataRow["AL_Remise02REM_Valeur"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise02REM_Valeur"];
			dto.AL_Remise02REM_Type = dataRow["AL_Remise02REM_Type"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise02REM_Type"];
			dto.AL_Remise03REM_Valeur = dataRow["AL_Remise03REM_Valeur"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise03REM_Valeur"];
			dto.AL_Remise03REM_Type = dataRow["AL_Remise03REM_Type"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise03REM_Type"];
			dto.AL_PrixUnitaire = dataRow["AL_PrixUnitaire"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixUnitaire"];
			dto.AL_Taxe1 = dataRow["AL_Taxe1"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe1"];
			dto.AL_TypeTaux1 = dataRow["AL_TypeTaux1"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux1"];
			dto.AL_TypeTaxe1 = dataRow["AL_TypeTaxe1"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe1"];
			dto.AL_Taxe2 = dataRow["AL_Taxe2"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe2"];
			dto.AL_TypeTaux2 = dataRow["AL_TypeTaux2"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux2"];
			dto.AL_TypeTaxe2 = dataRow["AL_TypeTaxe2"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe2"];
			dto.CO_No = dataRow["CO_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["CO_No"];
			dto.AG_No1 = dataRow["AG_No1"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"];
			dto.AG_No2 = dataRow["AG_No2"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"];
			dto.DT_No = dataRow["DT_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["DT_No"];
			dto.AF_RefFourniss = dataRow["AF_RefFourniss"] != System.DBNull.Value ? (string)dataRow["AF_RefFourniss"] : (string)null;
			dto.EU_Enumere = dataRow["EU_Enumere"] != System.DBNull.Value ? (string)dataRow["EU_Enumere"] : (string)null;
			dto.EU_Qte = dataRow["EU_Qte"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EU_Qte"];
			dto.AL_TTC = dataRow["AL_TTC"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TTC"];
			dto.DE_No = dataRow["DE_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["DE_No"];
			dto.AL_PUDevise = dataRow["AL_PUDevise"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUDevise"];
			dto.AL_PUTTC = dataRow["AL_PUTTC"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUTTC"];
			dto.CA_Num = dataRow["CA_Num"] != System.DBNull.Value ? (string)dataRow["CA_Num"] : (string)null;
			dto.AL_Taxe3 = dataRow["AL_Taxe3"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe3"];
			dto.AL_TypeTaux3 = dataRow["AL_TypeTaux3"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux3"];
			dto.AL_TypeTaxe3 = dataRow["AL_TypeTaxe3"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe3"];
			dto.AL_Period = dataRow["AL_Period"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Period"];
			// Date columns come back as boxed DateTime, with no time zone conversion. The Kind of
			// the resulting value is whatever the data provider assigns.
			dto.AL_Debut = dataRow["AL_Debut"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["AL_Debut"];
			dto.AL_Fin = dataRow["AL_Fin"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["AL_Fin"];
			dto.AL_GestAnnee = dataRow["AL_GestAnnee"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_GestAnnee"];
			dto.AL_Prorata = dataRow["AL_Prorata"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Prorata"];
			dto.AL_Reconduction = dataRow["AL_Reconduction"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Reconduction"];
			dto.AL_PrixRU = dataRow["AL_PrixRU"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixRU"];
			dto.AL_CMUP = dataRow["AL_CMUP"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_CMUP"];
			dto.AL_Valorise = dataRow["AL_Valorise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Valorise"];
			dto.AR_RefCompose = dataRow["AR_RefCompose"] != System.DBNull.Value ? (string)dataRow["AR_RefCompose"] : (string)null;
			dto.AC_RefClient = dataRow["AC_RefClient"] != System.DBNull.Value ? (string)dataRow["AC_RefClient"] : (string)null;
			dto.AL_MontantHT = dataRow["AL_MontantHT"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantHT"];
			dto.AL_MontantTTC = dataRow["AL_MontantTTC"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantTTC"];
			dto.AL_FactPoids = dataRow["AL_FactPoids"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_FactPoids"];
			dto.AL_Escompte = dataRow["AL_Escompte"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Escompte"];
			dto.RP_Code = dataRow["RP_Code"] != System.DBNull.Value ? (string)dataRow["RP_Code"] : (string)null;
			dto.AL_QteRessource = dataRow["AL_QteRessource"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_QteRessource"];
			dto.AL_No = dataRow["AL_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_No"];
			dto.AL_CodeTaxe1 = dataRow["AL_CodeTaxe1"] != System.DBNull.Value ? (string)dataRow["AL_CodeTaxe1"] : (string)null;
			dto.AL_CodeTaxe2 = dataRow["AL_CodeTaxe2"] != System.DBNull.Value ? (string)dataRow["AL_CodeTaxe2"] : (string)null;
			dto.AL_CodeTaxe3 = dataRow["AL_CodeTaxe3"] != System.DBNull.Value ? (string)dataRow["AL_CodeTaxe3"] : (string)null;
			dto.AL_NoSousTotal = dataRow["AL_NoSousTotal"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_NoSousTotal"];
			// Read as a string like the other text columns, even though GetSqlParameter writes it
			// back with a different SqlDbType from them.
			dto.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : (string)null;
			dto.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"];
			dto.cbCreation = dataRow["cbCreation"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbCreation"];
			// A uniqueidentifier column comes back as a boxed Guid, which is unboxed here into
			// Guid?.
			dto.cbCreationUser = dataRow["cbCreationUser"] == System.DBNull.Value ? (System.Guid?)null : (System.Guid?)dataRow["cbCreationUser"];
			// The flag is cleared only on success. If any read above throws, the object is dropped
			// with the flag still set, but nothing else holds a reference to it.
			dto.IsInitializing = false;

            // Returns a new instance on each call; no objects are cached or shared between rows.
            return dto;
        }

        /// <summary>
        /// Builds one parameter for one column, choosing its SqlDbType and value by the field name.
        /// The switch compares the name exactly and with case sensitivity, so "al_ligne" does not
        /// match "AL_Ligne" and falls through to the default. The caller gets null for any name not
        /// listed, not an exception, and must check for it before adding the result to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNE item)
        {
            // Created before the switch so that each case only has to set a type and a value. On
            // an unknown field name this object is discarded without being used.
            var sqlParameter = new SqlParameter();
            // The name is passed through RemoveDiacritics before the @ is added, while the switch
            // below still matches on the name exactly as it was given. The SQL text the caller
            // builds must use the same processed form, for example "@AL_Ligne", or the parameter
            // will not bind.
            sqlParameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // Each case sets SqlDbType explicitly rather than letting SqlClient infer it from the
            // value. As a result, a null sent as DBNull.Value still carries the column's type, for
            // example Int for AL_Ligne.
            switch (fieldName)
            {
                // The one key column with a non-nullable property, so its value is assigned
                // directly with no null test. A value of 0 is sent as 0, not as NULL.
                case "AB_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					sqlParameter.Value = item.AB_No;
                    break;
				case "AL_Ligne":
					sqlParameter.SqlDbType = SqlDbType.Int;
					// A nullable with no value is sent as DBNull.Value, not as null. In ADO.NET a
					// parameter whose Value is null counts as not supplied, while DBNull.Value
					// sends SQL NULL. This mirrors the read side, where a NULL cell becomes null.
					if(!item.AL_Ligne.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    // Assigning an int? that has a value boxes the underlying int, so the
					    // parameter holds an Int32, not a Nullable wrapper.
					    sqlParameter.Value = item.AL_Ligne;
					}
                    break;
				case "AL_Ref":
					// String parameters get VarChar with no Size, so the length is taken from the
					// string assigned. An empty string is sent as an empty string; only null
					// becomes DBNull.Value.
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AL_Ref == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Ref;
					}
                    break;
				case "AL_TRemPied":
					// SmallInt covers exactly the range of short, from -32768 to 32767, so any
					// short? value fits without overflow.
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TRemPied.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TRemPied;
					}
                    break;
				case "AL_TRemExep":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TRemExep.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TRemExep;
					}
                    break;
				case "AR_Ref":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AR_Ref == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AR_Ref;
					}
                    break;
				case "AL_Design":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AL_Design == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Design;
					}
                    break;
				case "AL_Qte":
					// Decimal parameters set neither Precision nor Scale here, so both are taken
					// from the decimal value itself. The database then rounds it or rejects it to
					// fit the column's own precision and scale.
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_Qte.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Qte;
					}
                    break;
				case "AL_PoidsNet":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_PoidsNet.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_PoidsNet;
					}
                    break;
				case "AL_PoidsBrut":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_PoidsBrut.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_PoidsBrut;
					}
                    break;
				case "AL_Remise01REM_Valeur":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_Remise01REM_Valeur.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Remise01REM_Valeur;
					}
                    break;
				case "AL_Remise01REM_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Remise01REM_Type.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Remise01REM_Type;
					}
                    break;
				case "AL_Remise02REM_Valeur":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_Remise02REM_Valeur.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Remise02REM_Valeur;
					}
                    break;
				case "AL_Remise02REM_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Remise02REM_Type.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Remise02REM_Type;
					}
                    break;
				case "AL_Remise03REM_Valeur":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_Remise03REM_Valeur.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Remise03REM_Valeur;
					}
                    break;
				case "AL_Remise03REM_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Remise03REM_Type.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Remise03REM_Type;
					}
                    break;
				case "AL_PrixUnitaire":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_PrixUnitaire.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_PrixUnitaire;
					}
                    break;
				case "AL_Taxe1":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_Taxe1.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Taxe1;
					}
                    break;
				case "AL_TypeTaux1":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TypeTaux1.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TypeTaux1;
					}
                    break;
				case "AL_TypeTaxe1":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TypeTaxe1.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TypeTaxe1;
					}
                    break;
				case "AL_Taxe2":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_Taxe2.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Taxe2;
					}
                    break;
				case "AL_TypeTaux2":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TypeTaux2.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TypeTaux2;
					}
                    break;
				case "AL_TypeTaxe2":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TypeTaxe2.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TypeTaxe2;
					}
                    break;
				case "CO_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.CO_No.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.CO_No;
					}
                    break;
				case "AG_No1":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.AG_No1.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AG_No1;
					}
                    break;
				case "AG_No2":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.AG_No2.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AG_No2;
					}
                    break;
				case "DT_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.DT_No.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.DT_No;
					}
                    break;
				case "AF_RefFourniss":
					// Same null-to-DBNull rule as the other text fields; only the null test
					// differs from the nullable value fields, because string has no HasValue.
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AF_RefFourniss == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AF_RefFourniss;
					}
                    break;
				case "EU_Enumere":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.EU_Enumere == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.EU_Enumere;
					}
                    break;
				case "EU_Qte":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.EU_Qte.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.EU_Qte;
					}
                    break;
				case "AL_TTC":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TTC.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TTC;
					}
                    break;
				case "DE_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.DE_No.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.DE_No;
					}
                    break;
				case "AL_PUDevise":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_PUDevise.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_PUDevise;
					}
                    break;
				case "AL_PUTTC":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_PUTTC.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_PUTTC;
					}
                    break;
				case "CA_Num":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.CA_Num == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.CA_Num;
					}
                    break;
				case "AL_Taxe3":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_Taxe3.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Taxe3;
					}
                    break;
				case "AL_TypeTaux3":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TypeTaux3.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TypeTaux3;
					}
                    break;
				case "AL_TypeTaxe3":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_TypeTaxe3.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_TypeTaxe3;
					}
                    break;
				case "AL_Period":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Period.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Period;
					}
                    break;
				case "AL_Debut":
					// SqlDbType.DateTime only covers years 1753 to 9999. A DateTime outside that
					// range, such as DateTime.MinValue, is rejected when the command runs, so an
					// unset date should be left null rather than given the default DateTime.
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if(!item.AL_Debut.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Debut;
					}
                    break;
				case "AL_Fin":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if(!item.AL_Fin.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Fin;
					}
                    break;
				case "AL_GestAnnee":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_GestAnnee.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_GestAnnee;
					}
                    break;
				case "AL_Prorata":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Prorata.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Prorata;
					}
                    break;
				case "AL_Reconduction":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Reconduction.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Reconduction;
					}
                    break;
				case "AL_PrixRU":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_PrixRU.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_PrixRU;
					}
                    break;
				case "AL_CMUP":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_CMUP.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_CMUP;
					}
                    break;
				case "AL_Valorise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Valorise.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Valorise;
					}
                    break;
				case "AR_RefCompose":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AR_RefCompose == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AR_RefCompose;
					}
                    break;
				case "AC_RefClient":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AC_RefClient == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AC_RefClient;
					}
                    break;
				case "AL_MontantHT":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_MontantHT.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_MontantHT;
					}
                    break;
				case "AL_MontantTTC":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if(!item.AL_MontantTTC.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_MontantTTC;
					}
                    break;
				case "AL_FactPoids":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_FactPoids.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_FactPoids;
					}
                    break;
				case "AL_Escompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.AL_Escompte.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_Escompte;
					}
                    break;
				case "RP_Code":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.RP_Code == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.RP_Code;
					}
                    break;
				case "AL_QteRessource":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.AL_QteRessource.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_QteRessource;
					}
                    break;
				case "AL_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.AL_No.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_No;
					}
                    break;
				case "AL_CodeTaxe1":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AL_CodeTaxe1 == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_CodeTaxe1;
					}
                    break;
				case "AL_CodeTaxe2":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AL_CodeTaxe2 == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_CodeTaxe2;
					}
                    break;
				case "AL_CodeTaxe3":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.AL_CodeTaxe3 == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_CodeTaxe3;
					}
                    break;
				case "AL_NoSousTotal":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if(!item.AL_NoSousTotal.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.AL_NoSousTotal;
					}
                    break;
				case "cbCreateur":
					// The only field sent as Char rather than VarChar. With no Size set, the
					// length again comes from the string assigned.
					sqlParameter.SqlDbType = SqlDbType.Char;
					if(item.cbCreateur == null)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.cbCreateur;
					}
                    break;
				case "cbModification":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if(!item.cbModification.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.cbModification;
					}
                    break;
				case "cbCreation":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if(!item.cbCreation.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.cbCreation;
					}
                    break;
				case "cbCreationUser":
					// Guid values map to UniqueIdentifier. A Guid? that has a value is boxed as a
					// plain Guid, and one without a value is sent as DBNull.Value.
					sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if(!item.cbCreationUser.HasValue)
					{
					    sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
					    sqlParameter.Value = item.cbCreationUser;
					}
                    break;

                // An unmatched name returns null right away, so the parameter built above is never
                // returned. Every column read in GetObjectFromDataRow has a case above, so this
                // path is reached only for names outside that set or names that differ in case.
                default:
                    return null;
            }

            // Reached only through a matched case, each of which has set both SqlDbType and Value
            // before breaking.
            return sqlParameter;
        }
    }
}
