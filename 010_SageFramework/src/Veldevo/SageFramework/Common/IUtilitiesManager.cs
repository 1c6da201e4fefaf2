using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// For each entity kind, asks the desktop application to refresh an open record, or checks
    /// whether a record is open. Each kind takes either the entity or its key.
    /// </summary>
    public interface IUtilitiesManager
    {
        #region Article

        /// <summary>
        /// Raffraîchit l'affichage d'un article dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="article">l'article en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageArticleDisplay(Article article, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un article dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="refArticle">la référence de l'article en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageArticleDisplay(string refArticle, OperationType operationType);

        /// <summary>
        /// Indique si un article est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsArticleInUse(Article article);

        /// <summary>
        /// Indique si un article est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsArticleInUse(string refArticle);
        /// <summary>
        /// Indique si un utilisateur a un article ouvert dans la visualisation des articles du GESCOM.
        /// </summary>
        bool IsArticlesDisplayed(string articleReference);

        #endregion

        #region Collaborateur

        /// <summary>
        /// Raffraîchit l'affichage d'un collaborateur dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="collaborateur">le collaborateur en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCollaborateurDisplay(Collaborateur collaborateur, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un collaborateur dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="nom">le nom du collaborateur en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="prenom">le prénom du collaborateur en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCollaborateurDisplay(string nom, string prenom, OperationType operationType);

        /// <summary>
        /// Indique si un collaborateur est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCollaborateurInUse(Collaborateur collaborateur);


        /// <summary>
        /// Indique si un collaborateur est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCollaborateurInUse(string nom, string prenom);
        #endregion

        #region Compte général

        /// <summary>
        /// Raffraîchit l'affichage d'un compte général dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="compteGeneral">le compte général en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCompteGeneralDisplay(CompteGeneral compteGeneral, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un compte général dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="numCompte">le numéro compte du compte général en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCompteGeneralDisplay(string numCompte, OperationType operationType);

        /// <summary>
        /// Indique si un compte général est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCompteGeneralInUse(CompteGeneral compteGeneral);

        /// <summary>
        /// Indique si un compte général est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCompteGeneralInUse(string numCompte);
        #endregion

        #region Compte analytique

        /// <summary>
        /// Raffraîchit l'affichage d'un compte analytique dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="compteAnalytique">le compte analytique en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCompteAnalytiqueDisplay(CompteAnalytique compteAnalytique, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un compte analytique dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="idPlanAnalytique">la clé du plan analytique en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="numCompteAnalytique">le numéro compte analytique en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCompteAnalytiqueDisplay(short idPlanAnalytique,string numCompteAnalytique, OperationType operationType);

        /// <summary>
        /// Indique si un compte analytique est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCompteAnalytiqueInUse(CompteAnalytique compteAnalytique);

        /// <summary>
        /// Indique si un compte analytique est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCompteAnalytiqueInUse(short IdPlanAnalytique, string numCompteAnalytique);

        #endregion

        #region Dépôt

        /// <summary>
        /// Raffraîchit l'affichage d'un dépôt dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="depot">le dépôt en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageDepotDisplay(Depot depot, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un dépôt dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="idDepot">le numéro de dépôt en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageDepotDisplay(int idDepot, OperationType operationType);

        /// <summary>
        /// Indique si un dépôt est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsDepotInUse(Depot depot);

        /// <summary>
        /// Indique si un dépôt est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsDepotInUse(int idDepot);

        #endregion

        #region Document

        /// <summary>
        /// Raffraîchit l'affichage d'un document dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="document">le document en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageDocumentDisplay(Document document, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un document dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="typeDocument">le type du document en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="numeroDocument">la référence du document en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageDocumentDisplay(TypeDocument typeDocument, string numeroDocument, OperationType operationType);

        /// <summary>
        /// Indique si un document est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsDocumentInUse(Document document);

        /// <summary>
        /// Indique si un document est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsDocumentInUse(TypeDocument typeDocument, string numeroDocument);

        #endregion

        #region Famille

        /// <summary>
        /// Raffraîchit l'affichage d'une famille dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="famille">la famille en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageFamilleDisplay(Famille famille, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'une famille dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="codeFamille">le code de la famille en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageFamilleDisplay(string codeFamille, OperationType operationType);

        /// <summary>
        /// Indique si une famille est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsFamilleInUse(Famille famille);

        /// <summary>
        /// Indique si une famille est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsFamilleInUse(string codeFamille);

        #endregion

        #region Journal

        /// <summary>
        /// Raffraîchit l'affichage d'un journal dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="journal">le journal en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageJournalDisplay(Journal journal, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un journal dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="codeJournal">le code du journal en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageJournalDisplay(string codeJournal, OperationType operationType);

        /// <summary>
        /// Indique si un journal est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsJournalInUse(Journal journal);

        /// <summary>
        /// Indique si un journal est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsJournalInUse(string codeJournal);

        /// <summary>
        /// Indique si une saisie d'un journal en question est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsJournalSaisieInUse(Journal journal, System.DateTime jmDate);

        /// <summary>
        /// Indique si une saisie d'un journal en question est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsJournalSaisieInUse(Journal journal, int mois, int annee);

        /// <summary>
        /// Indique si une saisie d'un journal en question est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsJournalSaisieInUse(string codeJournal, System.DateTime jmDate);

        /// <summary>
        /// Indique si une saisie d'un journal en question est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsJournalSaisieInUse(string codeJournal, int mois, int annee);

        #endregion

        #region Taxe

        /// <summary>
        /// Raffraîchit l'affichage d'une taxe dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="taxe">la taxe en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageTaxeDisplay(Taxe taxe, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'une taxe dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="codeTaxe">le code de la taxe en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageTaxeDisplay(string codeTaxe, OperationType operationType);

        /// <summary>
        /// Indique si une taxe est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsTaxeInUse(Taxe taxe);

        /// <summary>
        /// Indique si une taxe est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsTaxeInUse(string codeTaxe);

        #endregion

        #region Tiers

        /// <summary>
        /// Raffraîchit l'affichage d'un tiers dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="tiers">le tiers en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageTiersDisplay(Tiers tiers, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un tiers dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="numeroTiers">le numéro du tiers en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageTiersDisplay(string numeroTiers, OperationType operationType);

        /// <summary>
        /// Indique si un tiers est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsTiersInUse(Tiers tiers);

        /// <summary>
        /// Indique si un tiers est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsTiersInUse(string numeroTiers);

        #endregion

        #region Banque

        /// <summary>
        /// Raffraîchit l'affichage d'une banque dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="banque">la banque en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageBanqueDisplay(Banque banque, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'une banque dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="banqueId">l'id de la banque en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageBanqueDisplay(int banqueId, OperationType operationType);

        /// <summary>
        /// Indique si une banque est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsBanqueInUse(Banque banque);

        /// <summary>
        /// Indique si une banque est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsBanqueInUse(int banqueId);

        #endregion

        #region Compte bancaire

        /// <summary>
        /// Raffraîchit l'affichage d'un compte bancaire dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="compteBancaire">le compte bancaire en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCompteBancaireDisplay(CompteBancaire compteBancaire, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un compte bancaire dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="compteBancaireId">l'id du compte bancaire en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageCompteBancaireDisplay(int compteBancaireId, OperationType operationType);

        /// <summary>
        /// Indique si un compte bancaire est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCompteBancaireInUse(CompteBancaire compteBancaire);

        /// <summary>
        /// Indique si un compte bancaire est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsCompteBancaireInUse(int compteBancaireId);

        #endregion

        #region Banque - structure du code adirhin

        /// <summary>
        /// Raffraîchit l'affichage d'une structure du code tiers adirhin dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="structureCompte">la structure du code tiers Adirhin bancaire en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageStructureBanqueDisplay(StructureCompte structureCompte, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'une structure du code tiers adirhin dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="structureCompteBancaire">la structure du compte bancaire en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageStructureBanqueDisplay(StructureCompteBancaire structureCompteBancaire, OperationType operationType);

        /// <summary>
        /// Indique si une structure du code tiers adirhin est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsStructureBanqueInUse(StructureCompte structureCompte);

        /// <summary>
        /// Indique si une structure du code tiers adirhin est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsStructureBanqueInUse(StructureCompteBancaire structureCompteBancaire);

        #endregion

        #region Banque tiers

        /// <summary>
        /// Raffraîchit l'affichage d'une banque tiers dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="banqueTiers">la banque tiers en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageBanqueTiersDisplay(BanqueTiers banqueTiers, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'une banque tiers dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="idBanqueTiers">l'id de la banque tiers en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageBanqueTiersDisplay(int idBanqueTiers, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'une banque tiers dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="numeroTiers">le numéro du tiers de la banque tiers en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="index">l'index de la banque tiers pour ce tiers.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageBanqueTiersDisplay(string numeroTiers, short index, OperationType operationType);

        /// <summary>
        /// Indique si une banque tiers est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsBanqueTiersInUse(BanqueTiers banqueTiers);

        /// <summary>
        /// Indique si une banque tiers est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsBanqueTiersInUse(int idBanqueTiers);

        /// <summary>
        /// Indique si une banque tiers est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsBanqueTiersInUse(string numeroTiers, short index);

        #endregion

        #region Abonnement

        /// <summary>
        /// Raffraîchit l'affichage d'un abonnement dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="abonnement">l'abonnement en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageAbonnementDisplay(Abonnement abonnement, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un abonnement dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="idAbonnement">l'id de l'abonnement en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageAbonnementDisplay(int idAbonnement, OperationType operationType);

        /// <summary>
        /// Indique si un abonnement est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsAbonnementInUse(Abonnement abonnement);

        /// <summary>
        /// Indique si un abonnement est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsAbonnementInUse(int idAbonnement);

        #endregion

        #region Abonnement Entete

        /// <summary>
        /// Raffraîchit l'affichage d'un abonnementEntete dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="abonnementEnTete">l'abonnementEntete en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageAbonnementEnteteDisplay(AbonnementEntete abonnementEnTete, OperationType operationType);

        /// <summary>
        /// Raffraîchit l'affichage d'un abonnement en entête dans le GESCOM le cas échéant.
        /// </summary>
        /// <param name="idAbonnement">l'id de l'abonnementEntete en cours d'affichage éventuel dans le GESCOM.</param>
        /// <param name="operationType">le type d'opération en base de donnée pendant laquelle le raffraichissement est demandé.</param>
        void RefreshSageAbonnementEnteteDisplay(int idAbonnement, OperationType operationType);

        /// <summary>
        /// Indique si un abonnementEntete est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsAbonnementEnteteInUse(int idAbonnement);

        /// <summary>
        /// Indique si un abonnementEntete est en cours d'affichage dans le GESCOM ou non.
        /// </summary>
        bool IsAbonnementEnteteInUse(AbonnementEntete abonnementEnTete);
        #endregion
    }
}
