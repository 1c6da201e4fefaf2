/*
 * Fills a Sage analytic account object from a data-model CompteAnalytique, for both creation and
 * update. MapInsert and MapUpdate both run MapCommon first. MapCommon resolves the analytic plan,
 * the analysis level and the optional collaborator through the supplied helpers and copies the
 * general fields. Only Detail accounts then get the business status and dates from
 * MapDetailFields. The domain mapper converts between the web-service DomaineAffaire enum and the
 * Sage CompteADomaineType, using one dictionary in both directions.
 */
using System;
using System.Collections.Generic;

using Objets100cLibV8_05;

using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;

using static LibraryOM100CV8.EnumMapperWSOM;

using mm = Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Mapping dommaine WS vers OM.
    /// </summary>
    internal class CompteAnalytiqueDomaineAffaireMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Mapping WS => OM.
        /// </summary>
        /// <param name="domaine">Domaine WS.</param>
        /// <returns>Domaine OM.</returns>
        public static CompteADomaineType ConvertWSTypeToOMType(DomaineAffaire domaine)
        {
            // Forward lookup through _map. MapReverse reads the same table backwards, so each Sage
            // value must appear only once for the reverse direction to be unambiguous.
            return Map(domaine, _map);
        }

        /// <summary>
        /// Mapping OM => WS.
        /// </summary>
        /// <param name="domaine">Domaine OM.</param>
        /// <returns>Domaine WS.</returns>
        public static DomaineAffaire ConvertOMTypeToWSType(CompteADomaineType domaine)
        {
            return MapReverse(domaine, _map);
        }

        /// <summary>
        /// Mapping WS => OM.
        /// </summary>
        private static readonly Dictionary<DomaineAffaire, CompteADomaineType> _map = new()
        {
            { DomaineAffaire.LesDeux, CompteADomaineType.CompteADomaineGeneral }, //0
            { DomaineAffaire.Ventes, CompteADomaineType.CompteADomaineTravaux }, //1
            { DomaineAffaire.Achats, CompteADomaineType.CompteADomaineServices }, //2
        };
    }

    internal static class CompteAnalytiqueOMMapper
    {
        internal static void MapInsert(IBOCompteA3 compteAOM,
                                       mm.CompteAnalytique compteAnalytique,
                                       GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> planAnalytiqueHelper,
                                       GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper,
                                       CollaborateurHelper collaborateurHelper)
        {
            MapCommon(compteAOM, compteAnalytique, planAnalytiqueHelper, analyseHelper, collaborateurHelper);

            // CA_Type is set after MapCommon, so the plan and analysis are already attached when
            // the type is given.
            compteAOM.CA_Type = TypeCompteAnalytiqueMapper.ConvertWSTypeToOMType(compteAnalytique.TypeCompte);

            if (compteAnalytique.TypeCompte == mm.TypeCompte.Detail)
            {
                MapDetailFields(compteAOM, compteAnalytique, analyseHelper);
            }
        }

        internal static void MapUpdate(IBOCompteA3 compteAOM,
                                mm.CompteAnalytique compteAnalytique,
                                GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> planAnalytiqueHelper,
                                GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper,
                                CollaborateurHelper collaborateurHelper)
        {
            MapCommon(compteAOM, compteAnalytique, planAnalytiqueHelper, analyseHelper, collaborateurHelper);
            //is in factory, in update prop CA_Type is readonly
            if (compteAnalytique.TypeCompte == mm.TypeCompte.Detail)
            {
                MapDetailFields(compteAOM, compteAnalytique, analyseHelper);
            }
        }

        private static void MapCommon(IBOCompteA3 compteAOM,
                                mm.CompteAnalytique compteAnalytique,
                                GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> planAnalytiqueHelper,
                                GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper,
                                CollaborateurHelper collaborateurHelper)
        {
            // The plan lookup runs before any field is written and the analysis lookup right
            // after. An id the helper cannot find throws, so a failure here leaves at most the
            // plan assigned.
            compteAOM.Analytique = planAnalytiqueHelper.GetById(compteAnalytique.IdPlanAnalytique) ??
                throw new Exception($"Le plan analytique '{compteAnalytique.IdPlanAnalytique}' n'existe pas !");

            compteAOM.Analyse = analyseHelper.GetById(compteAnalytique.NiveauAnalyse) ??
                throw new Exception($"L'analyse '{compteAnalytique.NiveauAnalyse}' n'existe pas !");

            // Null text becomes empty. The section number and the shortcut are upper-cased, e.g.
            // Section "ab12" is written as "AB12".
            compteAOM.CA_Num = (compteAnalytique.Section ?? string.Empty).ToUpper();
            compteAOM.CA_Intitule = compteAnalytique.Intitule ?? string.Empty;
            compteAOM.CA_Classement = compteAnalytique.Abrege ?? string.Empty;
            compteAOM.CA_SautLigne = compteAnalytique.NbLignesSaut;

            var vendeurId = compteAnalytique.IdCollaborateur;
            // An IdCollaborateur of 0 leaves the current collaborator untouched. Any other id is
            // looked up, and whatever GetById returns is assigned without a null check.
            if (vendeurId != 0)
            {
                compteAOM.Collaborateur = collaborateurHelper.GetById(vendeurId);
            }

            // Both enums go through their dictionary mappers, e.g. DomaineAffaire.Ventes becomes
            // CompteADomaineTravaux according to _map above.
            compteAOM.CA_Domaine = CompteAnalytiqueDomaineAffaireMapper.ConvertWSTypeToOMType(compteAnalytique.DomaineAffaire);
            compteAOM.CA_ModeFacturation = ModeFacturationTypeMapper.ConvertWSTypeToOMType(compteAnalytique.ModeFacturationAffaire);

            compteAOM.CA_Vente = compteAnalytique.ObjectifChiffreAffaireVente.ToDouble();
            compteAOM.CA_Achat = compteAnalytique.ObjectifChiffreAffaireAchat.ToDouble();

            compteAOM.CA_Raccourci = (compteAnalytique.Raccourci ?? string.Empty).ToUpper();

            compteAOM.CA_Sommeil = compteAnalytique.EstEnSommeil;
            compteAOM.CA_Report = compteAnalytique.GenererReportANouveau;
        }

        private static void MapDetailFields(IBOCompteA3 compteAOM,
                                      mm.CompteAnalytique compteAnalytique,
                                      GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper)
        {
            // Runs only for Detail accounts. The status goes through its enum mapper and the four
            // business dates are copied unchanged.
            compteAOM.CA_Statut = CompteAnalytiqueStatutTypeMapper.ConvertWSTypeToOMType(compteAnalytique.StatutAffaire);
            compteAOM.CA_DateCreationAffaire = compteAnalytique.DateCreationAffaire;
            compteAOM.CA_DateAcceptAffaire = compteAnalytique.DateAcceptationAffaire;
            compteAOM.CA_DateDebutAffaire = compteAnalytique.DateDebutAffaire;
            compteAOM.CA_DateFinAffaire = compteAnalytique.DateFinAffaire;
        }
    }
}
