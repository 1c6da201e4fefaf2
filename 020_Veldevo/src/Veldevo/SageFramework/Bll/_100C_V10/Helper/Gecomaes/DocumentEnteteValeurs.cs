namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    // Sage values written into a new document header (F_DOCENTETE) and read from the P_ORGAVEN,
    // P_ORGAACH and P_INTERNE settings; Sage stores these flags as 0 = no, 1 = yes.

    /// <summary>DO_Cloture: the document is not closed.</summary>
    internal enum DocumentCloturer
    {
        Non = 0
    }

    /// <summary>DO_Imprim: the document has not been printed.</summary>
    internal enum DocumentImprimable
    {
        Non = 0
    }

    /// <summary>DO_Reliquat: the document leaves no remainder on the order.</summary>
    internal enum DocumentImpactCommande
    {
        Non = 0
    }

    /// <summary>DO_Souche: 0 = the first (main) numbering series.</summary>
    internal enum DocumentPremiereSouche
    {
        Non = 0
    }

    /// <summary>DO_Ventile: the document is not broken down analytically.</summary>
    internal enum DocumentVentiler
    {
        Non = 0
    }

    /// <summary>DO_Attente: the document is not put on hold.</summary>
    internal enum DocVerrou
    {
        Non = 0
    }

    /// <summary>Yes flag of the settings tables (D_Saisie, D_Confirme, D_Perdu, D_Archive).</summary>
    internal enum Trilean
    {
        OUI = 1
    }

    /// <summary>TypeOperation of a tracking entry.</summary>
    internal enum TypeOperation
    {
        Modification = 2
    }
}
