// Stands in for the accounting interfaces of Sage's Objets Métiers interop (F_COMPTEG, F_COMPTEA, F_ECRITUREC,
// F_ECRITUREA, F_JOURNAUX, F_TAXE, F_MODELER, F_REGREVISION): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBOCompteG3 : IBIPersistObject
    {
        IBIValues InfoLibre { get; }
        string CG_Num { get; set; }
        string CG_Intitule { get; set; }
        CompteGType CG_Type { get; set; }
        CompteGReportType CG_Report { get; set; }
        bool CG_Echeance { get; set; }
        bool CG_Analytique { get; set; }
        bool CG_Sommeil { get; set; }
        bool CG_LettrageSaisie { get; set; }
        bool CG_Tiers { get; set; }
        bool CG_Devise { get; set; }
        bool CG_Quantite { get; set; }
    }

    public interface IBOCompteGFactory3 : IBITypeObjectFactory
    {
        bool ExistNumero(string numero);
        IBOCompteG3 ReadNumero(string numero);
    }

    public interface IBOCompteA3 : IBIPersistObject
    {
        IBIValues InfoLibre { get; }
        string CA_Num { get; set; }
        string CA_Intitule { get; set; }
        string CA_Classement { get; set; }
        string CA_Raccourci { get; set; }
        int CA_SautLigne { get; set; }
        CompteAType CA_Type { get; set; }
        CompteADomaineType CA_Domaine { get; set; }
        CompteAModeFacturationType CA_ModeFacturation { get; set; }
        CompteAStatutType CA_Statut { get; set; }
        double CA_Vente { get; set; }
        double CA_Achat { get; set; }
        bool CA_Sommeil { get; set; }
        bool CA_Report { get; set; }
        DateTime CA_DateCreationAffaire { get; set; }
        DateTime CA_DateAcceptAffaire { get; set; }
        DateTime CA_DateDebutAffaire { get; set; }
        DateTime CA_DateFinAffaire { get; set; }
        IBOCollaborateur Collaborateur { get; set; }
        IBPAnalytique3 Analytique { get; set; }
        IBPAnalyse Analyse { get; set; }
    }

    public interface IBOCompteAFactory3 : IBITypeObjectFactory
    {
        bool ExistNumero(IBPAnalytique3 analytique, string numero);
        IBOCompteA3 ReadNumero(IBPAnalytique3 analytique, string numero);
    }

    public interface IBOEcriture3 : IBIPersistObject
    {
        IBIValues InfoLibre { get; }
        int EC_No { get; }
        IBOJournal3 Journal { get; set; }
        DateTime Date { get; set; }
        DateTime DateSaisie { get; set; }
        string EC_Intitule { get; set; }
        string EC_Reference { get; set; }
        string EC_RefPiece { get; set; }
        double EC_Devise { get; set; }
        double EC_Montant { get; set; }
        EcritureSensType EC_Sens { get; set; }
        DateTime EC_Echeance { get; set; }
        IBOTiers3 Tiers { get; set; }
        IBOTiers3 TiersContrepartie { get; set; }
        IBOCompteG3 CompteG { get; set; }
        IBOCompteG3 CompteGContrepartie { get; set; }
        IBOTaxe3 Taxe { get; set; }
        IBPReglement3 Reglement { get; set; }
        IRegistreRevision RegistreRevision { get; }
        IBOEcritureAFactory3 FactoryEcritureA { get; }
        void WriteDefaultRegistreTaxe();
    }

    public interface IBOEcritureFactory3 : IBITypeObjectFactory
    {
        IBOEcriture3 ReadNumero(int numero);
    }

    public interface IBOEcritureInFactory : IBITypeObjectFactory
    {
    }

    public interface IBOEcritureA3 : IBIPersistObject
    {
        IBOCompteA3 CompteA { get; set; }
        double EA_Montant { get; set; }
    }

    public interface IBOEcritureAFactory3 : IBITypeObjectFactory
    {
    }

    public interface IRegistreRevision
    {
        string Reviseur { get; set; }
        string Controleur { get; set; }
        string Commentaire { get; set; }
        DateTime DateRevision { get; set; }
        DateTime DateDebut { get; set; }
        DateTime DateFin { get; set; }
        DateTime DateControle { get; set; }
    }

    public interface IBOJournal3 : IBIPersistObject
    {
        string JO_Num { get; set; }
        string get_NextEC_Piece(DateTime date);
    }

    public interface IBOJournalFactory3 : IBITypeObjectFactory
    {
        IBOJournal3 ReadNumero(string numero);
    }

    public interface IBOTaxe3 : IBIPersistObject
    {
    }

    public interface IBOTaxeFactory3 : IBITypeObjectFactory
    {
        bool ExistCode(string code);
        IBOTaxe3 ReadCode(string code);
    }

    public interface IBOModeleReglement : IBIPersistObject
    {
    }

    public interface IBOModeleReglementFactory : IBITypeObjectFactory
    {
    }
}
