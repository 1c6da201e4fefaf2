/*
 * Reads P_TIERS rows as ParametresTiers: numbering type, code length, root and, when one is
 * selected, the principal general-account setting. The row key cbIndice is one above the TypeTiers
 * enum value. GetNumerotationTiers adds 1 to build its criterion, and MapToBusinessObject
 * subtracts 1 to restore the enum. GetAll returns every mapped row. Modify, create and insert
 * throw ApplicationException, and the update fetch returns null.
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
    /// Mapper pour les paramètres de pilotage des comptes clients &amp; fournisseurs.
    /// </summary>
    internal class ParametreTiersMapper : AbstractMapper<ParametresTiers, P_TIERS, P_TIERSRepository>, IParametreTiersMapper
    {
        public ParametreTiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public ParametresTiers GetNumerotationTiers(TypeTiers typeTiers)
        {
            // The offset maps the enum value onto the key, so TypeTiers value 0 looks up cbIndice
            // 1 and value 2 looks up cbIndice 3. FirstOrDefault yields null when no row has that
            // index.
            Criteria criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, 1 + ((int)typeTiers));
            return this.GetByCriteria(criteria).FirstOrDefault();
        }

        public IEnumerable<ParametresTiers> GetAll()
        {
            // Runs GetByCriteria with no criterion and returns its list typed as IEnumerable.
            return this.GetByCriteria();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Only TypeTiers is paired, with cbIndice.
            dicoToComplete.Add(nameof(ParametresTiers.TypeTiers), nameof(P_TIERS.cbIndice));
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_TIERSRepository GetNewRepository()
        {
            return new P_TIERSRepository(this.Context);
        }

        protected override ParametresTiers MapToBusinessObject(P_TIERS dbObject)
        {
            if (dbObject == null)
                return null;

            ParametresTiers blObject = new ParametresTiers();
            // Reverses the +1 used by GetNumerotationTiers, so cbIndice 2 becomes TypeTiers 1. A
            // null cbIndice becomes 0 − 1, which is the enum value -1.
            blObject.TypeTiers = (TypeTiers)((dbObject?.cbIndice.GetValueOrDefault() ?? 0) - 1);
            // A null T_Numerotation becomes numbering type 0.
            blObject.TypeNumerotationTiers = (TypeNumerotationTiers)((int)dbObject.T_Numerotation.GetValueOrDefault());
            blObject.Longueur = (int)dbObject.T_Lg.GetValueOrDefault();
            blObject.Racine = dbObject.T_Racine;

            TypeParametrageComptePrincipal? typeParametrageComptePrincipal = null;
            string compte = null;
            // T_Principal picks which of the ten slots T_Val01 to T_Val10 holds the principal
            // account. For example, 3 takes T_Val03T_TCompte as the type and T_Val03T_Compte as
            // the account. The chosen slot's TCompte must be set, because .Value throws on null.
            // Any other value, including null or 0, matches no case and leaves both locals null.
            switch (dbObject.T_Principal.GetValueOrDefault())
            {
                case 1:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val01T_TCompte.Value;
                    compte = dbObject.T_Val01T_Compte;
                    break;
                case 2:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val02T_TCompte.Value;
                    compte = dbObject.T_Val02T_Compte;
                    break;
                case 3:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val03T_TCompte.Value;
                    compte = dbObject.T_Val03T_Compte;
                    break;
                case 4:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val04T_TCompte.Value;
                    compte = dbObject.T_Val04T_Compte;
                    break;
                case 5:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val05T_TCompte.Value;
                    compte = dbObject.T_Val05T_Compte;
                    break;
                case 6:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val06T_TCompte.Value;
                    compte = dbObject.T_Val06T_Compte;
                    break;
                case 7:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val07T_TCompte.Value;
                    compte = dbObject.T_Val07T_Compte;
                    break;
                case 8:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val08T_TCompte.Value;
                    compte = dbObject.T_Val08T_Compte;
                    break;
                case 9:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val09T_TCompte.Value;
                    compte = dbObject.T_Val09T_Compte;
                    break;
                case 10:
                    typeParametrageComptePrincipal = (TypeParametrageComptePrincipal)(int)dbObject.T_Val10T_TCompte.Value;
                    compte = dbObject.T_Val10T_Compte;
                    break;
            }

            // ParametrageCompteGeneral is only assigned when a slot was chosen; otherwise it is
            // left unset here.
            if (typeParametrageComptePrincipal.HasValue)
            {
                blObject.ParametrageCompteGeneral = new ParametrageCompteGeneralTiers
                {
                    Compte = compte,
                    TypeParametrage = typeParametrageComptePrincipal.Value,
                };
            }

            return blObject;
        }

        protected override void MapToDbObject(ParametresTiers blObject, P_TIERS dbObject, bool useSageProcess = true)
        {
            // Parameter rows are read-only through this mapper; any attempt to map back throws.
            throw new ApplicationException("Il n'est pas possible de modifier des paramètres de tiers !");
        }

        protected override void ManageCreationData(P_TIERS dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible de créer des paramètres de tiers !");
        }

        protected override P_TIERS CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'insérer des paramètres de tiers !");
        }

        protected override P_TIERS GetDbObjectWithoutFreeFieldsForUpdate(ParametresTiers blObject)
        {
            return null;
        }
    }
}
