/*
 * Builds, for three kinds of records, a lookup from model property names to PropertyNameMapping
 * objects, each made from an external field name string such as "AR_Ref" or "DE_No". Most keys
 * come from GetPropertyName applied to a lambda, so a renamed property changes its key without the
 * table being edited by hand; the remaining keys are literal strings that must match whatever the
 * callers look up. All three builders map Createur and DateModification through the shared
 * cbCreateur and cbModification values. Only the article builder goes beyond its fixed table,
 * reaching out to Manager.InfoLibreManager to append entries for the article free-information
 * fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
	internal partial class MapperHelper
	{
		/// <summary>
		/// Returns the article property map: fixed entries for the Article fields, two entries
		/// taken from ArticleGamme, one from ArticleStandard, three groups of literal "FraisFixeN"
		/// keys, and then the free-information entries. Because every call constructs a new
		/// dictionary and queries the free-information list again, a change in that list is seen by
		/// the next call.
		/// </summary>
		private Dictionary<string, PropertyNameMapping> GetMapPropertiesArticle()
		{
			// A collection initializer calls Add for each pair, so two entries that produce the
			// same key throw an ArgumentException when the map is built rather than one silently
			// replacing the other. The literal keys such as "FraisFixe2.Valeur3" and "Criticite"
			// are not checked against any type. Each FraisFixeN group holds one Intitule and three
			// Valeur/Type pairs, and the N and pair number reappear in the field name: for example
			// "FraisFixe3.Type2" goes to "AR_Frais03FR_Rem02REM_Type". The order of entries has no
			// effect on lookups.
			var dic = new Dictionary<string, PropertyNameMapping>
			{
				{ GetPropertyName<Article>(o => o.Reference), CreatePropertyNameMapping("AR_Ref") },
				{ GetPropertyName<Article>(o => o.CodeBarres), CreatePropertyNameMapping("AR_CodeBarre") },
				{ GetPropertyName<Article>(o => o.CodeEDI), CreatePropertyNameMapping("AR_EdiCode") },
				{ GetPropertyName<Article>(o => o.CodeFamille), CreatePropertyNameMapping("FA_CodeFamille") },
				{ GetPropertyName<Article>(o => o.Coefficient), CreatePropertyNameMapping("AR_Coef") },
				{ GetPropertyName<Article>(o => o.Contremarque), CreatePropertyNameMapping("AR_ContreMarque") },
				{ GetPropertyName<Article>(o => o.DelaiLivraison), CreatePropertyNameMapping("AR_Delai") },
				{ GetPropertyName<Article>(o => o.EstEnSommeil), CreatePropertyNameMapping("AR_Sommeil") },
				{ GetPropertyName<Article>(o => o.FacturationForfait), CreatePropertyNameMapping("AR_FactForfait") },
				{ GetPropertyName<Article>(o => o.FacturationPoids), CreatePropertyNameMapping("AR_FactPoids") },
				{ GetPropertyName<Article>(o => o.Garantie), CreatePropertyNameMapping("AR_Garantie") },
				{ GetPropertyName<Article>(o => o.HorsStatistique), CreatePropertyNameMapping("AR_HorsStat") },
				{ GetPropertyName<Article>(o => o.IdCatalogue1), CreatePropertyNameMapping("CL_No1") },
				{ GetPropertyName<Article>(o => o.IdCatalogue2), CreatePropertyNameMapping("CL_No2") },
				{ GetPropertyName<Article>(o => o.IdCatalogue3), CreatePropertyNameMapping("CL_No3") },
				{ GetPropertyName<Article>(o => o.IdCatalogue4), CreatePropertyNameMapping("CL_No4")},
				{ GetPropertyName<ArticleGamme>(o => o.IdGamme1), CreatePropertyNameMapping("AR_Gamme1") },
				{ GetPropertyName<ArticleGamme>(o => o.IdGamme2), CreatePropertyNameMapping("AR_Gamme2") },
				{ GetPropertyName<Article>(o => o.IdUniteVente), CreatePropertyNameMapping("AR_UniteVen") },
				{ GetPropertyName<Article>(o => o.Intitule), CreatePropertyNameMapping("AR_Design") },
				{ GetPropertyName<Article>(o => o.Langue1), CreatePropertyNameMapping("AR_Langue1") },
				{ GetPropertyName<Article>(o => o.Langue2), CreatePropertyNameMapping("AR_Langue2") },
				{ GetPropertyName<Article>(o => o.NonImpression), CreatePropertyNameMapping("AR_NotImp") },
				{ GetPropertyName<Article>(o => o.Photo), CreatePropertyNameMapping("AR_Photo") },
				{ GetPropertyName<Article>(o => o.PoidsBrut), CreatePropertyNameMapping("AR_PoidsBrut") },
				{ GetPropertyName<Article>(o => o.PoidsNet), CreatePropertyNameMapping("AR_PoidsNet") },
				{ GetPropertyName<Article>(o => o.PrixAchat), CreatePropertyNameMapping("AR_PrixAch") },
				{ GetPropertyName<Article>(o => o.PrixUnitaireNet), CreatePropertyNameMapping("AR_PUNet") },
				{ GetPropertyName<Article>(o => o.PrixVente), CreatePropertyNameMapping("AR_PrixVen") },
				{ GetPropertyName<Article>(o => o.Publie), CreatePropertyNameMapping("AR_Publie") },
				{ GetPropertyName<Article>(o => o.Statistique1), CreatePropertyNameMapping("AR_Stat01") },
				{ GetPropertyName<Article>(o => o.Statistique2), CreatePropertyNameMapping("AR_Stat02") },
				{ GetPropertyName<Article>(o => o.Statistique3), CreatePropertyNameMapping("AR_Stat03") },
				{ GetPropertyName<Article>(o => o.Statistique4), CreatePropertyNameMapping("AR_Stat04") },
				{ GetPropertyName<Article>(o => o.Statistique5), CreatePropertyNameMapping("AR_Stat05") },
				{ GetPropertyName<Article>(o => o.Transfere), CreatePropertyNameMapping("AR_Transfere") },
				{ GetPropertyName<Article>(o => o.TypeArticle), CreatePropertyNameMapping("AR_Type") },
				{ GetPropertyName<Article>(o => o.TypeEscompte), CreatePropertyNameMapping("AR_Escompte") },
				{ GetPropertyName<Article>(o => o.TypeNomenclature), CreatePropertyNameMapping("AR_Nomencl") },
				{ GetPropertyName<Article>(o => o.TypeSuiviStock), CreatePropertyNameMapping("AR_SuiviStock") },
				{ GetPropertyName<Article>(o => o.UnitePoids), CreatePropertyNameMapping("Ar_UnitePoids") },
				{ GetPropertyName<Article>(o => o.VenteAuDebit), CreatePropertyNameMapping("AR_Vtedebit") },
				{ GetPropertyName<Article>(o => o.EstEnPrixTTTC), CreatePropertyNameMapping("AR_PrixTTC") },
				{ GetPropertyName<Article>(o => o.AutorisationModificationNomenclatureEnSaisie), CreatePropertyNameMapping("AR_SaisieVar") },
				{ GetPropertyName<Article>(o => o.Createur), CreatePropertyNameMapping(cbCreateur) },
				{ GetPropertyName<Article>(o => o.DateModification), CreatePropertyNameMapping(cbModification) },

				{ GetPropertyName<ArticleStandard>(o => o.IdConditionnement), CreatePropertyNameMapping("AR_Condition") },

				{ "FraisFixe1.Intitule", CreatePropertyNameMapping("AR_Frais01FR_Denomination") },
				{ "FraisFixe1.Valeur1", CreatePropertyNameMapping("AR_Frais01FR_Rem01REM_Valeur") },
				{ "FraisFixe1.Type1", CreatePropertyNameMapping("AR_Frais01FR_Rem01REM_Type") },
				{ "FraisFixe1.Valeur2", CreatePropertyNameMapping("AR_Frais01FR_Rem02REM_Valeur") },
				{ "FraisFixe1.Type2", CreatePropertyNameMapping("AR_Frais01FR_Rem02REM_Type") },
				{ "FraisFixe1.Valeur3", CreatePropertyNameMapping("AR_Frais01FR_Rem03REM_Valeur") },
				{ "FraisFixe1.Type3", CreatePropertyNameMapping("AR_Frais01FR_Rem03REM_Type") },
				{ "FraisFixe2.Intitule", CreatePropertyNameMapping("AR_Frais02FR_Denomination") },
				{ "FraisFixe2.Valeur1", CreatePropertyNameMapping("AR_Frais02FR_Rem01REM_Valeur") },
				{ "FraisFixe2.Type1", CreatePropertyNameMapping("AR_Frais02FR_Rem01REM_Type") },
				{ "FraisFixe2.Valeur2", CreatePropertyNameMapping("AR_Frais02FR_Rem02REM_Valeur") },
				{ "FraisFixe2.Type2", CreatePropertyNameMapping("AR_Frais02FR_Rem02REM_Type") },
				{ "FraisFixe2.Valeur3", CreatePropertyNameMapping("AR_Frais02FR_Rem03REM_Valeur") },
				{ "FraisFixe2.Type3", CreatePropertyNameMapping("AR_Frais02FR_Rem03REM_Type") },
				{ "FraisFixe3.Intitule", CreatePropertyNameMapping("AR_Frais03FR_Denomination") },
				{ "FraisFixe3.Valeur1", CreatePropertyNameMapping("AR_Frais03FR_Rem01REM_Valeur") },
				{ "FraisFixe3.Type1", CreatePropertyNameMapping("AR_Frais03FR_Rem01REM_Type") },
				{ "FraisFixe3.Valeur2", CreatePropertyNameMapping("AR_Frais03FR_Rem02REM_Valeur") },
				{ "FraisFixe3.Type2", CreatePropertyNameMapping("AR_Frais03FR_Rem02REM_Type") },
				{ "FraisFixe3.Valeur3", CreatePropertyNameMapping("AR_Frais03FR_Rem03REM_Valeur") },
				{ "FraisFixe3.Type3", CreatePropertyNameMapping("AR_Frais03FR_Rem03REM_Type") },

				{ GetPropertyName<Article>(a => a.ExclureReapprovisionnement), CreatePropertyNameMapping("AR_Exclure") },
				{ GetPropertyName<Article>(a => a.InterdireCommande), CreatePropertyNameMapping("AR_InterdireCommande") },
				{ "Criticite", CreatePropertyNameMapping("AR_Criticite") }
			};
			// The free-information entries are added after the fixed table, so a free-information
			// key that matched an existing one would fail there rather than here. ToList
			// materialises the sequence before the helper runs, and typeof(Article) is passed as
			// the owning type. The helper's return value is ignored, so any entries it contributes
			// reach the caller only through the changes it makes to dic.
			AddInfoLibreListToMapProperties(Manager.InfoLibreManager.GetInfosLibresArticle().ToList(), dic, typeof(Article));

			// The caller receives the dictionary itself, not a copy, so changes it makes affect
			// only this call's instance.
			return dic;
		}

		/// <summary>
		/// Returns the map for the record that links an article to a supplier. It is a fixed table
		/// with no free-information step, so its content depends only on the property names of
		/// ArticleFournisseur and on the cb values.
		/// </summary>
		private Dictionary<string, PropertyNameMapping> GetMapPropertiesArticleFournisseur()
		{
			// IdArticle maps to "AR_Ref", the same field name that Article.Reference uses in the
			// article map, and IdFournisseur maps to "CT_Num". Every other entry uses an "AF_"
			// field name. Duplicate keys would throw here as well.
			var dic = new Dictionary<string, PropertyNameMapping>
			{
				{ GetPropertyName<ArticleFournisseur>(o => o.CodeBarres), CreatePropertyNameMapping("AF_CodeBarre") },
				{ GetPropertyName<ArticleFournisseur>(o => o.Colisage), CreatePropertyNameMapping("AF_Colisage") },
				{ GetPropertyName<ArticleFournisseur>(o => o.Conversion), CreatePropertyNameMapping("AF_Conversion") },
				{ GetPropertyName<ArticleFournisseur>(o => o.DelaiApprovisionementEnJours), CreatePropertyNameMapping("AF_DelaiAppro") },
				{ GetPropertyName<ArticleFournisseur>(o => o.EstFournisseurPrincipal), CreatePropertyNameMapping("AF_Principal") },
				{ GetPropertyName<ArticleFournisseur>(o => o.GarantieEnMois), CreatePropertyNameMapping("AF_Garantie") },
				{ GetPropertyName<ArticleFournisseur>(o => o.IdArticle), CreatePropertyNameMapping("AR_Ref") },
				{ GetPropertyName<ArticleFournisseur>(o => o.IdDevise), CreatePropertyNameMapping("AF_Devise") },
				{ GetPropertyName<ArticleFournisseur>(o => o.IdFournisseur), CreatePropertyNameMapping("CT_Num") },
				{ GetPropertyName<ArticleFournisseur>(o => o.IdUnite), CreatePropertyNameMapping("AF_Unite") },
				{ GetPropertyName<ArticleFournisseur>(o => o.PrixAchat), CreatePropertyNameMapping("AF_PrixAch") },
				{ GetPropertyName<ArticleFournisseur>(o => o.QuantiteMini), CreatePropertyNameMapping("AF_QteMini") },
				{ GetPropertyName<ArticleFournisseur>(o => o.ReferenceFournisseur), CreatePropertyNameMapping("AF_RefFourniss") },
				{ GetPropertyName<ArticleFournisseur>(o => o.Remise), CreatePropertyNameMapping("AF_Remise") },
				{ GetPropertyName<ArticleFournisseur>(o => o.TypeRemise), CreatePropertyNameMapping("AF_TypeRem") },
				{ GetPropertyName<ArticleFournisseur>(o => o.DiviseurConversion), CreatePropertyNameMapping("AF_ConvDiv") },
				{ GetPropertyName<ArticleFournisseur>(o => o.Createur), CreatePropertyNameMapping(cbCreateur) },
				{ GetPropertyName<ArticleFournisseur>(o => o.DateModification), CreatePropertyNameMapping(cbModification) }
			};

			// A new instance is built on each call; nothing here caches it.
			return dic;
		}

		/// <summary>
		/// Returns the depot map. Like the supplier map, it is a fixed table without
		/// free-information entries.
		/// </summary>
		private Dictionary<string, PropertyNameMapping> GetMapPropertiesDepot()
		{
			// Id maps to "DE_No", while the separate Code property maps to "DE_Code". Fax maps to
			// "DE_Telecopie", so the two names do not follow one another. IdEmplacementDefaut uses
			// a "DP_" field name. The three Souche properties take the numbered fields in the
			// order sale "DE_Souche01", purchase "DE_Souche02" and internal "DE_Souche03", so
			// swapping those numbers would swap which document kind each property reads or writes.
			Dictionary<string, PropertyNameMapping> dic = new Dictionary<string, PropertyNameMapping>
			{
				{ GetPropertyName<Depot>(o => o.Id), CreatePropertyNameMapping("DE_No") },
				{ GetPropertyName<Depot>(o => o.Intitule), CreatePropertyNameMapping("DE_Intitule") },
				{ GetPropertyName<Depot>(o => o.Adresse), CreatePropertyNameMapping("DE_Adresse") },
				{ GetPropertyName<Depot>(o => o.Complement), CreatePropertyNameMapping("DE_Complement") },
				{ GetPropertyName<Depot>(o => o.CodePostal), CreatePropertyNameMapping("DE_CodePostal") },
				{ GetPropertyName<Depot>(o => o.Ville), CreatePropertyNameMapping("DE_Ville") },
				{ GetPropertyName<Depot>(o => o.Contact), CreatePropertyNameMapping("DE_Contact") },
				{ GetPropertyName<Depot>(o => o.EstPrincipal), CreatePropertyNameMapping("DE_Principal") },
				{ GetPropertyName<Depot>(o => o.IdCategorieComptable), CreatePropertyNameMapping("DE_CatCompta") },
				{ GetPropertyName<Depot>(o => o.Region), CreatePropertyNameMapping("DE_Region") },
				{ GetPropertyName<Depot>(o => o.Pays), CreatePropertyNameMapping("DE_Pays") },
				{ GetPropertyName<Depot>(o => o.Email), CreatePropertyNameMapping("DE_Email") },
				{ GetPropertyName<Depot>(o => o.Code), CreatePropertyNameMapping("DE_Code") },
				{ GetPropertyName<Depot>(o => o.Telephone), CreatePropertyNameMapping("DE_Telephone") },
				{ GetPropertyName<Depot>(o => o.Fax), CreatePropertyNameMapping("DE_Telecopie") },
				{ GetPropertyName<Depot>(o => o.IdEmplacementDefaut), CreatePropertyNameMapping("DP_NoDefaut") },
				{ GetPropertyName<Depot>(o => o.Createur), CreatePropertyNameMapping(cbCreateur) },
				{ GetPropertyName<Depot>(o => o.DateModification), CreatePropertyNameMapping(cbModification) },
				{ GetPropertyName<Depot>(o => o.SoucheDocumentVente), CreatePropertyNameMapping("DE_Souche01") },
				{ GetPropertyName<Depot>(o => o.SoucheDocumentAchat), CreatePropertyNameMapping("DE_Souche02") },
				{ GetPropertyName<Depot>(o => o.SoucheDocumentInterne), CreatePropertyNameMapping("DE_Souche03") }
			};

			// The map holds exactly the twenty-one entries above.
			return dic;
		}
	}
}
