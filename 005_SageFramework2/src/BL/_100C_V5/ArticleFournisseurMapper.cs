using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V5
{
	#region class ArticleFournisseurMapper

	/// <summary>
	/// Classe de mapping de l'ArticleFournisseur.
	/// </summary>
	internal class ArticleFournisseurMapper : AbstractMapper<ArticleFournisseur, F_ARTFOURNISS, F_ARTFOURNISSRepository>, IArticleFournisseurMapper
	{
		/// <summary>
		/// Initialisation du <see cref="ArticleFournisseurMapper"/>.
		/// </summary>
		/// <param name="helperHolder">Le helper que l'on passe</param>
		public ArticleFournisseurMapper(IHelperHolder helperHolder) : base(helperHolder) { }



		/// <summary>
		/// Obtenir les article fournisseur 
		/// </summary>
		/// <param name="criteria">Le critere à utilisé</param>
		/// <returns>La liste des ArticleFournisseur</returns>
		public List<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
		{
			return GetByCriteria(criteria);
		}

		/// <summary>
		/// Obtenir un article fournisseur par le couple reference article et numero de son tiers
		/// </summary>
		/// <param name="refArticle">la reference de l'article</param>
		/// <param name="idTiers">le numero du tiers fournisseur</param>
		/// <returns>L'article fournisseur trouvé</returns>
		public ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers)
		{
			// Both the article reference and the supplier tiers number must match; only the first
			// matching row is returned, or null.
			var criteriaArticle = new CriteriaComparison("IdArticle", ComparisonOperator.Equal, refArticle);
			var criteriaTiers = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equal, idTiers);
			var critereLogic = new CriteriaLogical(LogicalOperator.And, new [] { criteriaArticle,criteriaTiers});
			return GetByCriteria(critereLogic).FirstOrDefault();
		}
		/// <summary>
		/// Complétion du <see cref="Dictionary{String,String}"/> de correspondance des noms de champs.
		/// </summary>
		/// <param name="dicoToComplete">Le <see cref="Dictionary{String,String}"/> à compléter.</param>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			//Propriétés de la classe de base
			dicoToComplete.Add("CodeBarres", "AF_CodeBarre");
			// Each key is the business property name usable in criteria, each value the column it
			// maps to; Add throws on a repeated key.
			dicoToComplete.Add("Colisage", "AF_Colisage");
			dicoToComplete.Add("Conversion", "AF_Conversion");
			dicoToComplete.Add("DiviseurConversion", "AF_ConvDiv");
			dicoToComplete.Add("DelaiApprovisionementEnJours", "AF_DelaiAppro");
			dicoToComplete.Add("EstFournisseurPrincipal", "AF_Principal");
			dicoToComplete.Add("Gamme", "EG_Champ");
			dicoToComplete.Add("GarantieEnMois", "AF_Garantie");
			dicoToComplete.Add("IdArticle", "AR_Ref");
			dicoToComplete.Add("IdDevise", "AF_Devise");
			dicoToComplete.Add("IdFournisseur", "CT_Num");
			dicoToComplete.Add("IdUnite", "AF_Unite");
			dicoToComplete.Add("PrixAchat", "AF_PrixAch");
			dicoToComplete.Add("PrixAchatDevise", "AF_PrixDev");
			dicoToComplete.Add("QuantiteMini", "AF_QteMini");
			dicoToComplete.Add("ReferenceFournisseur", "AF_RefFourniss");
			dicoToComplete.Add("Remise", "AF_Remise");
			dicoToComplete.Add("TypeRemise", "AF_TypeRem");	            
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }

		/// <summary>
		/// Retourne la liste des <see cref="InfoLibre" /> concernant les champs libres de reste a charge.
		/// </summary>
		/// <returns>GetInfoLibreList.</returns>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			// Null here means this entity maps no free fields.
			return null;
		}

		/// <summary>
		/// Retourne un <see cref="F_ARTFOURNISSRepository"/> de <see cref="F_ARTFOURNISS"/> correctement instancié
		/// </summary>
		/// <returns><see cref="F_ARTFOURNISSRepository" /> correctement instancié de <see cref="F_ARTFOURNISS" />.</returns>
		protected override F_ARTFOURNISSRepository GetNewRepository()
		{
			return new F_ARTFOURNISSRepository(Context);
		}


		/// <summary>
		/// Gestion des données d'audit de création (createur et utilisateur createur)
		/// </summary>
		/// <param name="dbObject">objet de base de données</param>
		/// <param name="guidCreateur">Guid du tiers</param>
		protected override void ManageCreationData(F_ARTFOURNISS dbObject, Guid? guidCreateur)
		{
			// Creation audit only: creator, creation time without milliseconds and the creating
			// user's guid.
			dbObject.cbCreateur = Createur;
			dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now);
			dbObject.cbCreationUser = guidCreateur;

		}

		#region Mappings objet DB <-> objet BL


		/// <summary>
		/// Méthode de mapping entre l'objet de base de données et l'objet métier
		/// </summary>
		/// <param name="dbObject">objet base de données</param>
		/// <returns>objet métier</returns>
		protected override ArticleFournisseur MapToBusinessObject(F_ARTFOURNISS dbObject)
		{
			// Nulls map to defaults chosen per field: the conversion divisor to 1 and the unit to
			// 1, so a missing divisor does not divide by zero, and amounts, quantities and codes
			// to 0.
			var result = new ArticleFournisseur
			{
				CodeBarres = dbObject.AF_CodeBarre,
				Colisage = dbObject.AF_Colisage ?? decimal.Zero,
				Conversion = dbObject.AF_Conversion ?? decimal.Zero,
				DiviseurConversion = dbObject.AF_ConvDiv ?? decimal.One,
				DelaiApprovisionementEnJours = dbObject.AF_DelaiAppro ?? 0,
				EstFournisseurPrincipal = (int?)dbObject.AF_Principal == 1 ? true : false,
				Gamme = (int?)dbObject.EG_Champ ?? 0,
				GarantieEnMois = (int?)dbObject.AF_Garantie ?? 0,
				IdArticle = dbObject.AR_Ref,
				IdDevise = (int?)dbObject.AF_Devise ?? 0,
				IdFournisseur = dbObject.CT_Num,
				IdUnite = dbObject.AF_Unite ?? 1,
				PrixAchat = dbObject.AF_PrixAch ?? decimal.Zero,
				PrixAchatDevise = dbObject.AF_PrixDev ?? decimal.Zero,
				QuantiteMini = dbObject.AF_QteMini ?? decimal.Zero,
				ReferenceFournisseur = dbObject.AF_RefFourniss,
				Remise = dbObject.AF_Remise ?? decimal.Zero,
				TypeRemise = (TypeRemise)(dbObject.AF_TypeRem ?? 0),
				TypeTarification = (TypeTarificationFournisseur)(dbObject.AF_QteMont ?? 0),

                //Métadonnées et audit
                Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification ?? MinModificationDateValue,
				DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
            };
			return result;

		}


		#endregion
	}
}
#endregion
