/*
 * Groups the checkers for analytic accounts (CompteAnalytique) with a read mapper for packaging
 * groups (Conditionnement). Each checker validates one aspect of an account before it is saved.
 * Those taking a second account compare against the stored version, which is null on creation, to
 * forbid changing the plan, the section or the account type. The mapper reads P_CONDITIONNEMENT
 * rows through the base AbstractMapper and adds a filter that excludes rows with an empty or null
 * label.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SageFramework2.BL.I7_70
{
    #region PlanAnalytique

    internal class PlanAnalytiqueCompteAnalytiqueChecker : AbstractHelperHolderable, IPlanAnalytiqueCompteAnalytiqueChecker
    {
        public PlanAnalytiqueCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Runs the plan checks in order: immutability on update, then a positive id, then
        /// existence.
        /// </summary>
        public void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb)
        {
            // Only an update, where a stored account is present, can trip this; on creation
            // compteAnalytiqueDb is null and any plan may be chosen.
            if (compteAnalytiqueDb != null && compteAnalytique.IdPlanAnalytique != compteAnalytiqueDb.IdPlanAnalytique)
            {
                throw new ArgumentException("Il n'est pas possible de modifier le IdPlanAnalytique d'un CompteAnalytique !");
            }

            // Ids of 0 or below are rejected before querying, then the existence checker throws if
            // no plan matches a positive id.
            if (compteAnalytique.IdPlanAnalytique <= 0)
            {
                throw new Exception(
                    string.Format("La valeur {0} est incorrecte pour le champ {1}.{2} !",
                        compteAnalytique.IdPlanAnalytique, nameof(compteAnalytique), nameof(CompteAnalytique.IdPlanAnalytique)));
            }

            HelperHolder.ExistenceChecker.GetPlanAnalytiqueThrowExceptionIfNotExists(compteAnalytique.IdPlanAnalytique);
        }
    }

    #endregion PlanAnalytique

    #region RaccourciCompteAnalytique

    internal class RaccourciCompteAnalytiqueChecker : AbstractHelperHolderable, IRaccourciCompteAnalytiqueChecker
    {
        public RaccourciCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            // Total accounts never carry a shortcut, so any supplied value is cleared and the
            // uniqueness check is skipped.
            if (compteAnalytique.TypeCompte == TypeCompte.Total)
            {
                compteAnalytique.Raccourci = string.Empty;
                return;
            }

            if (!string.IsNullOrWhiteSpace(compteAnalytique.Raccourci))
            {
                // The criteria select rows with the same Raccourci whose IdPlanAnalytique or
                // Section differs. This excludes the account itself (same plan and section), so
                // re-saving an account does not clash with its own shortcut.
                CriteriaComparison criteriaIdPlanAnalytique = new CriteriaComparison(nameof(compteAnalytique.IdPlanAnalytique), ComparisonOperator.NotEqualTo, compteAnalytique.IdPlanAnalytique);
                CriteriaComparison criteriaSection = new CriteriaComparison(nameof(compteAnalytique.Section), ComparisonOperator.NotEqualTo, compteAnalytique.Section);
                CriteriaLogical criteriaIdPlanAnalytiqueOrSection = new CriteriaLogical(LogicalOperator.Or, new Criteria[] { criteriaSection, criteriaIdPlanAnalytique });

                CriteriaComparison criteriaAscendant = new CriteriaComparison(nameof(compteAnalytique.Raccourci), ComparisonOperator.Equals, compteAnalytique.Raccourci);
                CriteriaLogical criteriaRaccourci = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaIdPlanAnalytiqueOrSection, criteriaAscendant });


                // Example: an account with plan 1, section ABC and shortcut X; another row with
                // plan 2 and shortcut X is counted and triggers the error.
                if (HelperHolder.CompteAnalytiqueMapper.GetCountByCriteria(criteriaRaccourci) > 0)
                {
                    throw new Exception("Il existe déjà un CompteAnalytique ayant le Raccourci '" + compteAnalytique.Raccourci + "' !");
                }
            }

            // A null shortcut is stored as an empty string; whitespace-only values are kept as
            // they are.
            if (compteAnalytique.Raccourci == null)
            {
                compteAnalytique.Raccourci = string.Empty;
            }
        }
    }

    #endregion RaccourciCompteAnalytique

    #region SectionCompteAnalytique

    internal class SectionCompteAnalytiqueChecker : AbstractHelperHolderable, ISectionCompteAnalytiqueChecker
    {
        /// <summary>
        /// Inclusive bounds on the length of the uppercased section: 3 to 13 characters.
        /// </summary>
        private const short MIN_LENGTH = 3;
        private const short MAX_LENGTH = 13;

        private readonly string _fieldName;
        private readonly Regex _regex;

        public SectionCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
            _fieldName = "CompteAnalytique.Section";
            // Letters and digits only; the * quantifier accepts an empty string, which the earlier
            // emptiness check already excludes.
            _regex = new Regex("^[a-zA-Z0-9]*$");
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb)
        {
            // On update the section may differ only in letter case: "abc" against a stored "ABC"
            // passes, while "ABD" throws.
            if (compteAnalytiqueDb != null && !string.Equals(compteAnalytique.Section, compteAnalytiqueDb.Section,
                StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ArgumentNullException("Il n'est pas possible de mettre à jour le champ '" + _fieldName + "' !");
            }

            if (string.IsNullOrEmpty(compteAnalytique.Section))
            {
                throw new Exception("Le champ '" + _fieldName + "' est obligatoire !");
            }

            // Uppercasing comes before the length and character checks, and the account keeps the
            // uppercased value.
            compteAnalytique.Section = compteAnalytique.Section.ToUpper();

            var listErrors = new List<string>();

            var length = compteAnalytique.Section.Length;
            // Length and character errors are collected rather than thrown one by one, so "A-"
            // reports both problems in a single exception joined with newlines.
            if (length < MIN_LENGTH || length > MAX_LENGTH)
            {
                listErrors.Add(string.Format("La longueur du champ '{0}' doit être au minimum de {1} caractères et ne doit pas dépasser {2} caractères !", _fieldName, MIN_LENGTH, MAX_LENGTH));
            }

            if (_regex.IsMatch(compteAnalytique.Section) == false)
            {
                listErrors.Add("Le champ '" + _fieldName + "' ne doit contenir que des caractères alphanumériques !");
            }

            if (listErrors.Any())
            {
                throw new Exception(string.Join(Environment.NewLine, listErrors));
            }
        }
    }

    #endregion SectionCompteAnalytique

    #region TypeCompteAnalytique

    internal class TypeCompteAnalytiqueChecker : AbstractHelperHolderable, ITypeCompteAnalytiqueChecker
    {
        public TypeCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb)
        {
            // Unlike the other checkers, there is no validation on creation; the type is only
            // frozen once the account exists.
            if (compteAnalytiqueDb != null && compteAnalytique.TypeCompte != compteAnalytiqueDb.TypeCompte)
            {
                throw new ArgumentException("Il n'est pas possible de modifier le TypeCompte d'un CompteAnalytique existant !");
            }
        }
    }

    #endregion TypeCompteAnalytique

    internal class ConditionnementHelper : AbstractMapper<Conditionnement, P_CONDITIONNEMENT, P_CONDITIONNEMENTRepository>, IConditionnementHelper
    {
        public ConditionnementHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Zero means no packaging group and is accepted without a query; any other id must match a
        /// row, so 5 with no matching cbIndice throws.
        /// </summary>
        public void CheckExists(short idConditionnement)
        {
            if (idConditionnement != 0)
            {
                CriteriaComparison criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, idConditionnement);
                var conditionnement = GetByCriteria(criteria).FirstOrDefault();
                if (conditionnement == null)
                {
                    throw new ArgumentException(string.Format("Il n'existe pas de groupe de conditionnement {0} ! [Paramètres société/Article/Conditionnement]", idConditionnement));
                }
            }
        }

        /// <summary>
        /// Returns null when no row matches, unlike CheckExists, which throws.
        /// </summary>
        public Conditionnement GetByCbIndice(int cbIndice)
        {
            CriteriaComparison criteria = new CriteriaComparison("CbIndice", ComparisonOperator.Equals, cbIndice);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        public Conditionnement GetByArRefAndCONo(string artRef, int coNo)
        {
            CriteriaComparison criteriaArReference = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, artRef);
            CriteriaComparison criteriaFamilleNo = new CriteriaComparison("CO_No", ComparisonOperator.Equals, coNo);

            // Both the article reference and CO_No must match; the first match is returned, or
            // null if there is none.
            CriteriaLogical criteriaConditionnement = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaArReference, criteriaFamilleNo });

            return GetByCriteria(criteriaConditionnement).FirstOrDefault();
        }

        public List<Conditionnement> GetList()
        {
            return GetByCriteria();
        }

        #region Wrire

        /// <summary>
        /// Maps business property names to column names: Id to cbIndice and Intitule to
        /// P_Conditionnement.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(Conditionnement.Id), "cbIndice");
            dicoToComplete.Add(nameof(Conditionnement.Intitule), "P_Conditionnement");
        }

        /// <summary>
        /// No free-field list is supplied; the method returns null.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_CONDITIONNEMENTRepository GetNewRepository()
        {
            return new P_CONDITIONNEMENTRepository(Context);
        }

        /// <summary>
        /// A null cbIndice maps to Id 0 through GetValueOrDefault.
        /// </summary>
        protected override Conditionnement MapToBusinessObject(P_CONDITIONNEMENT dbObject)
        {
            return new Conditionnement()
            {
                Id = dbObject.cbIndice.GetValueOrDefault(),
                Intitule = dbObject.P_Conditionnement
            };
        }

        #endregion Wrire

        /// <summary>
        /// Combines the caller's criteria, when given, with two conditions requiring a non-empty,
        /// non-null label, all joined by And; with no criteria only the two label conditions
        /// remain.
        /// </summary>
        protected override Criteria PreTraitementCriteria(Criteria criteria = null)
        {
            Criteria emptyString = new CriteriaComparison("P_CONDITIONNEMENT", ComparisonOperator.NotEqualTo, string.Empty);
            Criteria nullString = new CriteriaComparison("P_CONDITIONNEMENT", ComparisonOperator.NotEqualTo, null);

            IEnumerable<Criteria> rangeppList = criteria == null ?
                new Criteria[] { emptyString, nullString } :
                new Criteria[] { emptyString, nullString, criteria };

            return new CriteriaLogical(LogicalOperator.And, rangeppList);
        }

        protected override P_CONDITIONNEMENT CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override P_CONDITIONNEMENT GetDbObjectWithoutFreeFieldsForUpdate(Conditionnement blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override void ManageCreationData(P_CONDITIONNEMENT dbObject, System.Guid? guidCreateur)
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(Conditionnement blObject, P_CONDITIONNEMENT dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
