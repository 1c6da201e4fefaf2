namespace Veldevo.SageFramework.Bll._100C_V6
{
    /// <summary>
    /// F_DOCENTETE.DO_Cloture écrit à la création d'un document : 0.
    /// </summary>
    internal enum FermetureDocument : short
    {
        Fermé = 0
    }

    /// <summary>
    /// Indicateurs Sage Oui / Non (DO_Imprim, DO_Escompte, DL_Valorise…).
    /// </summary>
    internal enum OuiNon : short
    {
        Non = 0,
        Oui = 1
    }

    /// <summary>
    /// F_DOCENTETE.DO_Reliquat d'un nouveau document : 0.
    /// </summary>
    internal enum Reliquat : short
    {
        NonApplicable = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_Transfere d'un nouveau document : 0.
    /// </summary>
    internal enum Transfert : short
    {
        NonTransfére = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_TypeColis : 1 pour la marchandise.
    /// </summary>
    internal enum DocumentTypeColis : short
    {
        Marchandise = 1
    }

    /// <summary>
    /// F_DOCENTETE.DO_Ventile d'un nouveau document : 0.
    /// </summary>
    internal enum Ventilation : short
    {
        NonVentilée = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_Attente d'un nouveau document : 0.
    /// </summary>
    internal enum DocumentAttente : short
    {
        NonAtttente = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_BLFact d'un nouveau document : 0.
    /// </summary>
    internal enum DocumentBLFact : short
    {
        BLFactureRegroupement = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_Regime d'un nouveau document : 0.
    /// </summary>
    internal enum DocumentRegime : short
    {
        NonTVA = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_Transaction d'un nouveau document : 0.
    /// </summary>
    internal enum DocumentTransaction : short
    {
        Ordinaire = 0
    }

    /// <summary>
    /// Références Sage (condition de livraison, mode d'expédition, catégorie tarifaire) d'un
    /// document de stock : 0, aucune.
    /// </summary>
    internal enum SageMPReference : short
    {
        SageMPNoCondition = 0,
        SageMPNoExpedition = 0,
        SageMPNoTarif = 0
    }

    /// <summary>
    /// DO_TypeLigneFrais / DO_TypeLigneFranco et DO_TypeFrais / DO_TypeFranco : 0.
    /// </summary>
    internal enum DocExpeditType : short
    {
        LigneInactive = 0,
        ParMontant = 0
    }

    /// <summary>
    /// Valeur par défaut des montants de frais et franco absents : 0.
    /// </summary>
    internal enum DocLigneDefautValue
    {
        DefaultValueZero = 0
    }

    /// <summary>
    /// F_DOCLIGNE.DL_TypePL d'une ligne de facture selon sa provenance : 0 standard, 1 retour,
    /// 2 avoir, 3 rectification.
    /// </summary>
    internal enum TypePL : short
    {
        Standard = 0,
        ParReceptionMarchandise = 1,
        ParPreparationAchatVente = 2,
        ParPreparationPiece = 3
    }

    /// <summary>
    /// F_DOCLIGNE.DL_FactPoids : 1 quand la ligne est facturée au poids.
    /// </summary>
    internal enum FactPoids : short
    {
        Poids = 1
    }
}
