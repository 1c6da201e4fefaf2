#pragma warning disable CS0612 // Type or member is obsolete
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
#region Méthodes des dépots génériques - Provider I7_70
    /// <summary>
    /// Holds no fields of its own, and each member overrides a base member, so all shared state
    /// lives in the base class through the context given to the constructor.
    /// </summary>
    internal class P_TIERSRepository : SageRepositoryV1<P_TIERS>
    {
		#region Provider

        /// <summary>
        /// Hands the context to the base constructor unchanged; nothing else is set up, so an
        /// instance is ready as soon as the base accepts the context.
        /// </summary>
        public P_TIERSRepository(ISageContext context) : base(context) 
		{
		}

		#endregion

		#region Générations automatiques des implémentations des méthodes abstraites

		/// <summary>
		/// Returns a fixed literal; the column names used by the two mapping methods below must
		/// belong to this same table, or reads and parameters will not line up with it.
		/// </summary>
		public override string GetTableName()
		{
			return "P_TIERS";
		}

        /// <summary>
        /// The row must carry all 35 columns under these exact names, because the DataRow indexer
        /// throws ArgumentException for an absent column. Non-null smallint values must arrive
        /// boxed as Int16 and text values as String, because the casts unbox and do not convert: an
        /// Int32 or decimal value would throw InvalidCastException.
        /// </summary>
        public override P_TIERS GetObjectFromDataRow(DataRow dataRow)
		{
		    // IsInitializing is raised before the first property is set and stays raised for every
		    // assignment below, so whatever P_TIERS does with the flag covers the whole
		    // population.
		    var newItem = new P_TIERS() { IsInitializing = true};

			// Each column is read twice, once to compare with DBNull.Value and once to cast. For
			// example, a NULL T_Principal gives null, while a stored 3 gives (short?)3.
			newItem.T_Principal = dataRow["T_Principal"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Principal"];
			// Text columns need no nullable wrapper: NULL becomes a null string, and any other
			// value is kept as the exact string read, with no trimming.
			newItem.T_Val01T_Intitule = dataRow["T_Val01T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val01T_Intitule"];
			newItem.T_Val01T_TCompte = dataRow["T_Val01T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val01T_TCompte"];
			newItem.T_Val01T_Compte = dataRow["T_Val01T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val01T_Compte"];
			newItem.T_Val02T_Intitule = dataRow["T_Val02T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val02T_Intitule"];
			newItem.T_Val02T_TCompte = dataRow["T_Val02T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val02T_TCompte"];
			newItem.T_Val02T_Compte = dataRow["T_Val02T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val02T_Compte"];
			newItem.T_Val03T_Intitule = dataRow["T_Val03T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val03T_Intitule"];
			newItem.T_Val03T_TCompte = dataRow["T_Val03T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val03T_TCompte"];
			newItem.T_Val03T_Compte = dataRow["T_Val03T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val03T_Compte"];
			newItem.T_Val04T_Intitule = dataRow["T_Val04T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val04T_Intitule"];
			newItem.T_Val04T_TCompte = dataRow["T_Val04T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val04T_TCompte"];
			newItem.T_Val04T_Compte = dataRow["T_Val04T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val04T_Compte"];
			newItem.T_Val05T_Intitule = dataRow["T_Val05T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val05T_Intitule"];
			newItem.T_Val05T_TCompte = dataRow["T_Val05T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val05T_TCompte"];
			newItem.T_Val05T_Compte = dataRow["T_Val05T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val05T_Compte"];
			newItem.T_Val06T_Intitule = dataRow["T_Val06T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val06T_Intitule"];
			newItem.T_Val06T_TCompte = dataRow["T_Val06T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val06T_TCompte"];
			newItem.T_Val06T_Compte = dataRow["T_Val06T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val06T_Compte"];
			newItem.T_Val07T_Intitule = dataRow["T_Val07T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val07T_Intitule"];
			newItem.T_Val07T_TCompte = dataRow["T_Val07T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val07T_TCompte"];
			newItem.T_Val07T_Compte = dataRow["T_Val07T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val07T_Compte"];
			newItem.T_Val08T_Intitule = dataRow["T_Val08T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val08T_Intitule"];
			newItem.T_Val08T_TCompte = dataRow["T_Val08T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val08T_TCompte"];
			newItem.T_Val08T_Compte = dataRow["T_Val08T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val08T_Compte"];
			newItem.T_Val09T_Intitule = dataRow["T_Val09T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val09T_Intitule"];
			newItem.T_Val09T_TCompte = dataRow["T_Val09T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val09T_TCompte"];
			newItem.T_Val09T_Compte = dataRow["T_Val09T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val09T_Compte"];
			// Group 10 closes the numbered groups. GetSqlParameter lists the same thirty group
			// columns, so a column added or removed here must be changed there too.
			newItem.T_Val10T_Intitule = dataRow["T_Val10T_Intitule"] == DBNull.Value ? null :  (string)dataRow["T_Val10T_Intitule"];
			newItem.T_Val10T_TCompte = dataRow["T_Val10T_TCompte"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Val10T_TCompte"];
			newItem.T_Val10T_Compte = dataRow["T_Val10T_Compte"] == DBNull.Value ? null :  (string)dataRow["T_Val10T_Compte"];
			// The four trailing columns follow the same two patterns: T_Numerotation, T_Lg and
			// cbIndice are smallints, and T_Racine is text.
			newItem.T_Numerotation = dataRow["T_Numerotation"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Numerotation"];
			newItem.T_Lg = dataRow["T_Lg"] == DBNull.Value ? (short?)null :  (short)dataRow["T_Lg"];
			newItem.T_Racine = dataRow["T_Racine"] == DBNull.Value ? null :  (string)dataRow["T_Racine"];
			newItem.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (short?)null :  (short)dataRow["cbIndice"];
            // Cleared only after the last column has been read, so if any read throws, the
            // half-filled object is never returned.
            newItem.IsInitializing = false;
            return newItem;
		}

		/// <summary>
		/// Builds the parameter for one column of one object, matching fieldName against the raw,
		/// case-sensitive column names; an unknown or differently cased name such as "t_lg" yields
		/// null rather than an exception, so callers must check the result. item is dereferenced in
		/// every matched case, so it must not be null for a known name.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_TIERS item)
		{
			var sqlParameter = new SqlParameter();
			// The name is set before the switch, so it is computed even when the field is unknown
			// and the parameter is thrown away; the switch below compares the raw fieldName, not
			// this cleaned name.
			sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName)
			{
				// Smallint cases share one shape: an empty Nullable becomes DBNull.Value rather
				// than a C# null, otherwise the value itself is stored.
				case "T_Principal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Principal.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						// Boxing a Nullable<short> that has a value stores a plain short, so Value
						// holds an Int16 here, matching SmallInt.
						sqlParameter.Value = item.T_Principal;
                    }
					break;
					// Text cases are typed VarChar, and only a null reference becomes DBNull; an
					// empty string is passed on as is.
					case "T_Val01T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val01T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val01T_Intitule;
                    }
					break;
					case "T_Val01T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val01T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val01T_TCompte;
                    }
					break;
					case "T_Val01T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val01T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val01T_Compte;
                    }
					break;
					// Groups 02 to 10 repeat the group 01 layout exactly: Intitule and Compte as
					// VarChar, TCompte as SmallInt, each with the same null handling.
					case "T_Val02T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val02T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val02T_Intitule;
                    }
					break;
					case "T_Val02T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val02T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val02T_TCompte;
                    }
					break;
					case "T_Val02T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val02T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val02T_Compte;
                    }
					break;
					case "T_Val03T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val03T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val03T_Intitule;
                    }
					break;
					case "T_Val03T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val03T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val03T_TCompte;
                    }
					break;
					case "T_Val03T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val03T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val03T_Compte;
                    }
					break;
					case "T_Val04T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val04T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val04T_Intitule;
                    }
					break;
					case "T_Val04T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val04T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val04T_TCompte;
                    }
					break;
					case "T_Val04T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val04T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val04T_Compte;
                    }
					break;
					case "T_Val05T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val05T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val05T_Intitule;
                    }
					break;
					case "T_Val05T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val05T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val05T_TCompte;
                    }
					break;
					case "T_Val05T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val05T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val05T_Compte;
                    }
					break;
					case "T_Val06T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val06T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val06T_Intitule;
                    }
					break;
					case "T_Val06T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val06T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val06T_TCompte;
                    }
					break;
					case "T_Val06T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val06T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val06T_Compte;
                    }
					break;
					case "T_Val07T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val07T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val07T_Intitule;
                    }
					break;
					case "T_Val07T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val07T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val07T_TCompte;
                    }
					break;
					case "T_Val07T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val07T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val07T_Compte;
                    }
					break;
					case "T_Val08T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val08T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val08T_Intitule;
                    }
					break;
					case "T_Val08T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val08T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val08T_TCompte;
                    }
					break;
					case "T_Val08T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val08T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val08T_Compte;
                    }
					break;
					case "T_Val09T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val09T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val09T_Intitule;
                    }
					break;
					case "T_Val09T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val09T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val09T_TCompte;
                    }
					break;
					case "T_Val09T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val09T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val09T_Compte;
                    }
					break;
					// Last numbered group; the count of groups here must stay equal to the count
					// read in GetObjectFromDataRow, since a column mapped one way only would make
					// reads and writes disagree.
					case "T_Val10T_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val10T_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val10T_Intitule;
                    }
					break;
					case "T_Val10T_TCompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Val10T_TCompte.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val10T_TCompte;
                    }
					break;
					case "T_Val10T_Compte":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Val10T_Compte == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Val10T_Compte;
                    }
					break;
					// T_Numerotation and T_Lg are typed SmallInt like the TCompte columns, so
					// their values must fit a short.
					case "T_Numerotation":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Numerotation.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Numerotation;
                    }
					break;
					case "T_Lg":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.T_Lg.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Lg;
                    }
					break;
					// T_Racine is the only text column outside the numbered groups.
					case "T_Racine":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.T_Racine == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.T_Racine;
                    }
					break;
					// cbIndice is the last case here and the last column read in
					// GetObjectFromDataRow, so it closes both lists.
					case "cbIndice":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.cbIndice.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.cbIndice;
                    }
					break;
				// Returning here skips the final return, so a parameter with only its name set
				// never leaves the method.
				default:
					return null;
			}

			// Reached only after a matched case has set both SqlDbType and Value.
			return sqlParameter;
		}
		#endregion
	}
#endregion
#pragma warning restore CS0612 // Type or member is obsolete
}
