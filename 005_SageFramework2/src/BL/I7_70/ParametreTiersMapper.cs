/*
 * Reads the tiers parameter rows of P_TIERS as ParametresTiers objects through AbstractMapper, for
 * reading only. GetNumerotationTiers picks the row of one tiers type and GetAll returns all of
 * them. MapToBusinessObject turns the type index back into a TypeTiers and copies the numbering
 * settings. It then uses T_Principal to pick which of ten numbered account groups feeds
 * ParametrageCompteGeneral. Every write hook throws, apart from the one that returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;

using SageFramework2.Dal.I7_70;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ParametreTiersMapper : AbstractMapper<ParametresTiers, P_TIERS, P_TIERSRepository>, IParametreTiersMapper
    {
        public ParametreTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public ParametresTiers GetNumerotationTiers(TypeTiers typeTiers)
        {
            // The stored index is the enum value plus one, so a TypeTiers with value 1 is looked
            // up as cbIndice 2. When no row matches, the result is null.
            return GetByCriteria(new CriteriaComparison(@"cbIndice", ComparisonOperator.Equal, (int)typeTiers + 1)).FirstOrDefault();
        }

        public IEnumerable<ParametresTiers> GetAll()
        {
            return GetByCriteria();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Pairs the business property name TypeTiers with the cbIndice column.
            dicoToComplete.Add("TypeTiers", "cbIndice");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        #region Overrides of AbstractMapper<P_TIERS>

        protected override P_TIERSRepository GetNewRepository()
        {
            return new P_TIERSRepository(Context);
        }

        protected override ParametresTiers MapToBusinessObject(P_TIERS dbObject)
        {
            // A null row maps to null rather than throwing.
            if (dbObject == null) return null;
            ParametresTiers blObject = new ParametresTiers
            {
                TypeTiers = dbObject.cbIndice.GetValueOrDefault() == 0 ? TypeTiers.Client : (TypeTiers)(dbObject.cbIndice.GetValueOrDefault() - 1),
                TypeNumerotationTiers = (TypeNumerotationTiers)dbObject.T_Numerotation.GetValueOrDefault(),
                Longueur = dbObject.T_Lg.GetValueOrDefault(),
                Racine = dbObject.T_Racine
            };
            
            //créer les paramétrages de comptes généraux des tiers
            TypeParametrageComptePrincipal? tp = null;
            string cp = null;
            // A null T_Principal skips the switch, so tp stays null and no account setting is
            // attached. Otherwise the value selects a group, e.g. 3 reads T_Val03T_TCompte and
            // T_Val03T_Compte.
            if (dbObject.T_Principal.HasValue)
                switch (dbObject.T_Principal.GetValueOrDefault())
                {
                    case 1:
                        // Value throws InvalidOperationException when the selected group's type
                        // column is null.
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val01T_TCompte.Value;
                        cp = dbObject.T_Val01T_Compte;
                        break;
                    case 2:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val02T_TCompte.Value;
                        cp = dbObject.T_Val02T_Compte;
                        break;
                    case 3:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val03T_TCompte.Value;
                        cp = dbObject.T_Val03T_Compte;
                        break;
                    case 4:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val04T_TCompte.Value;
                        cp = dbObject.T_Val04T_Compte;
                        break;
                    case 5:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val05T_TCompte.Value;
                        cp = dbObject.T_Val05T_Compte;
                        break;
                    case 6:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val06T_TCompte.Value;
                        cp = dbObject.T_Val06T_Compte;
                        break;
                    case 7:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val07T_TCompte.Value;
                        cp = dbObject.T_Val07T_Compte;
                        break;
                    case 8:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val08T_TCompte.Value;
                        cp = dbObject.T_Val08T_Compte;
                        break;
                    case 9:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val09T_TCompte.Value;
                        cp = dbObject.T_Val09T_Compte;
                        break;
                    case 10:
                        tp = (TypeParametrageComptePrincipal)dbObject.T_Val10T_TCompte.Value;
                        cp = dbObject.T_Val10T_Compte;
                        break;
                    // Values outside 1 to 10 leave tp null, so ParametrageCompteGeneral stays
                    // unset.
                    default:
                        break;
                }
            // The account setting is attached only when a group was selected. Its Compte may still
            // be null if that group has no account.
            if (tp != null) blObject.ParametrageCompteGeneral = new ParametrageCompteGeneralTiers()
            {
                Compte = cp,
                TypeParametrage = tp.Value
            };
            return blObject;
        }

        protected override void MapToDbObject(ParametresTiers blObject, P_TIERS dbObject, bool useSageProcess = true)
        {
            //jamais utile ici
            throw new ApplicationException("Il n'est pas possible de modifier des paramètres de tiers !");
        }

        protected override void ManageCreationData(P_TIERS dbObject, Guid? guidCreateur)
        {
            // Creating a row always throws, so tiers parameters are read-only through this mapper.
            throw new ApplicationException("Il n'est pas possible de créer des paramètres de tiers !");
        }

        protected override P_TIERS CreateAndInitializeNewDbInstanceForInsert()
        {
            // Getting a new insert row throws as well.
            throw new ApplicationException("Il n'est pas possible d'insérer des paramètres de tiers !");
        }

        protected override P_TIERS GetDbObjectWithoutFreeFieldsForUpdate(ParametresTiers blObject)
        {
            //pas de mapping legacy
            return null;
        }

        #endregion Overrides of AbstractMapper<P_TIERS>
        
    }
}
