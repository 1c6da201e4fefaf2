// Stands in for the third-party, contact, delivery-address, collaborator and bank interfaces of Sage's Objets
// Métiers interop (F_COMPTET, F_CONTACTT, F_LIVRAISON, F_COLLABORATEUR, F_BANQUE): declarations only, the members the
// project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IAdresse
    {
        string Adresse { get; set; }
        string Complement { get; set; }
        string CodePostal { get; set; }
        string Ville { get; set; }
        string CodeRegion { get; set; }
        string Pays { get; set; }
    }

    public interface ITelecom
    {
        string Telephone { get; set; }
        string Telecopie { get; set; }
        string EMail { get; set; }
        string Site { get; set; }
        string Portable { get; set; }
    }

    public interface IBOTiers3 : IBIPersistObject
    {
        IBIValues InfoLibre { get; }
        string CT_Num { get; set; }
        string CT_Intitule { get; set; }
        string CT_Classement { get; set; }
        string CT_Qualite { get; set; }
        string CT_Contact { get; set; }
        string CT_EdiCode { get; set; }
        string CT_Commentaire { get; set; }
        string CT_Ape { get; set; }
        string CT_Siret { get; set; }
        string CT_Identifiant { get; set; }
        string CT_Facebook { get; set; }
        string CT_LinkedIn { get; set; }
        LangueType CT_Langue { get; set; }
        bool CT_Sommeil { get; set; }
        bool CT_ValidEch { get; set; }
        bool CT_Lettrage { get; set; }
        bool CT_NotRappel { get; set; }
        bool ExclureMarketing { get; set; }
        int CT_SautLigne { get; set; }
        bool CT_SautPage { get; set; }
        void set_CT_Stat(short index, string value);
        AssujettissementType CT_FEAssujetti { get; set; }
        IdentifiantType CT_FEAutreIdentifType { get; set; }
        string CT_FEAutreIdentifVal { get; set; }
        EntiteType CT_FEEntiteType { get; set; }
        EmissionType CT_FEEmission { get; set; }
        FactApplicationType CT_FEApplication { get; set; }
        IBOCompteG3 CompteGPrinc { get; set; }
        IBPDevise2 Devise { get; set; }
        IBOModeleReglement ModeleReglement { get; set; }
        IBOCompteA3 CompteA { get; set; }
        IBOCollaborateur Representant { get; set; }
        IAdresse Adresse { get; }
        ITelecom Telecom { get; }
        IBOTiersContactFactory3 FactoryTiersContact { get; }
    }

    public interface IBOTiersPart3 : IBOTiers3
    {
        IBODepot3 Depot { get; set; }
        IBOTiers3 TiersPayeur { get; set; }
        IBICategorieCompta CategorieCompta { get; set; }
        decimal CT_Encours { get; set; }
        EdiCodeType CT_EdiCodeType { get; set; }
        double TauxRemise { get; set; }
        double TauxEscompte { get; set; }
        double TauxReleve { get; set; }
        double TauxRFA { get; set; }
    }

    public interface IBOClient3 : IBOTiersPart3
    {
        IBPPeriodicite Periodicite { get; set; }
        IBOClientLivraisonFactory3 FactoryClientLivraison { get; }
        IBOClientLivraison3 LivraisonPrincipal { get; set; }
        IBOClient3 CentraleAchat { get; set; }
        IBPCategorieTarif CatTarif { get; set; }
        IBPCodeRisque CodeRisque { get; set; }
        ClientEncoursCtrlType CT_ControlEnc { get; set; }
        decimal CT_Assurance { get; set; }
        int CT_PrioriteLivr { get; set; }
        int CT_DelaiTransport { get; set; }
        bool CT_BLFact { get; set; }
        bool CT_LivrPartielle { get; set; }
        int CT_Facture { get; set; }
    }

    public interface IBOFournisseur3 : IBOTiersPart3
    {
        IBPExpedition3 Expedition { get; set; }
        int CT_DelaiAppro { get; set; }
    }

    public interface IBOTiersFactory3 : IBITypeObjectFactory
    {
        bool ExistNumero(string numero);
        IBOTiers3 ReadNumero(string numero);
    }

    public interface IBOClientFactory3 : IBOTiersFactory3
    {
        new IBOClient3 ReadNumero(string numero);
    }

    public interface IBOFournisseurFactory3 : IBOTiersFactory3
    {
        new IBOFournisseur3 ReadNumero(string numero);
    }

    public interface IBOClientLivraison3 : IBIPersistObject
    {
        IBOClient3 Client { get; }
        string LI_Intitule { get; set; }
        string LI_Contact { get; set; }
        string LI_Commentaire { get; set; }
        int LI_DelaiTransport { get; set; }
        IAdresse Adresse { get; }
        ITelecom Telecom { get; }
        IBPExpedition3 Expedition { get; set; }
        IBPConditionLivraison ConditionLivraison { get; set; }
    }

    public interface IBOClientLivraisonFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOClientLivraisonAllFactory : IBITypeObjectFactory
    {
    }

    public interface IBOTiersContact3 : IBIPersistObject
    {
        string Nom { get; set; }
        string Prenom { get; set; }
        ContactCivilite Civilite { get; set; }
        string Fonction { get; set; }
        string Facebook { get; set; }
        string LinkedIn { get; set; }
        string Skype { get; set; }
        ITelecom Telecom { get; }
        IBPServiceContact ServiceContact { get; set; }
        IBPContact TypeContact { get; set; }
    }

    public interface IBOTiersContactFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOCollaborateur : IBIPersistObject
    {
        string Nom { get; set; }
        string Prenom { get; set; }
        string Fonction { get; set; }
        string Service { get; set; }
        string Matricule { get; set; }
        string Facebook { get; set; }
        string LinkedIn { get; set; }
        string Skype { get; set; }
        IAdresse Adresse { get; }
        ITelecom Telecom { get; }
        bool Vendeur { get; set; }
        bool Acheteur { get; set; }
        bool Receptionnaire { get; set; }
        bool Caissier { get; set; }
        bool ChargeRecouvrement { get; set; }
        bool Financier { get; set; }
        bool ChefVentes { get; set; }
        bool Sommeil { get; set; }
        IBOCollaborateurVendeurFactory FactoryVendeurs { get; }
    }

    public interface IBOCollaborateurFactory : IBITypeObjectFactory
    {
        bool ExistNomPrenom(string nom, string prenom);
    }

    public interface IBOCollaborateurVendeurFactory : IBITypeObjectFactory
    {
        void AddVendeur(IBOCollaborateur vendeur);
        void RemoveVendeur(IBOCollaborateur vendeur);
    }

    public interface IBOBanque : IBIPersistObject
    {
        string BQ_Intitule { get; set; }
        string BQ_Abrege { get; set; }
        string BQ_BIC { get; set; }
        string BQ_Contact { get; set; }
        string BQ_TransSite { get; set; }
        IAdresse Adresse { get; }
        ITelecom Telecom { get; }
    }

    public interface IBOBanqueFactory : IBITypeObjectFactory
    {
        bool ExistAbrege(string abrege);
    }
}
