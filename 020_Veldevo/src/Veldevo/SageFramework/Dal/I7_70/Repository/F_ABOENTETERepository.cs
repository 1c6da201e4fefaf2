/*
 * Maps rows of the F_ABOENTETE table to F_ABOENTETE objects and back to SQL parameters, by
 * overriding three members of the generic SageRepositoryV1 base. GetTableName gives the table
 * name. GetObjectFromDataRow reads one DataRow column by column into a new object. GetSqlParameter
 * builds one typed parameter for one named column of an object. The two mapping methods use the
 * same column names and apply the null convention in opposite directions: DBNull in the row
 * becomes null on the object, and null on the object becomes DBNull in the parameter. The class
 * adds no fields of its own; the context goes straight to the base constructor.
 */
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using Veldevo.SageFramework.Dal.I7_70.Dto;

// Ajout des évènements (spécifiques)

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// Classe F_ABOENTETERepository
	/// </summary>
	internal class F_ABOENTETERepository : SageRepositoryV1<F_ABOENTETE>
	{
		#region Constructeur
		/// <summary>
		/// Constructeur
		/// </summary>
		/// <param name="context">Context, Oledb or Csql, or Factory</param>
		public F_ABOENTETERepository(ISageContext context) : base(context) {}
		#endregion

		#region Méthodes
		/// <summary>
		/// Retouner le nom de la table
		/// </summary>
		/// <returns>chaine de caractère</returns>
		public override string GetTableName()
		{
			// A fixed literal, not derived from the type name, so renaming the DTO class leaves
			// the table name unchanged.
			return "F_ABOENTETE";
		}

		/// <summary>
		/// Méthode permettant de remplir les données dans un objet F_ABOENTETE
		/// </summary>
		/// <param name="dataRow">System.Data.DataRow</param>
		/// <returns>Veldevo.SageFramework.Dal.I7_70.Dto.F_ABOENTETE</returns>
		public override F_ABOENTETE GetObjectFromDataRow(DataRow dataRow)
		{
			// Object-initializer assignments run in the order written, so IsInitializing is
			// already true while every column property below is set. AB_No and DE_No are read with
			// a plain cast and must hold a value: DBNull there throws InvalidCastException. Every
			// other column is first compared with DBNull.Value and becomes null when it matches.
			// Unboxing needs the exact stored type, so (short?) works only if the column arrives
			// as a boxed short, and a boxed int would throw. For example, a row with CO_No =
			// DBNull and AE_Period = 3 yields CO_No null and AE_Period 3.
			F_ABOENTETE f_aboentete = new F_ABOENTETE
			{ IsInitializing = true
			  , AB_No = (int)dataRow["AB_No"]
			  , AE_Ref = dataRow["AE_Ref"] != System.DBNull.Value ? (string)dataRow["AE_Ref"] : null
			  , CO_No =  dataRow["CO_No"] == System.DBNull.Value ? null : (int?)dataRow["CO_No"]
			  , AE_Period =  dataRow["AE_Period"] == System.DBNull.Value ? null : (short?)dataRow["AE_Period"]
			  , AE_Devise =  dataRow["AE_Devise"] == System.DBNull.Value ? null : (short?)dataRow["AE_Devise"]
			  , AE_Cours =  dataRow["AE_Cours"] == System.DBNull.Value ? null : (decimal?)dataRow["AE_Cours"]
			  , DE_No = (int)dataRow["DE_No"]
			  , LI_No =  dataRow["LI_No"] == System.DBNull.Value ? null : (int?)dataRow["LI_No"]
			  , CT_NumPayeur = dataRow["CT_NumPayeur"] != System.DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null
			  , AE_Expedit =  dataRow["AE_Expedit"] == System.DBNull.Value ? null : (short?)dataRow["AE_Expedit"]
			  , AE_NbFacture =  dataRow["AE_NbFacture"] == System.DBNull.Value ? null : (short?)dataRow["AE_NbFacture"]
			  , AE_BLFact =  dataRow["AE_BLFact"] == System.DBNull.Value ? null : (short?)dataRow["AE_BLFact"]
			  , AE_TxEscompte =  dataRow["AE_TxEscompte"] == System.DBNull.Value ? null : (decimal?)dataRow["AE_TxEscompte"]
			  , CA_Num = dataRow["CA_Num"] != System.DBNull.Value ? (string)dataRow["CA_Num"] : null
			  , AE_Coord01 = dataRow["AE_Coord01"] != System.DBNull.Value ? (string)dataRow["AE_Coord01"] : null
			  , AE_Coord02 = dataRow["AE_Coord02"] != System.DBNull.Value ? (string)dataRow["AE_Coord02"] : null
			  , AE_Coord03 = dataRow["AE_Coord03"] != System.DBNull.Value ? (string)dataRow["AE_Coord03"] : null
			  , AE_Coord04 = dataRow["AE_Coord04"] != System.DBNull.Value ? (string)dataRow["AE_Coord04"] : null
			  , AE_Condition =  dataRow["AE_Condition"] == System.DBNull.Value ? null : (short?)dataRow["AE_Condition"]
			  , AE_Tarif =  dataRow["AE_Tarif"] == System.DBNull.Value ? null : (short?)dataRow["AE_Tarif"]
			  , AE_Colisage =  dataRow["AE_Colisage"] == System.DBNull.Value ? null : (short?)dataRow["AE_Colisage"]
			  , AE_TypeColis =  dataRow["AE_TypeColis"] == System.DBNull.Value ? null : (short?)dataRow["AE_TypeColis"]
			  , AE_Transaction =  dataRow["AE_Transaction"] == System.DBNull.Value ? null : (short?)dataRow["AE_Transaction"]
			  , AE_Langue =  dataRow["AE_Langue"] == System.DBNull.Value ? null : (short?)dataRow["AE_Langue"]
			  , AE_Regime =  dataRow["AE_Regime"] == System.DBNull.Value ? null : (short?)dataRow["AE_Regime"]
			  , N_CatCompta =  dataRow["N_CatCompta"] == System.DBNull.Value ? null : (short?)dataRow["N_CatCompta"]
			  , AE_BaseCalcul =  dataRow["AE_BaseCalcul"] == System.DBNull.Value ? null : (short?)dataRow["AE_BaseCalcul"]
			  , AE_Genere =  dataRow["AE_Genere"] == System.DBNull.Value ? null : (short?)dataRow["AE_Genere"]
			  , CG_Num = dataRow["CG_Num"] != System.DBNull.Value ? (string)dataRow["CG_Num"] : null
			  , CA_NumIFRS = dataRow["CA_NumIFRS"] != System.DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null
			  , CT_NumCentrale = dataRow["CT_NumCentrale"] != System.DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null
			  , AE_Contact = dataRow["AE_Contact"] != System.DBNull.Value ? (string)dataRow["AE_Contact"] : null
			  , cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null
			  , cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"]
			};
			// The flag is cleared only after the initializer has assigned every column, so
			// anything reading it sees the whole load as one step. Code inserted between
			// construction and this line still runs with the flag set.
			f_aboentete.IsInitializing = false;

			// Each call builds a new object and keeps no reference to the DataRow.
			return f_aboentete;
		}
		#endregion

		#region Méthodes redéfinies
		/// <summary>
		/// Retourne un SqlParameter éxécutable à partir d'un champs
		/// </summary>
		/// <param name="fieldName">string</param>
		/// <param name="item">Veldevo.SageFramework.Dal.I7_70.Dto.F_ABOENTETE</param>
		/// <returns>System.Data.SqlClient.SqlParameter</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_ABOENTETE item)
		{
			var parameter = new SqlParameter();
			// The name is "@" followed by the field name after TextHelper.RemoveDiacritics. It is
			// built before the field is checked, and for an unknown field the default branch
			// discards the parameter.
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			
			// The switch compares strings exactly and case-sensitively, so "ae_ref" does not match
			// "AE_Ref" and falls to the default branch.
			switch(fieldName)
			{
				case "AB_No":
				{
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					// AB_No is a non-nullable int on the object, so it is assigned without a null
					// check and this case can never send NULL.
					parameter.Value = item.AB_No; 
					break;
				}
				case "AE_Ref":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					// ADO.NET treats a SqlParameter whose Value is null as not supplied, so a null
					// reference is replaced by DBNull.Value to send SQL NULL. The same pattern is
					// repeated for every nullable column below.
					if (item.AE_Ref == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Ref; }
					break;
				}
				case "CO_No":
				{
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					// For int? the assignment boxes the underlying int. For example, CO_No = 12
					// sends Int 12, while CO_No = null takes the DBNull branch.
					if (item.CO_No == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CO_No; }
					break;
				}
				case "AE_Period":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					// SmallInt matches the short? unboxing in GetObjectFromDataRow, so a value
					// read from this column is written back with the same type.
					if (item.AE_Period == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Period; }
					break;
				}
				case "AE_Devise":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Devise == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Devise; }
					break;
				}
				case "AE_Cours":
				{
					parameter.SqlDbType = System.Data.SqlDbType.Decimal;
					// Decimal columns send the boxed decimal held by the object. The reader
					// unboxes these columns as decimal?, so the value round-trips through the same
					// CLR type.
					if (item.AE_Cours == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Cours; }
					break;
				}
				case "DE_No":
				{
					// DE_No is, like AB_No, one of the two non-nullable columns of this table and
					// is sent as held.
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = item.DE_No; 
					break;
				}
				case "LI_No":
				{
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					if (item.LI_No == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.LI_No; }
					break;
				}
				case "CT_NumPayeur":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.CT_NumPayeur == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CT_NumPayeur; }
					break;
				}
				case "AE_Expedit":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Expedit == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Expedit; }
					break;
				}
				case "AE_NbFacture":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_NbFacture == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_NbFacture; }
					break;
				}
				case "AE_BLFact":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_BLFact == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_BLFact; }
					break;
				}
				case "AE_TxEscompte":
				{
					parameter.SqlDbType = System.Data.SqlDbType.Decimal;
					if (item.AE_TxEscompte == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_TxEscompte; }
					break;
				}
				case "CA_Num":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.CA_Num == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CA_Num; }
					break;
				}
				case "AE_Coord01":
				{
					// The four AE_Coord columns are separate columns, each with its own identical
					// case. Adding a fifth needs both a new case here and a new line in the
					// reader.
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.AE_Coord01 == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Coord01; }
					break;
				}
				case "AE_Coord02":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.AE_Coord02 == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Coord02; }
					break;
				}
				case "AE_Coord03":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.AE_Coord03 == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Coord03; }
					break;
				}
				case "AE_Coord04":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.AE_Coord04 == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Coord04; }
					break;
				}
				case "AE_Condition":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Condition == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Condition; }
					break;
				}
				case "AE_Tarif":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Tarif == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Tarif; }
					break;
				}
				case "AE_Colisage":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Colisage == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Colisage; }
					break;
				}
				case "AE_TypeColis":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_TypeColis == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_TypeColis; }
					break;
				}
				case "AE_Transaction":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Transaction == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Transaction; }
					break;
				}
				case "AE_Langue":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Langue == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Langue; }
					break;
				}
				case "AE_Regime":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Regime == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Regime; }
					break;
				}
				case "N_CatCompta":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.N_CatCompta == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.N_CatCompta; }
					break;
				}
				case "AE_BaseCalcul":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_BaseCalcul == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_BaseCalcul; }
					break;
				}
				case "AE_Genere":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AE_Genere == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Genere; }
					break;
				}
				case "CG_Num":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.CG_Num == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CG_Num; }
					break;
				}
				case "CA_NumIFRS":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.CA_NumIFRS == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CA_NumIFRS; }
					break;
				}
				case "CT_NumCentrale":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.CT_NumCentrale == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CT_NumCentrale; }
					break;
				}
				case "AE_Contact":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.AE_Contact == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AE_Contact; }
					break;
				}
				case "cbCreateur":
				{
					// cbCreateur is the only text column sent as fixed-length Char rather than
					// VarChar.
					parameter.SqlDbType = System.Data.SqlDbType.Char;
					if (item.cbCreateur == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbCreateur; }
					break;
				}
				case "cbModification":
				{
					// SmallDateTime has minute precision, so the server rounds the seconds of
					// cbModification when it stores the value.
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					if (item.cbModification == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbModification; }
					break;
				}
				default:
				{
					// Unknown field names return null instead of throwing, so a caller must check
					// the result before adding it to a command.
					return null;
				}
			}

			// This line is reached only through a matched case, so the returned parameter has both
			// SqlDbType and Value set.
			return parameter;
		}
		#endregion
	}
}
