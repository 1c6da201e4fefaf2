namespace SageFramework2.BL.I7_70
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Veldevo.SageFramework.DataModel;
	using Veldevo.SageFramework.Common.Extensions;
	using Veldevo.SageFramework.Common.Helper;
	using SageFramework.Common.Interfaces;

	/// <summary>
	/// Représente le marqueur des méthodes d'accès à la base de donnée pour l'objet <see cref="Veldevo.SageFramework.DataModel.ConditionnementArticle"/>.
	/// </summary>
	internal class ConditionnementArticleMapper : SageFramework2.BL.Commons.Mappers.AbstractMapper<Veldevo.SageFramework.DataModel.ConditionnementArticle, SageFramework2.Dal.I7_70.F_CONDITION, SageFramework2.Dal.I7_70.F_CONDITIONRepository>, IConditionnementArticleMapper
	{
		#region Constructeurs

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="ConditionnementArticleMapper"/>.
		/// </summary>
		/// <param name="helperHolder"></param>
		public ConditionnementArticleMapper(IHelperHolder helperHolder)
			: base(helperHolder, null)
		{
		}

		#endregion Constructeurs

		#region Méthodes privées

		/// <summary>
		/// Complète le dictionnaire de correspondance entre les propriétés standard de l'objet métier et celles de l'objet de base de donnée.
		/// </summary>
		/// <param name="dicoToComplete">Le dictionnaire de correspondance à compléter</param>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Maps business property names to F_CONDITION columns for criteria translation; keys
			// must stay unique or Add throws.
			dicoToComplete.Add("CodeBarres", "CO_CodeBarre");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("EstPrincipal", "CO_Principal");
			dicoToComplete.Add("Id", "CO_No");
			dicoToComplete.Add("Intitule", "EC_Enumere");
			dicoToComplete.Add("Quantite", "EC_Quantite");
			dicoToComplete.Add("Reference", "CO_Ref");
			dicoToComplete.Add("ReferenceArticle", "AR_Ref");
		}

		/// <summary>
		/// Créée une nouvelle instance de l'objet de base de donnée à utiliser directement lors d'une création
		/// (ou permettant au moins de le mapper avec les valeurs en base) et l'initialise avec les valeurs en dur pour les champs obligatoire.
		/// </summary>
		/// <returns>Une nouvelle instance de l'objet de base de donnée correspondant à l'objet métier dans lequel on pourra mapper les valeurs de l'objet métier</returns>
		protected override SageFramework2.Dal.I7_70.F_CONDITION CreateAndInitializeNewDbInstanceForInsert()
		{
			// AR_Ref starts as an empty string rather than null, while the optional text columns
			// start as null.
			const string defaultString = "";
			var result = new SageFramework2.Dal.I7_70.F_CONDITION
			{
				AR_Ref = defaultString,
				CO_No = 0,
				EC_Enumere = null,
				EC_Quantite = 0,
				CO_Ref = null,
				CO_CodeBarre = null,
				CO_Principal = 0,
				cbCreateur = null,
				cbModification = ModificationMinDateValue
			};
			return result;
		}

		/// <summary>
		/// Retourne une instance de l'objet de base de donnée à utiliser pour la mise à jour de l'objet métier en base.
		/// Il faut en faire un nouvel objet plutôt que de recharger le précedent en base afin d'avoir un objet non attaché (ne surtout pas en faire un select from de l'identifiant) mais ne doit pas faire le retour des libres
		/// </summary>
		/// <param name="blObject">L'objet métier à sauvegarder</param>
		protected override SageFramework2.Dal.I7_70.F_CONDITION GetDbObjectWithoutFreeFieldsForUpdate(Veldevo.SageFramework.DataModel.ConditionnementArticle blObject)
		{
			// Updates are not supported for packaging rows; a save that needs an update object
			// will throw.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Récupère la liste des champs infos libres gérés par l'API pour l'objet du domaine métier.
		/// </summary>
		/// <returns>La liste des infos libres (NULL si aucun n'est géré)</returns>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		/// <summary>
		/// Récupère un nouveau repository spécifique pour cette entité.
		/// </summary>
		/// <returns>Un nouveau repository</returns>
		protected override SageFramework2.Dal.I7_70.F_CONDITIONRepository GetNewRepository()
		{
			return new SageFramework2.Dal.I7_70.F_CONDITIONRepository(Context);
		}

		/// <summary>
		/// Convertit l'objet de base de donnée en un nouvelle instance de l'objet du domaine métier.
		/// </summary>
		/// <param name="dbObject">L'objet de base de donnée à convertir</param>
		/// <returns>La nouvelle instance de l'objet du domaine métier correspondant</returns>
		protected override Veldevo.SageFramework.DataModel.ConditionnementArticle MapToBusinessObject(SageFramework2.Dal.I7_70.F_CONDITION dbObject)
		{
			// Columns with no counterpart in F_CONDITION get fixed values: an empty EDI code, the
			// minimum creation date and no creating user.
			var item = new ConditionnementArticle
			{
				CodeBarres = (string)dbObject.CO_CodeBarre,
				Createur = (string)dbObject.cbCreateur ?? string.Empty,
				DateModification = dbObject.cbModification ?? ModificationMinDateValue,
				EstPrincipal = dbObject.CO_Principal == 1,
				Id = dbObject.CO_No ?? 0,
				Intitule = (string)dbObject.EC_Enumere,
				Quantite = dbObject.EC_Quantite ?? 0m,
				Reference = (string)dbObject.CO_Ref ?? string.Empty,
				ReferenceArticle = (string)dbObject.AR_Ref ?? string.Empty,
				CodeEDI = string.Empty,
				DateCreation = MinDateValue,
				UtilisateurCreateur = null,
			};
			return item;
		}

		/// <summary>
		/// Assigne les valeurs de l'objet métier passé en paramètre dans l'objet de base de donnée passé en paramètre.
		/// </summary>
		/// <param name="blObject">L'objet métier source</param>
		/// <param name="dbObject">L'objet de base de donnée à mapper avec les valeurs de l'objet métier</param>
		/// <param name="useSageProcess">Paramètre inutilisé (présent à cause de la surcharge)</param>
		protected override void MapToDbObject(Veldevo.SageFramework.DataModel.ConditionnementArticle blObject, SageFramework2.Dal.I7_70.F_CONDITION dbObject, bool useSageProcess = true)
		{
			dbObject.AR_Ref = blObject.ReferenceArticle;
			// The creator always comes from the current mapper, never from the business object.
			dbObject.cbCreateur = this.Createur;
			// The barcode is cut to 19 characters and the label to 21, presumably the column
			// widths.
			dbObject.CO_CodeBarre = TextHelperCommon.LimitText(blObject.CodeBarres, 19);
			// CO_No is always written as 0 whatever the business Id holds.
			dbObject.CO_No = 0;
			dbObject.CO_Principal = (short)(blObject.EstPrincipal ? 1 : 0);
			dbObject.CO_Ref = blObject.Reference;
			dbObject.EC_Enumere = TextHelperCommon.LimitText(blObject.Intitule, 21);
			dbObject.EC_Quantite = blObject.Quantite;
			// Milliseconds are dropped from the modification timestamp.
			dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
		}

		/// <summary>
		/// Sauvegarde les informations liées à la création de l'objet de base de donnée en fonction de l'utilisateur courant.
		/// </summary>
		/// <param name="dbObject">L'objet de base de donnée dont on doit gérer les informations de création</param>
		/// <param name="guidCreateur">L'utilisateur créateur</param>
		protected override void ManageCreationData(SageFramework2.Dal.I7_70.F_CONDITION dbObject, Guid? guidCreateur)
		{
			dbObject.cbCreateur = this.Createur;
		}

		#endregion Méthodes privées

		#region IConditionnementArticleMapper Members

		/// <summary>
		/// Méthode permettant de récupérer un objet ConditionnementArticle à partir d'une référence article et d'un numéro de conditionnement.
		/// </summary>
		/// <param name="arRef">La référence article de l'objet à récupérer</param>
		/// <param name="coNo">Le numéro de conditionnement de l'objet à récupérer</param>
		/// <returns>Le ConditionnementArticle dont les numéro et la référence article correspondent (NULL si non trouvé)</returns>
		public ConditionnementArticle GetByArRefAndCONo(string arRef, int coNo)
		{
			// Both the article reference and the packaging number must match; only the first
			// result is returned, or null when there is none.
			var referenceCriteria = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, arRef);
			var conditionnementCriteria = new CriteriaComparison("CO_No", ComparisonOperator.Equals, coNo);
			var finalCriteria = new CriteriaLogical(LogicalOperator.And, new[] { referenceCriteria, conditionnementCriteria });
			return this.GetByCriteria(finalCriteria).FirstOrDefault();
		}

		/// <summary>
		/// Méthode permettant de convertir une liste d'EnumereConditionnement en une liste de ConditionnementArticle
		/// </summary>
		/// <param name="enumereConditionnementCollection">La collection d'EnumereConditionnement à convertir en une collection de ConditionnementArticle</param>
		/// <param name="refArticle">La reference article correspond aux ConditonnementArticle à créer</param>
		/// <returns>Les EnumereConditionnement converts en ConditionnementArticle</returns>
		public List<ConditionnementArticle> Convert(IEnumerable<EnumereConditionnement> enumereConditionnementCollection, string refArticle)
		{
			var conditionnementArticleCollection = new List<ConditionnementArticle>();
			// Each packaging enumeration becomes a new, unsaved ConditionnementArticle for the
			// given article, never marked as principal and with no reference or barcode.
			foreach (var item in enumereConditionnementCollection)
			{
				var result = new ConditionnementArticle
				{
					ReferenceArticle = refArticle,
					Reference = null,
					CodeBarres = null,
					CodeEDI = item.CodeEDI,
					Createur = this.Createur,
					DateCreation = DateTime.Now,
					DateModification = DateTime.Now,
					EstPrincipal = false,
					Intitule = item.Intitule,
					Quantite = item.Quantite,
					UtilisateurCreateur = null
				};
				conditionnementArticleCollection.Add(result);
			}

			return conditionnementArticleCollection;
		}

		#endregion IConditionnementArticleMapper Members
    }
}
