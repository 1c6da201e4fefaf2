/*
 * Maps rows of the F_ABONNEMENT table to F_ABONNEMENT objects and back, for use by the generic
 * SageRepositoryV1 base class, which receives the context. GetObjectFromDataRow turns each column
 * of a DataRow into a nullable property, turning DBNull into null. GetSqlParameter does the
 * reverse for one column at a time: it picks an ADO.NET type for the column and copies the
 * matching property value, turning null back into DBNull. The two methods handle the same 48
 * column names, so a column added to one should be added to the other with types that agree.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

#endregion

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	///     Class F_ABONNEMENTRepository.
	/// </summary>
	/// <seealso
	///     cref="SageRepositoryV1{F_ABONNEMENT}" />
	internal class F_ABONNEMENTRepository : SageRepositoryV1<F_ABONNEMENT>
	{
		#region Constructor

		/// <summary>
		///     Initializes a new instance of the <see cref="F_ABONNEMENTRepository" /> class.
		/// </summary>
		/// <param name="context">The context.</param>
		public F_ABONNEMENTRepository(ISageContext context) : base(context)
		{
		}

		#endregion

		#region Construction Methode

		/// <summary>
		///     Gets the name of the table.
		/// </summary>
		/// <returns>The table name.</returns>
		public override string GetTableName()
		{
			// The name is a fixed literal, so every call returns the same value. The column names
			// used by both mapping methods below are read and matched against this one table.
			return "F_ABONNEMENT";
		}

		/// <summary>
		///     Gets the object from a data row.
		/// </summary>
		/// <param name="dataRow">The data row.</param>
		/// <returns>F_ABONNEMENT.</returns>
		public override F_ABONNEMENT GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is set to true before any property is assigned and cleared only after
			// the last one. If a cast below throws, the half-filled item is never returned, so
			// callers never see it with the flag still raised.
			var item = new F_ABONNEMENT()
			{
				IsInitializing = true
			};

			// Each line follows the same pattern: DBNull becomes null, and any other value is
			// unboxed with an exact-type cast. Unboxing to int? works only when the boxed value
			// really is an Int32. If AB_No came back as a boxed Int16 or Int64, this line would
			// throw InvalidCastException and stop the whole mapping. A column name missing from
			// the row's table makes the DataRow indexer throw ArgumentException.
			item.AB_No = dataRow["AB_No"] != DBNull.Value ? (int?)dataRow["AB_No"] : null;
			// The short? cast needs the column to arrive as a boxed Int16. This matches the
			// SqlDbType.SmallInt that GetSqlParameter uses for the same column.
			item.AB_TypeTiers = dataRow["AB_TypeTiers"] != DBNull.Value ? (short?)dataRow["AB_TypeTiers"] : null;
			item.AB_Type = dataRow["AB_Type"] != DBNull.Value ? (short?)dataRow["AB_Type"] : null;
			// String columns use a plain reference cast. The explicit (string)null keeps both
			// branches of the conditional typed as string. An empty string from the database stays
			// empty and is not turned into null.
			item.CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : (string)null;
			item.AB_Modele = dataRow["AB_Modele"] != DBNull.Value ? (string)dataRow["AB_Modele"] : (string)null;
			item.AB_Intitule = dataRow["AB_Intitule"] != DBNull.Value ? (string)dataRow["AB_Intitule"] : (string)null;
			item.AB_Contrat = dataRow["AB_Contrat"] != DBNull.Value ? (string)dataRow["AB_Contrat"] : (string)null;
			item.AB_Periodicite = dataRow["AB_Periodicite"] != DBNull.Value ? (short?)dataRow["AB_Periodicite"] : null;
			item.AB_TypePeriod = dataRow["AB_TypePeriod"] != DBNull.Value ? (short?)dataRow["AB_TypePeriod"] : null;
			item.AB_Duree = dataRow["AB_Duree"] != DBNull.Value ? (short?)dataRow["AB_Duree"] : null;
			item.AB_TypeDuree = dataRow["AB_TypeDuree"] != DBNull.Value ? (short?)dataRow["AB_TypeDuree"] : null;
			// The DateTime? casts need the column to arrive as a boxed DateTime. GetSqlParameter
			// writes the same column back as SmallDateTime.
			item.AB_Debut = dataRow["AB_Debut"] != DBNull.Value ? (DateTime?)dataRow["AB_Debut"] : null;
			item.AB_Fin = dataRow["AB_Fin"] != DBNull.Value ? (DateTime?)dataRow["AB_Fin"] : null;
			item.AB_Resiliation = dataRow["AB_Resiliation"] != DBNull.Value ? (DateTime?)dataRow["AB_Resiliation"] : null;
			item.AB_Motif = dataRow["AB_Motif"] != DBNull.Value ? (short?)dataRow["AB_Motif"] : null;
			item.AB_Delai = dataRow["AB_Delai"] != DBNull.Value ? (short?)dataRow["AB_Delai"] : null;
			item.AB_TypeDelai = dataRow["AB_TypeDelai"] != DBNull.Value ? (short?)dataRow["AB_TypeDelai"] : null;
			item.AB_FinAbo = dataRow["AB_FinAbo"] != DBNull.Value ? (DateTime?)dataRow["AB_FinAbo"] : null;
			item.AB_Reconduction = dataRow["AB_Reconduction"] != DBNull.Value ? (short?)dataRow["AB_Reconduction"] : null;
			item.AB_PieceGen = dataRow["AB_PieceGen"] != DBNull.Value ? (short?)dataRow["AB_PieceGen"] : null;
			item.AB_Souche = dataRow["AB_Souche"] != DBNull.Value ? (short?)dataRow["AB_Souche"] : null;
			item.AB_NbJoursGen = dataRow["AB_NbJoursGen"] != DBNull.Value ? (short?)dataRow["AB_NbJoursGen"] : null;
			item.AB_TypeGen = dataRow["AB_TypeGen"] != DBNull.Value ? (short?)dataRow["AB_TypeGen"] : null;
			// The six numbered generation columns are read one by one. A DBNull in one of them
			// leaves only that property null and does not affect the others.
			item.AB_JourTbGen01 = dataRow["AB_JourTbGen01"] != DBNull.Value ? (short?)dataRow["AB_JourTbGen01"] : null;
			item.AB_JourTbGen02 = dataRow["AB_JourTbGen02"] != DBNull.Value ? (short?)dataRow["AB_JourTbGen02"] : null;
			item.AB_JourTbGen03 = dataRow["AB_JourTbGen03"] != DBNull.Value ? (short?)dataRow["AB_JourTbGen03"] : null;
			item.AB_JourTbGen04 = dataRow["AB_JourTbGen04"] != DBNull.Value ? (short?)dataRow["AB_JourTbGen04"] : null;
			item.AB_JourTbGen05 = dataRow["AB_JourTbGen05"] != DBNull.Value ? (short?)dataRow["AB_JourTbGen05"] : null;
			item.AB_JourTbGen06 = dataRow["AB_JourTbGen06"] != DBNull.Value ? (short?)dataRow["AB_JourTbGen06"] : null;
			// The delivery group mirrors the generation group above: a count, a type, and six
			// numbered columns. Each one is read the same way.
			item.AB_NbJoursLivr = dataRow["AB_NbJoursLivr"] != DBNull.Value ? (short?)dataRow["AB_NbJoursLivr"] : null;
			item.AB_TypeLivr = dataRow["AB_TypeLivr"] != DBNull.Value ? (short?)dataRow["AB_TypeLivr"] : null;
			item.AB_JourTbLivr01 = dataRow["AB_JourTbLivr01"] != DBNull.Value ? (short?)dataRow["AB_JourTbLivr01"] : null;
			item.AB_JourTbLivr02 = dataRow["AB_JourTbLivr02"] != DBNull.Value ? (short?)dataRow["AB_JourTbLivr02"] : null;
			item.AB_JourTbLivr03 = dataRow["AB_JourTbLivr03"] != DBNull.Value ? (short?)dataRow["AB_JourTbLivr03"] : null;
			item.AB_JourTbLivr04 = dataRow["AB_JourTbLivr04"] != DBNull.Value ? (short?)dataRow["AB_JourTbLivr04"] : null;
			item.AB_JourTbLivr05 = dataRow["AB_JourTbLivr05"] != DBNull.Value ? (short?)dataRow["AB_JourTbLivr05"] : null;
			item.AB_JourTbLivr06 = dataRow["AB_JourTbLivr06"] != DBNull.Value ? (short?)dataRow["AB_JourTbLivr06"] : null;
			item.AB_Entete = dataRow["AB_Entete"] != DBNull.Value ? (short?)dataRow["AB_Entete"] : null;
			item.AB_Tarif = dataRow["AB_Tarif"] != DBNull.Value ? (short?)dataRow["AB_Tarif"] : null;
			item.AB_Remise = dataRow["AB_Remise"] != DBNull.Value ? (short?)dataRow["AB_Remise"] : null;
			item.AB_CatCompta = dataRow["AB_CatCompta"] != DBNull.Value ? (short?)dataRow["AB_CatCompta"] : null;
			item.AB_Represent = dataRow["AB_Represent"] != DBNull.Value ? (short?)dataRow["AB_Represent"] : null;
			item.AB_Depot = dataRow["AB_Depot"] != DBNull.Value ? (short?)dataRow["AB_Depot"] : null;
			item.AB_Escompte = dataRow["AB_Escompte"] != DBNull.Value ? (short?)dataRow["AB_Escompte"] : null;
			item.AB_Echeance = dataRow["AB_Echeance"] != DBNull.Value ? (short?)dataRow["AB_Echeance"] : null;
			item.AB_Contact = dataRow["AB_Contact"] != DBNull.Value ? (short?)dataRow["AB_Contact"] : null;
			// cbCreateur is read as a string here. On the write side, GetSqlParameter sends it as
			// SqlDbType.Char rather than VarChar.
			item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : (string)null;
			item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
			// The flag is cleared only once every property has been assigned. Any property set
			// after this line would run with IsInitializing already false.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		///     Gets the SQL parameter.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="item">The item.</param>
		/// <returns>SqlParameter.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé",
			Justification = "<En attente>")]
		public override SqlParameter GetSqlParameter(string fieldName, F_ABONNEMENT item)
		{
			// The parameter name is built before the switch runs. It is an '@' followed by
			// fieldName after TextHelper.RemoveDiacritics. It is computed even for field names the
			// switch does not know, in which case the object is simply thrown away.
			var pSqlParameter = new SqlParameter
			{
				ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
			};

			// The match is exact and case-sensitive. For example, "AB_No" hits the first case,
			// while "ab_no" or "AB_No " falls through to default and produces null.
			switch (fieldName)
			{
				// AB_No is the only Int column. This matches its int? property and the Int32
				// unboxing in GetObjectFromDataRow.
				case "AB_No":
					pSqlParameter.SqlDbType = SqlDbType.Int;
					// A null property is turned into DBNull.Value. This is because ADO.NET treats
					// a parameter whose Value is a C# null as having no value supplied, not as SQL
					// NULL.
					if (item.AB_No == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_No;

					break;
				// Every short? property follows this SmallInt pattern. The SmallInt type is set
				// here, and the short value is boxed into Value unchanged.
				case "AB_TypeTiers":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_TypeTiers == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_TypeTiers;

					break;
				case "AB_Type":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Type == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Type;

					break;
				// No Size is set on VarChar parameters, so ADO.NET infers the size from the length
				// of the string assigned. For example, a six-character CT_Num gives a parameter of
				// size six.
				case "CT_Num":
					pSqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Num == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.CT_Num;

					break;
				case "AB_Modele":
					pSqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AB_Modele == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Modele;

					break;
				case "AB_Intitule":
					pSqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AB_Intitule == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Intitule;

					break;
				case "AB_Contrat":
					pSqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AB_Contrat == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Contrat;

					break;
				case "AB_Periodicite":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Periodicite == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Periodicite;

					break;
				case "AB_TypePeriod":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_TypePeriod == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_TypePeriod;

					break;
				case "AB_Duree":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Duree == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Duree;

					break;
				case "AB_TypeDuree":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_TypeDuree == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_TypeDuree;

					break;
				// SmallDateTime stores times only to the minute, so the seconds in AB_Debut are
				// rounded by SQL Server on write. Values outside the SmallDateTime range fail when
				// the command runs, not here.
				case "AB_Debut":
					pSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.AB_Debut == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Debut;

					break;
				case "AB_Fin":
					pSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.AB_Fin == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Fin;

					break;
				case "AB_Resiliation":
					pSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.AB_Resiliation == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Resiliation;

					break;
				case "AB_Motif":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Motif == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Motif;

					break;
				case "AB_Delai":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Delai == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Delai;

					break;
				case "AB_TypeDelai":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_TypeDelai == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_TypeDelai;

					break;
				// AB_FinAbo is a separate column from AB_Fin, and each has its own case. Filling
				// one does not fill the other.
				case "AB_FinAbo":
					pSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.AB_FinAbo == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_FinAbo;

					break;
				case "AB_Reconduction":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Reconduction == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Reconduction;

					break;
				case "AB_PieceGen":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_PieceGen == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_PieceGen;

					break;
				case "AB_Souche":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Souche == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Souche;

					break;
				case "AB_NbJoursGen":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_NbJoursGen == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_NbJoursGen;

					break;
				case "AB_TypeGen":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_TypeGen == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_TypeGen;

					break;
				// Each numbered generation column has its own case. A caller building parameters
				// for all six has to ask for each name separately.
				case "AB_JourTbGen01":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbGen01 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbGen01;

					break;
				case "AB_JourTbGen02":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbGen02 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbGen02;

					break;
				case "AB_JourTbGen03":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbGen03 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbGen03;

					break;
				case "AB_JourTbGen04":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbGen04 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbGen04;

					break;
				case "AB_JourTbGen05":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbGen05 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbGen05;

					break;
				case "AB_JourTbGen06":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbGen06 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbGen06;

					break;
				case "AB_NbJoursLivr":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_NbJoursLivr == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_NbJoursLivr;

					break;
				case "AB_TypeLivr":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_TypeLivr == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_TypeLivr;

					break;
				// The delivery day columns repeat the generation pattern above, with the same
				// SmallInt type and the same null handling.
				case "AB_JourTbLivr01":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbLivr01 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbLivr01;

					break;
				case "AB_JourTbLivr02":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbLivr02 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbLivr02;

					break;
				case "AB_JourTbLivr03":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbLivr03 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbLivr03;

					break;
				case "AB_JourTbLivr04":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbLivr04 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbLivr04;

					break;
				case "AB_JourTbLivr05":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbLivr05 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbLivr05;

					break;
				case "AB_JourTbLivr06":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_JourTbLivr06 == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_JourTbLivr06;

					break;
				case "AB_Entete":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Entete == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Entete;

					break;
				case "AB_Tarif":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Tarif == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Tarif;

					break;
				case "AB_Remise":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Remise == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Remise;

					break;
				case "AB_CatCompta":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_CatCompta == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_CatCompta;

					break;
				case "AB_Represent":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Represent == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Represent;

					break;
				case "AB_Depot":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Depot == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Depot;

					break;
				case "AB_Escompte":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Escompte == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Escompte;

					break;
				case "AB_Echeance":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Echeance == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Echeance;

					break;
				case "AB_Contact":
					pSqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AB_Contact == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.AB_Contact;

					break;
				case "cbCreateur":
					// Char is a fixed-length type, so a shorter cbCreateur may come back padded
					// with spaces when read again through GetObjectFromDataRow.
					pSqlParameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.cbCreateur;

					break;
				case "cbModification":
					// cbModification uses the same SmallDateTime type and minute-level rounding as
					// the other date columns.
					pSqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null)
						pSqlParameter.Value = DBNull.Value;
					else
						pSqlParameter.Value = item.cbModification;

					break;
				// Any name not listed above returns null instead of a parameter. That includes
				// IsInitializing, which has no column, and any misspelled name. Callers must check
				// for null before adding the result to a command.
				default:
					return null;
			}

			// Reached only through a matched case, so the returned parameter always has a name, a
			// SqlDbType and a Value. The Value is either DBNull or the property's value.
			return pSqlParameter;
		}

		#endregion
	}
}
