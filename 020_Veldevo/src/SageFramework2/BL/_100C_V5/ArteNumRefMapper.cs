/*
 * Maps between the ArteNumRef business object and F_ARTENUMREF rows, which tie an article
 * reference to a pair of range entries (AGNo1, AGNo2) with a dormant flag. It builds the cross
 * product of two range lists as new unsaved objects, and looks one row up by reference and range
 * numbers through the inherited GetByCriteria. The overrides supply what the AbstractMapper base
 * needs: the property-to-column dictionary, defaults for a new row, creation stamps, the
 * repository and the mapping in both directions.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    internal class ArteNumRefMapper : AbstractMapper<ArteNumRef, F_ARTENUMREF, F_ARTENUMREFRepository>, IArteNumRefMapper
    {
        public ArteNumRefMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Builds one unsaved ArteNumRef per combination of the two lists, in gamme1-major order: 2
        /// entries in gamme1List and 3 in gamme2List give 6 objects (a1b1, a1b2, a1b3, a2b1…), and
        /// 2 entries with no gamme2List give 2 objects with AGNo2 = 0.
        /// </summary>
        public IList<ArteNumRef> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
        {
            // With no first range nothing is combined: null is returned when both lists are null
            // or empty, and an empty list when only the second range has entries.
            if (gamme1List == null || gamme1List.Count == 0)
            {
                if (gamme2List == null || gamme2List.Count == 0)
                {
                    return null;
                }

                return new List<ArteNumRef>();
            }

            IList<ArteNumRef> listARN = new List<ArteNumRef>();
            foreach (var gamme1 in gamme1List)
            {
                // A missing second range is checked per item, so each first-range entry yields
                // exactly one object with AGNo2 fixed at 0.
                if (gamme2List == null || gamme2List.Count == 0)
                {
                    ArteNumRef newARN = new ArteNumRef
                    {
                        AGNo1 = gamme1.Id,
                        AGNo2 = 0,
                        ARRef = referenceArticle,
                        Sommeil = 0,
                        CbCreateur = Createur
                    };
                    listARN.Add(newARN);
                }
                else
                {
                    foreach (var gamme2 in gamme2List)
                    {
                        ArteNumRef newARN = new ArteNumRef
                        {
                            AGNo1 = gamme1.Id,
                            AGNo2 = gamme2.Id,
                            ARRef = referenceArticle,
                            Sommeil = 0,
                            CbCreateur = Createur
                        };
                        listARN.Add(newARN);
                    }
                }
            }

            return listARN;
        }

        /// <summary>
        /// Returns the first row matching the reference and first range number, or null when none
        /// match.
        /// </summary>
        public ArteNumRef GetArteNumRef(string referenceArticle, int idGamme1, int idGamme2 = 0)
        {
            Criteria criteriaRef = new CriteriaComparison("ARRef", ComparisonOperator.Equals, referenceArticle);
            Criteria criteriaGamme1 = new CriteriaComparison("AGNo1", ComparisonOperator.Equals, idGamme1);

            var criteriaList = new List<Criteria> { criteriaRef, criteriaGamme1 };
            // An idGamme2 of 0 adds no AGNo2 filter at all, so rows with any second range number
            // match, and FirstOrDefault picks whichever comes first.
            if (idGamme2 != 0)
            {
                Criteria criteriaGamme2 = new CriteriaComparison("AGNo2", ComparisonOperator.Equals, idGamme2);
                criteriaList.Add(criteriaGamme2);
            }

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaList);

            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Keys are the business property names used in criteria such as those in GetArteNumRef;
        /// values are the F_ARTENUMREF columns. Dictionary.Add throws if a key is already present.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("AGNo1", "AG_No1");
            dicoToComplete.Add("AGNo2", "AG_No2");
            dicoToComplete.Add("ARRef", "AR_Ref");
            dicoToComplete.Add("Sommeil", "AE_Sommeil");
            dicoToComplete.Add("CbCreateur", "cbCreateur");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        /// <summary>
        /// Defaults for a row being inserted: prices are zero, codes null, and cbModification is
        /// set to MinDateValue rather than left null.
        /// </summary>
        protected override F_ARTENUMREF CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_ARTENUMREF
            {
                AE_CodeBarre = null,
                AE_EdiCode = null,
                AE_PrixAch = 0.0M,
                AE_PrixAchNouv = 0.0M,
                AE_Ref = null,
                AE_Sommeil = 0,
                AG_No1 = 0,
                AG_No2 = 0,
                AR_Ref = null,
                cbModification = MinDateValue
            };
        }

        /// <summary>
        /// Returns null rather than a list, so this entity supplies no InfoLibre entries.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ARTENUMREFRepository GetNewRepository()
        {
            return new F_ARTENUMREFRepository(Context);
        }

        /// <summary>
        /// Stamps the creator, the current local time passed through TimeWithoutMilliseconds, and
        /// the caller's guid, which may be null.
        /// </summary>
        protected override void ManageCreationData(F_ARTENUMREF dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override ArteNumRef MapToBusinessObject(F_ARTENUMREF dbObject)
        {
            var blObject = new ArteNumRef
            {
                AGNo1 = dbObject.AG_No1,
                AGNo2 = dbObject.AG_No2,
                ARRef = dbObject.AR_Ref,
                Sommeil = dbObject.AE_Sommeil,
                CbCreateur = dbObject.cbCreateur,
            };

            // A null cbModification becomes ModificationMinDateValue, so DateModification is
            // always set; the creating user's name is resolved from the stored guid.
            blObject.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            blObject.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            return blObject;
        }

        /// <summary>
        /// Copies only the five business fields; prices, codes and creation stamps on dbObject keep
        /// their existing values.
        /// </summary>
        protected override void MapToDbObject(ArteNumRef blObject, F_ARTENUMREF dbObject, bool useSageProcess = true)
        {
            dbObject.AG_No1 = blObject.AGNo1;
            dbObject.AG_No2 = blObject.AGNo2;
            dbObject.AR_Ref = blObject.ARRef;
            dbObject.AE_Sommeil = blObject.Sommeil;
            dbObject.cbCreateur = blObject.CbCreateur;
        }

        protected override F_ARTENUMREF GetDbObjectWithoutFreeFieldsForUpdate(ArteNumRef blObject)
        {
            throw new System.NotImplementedException();
        }
    }
}
