/*
 * Converts between rows of the F_ABOENTETE table and F_ABOENTETE objects for the generic
 * SageRepositoryV1 base, which receives the shared ISageContext. On the way in,
 * GetObjectFromDataRow copies each column of a DataRow into a new object while its IsInitializing
 * flag is raised, and turns DBNull into C# null. On the way out, GetSqlParameter builds one
 * SqlParameter per field name, choosing the SQL type from a fixed switch and turning C# null back
 * into DBNull. GetTableName supplies the table name those columns belong to.
 */
using System;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Holds no state of its own; all behaviour beyond the three overrides comes from
    /// SageRepositoryV1.
    /// </summary>
    internal class F_ABOENTETERepository : SageRepositoryV1<F_ABOENTETE>
    {
        /// <summary>
        /// The context is only passed on to the base constructor; nothing here stores or uses it.
        /// </summary>
        public F_ABOENTETERepository(ISageContext context) : base(context)
        { }
    
        /// <summary>
        /// The returned name has to match the table whose columns GetObjectFromDataRow reads and
        /// GetSqlParameter names, or reads and writes would address the wrong columns.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABOENTETE";
        }
    
        /// <summary>
        /// Every listed column must exist in the row, since the DataRow indexer throws on an
        /// unknown column name.
        /// </summary>
        public override F_ABOENTETE GetObjectFromDataRow(DataRow dataRow)
        {
			// Object initializer assignments run in the order written, so IsInitializing is true
			// before any other property is set. AB_No and DE_No are cast without a DBNull check,
			// so the row must hold non-null values there. Every cast is an unboxing cast, so a
			// column's runtime type must match exactly: a boxed short unboxes to short?, but a
			// boxed int cast to short? throws InvalidCastException.
			var item = new F_ABOENTETE() { IsInitializing = true, AB_No = (int)dataRow["AB_No"],  
				AE_Ref = dataRow["AE_Ref"] != DBNull.Value ? (string)dataRow["AE_Ref"] : null, 
				CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null, 
				AE_Period = dataRow["AE_Period"] != DBNull.Value ? (short?)dataRow["AE_Period"] : null, 
				AE_Devise = dataRow["AE_Devise"] != DBNull.Value ? (short?)dataRow["AE_Devise"] : null, 
				AE_Cours = dataRow["AE_Cours"] != DBNull.Value ? (decimal?)dataRow["AE_Cours"] : null, 
				DE_No = (int)dataRow["DE_No"],  
				LI_No = dataRow["LI_No"] != DBNull.Value ? (int?)dataRow["LI_No"] : null, 
				CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null, 
				AE_Expedit = dataRow["AE_Expedit"] != DBNull.Value ? (short?)dataRow["AE_Expedit"] : null, 
				AE_NbFacture = dataRow["AE_NbFacture"] != DBNull.Value ? (short?)dataRow["AE_NbFacture"] : null, 
				AE_BLFact = dataRow["AE_BLFact"] != DBNull.Value ? (short?)dataRow["AE_BLFact"] : null, 
				AE_TxEscompte = dataRow["AE_TxEscompte"] != DBNull.Value ? (decimal?)dataRow["AE_TxEscompte"] : null, 
				CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null, 
				AE_Coord01 = dataRow["AE_Coord01"] != DBNull.Value ? (string)dataRow["AE_Coord01"] : null, 
				AE_Coord02 = dataRow["AE_Coord02"] != DBNull.Value ? (string)dataRow["AE_Coord02"] : null, 
				AE_Coord03 = dataRow["AE_Coord03"] != DBNull.Value ? (string)dataRow["AE_Coord03"] : null, 
				AE_Coord04 = dataRow["AE_Coord04"] != DBNull.Value ? (string)dataRow["AE_Coord04"] : null, 
				AE_Condition = dataRow["AE_Condition"] != DBNull.Value ? (short?)dataRow["AE_Condition"] : null, 
				AE_Tarif = dataRow["AE_Tarif"] != DBNull.Value ? (short?)dataRow["AE_Tarif"] : null, 
				AE_Colisage = dataRow["AE_Colisage"] != DBNull.Value ? (short?)dataRow["AE_Colisage"] : null, 
				AE_TypeColis = dataRow["AE_TypeColis"] != DBNull.Value ? (short?)dataRow["AE_TypeColis"] : null, 
				AE_Transaction = dataRow["AE_Transaction"] != DBNull.Value ? (short?)dataRow["AE_Transaction"] : null, 
				AE_Langue = dataRow["AE_Langue"] != DBNull.Value ? (short?)dataRow["AE_Langue"] : null, 
				AE_Regime = dataRow["AE_Regime"] != DBNull.Value ? (short?)dataRow["AE_Regime"] : null, 
				N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null, 
				AE_BaseCalcul = dataRow["AE_BaseCalcul"] != DBNull.Value ? (short?)dataRow["AE_BaseCalcul"] : null, 
				AE_Genere = dataRow["AE_Genere"] != DBNull.Value ? (short?)dataRow["AE_Genere"] : null, 
				CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null, 
				CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null, 
				CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null, 
				AE_Contact = dataRow["AE_Contact"] != DBNull.Value ? (string)dataRow["AE_Contact"] : null, 
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
				cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null, 
				cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null, 
				cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null 
 			}; 
			// The flag is cleared only after every property has been assigned, so the object is
			// returned in its normal state.
			item.IsInitializing = false;
			return item;
        }
    
        /// <summary>
        /// Returns null for any field name not handled below, so callers must check the result
        /// before adding it to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ABOENTETE item) 
		{
			var parameter = new SqlParameter();
			// SqlClient expects parameter names that start with "@". The name passes through
			// TextHelper.RemoveDiacritics, but the switch still matches on the unmodified
			// fieldName.
			parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// Matching is exact and case-sensitive: "AE_Ref" is handled, while "ae_ref" falls
			// through to the default case.
			switch (fieldName)
			{
				case "AB_No":
					parameter.SqlDbType = SqlDbType.Int;
					// Assigned without a null check, in line with the non-null cast used for this
					// column when reading.
					parameter.Value = item.AB_No;
					break;
				case "AE_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
					// A SqlParameter whose Value is C# null is treated as not supplied, so
					// DBNull.Value is used to send SQL NULL. For example, when AE_Ref is null the
					// result is "@AE_Ref" of type VarChar holding DBNull.Value.
					if (item.AE_Ref == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Ref;
					break;
				case "CO_No":
					parameter.SqlDbType = SqlDbType.Int;
					// When CO_No has a value, boxing the int? yields a boxed int, which matches
					// SqlDbType.Int. For example, CO_No = 12 gives "@CO_No" = 12.
					if (item.CO_No == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_No;
					break;
				case "AE_Period":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Period == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Period;
					break;
				case "AE_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Devise == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Devise;
					break;
				case "AE_Cours":
					// Neither Precision nor Scale is set here, so both are left to SqlClient's
					// handling of the decimal value.
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AE_Cours == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Cours;
					break;
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
					// Like AB_No, this field skips the DBNull branch.
					parameter.Value = item.DE_No;
					break;
				case "LI_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.LI_No == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LI_No;
					break;
				case "CT_NumPayeur":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumPayeur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CT_NumPayeur;
					break;
				case "AE_Expedit":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Expedit == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Expedit;
					break;
				case "AE_NbFacture":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_NbFacture == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_NbFacture;
					break;
				case "AE_BLFact":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_BLFact == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_BLFact;
					break;
				case "AE_TxEscompte":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AE_TxEscompte == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_TxEscompte;
					break;
				case "CA_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_Num == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CA_Num;
					break;
				case "AE_Coord01":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_Coord01 == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Coord01;
					break;
				case "AE_Coord02":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_Coord02 == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Coord02;
					break;
				case "AE_Coord03":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_Coord03 == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Coord03;
					break;
				case "AE_Coord04":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_Coord04 == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Coord04;
					break;
				case "AE_Condition":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Condition == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Condition;
					break;
				case "AE_Tarif":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Tarif == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Tarif;
					break;
				case "AE_Colisage":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Colisage == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Colisage;
					break;
				case "AE_TypeColis":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_TypeColis == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_TypeColis;
					break;
				case "AE_Transaction":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Transaction == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Transaction;
					break;
				case "AE_Langue":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Langue == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Langue;
					break;
				case "AE_Regime":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Regime == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Regime;
					break;
				case "N_CatCompta":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_CatCompta == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.N_CatCompta;
					break;
				case "AE_BaseCalcul":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_BaseCalcul == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_BaseCalcul;
					break;
				case "AE_Genere":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Genere == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Genere;
					break;
				case "CG_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Num == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Num;
					break;
				case "CA_NumIFRS":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_NumIFRS == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CA_NumIFRS;
					break;
				case "CT_NumCentrale":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumCentrale == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CT_NumCentrale;
					break;
				case "AE_Contact":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_Contact == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AE_Contact;
					break;
				case "cbCreateur":
					// Only this string field is sent as Char rather than VarChar, and no Size is
					// set, so the length comes from the value itself.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					// SQL datetime accepts only a narrower range than .NET DateTime, so a value
					// before the year 1753 (such as DateTime.MinValue) fails when the command
					// runs.
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbModification;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreation;
					break;
				case "cbCreationUser":
					// A boxed Guid matches UniqueIdentifier directly, so no conversion is needed.
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreationUser;
					break;
				default:
					// Any unlisted name reaches this branch, and the partly built parameter is
					// discarded in favour of null.
					return null;
			}
			// The parameter keeps SqlParameter's default Input direction.
			return parameter;
		}
    }
}
