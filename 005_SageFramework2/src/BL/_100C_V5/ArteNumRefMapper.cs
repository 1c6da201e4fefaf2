using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V5
{
	#region class ArteNumRefMapper

	/// <summary>
	/// Classe de mapping de l'<see cref="ArteNumRef"/>.
	/// </summary>
	internal class ArteNumRefMapper : AbstractMapper<ArteNumRef, F_ARTENUMREF, F_ARTENUMREFRepository>, IArteNumRefMapper
	{
		/// <summary>
		/// Initialisation du <see cref="ArteNumRefMapper"/>.
		/// </summary>
		/// <param name="helperHolder"><see cref="IHelperHolder"/> fournissant les helpers vers SAGE et le <see cref="Veldevo.SageFramework.DataModel.Cache.CacheManager"/>.</param>
		public ArteNumRefMapper(IHelperHolder helperHolder) : base(helperHolder) { }

		/// <summary>
		/// Builds every pairing of the two range lists for one article, e.g. 3 entries in the first
		/// list and 2 in the second give 6 combinations; with an empty or null second list each
		/// first-list entry gives one combination with AGNo2 = 0.
		/// </summary>
		public IList<ArteNumRef> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
		{
			// Null is returned, not an empty list, when both lists are null or empty.
			if ((gamme1List == null || gamme1List.Count == 0) && (gamme2List == null || gamme2List.Count == 0))
			{
				return null;
			}
			IList<ArteNumRef> combinaisons = new List<ArteNumRef>();
			// The loop runs over the first list only, so a null first list with a non-empty second
			// list throws, and an empty first list yields an empty result.
			foreach (var g1 in gamme1List)
			{
				if (gamme2List == null || gamme2List.Count == 0)
				{
					// New combinations start awake (Sommeil = 0) and carry this mapper's Createur.
					var arteNumRef = new ArteNumRef()
					{
						AGNo1 = g1.Id,
						AGNo2 = 0,
						ARRef = referenceArticle,
						Sommeil = 0,
						CbCreateur = Createur
					};
					combinaisons.Add(arteNumRef);
				}
				else
				{
					foreach (var g2 in gamme2List)
					{
						var arteNumRef = new ArteNumRef()
						{
							AGNo1 = g1.Id,
							AGNo2 = g2.Id,
							ARRef = referenceArticle,
							Sommeil = 0,
							CbCreateur = Createur
						};
						combinaisons.Add(arteNumRef);
					}
				}
			}
			return combinaisons;
		}

		/// <summary>
		/// Complétion du <see cref="Dictionary{String,String}"/> de correspondance des noms de champs.
		/// </summary>
		/// <param name="dicoToComplete">Le <see cref="Dictionary{String,String}"/> à compléter.</param>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			//Propriétés de la classe de base
			dicoToComplete.Add("AGNo1", "AG_No1");
			// UtilisateurCreateur maps to cbCreationUser so criteria can filter on the creating
			// user's column.
			dicoToComplete.Add("AGNo2", "AG_No2");
			dicoToComplete.Add("ARRef", "AR_Ref");
			dicoToComplete.Add("Sommeil", "AE_Sommeil");
			dicoToComplete.Add("CbCreateur", "cbCreateur");
			dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
			dicoToComplete.Add("DateModification", "cbModification");
		}



		/// <summary>
		/// Initialisation d'une nouvelle instance de <see cref="F_ARTENUMREF"/>.
		/// </summary>
		/// <returns>Une nouvelle instance de <see cref="F_ARTENUMREF"/>.</returns>
		protected override F_ARTENUMREF CreateAndInitializeNewDbInstanceForInsert()
		{
			// Here the nullable text columns start as null, unlike the address mapper, and prices
			// and range ids start at 0.
			return new F_ARTENUMREF
			{
				AE_CodeBarre = null,
				AE_EdiCode = null,
				AE_PrixAch = 0,
				AE_PrixAchNouv = 0,
				AE_Ref = null,
				AE_Sommeil = 0,
				AG_No1 = 0,
				AG_No2 = 0,
				AR_Ref = null,
				cbModification = MinDateValue
			};
		}

		/// <summary>
		/// Retourne la liste des <see cref="InfoLibre" /> concernant les champs libres de reste a charge.
		/// </summary>
		/// <returns>GetInfoLibreList.</returns>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		/// <summary>
		/// Retourne un <see cref="F_ARTENUMREFRepository"/> de <see cref="F_ARTENUMREF"/> correctement instancié
		/// </summary>
		/// <returns><see cref="F_ARTENUMREFRepository" /> correctement instancié de <see cref="F_ARTENUMREF" />.</returns>
		protected override F_ARTENUMREFRepository GetNewRepository()
		{
			return new F_ARTENUMREFRepository(Context);
		}


		/// <summary>
		/// Gestion des données d'audit de création (createur et utilisateur createur)
		/// </summary>
		/// <param name="dbObject">objet de base de données</param>
		/// <param name="guidCreateur">Guid du tiers</param>
		protected override void ManageCreationData(F_ARTENUMREF dbObject, Guid? guidCreateur)
		{
			// Fills the creation audit columns for inserts; MapToDbObject copies the creator from
			// the business object instead.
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
		protected override ArteNumRef MapToBusinessObject(F_ARTENUMREF dbObject)
		{
			var result = new ArteNumRef
			{
				AGNo1 = dbObject.AG_No1,
				AGNo2 = dbObject.AG_No2,
				ARRef = dbObject.AR_Ref,
				Sommeil = dbObject.AE_Sommeil,
				CbCreateur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification ?? MinModificationDateValue,
				UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
			};
			return result;

		}

		/// <summary>
		/// Méthode de mapping entre l'objet métier et l'objet de base de données
		/// </summary>
		/// <param name="blObject">objet métier</param>
		/// <param name="dbObject">objet base de données</param>
		/// <param name="useSageProcess">Indique s'il faut utiliser le process sage lors du mapping</param>
		protected override void MapToDbObject(ArteNumRef blObject, F_ARTENUMREF dbObject, bool useSageProcess = true)
		{
			// Only the range ids, article reference, sleep flag and creator are written; barcode,
			// prices and AE_Ref keep whatever the stored or new record holds.
			dbObject.AG_No1 = blObject.AGNo1;
			dbObject.AG_No2 = blObject.AGNo2;
			dbObject.AR_Ref = blObject.ARRef;
			dbObject.AE_Sommeil = blObject.Sommeil;
			dbObject.cbCreateur = blObject.CbCreateur;
		}







		#endregion
	}
}
#endregion
