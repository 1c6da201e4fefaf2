/*
 * Maps rows of the F_ABONNEMENT table to Dto.F_ABONNEMENT objects and back again to typed SQL
 * parameters, as overrides on the generic SageRepositoryV1 repository. Reading goes through
 * GetObjectFromDataRow, which turns one DataRow into a populated DTO with every DBNull mapped to
 * null. Writing goes through GetSqlParameter, which is asked for one column name at a time and
 * returns a parameter carrying that column's value from the DTO, or null for a name it does not
 * know. The column list is written out separately in both methods, so a column added or renamed
 * must be changed in both to keep reads and writes symmetric.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
   /// <summary>
   /// Repository specialised for Dto.F_ABONNEMENT; it keeps no fields of its own, so all state
   /// beyond the column mapping lives in the base class.
   /// </summary>
   internal class F_ABONNEMENTRepository : SageRepositoryV1<Dto.F_ABONNEMENT>
   {
      /// <summary>
      /// The context is passed straight to the base constructor and no separate reference to it is
      /// kept here.
      /// </summary>
      public F_ABONNEMENTRepository(ISageContext context) : base(context)
      {
      }
      

		
		/// <summary>
		/// The name is a fixed literal, not derived from the DTO type, so it must match the
		/// database table name exactly.
		/// </summary>
		public override string GetTableName()
		{
			return "F_ABONNEMENT";
		}

		

		/// <summary>
		/// Builds one DTO from a row whose table holds every column named below; the DataRow
		/// indexer throws ArgumentException for a column name the table lacks, so a query that
		/// omits any of these columns fails here instead of leaving that property null.
		/// </summary>
		public override Dto.F_ABONNEMENT GetObjectFromDataRow (DataRow dataRow)
		{
			// The flag is raised before the first assignment, so whatever the DTO does on property
			// set sees it as true for every value copied from the row; if a cast below throws, the
			// method exits with the flag still raised on an object that is never returned.
			var item = new Dto.F_ABONNEMENT { IsInitializing = true};
			// Every column follows one pattern: DBNull becomes null, anything else is unboxed with
			// a direct cast. Unboxing demands the exact CLR type, so a column that arrives with a
			// different integer type throws InvalidCastException instead of converting; a boxed
			// Int32 holding 5 cast to Int16 fails even though 5 fits.
			item.AB_No = dataRow["AB_No"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["AB_No"];
			// SmallInt columns must arrive as Int16; this cast is the read-side twin of the
			// SmallInt parameter type chosen for the same column in GetSqlParameter.
			item.AB_TypeTiers = dataRow["AB_TypeTiers"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_TypeTiers"];
			item.AB_Type = dataRow["AB_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Type"];
			// String columns need no nullable cast because string is a reference type; a DBNull
			// column yields null, never an empty string.
			item.CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (string)dataRow["CT_Num"];
			item.AB_Modele = dataRow["AB_Modele"] == DBNull.Value ? null : (string)dataRow["AB_Modele"];
			item.AB_Intitule = dataRow["AB_Intitule"] == DBNull.Value ? null : (string)dataRow["AB_Intitule"];
			item.AB_Contrat = dataRow["AB_Contrat"] == DBNull.Value ? null : (string)dataRow["AB_Contrat"];
			item.AB_Periodicite = dataRow["AB_Periodicite"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Periodicite"];
			item.AB_TypePeriod = dataRow["AB_TypePeriod"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_TypePeriod"];
			item.AB_Duree = dataRow["AB_Duree"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Duree"];
			item.AB_TypeDuree = dataRow["AB_TypeDuree"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_TypeDuree"];
			// Dates are read into DateTime? so an absent date stays null rather than turning into
			// DateTime.MinValue.
			item.AB_Debut = dataRow["AB_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["AB_Debut"];
			item.AB_Fin = dataRow["AB_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["AB_Fin"];
			item.AB_Resiliation = dataRow["AB_Resiliation"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["AB_Resiliation"];
			item.AB_Motif = dataRow["AB_Motif"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Motif"];
			item.AB_Delai = dataRow["AB_Delai"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Delai"];
			item.AB_TypeDelai = dataRow["AB_TypeDelai"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_TypeDelai"];
			item.AB_FinAbo = dataRow["AB_FinAbo"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["AB_FinAbo"];
			item.AB_Reconduction = dataRow["AB_Reconduction"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Reconduction"];
			item.AB_PieceGen = dataRow["AB_PieceGen"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_PieceGen"];
			item.AB_Souche = dataRow["AB_Souche"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Souche"];
			item.AB_NbJoursGen = dataRow["AB_NbJoursGen"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_NbJoursGen"];
			item.AB_TypeGen = dataRow["AB_TypeGen"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_TypeGen"];
			item.AB_JourTbGen01 = dataRow["AB_JourTbGen01"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbGen01"];
			item.AB_JourTbGen02 = dataRow["AB_JourTbGen02"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbGen02"];
			item.AB_JourTbGen03 = dataRow["AB_JourTbGen03"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbGen03"];
			item.AB_JourTbGen04 = dataRow["AB_JourTbGen04"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbGen04"];
			item.AB_JourTbGen05 = dataRow["AB_JourTbGen05"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbGen05"];
			item.AB_JourTbGen06 = dataRow["AB_JourTbGen06"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbGen06"];
			item.AB_NbJoursLivr = dataRow["AB_NbJoursLivr"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_NbJoursLivr"];
			item.AB_TypeLivr = dataRow["AB_TypeLivr"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_TypeLivr"];
			item.AB_JourTbLivr01 = dataRow["AB_JourTbLivr01"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbLivr01"];
			item.AB_JourTbLivr02 = dataRow["AB_JourTbLivr02"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbLivr02"];
			item.AB_JourTbLivr03 = dataRow["AB_JourTbLivr03"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbLivr03"];
			item.AB_JourTbLivr04 = dataRow["AB_JourTbLivr04"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbLivr04"];
			item.AB_JourTbLivr05 = dataRow["AB_JourTbLivr05"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbLivr05"];
			item.AB_JourTbLivr06 = dataRow["AB_JourTbLivr06"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_JourTbLivr06"];
			item.AB_Entete = dataRow["AB_Entete"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Entete"];
			item.AB_Tarif = dataRow["AB_Tarif"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Tarif"];
			item.AB_Remise = dataRow["AB_Remise"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Remise"];
			item.AB_CatCompta = dataRow["AB_CatCompta"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_CatCompta"];
			item.AB_Represent = dataRow["AB_Represent"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Represent"];
			item.AB_Depot = dataRow["AB_Depot"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Depot"];
			item.AB_Escompte = dataRow["AB_Escompte"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Escompte"];
			item.AB_Echeance = dataRow["AB_Echeance"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Echeance"];
			item.AB_Contact = dataRow["AB_Contact"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["AB_Contact"];
			// cbCreateur and cbModification are read like the other string and date columns,
			// although GetSqlParameter writes them with Char and SmallDateTime instead of VarChar
			// and DateTime.
			item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
			item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];
			// Lowering the flag is the last step before return, so a caller never receives an
			// object still marked as initializing.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Produces the parameter for one column of item. Matching uses the ordinal, case-sensitive
		/// comparison of a C# string switch, so "ab_no", or a name with surrounding spaces, falls
		/// through to the default branch and yields null. Adding null to a SqlParameterCollection
		/// throws, so a caller building a command needs a null check on the result.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, Dto.F_ABONNEMENT item)
		{
			// The name is '@' followed by the field name after TextHelper.RemoveDiacritics, so the
			// SQL text that uses this parameter has to reference that same transformed name, not
			// necessarily the raw column name.
			var sqlParameter = new SqlParameter
			{
			    ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
			};
			
			// Each case sets SqlDbType explicitly and then the value; Size is never set, so for
			// the VarChar and Char cases SqlParameter takes the length from the string it is
			// given.
			switch (fieldName)			{					
					 // AB_No is the only Int column; the other integer columns use SmallInt,
					 // matching the Int32 and Int16 casts in GetObjectFromDataRow.
					 case "AB_No" :
						sqlParameter.SqlDbType = SqlDbType.Int;
						// The (object) cast gives both branches of the conditional the common type
						// object, and a non-null nullable is boxed as its underlying value. With
						// AB_No = 42 the parameter "@AB_No" carries a boxed int 42; with AB_No
						// null it carries DBNull.Value, because a plain null Value would leave the
						// parameter without a value instead of sending NULL.
						sqlParameter.Value = item.AB_No == null ? (object)DBNull.Value : (Int32?)item.AB_No;
						break;
					 case "AB_TypeTiers" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_TypeTiers == null ? (object)DBNull.Value : (Int16?)item.AB_TypeTiers;
						break;
					 case "AB_Type" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Type == null ? (object)DBNull.Value : (Int16?)item.AB_Type;
						break;
					 case "CT_Num" :
						// VarChar sends the string as non-Unicode data, converted through the code
						// page of the receiving column.
						sqlParameter.SqlDbType = SqlDbType.VarChar;
						sqlParameter.Value = item.CT_Num == null ? (object)DBNull.Value : (string)item.CT_Num;
						break;
					 case "AB_Modele" :
						sqlParameter.SqlDbType = SqlDbType.VarChar;
						sqlParameter.Value = item.AB_Modele == null ? (object)DBNull.Value : (string)item.AB_Modele;
						break;
					 case "AB_Intitule" :
						sqlParameter.SqlDbType = SqlDbType.VarChar;
						sqlParameter.Value = item.AB_Intitule == null ? (object)DBNull.Value : (string)item.AB_Intitule;
						break;
					 case "AB_Contrat" :
						sqlParameter.SqlDbType = SqlDbType.VarChar;
						sqlParameter.Value = item.AB_Contrat == null ? (object)DBNull.Value : (string)item.AB_Contrat;
						break;
					 case "AB_Periodicite" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Periodicite == null ? (object)DBNull.Value : (Int16?)item.AB_Periodicite;
						break;
					 case "AB_TypePeriod" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_TypePeriod == null ? (object)DBNull.Value : (Int16?)item.AB_TypePeriod;
						break;
					 case "AB_Duree" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Duree == null ? (object)DBNull.Value : (Int16?)item.AB_Duree;
						break;
					 case "AB_TypeDuree" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_TypeDuree == null ? (object)DBNull.Value : (Int16?)item.AB_TypeDuree;
						break;
					 // DateTime on SQL Server accepts years from 1753 onward, so a value earlier
					 // than that, such as DateTime.MinValue, makes the command fail when it
					 // executes. With AB_Debut null the result is "@AB_Debut", type DateTime,
					 // value DBNull.Value.
					 case "AB_Debut" :
						sqlParameter.SqlDbType = SqlDbType.DateTime;
						sqlParameter.Value = item.AB_Debut == null ? (object)DBNull.Value : (DateTime?)item.AB_Debut;
						break;
					 case "AB_Fin" :
						sqlParameter.SqlDbType = SqlDbType.DateTime;
						sqlParameter.Value = item.AB_Fin == null ? (object)DBNull.Value : (DateTime?)item.AB_Fin;
						break;
					 case "AB_Resiliation" :
						sqlParameter.SqlDbType = SqlDbType.DateTime;
						sqlParameter.Value = item.AB_Resiliation == null ? (object)DBNull.Value : (DateTime?)item.AB_Resiliation;
						break;
					 case "AB_Motif" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Motif == null ? (object)DBNull.Value : (Int16?)item.AB_Motif;
						break;
					 case "AB_Delai" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Delai == null ? (object)DBNull.Value : (Int16?)item.AB_Delai;
						break;
					 case "AB_TypeDelai" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_TypeDelai == null ? (object)DBNull.Value : (Int16?)item.AB_TypeDelai;
						break;
					 // AB_FinAbo is a separate date column from AB_Fin and gets its own parameter;
					 // filling one does not fill the other.
					 case "AB_FinAbo" :
						sqlParameter.SqlDbType = SqlDbType.DateTime;
						sqlParameter.Value = item.AB_FinAbo == null ? (object)DBNull.Value : (DateTime?)item.AB_FinAbo;
						break;
					 case "AB_Reconduction" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Reconduction == null ? (object)DBNull.Value : (Int16?)item.AB_Reconduction;
						break;
					 case "AB_PieceGen" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_PieceGen == null ? (object)DBNull.Value : (Int16?)item.AB_PieceGen;
						break;
					 case "AB_Souche" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Souche == null ? (object)DBNull.Value : (Int16?)item.AB_Souche;
						break;
					 case "AB_NbJoursGen" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_NbJoursGen == null ? (object)DBNull.Value : (Int16?)item.AB_NbJoursGen;
						break;
					 case "AB_TypeGen" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_TypeGen == null ? (object)DBNull.Value : (Int16?)item.AB_TypeGen;
						break;
					 // The six JourTbGen and six JourTbLivr columns are handled one by one, each
					 // with its own case and property; nothing here treats them as an array, so
					 // supporting another slot means adding a case here and an assignment in
					 // GetObjectFromDataRow.
					 case "AB_JourTbGen01" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbGen01 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbGen01;
						break;
					 case "AB_JourTbGen02" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbGen02 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbGen02;
						break;
					 case "AB_JourTbGen03" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbGen03 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbGen03;
						break;
					 case "AB_JourTbGen04" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbGen04 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbGen04;
						break;
					 case "AB_JourTbGen05" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbGen05 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbGen05;
						break;
					 case "AB_JourTbGen06" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbGen06 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbGen06;
						break;
					 case "AB_NbJoursLivr" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_NbJoursLivr == null ? (object)DBNull.Value : (Int16?)item.AB_NbJoursLivr;
						break;
					 case "AB_TypeLivr" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_TypeLivr == null ? (object)DBNull.Value : (Int16?)item.AB_TypeLivr;
						break;
					 case "AB_JourTbLivr01" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbLivr01 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbLivr01;
						break;
					 case "AB_JourTbLivr02" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbLivr02 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbLivr02;
						break;
					 case "AB_JourTbLivr03" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbLivr03 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbLivr03;
						break;
					 case "AB_JourTbLivr04" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbLivr04 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbLivr04;
						break;
					 case "AB_JourTbLivr05" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbLivr05 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbLivr05;
						break;
					 case "AB_JourTbLivr06" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_JourTbLivr06 == null ? (object)DBNull.Value : (Int16?)item.AB_JourTbLivr06;
						break;
					 case "AB_Entete" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Entete == null ? (object)DBNull.Value : (Int16?)item.AB_Entete;
						break;
					 case "AB_Tarif" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Tarif == null ? (object)DBNull.Value : (Int16?)item.AB_Tarif;
						break;
					 case "AB_Remise" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Remise == null ? (object)DBNull.Value : (Int16?)item.AB_Remise;
						break;
					 case "AB_CatCompta" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_CatCompta == null ? (object)DBNull.Value : (Int16?)item.AB_CatCompta;
						break;
					 case "AB_Represent" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Represent == null ? (object)DBNull.Value : (Int16?)item.AB_Represent;
						break;
					 case "AB_Depot" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Depot == null ? (object)DBNull.Value : (Int16?)item.AB_Depot;
						break;
					 case "AB_Escompte" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Escompte == null ? (object)DBNull.Value : (Int16?)item.AB_Escompte;
						break;
					 case "AB_Echeance" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Echeance == null ? (object)DBNull.Value : (Int16?)item.AB_Echeance;
						break;
					 case "AB_Contact" :
						sqlParameter.SqlDbType = SqlDbType.SmallInt;
						sqlParameter.Value = item.AB_Contact == null ? (object)DBNull.Value : (Int16?)item.AB_Contact;
						break;
					 case "cbCreateur" :
						// cbCreateur is the only string sent as fixed-length Char rather than
						// VarChar.
						sqlParameter.SqlDbType = SqlDbType.Char;
						sqlParameter.Value = item.cbCreateur == null ? (object)DBNull.Value : (string)item.cbCreateur;
						break;
					 case "cbModification" :
						// SmallDateTime holds only 1900-01-01 through 2079-06-06 and rounds to the
						// minute, unlike the DateTime used for the AB_ date columns, so a
						// cbModification outside that range fails on execution and seconds are not
						// kept.
						sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
						sqlParameter.Value = item.cbModification == null ? (object)DBNull.Value : (DateTime?)item.cbModification;
						break;
					

				// Unknown names end here; returning straight away means a parameter that has a
				// name but no type or value never leaves the method.
				default:
					return null;
			}
			// Reached only after a matching case has set both SqlDbType and Value.
			return sqlParameter;
		}

	
	}
}
