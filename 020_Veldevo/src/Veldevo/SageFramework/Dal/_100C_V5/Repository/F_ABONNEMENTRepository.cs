/*
 * Converts between rows of the F_ABONNEMENT table and F_ABONNEMENT objects, in both directions, by
 * overriding the table-specific members of SageRepositoryV1. GetTableName supplies the table name.
 * GetObjectFromDataRow reads every column by name into a nullable property and turns DBNull into
 * null. GetSqlParameter goes the other way: it builds one typed SqlParameter for a single field
 * name and turns null back into DBNull. The class holds no state of its own beyond what it passes
 * to the base constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Typed on the F_ABONNEMENT object so the generic base works with this table's row type;
    /// internal, so it is visible only inside this assembly.
    /// </summary>
    internal class F_ABONNEMENTRepository : SageRepositoryV1<F_ABONNEMENT>
    {
        #region -- Constructor --//

        /// <summary>
        /// Passes the context straight to the base class and keeps nothing itself, so the
        /// repository's only state lives in the base.
        /// </summary>
        public F_ABONNEMENTRepository(ISageContext context) : base(context)
        {

        }

        #endregion

        #region -- Overrides --//

        /// <summary>
        /// The returned name must name the table whose columns GetObjectFromDataRow reads and
        /// GetSqlParameter handles below, or the two sides will disagree about the schema.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABONNEMENT";
        }

		/// <summary>
		/// The row must contain every column listed here, because the DataRow indexer throws
		/// ArgumentException for an unknown column name. Each non-null value is unboxed with a
		/// direct cast, so its boxed runtime type must match exactly. For example, a smallint value
		/// arrives boxed as Int16 and casts to short?, but the same value boxed as Int32 would
		/// throw InvalidCastException.
		/// </summary>
		public override F_ABONNEMENT GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing stays true for every assignment below and is cleared only after the
			// last one. If any cast throws part way through, the exception leaves the method and
			// the half-filled object is never returned.
			var obj = new F_ABONNEMENT() {IsInitializing = true};
			// Worked case: a boxed int 42 becomes AB_No = 42, and DBNull becomes null rather than
			// 0, so "no value" stays distinct from zero.
			obj.AB_No = (dataRow["AB_No"]==DBNull.Value?(int?)null:(int?)dataRow["AB_No"]);
			obj.AB_TypeTiers = (dataRow["AB_TypeTiers"]==DBNull.Value?(short?)null:(short?)dataRow["AB_TypeTiers"]);
			obj.AB_Type = (dataRow["AB_Type"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Type"]);
			// String columns need no nullable wrapper; DBNull maps to a null reference, and any
			// other value is cast as a string reference.
			obj.CT_Num = (dataRow["CT_Num"]==DBNull.Value?null:(string)dataRow["CT_Num"]);
			obj.AB_Modele = (dataRow["AB_Modele"]==DBNull.Value?null:(string)dataRow["AB_Modele"]);
			obj.AB_Intitule = (dataRow["AB_Intitule"]==DBNull.Value?null:(string)dataRow["AB_Intitule"]);
			obj.AB_Contrat = (dataRow["AB_Contrat"]==DBNull.Value?null:(string)dataRow["AB_Contrat"]);
			obj.AB_Periodicite = (dataRow["AB_Periodicite"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Periodicite"]);
			obj.AB_TypePeriod = (dataRow["AB_TypePeriod"]==DBNull.Value?(short?)null:(short?)dataRow["AB_TypePeriod"]);
			obj.AB_Duree = (dataRow["AB_Duree"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Duree"]);
			obj.AB_TypeDuree = (dataRow["AB_TypeDuree"]==DBNull.Value?(short?)null:(short?)dataRow["AB_TypeDuree"]);
			// The date columns follow the same pattern, with DateTime? as the target, so a missing
			// date stays null instead of becoming DateTime.MinValue.
			obj.AB_Debut = (dataRow["AB_Debut"]==DBNull.Value?(DateTime?)null:(DateTime?)dataRow["AB_Debut"]);
			obj.AB_Fin = (dataRow["AB_Fin"]==DBNull.Value?(DateTime?)null:(DateTime?)dataRow["AB_Fin"]);
			obj.AB_Resiliation = (dataRow["AB_Resiliation"]==DBNull.Value?(DateTime?)null:(DateTime?)dataRow["AB_Resiliation"]);
			obj.AB_Motif = (dataRow["AB_Motif"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Motif"]);
			obj.AB_Delai = (dataRow["AB_Delai"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Delai"]);
			obj.AB_TypeDelai = (dataRow["AB_TypeDelai"]==DBNull.Value?(short?)null:(short?)dataRow["AB_TypeDelai"]);
			obj.AB_FinAbo = (dataRow["AB_FinAbo"]==DBNull.Value?(DateTime?)null:(DateTime?)dataRow["AB_FinAbo"]);
			obj.AB_Reconduction = (dataRow["AB_Reconduction"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Reconduction"]);
			obj.AB_PieceGen = (dataRow["AB_PieceGen"]==DBNull.Value?(short?)null:(short?)dataRow["AB_PieceGen"]);
			obj.AB_Souche = (dataRow["AB_Souche"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Souche"]);
			obj.AB_NbJoursGen = (dataRow["AB_NbJoursGen"]==DBNull.Value?(short?)null:(short?)dataRow["AB_NbJoursGen"]);
			obj.AB_TypeGen = (dataRow["AB_TypeGen"]==DBNull.Value?(short?)null:(short?)dataRow["AB_TypeGen"]);
			// The six numbered day slots are read independently, so a null in one slot does not
			// affect the others.
			obj.AB_JourTbGen01 = (dataRow["AB_JourTbGen01"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbGen01"]);
			obj.AB_JourTbGen02 = (dataRow["AB_JourTbGen02"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbGen02"]);
			obj.AB_JourTbGen03 = (dataRow["AB_JourTbGen03"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbGen03"]);
			obj.AB_JourTbGen04 = (dataRow["AB_JourTbGen04"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbGen04"]);
			obj.AB_JourTbGen05 = (dataRow["AB_JourTbGen05"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbGen05"]);
			obj.AB_JourTbGen06 = (dataRow["AB_JourTbGen06"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbGen06"]);
			obj.AB_NbJoursLivr = (dataRow["AB_NbJoursLivr"]==DBNull.Value?(short?)null:(short?)dataRow["AB_NbJoursLivr"]);
			obj.AB_TypeLivr = (dataRow["AB_TypeLivr"]==DBNull.Value?(short?)null:(short?)dataRow["AB_TypeLivr"]);
			// The second set of six numbered slots is handled the same way as the first, and each
			// slot is read by its own column name.
			obj.AB_JourTbLivr01 = (dataRow["AB_JourTbLivr01"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbLivr01"]);
			obj.AB_JourTbLivr02 = (dataRow["AB_JourTbLivr02"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbLivr02"]);
			obj.AB_JourTbLivr03 = (dataRow["AB_JourTbLivr03"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbLivr03"]);
			obj.AB_JourTbLivr04 = (dataRow["AB_JourTbLivr04"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbLivr04"]);
			obj.AB_JourTbLivr05 = (dataRow["AB_JourTbLivr05"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbLivr05"]);
			obj.AB_JourTbLivr06 = (dataRow["AB_JourTbLivr06"]==DBNull.Value?(short?)null:(short?)dataRow["AB_JourTbLivr06"]);
			obj.AB_Entete = (dataRow["AB_Entete"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Entete"]);
			obj.AB_Tarif = (dataRow["AB_Tarif"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Tarif"]);
			obj.AB_Remise = (dataRow["AB_Remise"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Remise"]);
			obj.AB_CatCompta = (dataRow["AB_CatCompta"]==DBNull.Value?(short?)null:(short?)dataRow["AB_CatCompta"]);
			obj.AB_Represent = (dataRow["AB_Represent"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Represent"]);
			obj.AB_Depot = (dataRow["AB_Depot"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Depot"]);
			obj.AB_Escompte = (dataRow["AB_Escompte"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Escompte"]);
			obj.AB_Echeance = (dataRow["AB_Echeance"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Echeance"]);
			obj.AB_Contact = (dataRow["AB_Contact"]==DBNull.Value?(short?)null:(short?)dataRow["AB_Contact"]);
			// This is read as a string here, but GetSqlParameter sends it back as Char rather than
			// VarChar.
			obj.cbCreateur = (dataRow["cbCreateur"]==DBNull.Value?null:(string)dataRow["cbCreateur"]);
			obj.cbModification = (dataRow["cbModification"]==DBNull.Value?(DateTime?)null:(DateTime?)dataRow["cbModification"]);
			obj.cbCreation = (dataRow["cbCreation"]==DBNull.Value?(DateTime?)null:(DateTime?)dataRow["cbCreation"]);
			// The value is unboxed straight to Guid?, so the column must come back as a Guid and
			// not as its text form.
			obj.cbCreationUser = (dataRow["cbCreationUser"]==DBNull.Value?(Guid?)null:(Guid?)dataRow["cbCreationUser"]);
			// The flag is cleared only after every property has been assigned, so the returned
			// object is fully populated.
			obj.IsInitializing = false;
			return obj;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_ABONNEMENT item)
        {
            // The name is built before the switch, so this work is also done for unknown field
            // names that end up returning null.
            var sqlParameter = new SqlParameter {ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"};

            // The switch tests the raw fieldName, not the cleaned parameter name, so only an exact
            // literal match selects a case.
            switch (fieldName)
            {
				case "AB_No":
					// The SqlDbType is set explicitly for each case instead of being inferred from
					// the value, so a null value still carries the right column type.
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.AB_No.HasValue)
					{
						// DBNull.Value sends SQL NULL. A plain null Value would instead leave the
						// parameter without a value, which SqlClient handles differently.
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						// Assigning the nullable boxes its underlying int, because HasValue was
						// checked just above.
						sqlParameter.Value = item.AB_No;
					}
					break;
				case "AB_TypeTiers":
					// SmallInt matches the short? property and the Int16 unboxing done in
					// GetObjectFromDataRow.
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_TypeTiers.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_TypeTiers;
					}
					break;
				case "AB_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Type.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Type;
					}
					break;
				case "CT_Num":
					// The string columns use VarChar with no Size set, so SqlClient derives the
					// size from each value it sends.
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Num == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.CT_Num;
					}
					break;
				case "AB_Modele":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AB_Modele == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Modele;
					}
					break;
				case "AB_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AB_Intitule == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Intitule;
					}
					break;
				case "AB_Contrat":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AB_Contrat == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Contrat;
					}
					break;
				case "AB_Periodicite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Periodicite.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Periodicite;
					}
					break;
				case "AB_TypePeriod":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_TypePeriod.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_TypePeriod;
					}
					break;
				case "AB_Duree":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Duree.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Duree;
					}
					break;
				case "AB_TypeDuree":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_TypeDuree.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_TypeDuree;
					}
					break;
				case "AB_Debut":
					// SQL datetime covers only the years 1753 to 9999, so an AB_Debut earlier than
					// 1753, such as DateTime.MinValue, is rejected when the command runs, not
					// here.
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (!item.AB_Debut.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Debut;
					}
					break;
				case "AB_Fin":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (!item.AB_Fin.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Fin;
					}
					break;
				case "AB_Resiliation":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (!item.AB_Resiliation.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Resiliation;
					}
					break;
				case "AB_Motif":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Motif.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Motif;
					}
					break;
				case "AB_Delai":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Delai.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Delai;
					}
					break;
				case "AB_TypeDelai":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_TypeDelai.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_TypeDelai;
					}
					break;
				case "AB_FinAbo":
					// The DateTime mapping and its year range apply to every date field here,
					// including this one and the cb date fields below.
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (!item.AB_FinAbo.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_FinAbo;
					}
					break;
				case "AB_Reconduction":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Reconduction.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Reconduction;
					}
					break;
				case "AB_PieceGen":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_PieceGen.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_PieceGen;
					}
					break;
				case "AB_Souche":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Souche.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Souche;
					}
					break;
				case "AB_NbJoursGen":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_NbJoursGen.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_NbJoursGen;
					}
					break;
				case "AB_TypeGen":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_TypeGen.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_TypeGen;
					}
					break;
				// Each numbered day slot gets its own case; there is no loop, so adding a slot
				// means adding both a read line and a case here.
				case "AB_JourTbGen01":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbGen01.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbGen01;
					}
					break;
				case "AB_JourTbGen02":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbGen02.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbGen02;
					}
					break;
				case "AB_JourTbGen03":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbGen03.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbGen03;
					}
					break;
				case "AB_JourTbGen04":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbGen04.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbGen04;
					}
					break;
				case "AB_JourTbGen05":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbGen05.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbGen05;
					}
					break;
				case "AB_JourTbGen06":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbGen06.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbGen06;
					}
					break;
				case "AB_NbJoursLivr":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_NbJoursLivr.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_NbJoursLivr;
					}
					break;
				case "AB_TypeLivr":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_TypeLivr.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_TypeLivr;
					}
					break;
				// The numbered delivery slots mirror the generation slots above, each as SmallInt
				// with DBNull for null.
				case "AB_JourTbLivr01":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbLivr01.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbLivr01;
					}
					break;
				case "AB_JourTbLivr02":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbLivr02.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbLivr02;
					}
					break;
				case "AB_JourTbLivr03":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbLivr03.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbLivr03;
					}
					break;
				case "AB_JourTbLivr04":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbLivr04.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbLivr04;
					}
					break;
				case "AB_JourTbLivr05":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbLivr05.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbLivr05;
					}
					break;
				case "AB_JourTbLivr06":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_JourTbLivr06.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_JourTbLivr06;
					}
					break;
				case "AB_Entete":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Entete.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Entete;
					}
					break;
				case "AB_Tarif":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Tarif.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Tarif;
					}
					break;
				case "AB_Remise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Remise.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Remise;
					}
					break;
				case "AB_CatCompta":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_CatCompta.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_CatCompta;
					}
					break;
				case "AB_Represent":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Represent.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Represent;
					}
					break;
				case "AB_Depot":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Depot.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Depot;
					}
					break;
				case "AB_Escompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Escompte.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Escompte;
					}
					break;
				case "AB_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Echeance.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Echeance;
					}
					break;
				case "AB_Contact":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.AB_Contact.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AB_Contact;
					}
					break;
				case "cbCreateur":
					// This is the only string field sent as Char; the others use VarChar, so
					// fixed-length padding rules apply to this value alone.
					sqlParameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbCreateur;
					}
					break;
				case "cbModification":
					// The two cb date fields are mapped like the other dates, so a null becomes
					// SQL NULL instead of a default date.
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbModification;
					}
					break;
				case "cbCreation":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbCreation;
					}
					break;
				case "cbCreationUser":
					// UniqueIdentifier matches the Guid? property read back in
					// GetObjectFromDataRow.
					sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbCreationUser;
					}
					break;
				// Any name not listed, including one that differs only in letter case, lands here
				// and yields null with no error.
				default:
                    return null;
            }

            // This is reached only after a case has set both the type and the value, so the
            // returned parameter is always fully populated.
            return sqlParameter;
        }

        #endregion
    }
}
