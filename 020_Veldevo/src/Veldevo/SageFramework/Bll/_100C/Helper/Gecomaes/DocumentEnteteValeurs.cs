namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    // Sage values written into a new document header (F_DOCENTETE) by GetNewF_DOCENTETE and by the
    // shipping-cost defaults; each is the column's "none / not yet" value, 0 as in the Sage table.

    /// <summary>DO_Reliquat: the document leaves no remainder.</summary>
    internal enum DocumentReliquat
    {
        AucunReliquat = 0
    }

    /// <summary>DO_Imprim: the document has not been printed.</summary>
    internal enum DocumentImprime
    {
        NonImprime = 0
    }

    /// <summary>DO_Transaction: the default transaction nature (11, as the V3 header writes).</summary>
    internal enum CategorieStatistique
    {
        Defaut = 11
    }

    /// <summary>DO_TypeTransac: no declared transaction type.</summary>
    internal enum CategorieStatistiqueDeclaree
    {
        Defaut = 0
    }

    /// <summary>DO_Transfere and DO_MajCpta: not yet transferred to accounting.</summary>
    internal enum DocumentTransfertComptable
    {
        A_Transferer = 0
    }

    /// <summary>DO_Cloture: the document is not closed.</summary>
    internal enum DocumentCloture
    {
        DocumentNonCloture = 0
    }

    /// <summary>DO_Attente: the document is not on hold.</summary>
    internal enum DocumentEnAttente
    {
        PasEnAttente = 0
    }

    /// <summary>DO_TypeFrais and DO_TypeFranco of a blank header.</summary>
    internal enum DocumentFailleTransportNegociee
    {
        NoFranco = 0
    }

    /// <summary>DO_TypeLigneFrais and DO_TypeLigneFranco of a blank header.</summary>
    internal enum DocumentLigneFranco
    {
        AucuneLigne = 0
    }

    /// <summary>DO_TypeTaxe1..3: no parafiscal tax type.</summary>
    internal enum DocumentTaxeParafiscale
    {
        NonDefinie = 0
    }

    /// <summary>DO_FactureElec: no electronic invoice sent.</summary>
    internal enum DocumentFactureEmise
    {
        FactureNonEmise = 0
    }

    /// <summary>DO_EStatut: no particular state.</summary>
    internal enum StatutChantierEtat
    {
        StatutAutre = 0
    }

    /// <summary>DO_StatutBAP: not delivered / not approved.</summary>
    internal enum StatutValidationBonLivraison
    {
        NonLivre = 0
    }

    /// <summary>DO_DemandeRegul: no regularisation request.</summary>
    internal enum DemandeRegularisationDocument
    {
        DocumentSansDemandeDeRegularisation = 0
    }

    /// <summary>DO_TypeLigneFrais when shipping costs are not calculated.</summary>
    internal enum TypePrixFraisExpeditionDocument
    {
        PasDeCalculFrais = 0
    }

    /// <summary>DO_TypeFrais when shipping costs are not calculated.</summary>
    internal enum TypeFraisExpeditionDocument
    {
        FranchisePort = 0
    }

    /// <summary>DO_TypeLigneFranco when the free-shipping threshold is not calculated.</summary>
    internal enum TypePrixFrancoPortDocument
    {
        PasDeCalculFranco = 0
    }

    /// <summary>DO_TypeFranco when there is no free-shipping threshold.</summary>
    internal enum TypeFrancoPortDocument
    {
        PasDeFranco = 0
    }
}
