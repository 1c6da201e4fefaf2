/*
 * Reads F_ARTFOURNISS rows, which tie an article reference to a supplier number, into
 * ArticleFournisseur objects. The public methods build Criteria on the business property names
 * from the field dictionary and hand them to the base GetByCriteria. MapToBusinessObject turns the
 * many nullable columns into non-null values with fixed defaults.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
	/// <summary>
	/// Mapper permettant de mapper des objets F_ARTFOURNISS
	/// </summary>
    /// <seealso cref="SageFramework.Common.Interfaces.IArticleFournisseurMapper" />
    internal class ArticleFournisseurMapper : AbstractMapper<ArticleFournisseur, F_ARTFOURNISS, F_ARTFOURNISSRepository>, IArticleFournisseurMapper
	{
		#region Constructeurs

		public ArticleFournisseurMapper(IHelperHolder helperHolder) : base(helperHolder) { }

		#endregion

		#region Méthodes publiques

		/// <summary>
		/// Récupère les objets métiers correspondants au filtre souhaité
		/// </summary>
		/// <param name="criteria"></param>
		/// <returns></returns>
		public List<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
		{
			// A null criteria is passed to GetByCriteria unchanged.
			return GetByCriteria(criteria);
		}

		/// <summary>
		/// Retourner un article fournisseur par son tiers
		/// et son id article
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idTiers"></param>
		/// <returns></returns>
		public ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers)
		{
			// The dictionary maps IdArticle to AR_Ref and IdFournisseur to CT_Num. Both must
			// match, and the result is null when the article has no entry for that supplier.
			Criteria refArtCrit = new CriteriaComparison("IdArticle", ComparisonOperator.Equals, refArticle);
			Criteria idTiersCrit = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idTiers);

			Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { refArtCrit, idTiersCrit });
			return GetByCriteria(criteria).FirstOrDefault();
		}

		#endregion

		#region méthodes protégées

		/// <summary>
		/// Each property appears once, since Add throws on a repeated key. TypeTarification is read
		/// from AF_QteMont in MapToBusinessObject but has no entry here.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add("CodeBarres", "AF_CodeBarre");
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
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		protected override F_ARTFOURNISSRepository GetNewRepository()
		{
			return new F_ARTFOURNISSRepository(Context);
		}

		/// <summary>
		/// cbCreateur is set from Createur, and guidCreateur is not read.
		/// </summary>
		protected override void ManageCreationData(F_ARTFOURNISS dbObject, Guid? guidCreateur)
		{
			dbObject.cbCreateur = Createur;
		}

		/// <summary>
		/// Most null numeric columns become 0, but AF_ConvDiv and AF_Unite become 1. For example, a
		/// row with a null AF_ConvDiv gives DiviseurConversion 1 and a null AF_Unite gives IdUnite
		/// 1, while a null AF_PrixAch gives PrixAchat 0.
		/// </summary>
		protected override ArticleFournisseur MapToBusinessObject(F_ARTFOURNISS dbObject)
		{
			// EstFournisseurPrincipal is true only when AF_Principal is 1, and false for null or
			// any other value. A null AF_TypeRem or AF_QteMont is cast to enum value 0.
			// DateCreation is always MinDateValue, and a null cbModification becomes
			// ModificationMinDateValue.
			return new ArticleFournisseur
			{
				CodeBarres = dbObject.AF_CodeBarre,
				Colisage = dbObject.AF_Colisage.GetValueOrDefault(),
				Conversion = dbObject.AF_Conversion.GetValueOrDefault(),
				DiviseurConversion = dbObject.AF_ConvDiv.GetValueOrDefault(1),
				DelaiApprovisionementEnJours = dbObject.AF_DelaiAppro.GetValueOrDefault(),
				EstFournisseurPrincipal = dbObject.AF_Principal.HasValue ? (int?)dbObject.AF_Principal.GetValueOrDefault() == 1 : false,
				Gamme = dbObject.EG_Champ.GetValueOrDefault(),
				GarantieEnMois = dbObject.AF_Garantie.GetValueOrDefault(),
				IdArticle = dbObject.AR_Ref,
				IdDevise = dbObject.AF_Devise.GetValueOrDefault(),
				IdFournisseur = dbObject.CT_Num,
				IdUnite = dbObject.AF_Unite.GetValueOrDefault(1),
				PrixAchat = dbObject.AF_PrixAch.GetValueOrDefault(),
				PrixAchatDevise = dbObject.AF_PrixDev.GetValueOrDefault(),
				QuantiteMini = dbObject.AF_QteMini.GetValueOrDefault(),
				ReferenceFournisseur = dbObject.AF_RefFourniss,
				Remise = dbObject.AF_Remise.GetValueOrDefault(),
				TypeRemise = (TypeRemise)dbObject.AF_TypeRem.GetValueOrDefault(),
				TypeTarification = (TypeTarificationFournisseur)dbObject.AF_QteMont.GetValueOrDefault(),
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue,
				DateCreation = MinDateValue,
				UtilisateurCreateur = null
			};
		}

		#endregion

        protected override F_ARTFOURNISS CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override F_ARTFOURNISS GetDbObjectWithoutFreeFieldsForUpdate(ArticleFournisseur blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(ArticleFournisseur blObject, F_ARTFOURNISS dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
	}
}
