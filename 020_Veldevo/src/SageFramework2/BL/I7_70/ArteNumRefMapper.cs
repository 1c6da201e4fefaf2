/*
 * Converts rows of F_ARTENUMREF, each linking an article reference AR_Ref to a first and a second
 * gamme id (AG_No1, AG_No2), to and from ArteNumRef objects. BuildCombinaisonsGammes creates
 * in-memory objects for every pair of gamme values without touching the database. GetArteNumRef
 * finds a stored row through criteria named after the field dictionary's keys. Writing goes
 * through MapToDbObject, which copies only the mapped fields and a modification date.
 */
using Veldevo.SageFramework.Common.Dtos;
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
	/// Mapper pour la table de combinaison de gammes F_ARTENUMREF
	/// </summary>
    /// <seealso cref="IArteNumRefMapper" />
    internal class ArteNumRefMapper : AbstractMapper<ArteNumRef, F_ARTENUMREF, F_ARTENUMREFRepository>, IArteNumRefMapper
    {
		#region constructeurs

		public ArteNumRefMapper(IHelperHolder helperHolder) : base(helperHolder) { }

		#endregion

		#region méthodes publiques

		/// <summary>
		/// Méthode pour construire les combinaisons de gammes à partie des deux listes de gammes
		/// </summary>
		/// <param name="referenceArticle"></param>
		/// <param name="gamme1List"></param>
		/// <param name="gamme2List"></param>
		/// <returns></returns>
		public IList<ArteNumRef> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
        {
			// récupérer les gammes 1 et 2 et construire les combinaisons
			if ((gamme1List == null || gamme1List.Count == 0) &&
				(gamme2List == null || gamme2List.Count == 0))
			{
				// When both lists are null or empty, the result is null, which is distinct from
				// the empty list returned in other cases.
				return null;
			}

			// This is reached only when gamme2List has values. A null first list then yields an
			// empty list, and an empty first list gives the same result through the loop below.
			if (gamme1List == null)
			{
				return new List<ArteNumRef>();
			}

			// The loop runs over gamme1 first. For example, gamme1 ids {10, 11} with no gamme2
			// give (10,0) and (11,0). With gamme2 ids {20, 21, 22} they give six objects in this
			// order: (10,20), (10,21), (10,22), (11,20), (11,21), (11,22).
			IList<ArteNumRef> arteNumRefList = new List<ArteNumRef>();
			// s'il n'y a pas de deuxième gamme, on sauvegarde chaque valeur de la première en mettant zéro pour la seconde
			foreach (GammeArticle gamme1 in gamme1List)
            {
				if (gamme2List == null || gamme2List.Count == 0)
                {
					// AGNo2 0 stands for "no second gamme". Every object is created with Sommeil 0
					// and CbCreateur from Createur, and guidCreateur is not read.
					ArteNumRef arteNumRef = new ArteNumRef
					{
						AGNo1 = gamme1.Id,
						AGNo2 = 0,
						ARRef = referenceArticle,
						Sommeil = 0,
						CbCreateur = Createur
					};
					arteNumRefList.Add(arteNumRef);
				}
				else
                {
					foreach (GammeArticle gamme2 in gamme2List)
                    {
						// sauvegarder les combinaison entre les valeurs des deux gammes
						ArteNumRef arteNumRef = new ArteNumRef
						{
							AGNo1 = gamme1.Id,
							AGNo2 = gamme2.Id,
							ARRef = referenceArticle,
							Sommeil = 0,
							CbCreateur = Createur
						};

						arteNumRefList.Add(arteNumRef);
					}
				}
            }

			return arteNumRefList;
        }

		/// <summary>
		/// Retourne un objet ArteNumRef à partir des ids de gammes
		/// </summary>
		/// <param name="referenceArticle"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		public ArteNumRef GetArteNumRef(string referenceArticle, int idGamme1, int idGamme2 = 0)
        {
			Criteria referenceArticleCriteria = new CriteriaComparison("ARRef", ComparisonOperator.Equals, referenceArticle);
			Criteria gamme1Criteria = new CriteriaComparison("AGNo1", ComparisonOperator.Equals, idGamme1);
			List<Criteria> lstCriteria = new List<Criteria> { referenceArticleCriteria, gamme1Criteria };

			// With idGamme2 left at 0, AGNo2 is not filtered, so any row for this article and
			// first gamme matches. That includes a row stored with AG_No2 0, and the first match
			// is taken.
			if (idGamme2 != 0)
			{
				Criteria gamme2Criteria = new CriteriaComparison("AGNo2", ComparisonOperator.Equals, idGamme2);
				lstCriteria.Add(gamme2Criteria);
			}

			Criteria criteria = new CriteriaLogical(LogicalOperator.And, lstCriteria);

			// Returns null when no row matches.
			return GetByCriteria(criteria).FirstOrDefault();
		}
		#endregion

		#region méthodes protégées

		/// <summary>
		/// Keys are the property names used in the criteria above, and values are the F_ARTENUMREF
		/// columns.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
			dicoToComplete.Add("AGNo1", "AG_No1");
			dicoToComplete.Add("AGNo2", "AG_No2");
			dicoToComplete.Add("ARRef", "AR_Ref");
			dicoToComplete.Add("Sommeil", "AE_Sommeil");
			dicoToComplete.Add("CbCreateur", "cbCreateur");
		}

        protected override F_ARTENUMREF CreateAndInitializeNewDbInstanceForInsert()
        {
            // A new row starts with null text columns, zero prices and cbModification at
            // MinDateValue.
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
                cbModification = MinDateValue,
                cbCreateur = null
            };
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
			return null;
        }

        protected override F_ARTENUMREFRepository GetNewRepository()
        {
            return new F_ARTENUMREFRepository(Context);
        }

        /// <summary>
        /// cbCreateur is set from Createur, and guidCreateur is not read.
        /// </summary>
        protected override void ManageCreationData(F_ARTENUMREF dbObject, Guid? guidCreateur)
        {
			dbObject.cbCreateur = Createur;
        }

        protected override ArteNumRef MapToBusinessObject(F_ARTENUMREF dbObject)
        {
            // DateModification is copied as it is, with no replacement for null.
            return new ArteNumRef
            {
                AGNo1 = dbObject.AG_No1,
                AGNo2 = dbObject.AG_No2,
                ARRef = dbObject.AR_Ref,
                Sommeil = dbObject.AE_Sommeil,
                CbCreateur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification
            };
        }

        protected override void MapToDbObject(ArteNumRef blObject, F_ARTENUMREF dbObject, bool useSageProcess = true)
        {
			// Only these six columns are written. AE_Ref, AE_CodeBarre, AE_EdiCode and the prices
			// keep whatever dbObject already holds.
			dbObject.AG_No1 = blObject.AGNo1;
			dbObject.AG_No2 = blObject.AGNo2;
			dbObject.AR_Ref = blObject.ARRef;
			dbObject.AE_Sommeil = blObject.Sommeil;
			dbObject.cbCreateur = blObject.CbCreateur;
			// A null DateModification is written as ModificationMinDateValue, whereas a freshly
			// created row starts at MinDateValue.
			dbObject.cbModification = blObject.DateModification.HasValue ? blObject.DateModification.GetValueOrDefault() : ModificationMinDateValue;
		}
		#endregion

        protected override F_ARTENUMREF GetDbObjectWithoutFreeFieldsForUpdate(ArteNumRef blObject)
        {
            throw new System.NotImplementedException();
        }
	}
}
