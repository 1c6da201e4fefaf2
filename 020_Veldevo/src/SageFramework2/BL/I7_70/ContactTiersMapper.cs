/*
 * Converts Sage contact rows (F_CONTACTT) into ContactTiers business objects and back, through
 * overrides of the generic contact-tiers mapper. The overrides supply the property-to-column
 * dictionary, a fresh repository bound to Context, an empty new row, and the conversions in each
 * direction. Creation stamps only the creator column.
 */
namespace SageFramework2.BL.I7_70
{
	using System.Collections.Generic;

	using Veldevo.SageFramework.Common.Extensions;
	using SageFramework.Common.Interfaces;
	using SageFramework2.Tools;
	using Veldevo.SageFramework.DataModel;

	/// <summary>
	/// Représente le marqueur des méthodes d'accès à la base de données pour l'objet <see cref="Veldevo.SageFramework.DataModel.ContactTiers"/>.
	/// </summary>
	internal class ContactTiersMapper : SageFramework2.BL.AbstractMappers.AbstractContactTiersMapper<SageFramework2.Dal.I7_70.F_CONTACTT, SageFramework2.Dal.I7_70.F_CONTACTTRepository>
	{
		#region Constructeurs

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="ContactTiersMapper"/>.
		/// </summary>
		/// <param name="helperHolder"></param>
		public ContactTiersMapper(IHelperHolder helperHolder)
			: base(helperHolder)
		{
		}

		#endregion Constructeurs

		#region Méthodes privées

		/// <summary>
		/// Keys are ContactTiers property names and values are F_CONTACTT column names.
		/// Dictionary.Add throws on a duplicate key, so each property may appear only once.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add("Id", "CT_No");
			dicoToComplete.Add("NumeroTiers", "CT_Num");
			dicoToComplete.Add("Civilite", "CT_Civilite");
			dicoToComplete.Add("IdTypeContact", "N_Contact");
			dicoToComplete.Add("IdServiceContact", "N_Service");
			dicoToComplete.Add("Nom", "CT_Nom");
			dicoToComplete.Add("Prenom", "CT_Prenom");
			dicoToComplete.Add("Fonction", "CT_Fonction");
			dicoToComplete.Add("Telephone", "CT_Telephone");
			dicoToComplete.Add("Fax", "CT_Telecopie");
			dicoToComplete.Add("Gsm", "CT_TelPortable");
			dicoToComplete.Add("Email", "CT_EMail");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("CbMarq", "cbMarq");
		}

		/// <summary>
		/// The new row starts with no column preset, unlike mappers that seed mandatory columns
		/// with default values.
		/// </summary>
		protected override SageFramework2.Dal.I7_70.F_CONTACTT CreateAndInitializeNewDbInstanceForInsert()
		{
			return new SageFramework2.Dal.I7_70.F_CONTACTT();
		}

		protected override SageFramework2.Dal.I7_70.F_CONTACTTRepository GetNewRepository()
		{
			return new SageFramework2.Dal.I7_70.F_CONTACTTRepository(Context);
		}

		/// <summary>
		/// Null numeric columns read as 0, so a missing civility becomes Civilite value 0. The
		/// creation date is not read from the row and is set to MinDateValue.
		/// </summary>
		protected override ContactTiers MapToBusinessObject(SageFramework2.Dal.I7_70.F_CONTACTT dbObject)
		{
			var result = new Veldevo.SageFramework.DataModel.ContactTiers
			{
				Id = dbObject.CT_No ?? 0,
				NumeroTiers = dbObject.CT_Num,
				IdTypeContact = dbObject.N_Contact ?? 0,
				IdServiceContact = dbObject.N_Service ?? 0,
				Nom = dbObject.CT_Nom,
				Prenom = dbObject.CT_Prenom,
				Fonction = dbObject.CT_Fonction,

				Civilite = (Civilite)(dbObject.CT_Civilite ?? 0),
				Telephone = dbObject.CT_Telephone,
				Fax = dbObject.CT_Telecopie,
				Gsm = dbObject.CT_TelPortable,
				Email = dbObject.CT_EMail,
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification ?? ModificationMinDateValue,
				CbMarq = dbObject.cbMarq,
				DateCreation = MinDateValue,
				UtilisateurCreateur = null,
			};
			return result;
		}

		protected override void MapToDbObject(Veldevo.SageFramework.DataModel.ContactTiers blObject, SageFramework2.Dal.I7_70.F_CONTACTT dbObject, bool useSageProcess = true)
		{
			if (dbObject == null)
			{
				dbObject = CreateAndInitializeNewDbInstanceForInsert();
			}

			// Each text goes through StringTool.LimitText with its column's limit: 17 for the
			// third-party number, 35 for names and function, 21 for phone numbers and 69 for the
			// email.
			dbObject.CT_Num = StringTool.LimitText(blObject.NumeroTiers, 17);
			dbObject.CT_Nom = StringTool.LimitText(blObject.Nom, 35);
			dbObject.CT_Prenom = StringTool.LimitText(blObject.Prenom, 35);
			dbObject.CT_Fonction = StringTool.LimitText(blObject.Fonction, 35);
			dbObject.CT_Telephone = StringTool.LimitText(blObject.Telephone, 21);
			dbObject.CT_TelPortable = StringTool.LimitText(blObject.Gsm, 21);
			dbObject.CT_Telecopie = StringTool.LimitText(blObject.Fax, 21);
			dbObject.CT_EMail = StringTool.LimitText(blObject.Email, 69);
			dbObject.CT_Civilite = (short)blObject.Civilite;
			// The modification stamp is the current local time with milliseconds removed.
			dbObject.cbModification = System.DateTime.Now.TimeWithoutMilliseconds();

			// A value of 0 means none was chosen, so the row keeps its existing N_Service instead
			// of being set to 0. The same rule applies to the contact type below.
			if (blObject.IdServiceContact != 0)
			{
				dbObject.N_Service = blObject.IdServiceContact;
			}

			if (blObject.IdTypeContact != 0)
			{
				dbObject.N_Contact = blObject.IdTypeContact;
			}
		}

		/// <summary>
		/// Only cbCreateur is set, from this.Createur; guidCreateur is not read.
		/// </summary>
		protected override void ManageCreationData(SageFramework2.Dal.I7_70.F_CONTACTT dbObject, System.Guid? guidCreateur)
		{
			dbObject.cbCreateur = this.Createur;
		}

		#endregion Méthodes privées
	}
}
