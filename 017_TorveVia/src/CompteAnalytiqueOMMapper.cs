/*
 * Fills an Objets100c analytic account from the data-model CompteAnalytique, resolving linked
 * records through the helpers passed in. MapInsert and MapUpdate both run MapCommon first. Insert
 * also sets the account type and always writes the detail fields. Update leaves the type alone and
 * writes detail fields only for detail accounts. An unknown plan or analysis id throws, while a
 * collaborator id of zero simply leaves that link untouched.
 */
namespace TorveVia;
using System;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

internal static class CompteAnalytiqueOMMapper
{
    internal static void MapInsert(IBOCompteA3 compteAOM, CompteAnalytique compteAnalytique, GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> planAnalytiqueHelper, GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper, CollaborateurHelper collaborateurHelper)
    {
        MapCommon(compteAOM, compteAnalytique, planAnalytiqueHelper, analyseHelper, collaborateurHelper);
        // The account type is set only here; MapUpdate never changes CA_Type.
        compteAOM.CA_Type = TypeCompteAnalytiqueMapper.ConvertWSTypeToOMType(compteAnalytique.TypeCompte);
        MapDetailFields(compteAOM, compteAnalytique, analyseHelper);
    }
    internal static void MapUpdate(IBOCompteA3 compteAOM, CompteAnalytique compteAnalytique, GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> planAnalytiqueHelper, GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper, CollaborateurHelper collaborateurHelper)
    {
        MapCommon(compteAOM, compteAnalytique, planAnalytiqueHelper, analyseHelper, collaborateurHelper);
        // On update, analysis level, shortcut, sleep flag, status and dates are written only when
        // the incoming account is a detail account; any other type keeps the existing values.
        if (compteAnalytique.TypeCompte == TypeCompte.Detail)
        {
            MapDetailFields(compteAOM, compteAnalytique, analyseHelper);
        }
    }
    private static void MapCommon(IBOCompteA3 compteAOM, CompteAnalytique compteAnalytique, GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> planAnalytiqueHelper, GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper, CollaborateurHelper collaborateurHelper)
    {
        // The analytic plan is mandatory: a null from GetById throws with the plan id in the
        // message.
        compteAOM.Analytique = planAnalytiqueHelper.GetById(compteAnalytique.IdPlanAnalytique)
            ?? throw new Exception($"Le plan analytique '{compteAnalytique.IdPlanAnalytique}' n'existe pas !");
        // The section number is upper-cased, and a null value becomes an empty string instead of
        // being skipped.
        compteAOM.CA_Num = compteAnalytique.Section?.ToUpper() ?? string.Empty;
        compteAOM.CA_Intitule = compteAnalytique.Intitule ?? string.Empty;
        compteAOM.CA_Classement = compteAnalytique.Abrege ?? string.Empty;
        compteAOM.CA_SautLigne = compteAnalytique.NbLignesSaut;
        // An id of 0 means no collaborator and leaves the current link as it is; any other id
        // assigns whatever GetById returns.
        if (compteAnalytique.IdCollaborateur != 0)
        {
            compteAOM.Collaborateur = collaborateurHelper.GetById(compteAnalytique.IdCollaborateur);
        }
        compteAOM.CA_Domaine = CompteAnalytiqueDomaineAffaireMapper.ConvertWSTypeToOMType(compteAnalytique.DomaineAffaire);
        compteAOM.CA_ModeFacturation = ModeFacturationTypeMapper.ConvertWSTypeToOMType(compteAnalytique.ModeFacturationAffaire);
        compteAOM.CA_Vente = compteAnalytique.ObjectifChiffreAffaireVente.ToDouble();
        compteAOM.CA_Achat = compteAnalytique.ObjectifChiffreAffaireAchat.ToDouble();
    }
    private static void MapDetailFields(IBOCompteA3 compteAOM, CompteAnalytique compteAnalytique, GenericHelper<IBPAnalyseFactory, IBPAnalyse> analyseHelper)
    {
        // The analysis level is mandatory for detail fields and throws when not found; the
        // shortcut below is upper-cased like the section, with null becoming empty.
        compteAOM.Analyse = analyseHelper.GetById(compteAnalytique.NiveauAnalyse)
            ?? throw new Exception($"L'analyse '{compteAnalytique.NiveauAnalyse}' n'existe pas !");
        compteAOM.CA_Raccourci = compteAnalytique.Raccourci?.ToUpper() ?? string.Empty;
        compteAOM.CA_Sommeil = compteAnalytique.EstEnSommeil;
        compteAOM.CA_Report = compteAnalytique.GenererReportANouveau;
        compteAOM.CA_Statut = CompteAnalytiqueStatutTypeMapperMapper.ConvertWSTypeToOMType(compteAnalytique.StatutAffaire);
        compteAOM.CA_DateCreationAffaire = compteAnalytique.DateCreationAffaire;
        compteAOM.CA_DateAcceptAffaire = compteAnalytique.DateAcceptationAffaire;
        compteAOM.CA_DateDebutAffaire = compteAnalytique.DateDebutAffaire;
        compteAOM.CA_DateFinAffaire = compteAnalytique.DateFinAffaire;
    }
}
