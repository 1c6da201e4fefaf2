namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock movement in quantity or in value.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Aucun <- AucunMouvement, INDEFINI, NonDefini, None, SansMouvementStock, Undefined
    // EntreeFrancs <- ENTREE_VALEUR, EntreeEnValeur, EntreeFinanciere
    // EntreeQuantite <- ENTREE, Entree, EntreeStock
    // SortieFrancs <- SORTIE_VALEUR, SortieEnValeur, SortieFinanciere
    // SortieQuantite <- SORTIE, Sortie, SortieStock
    // 19 other names (68 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucun <- Neutre, Standard
    // EntreeFrancs <- Credit, CreditSurStock, EntreeStockAvoir, LigneDocumentEntreeVirtuelle, Retour,
    //     SansEffetSurCMUMP
    // EntreeQuantite <- EntreeForcee, LigneDocumentEntreeReelle
    // SortieFrancs <- AvecCMUMP, Avoir, Debit, DebitSurStock, LigneDocumentSortieVirtuelle, RetourVenteAchat,
    //     SortieStockAvoir
    // SortieQuantite <- LigneDocumentSortieReelle, SortieForcee
    // SageFramework2/BL/I7_70/DocumentLigneStaticFunctionHelper (as the _100C_V10 twin): SortieFrancs <- Avoir
    //     (FactureAvoir purchase invoices, as BonAvoirAchat)
    // Bll/I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper (GetTypeMouvementStock, as the _100C_V10 twin):
    // EntreeQuantite <- EntreeForcee; SortieQuantite <- SortieForcee; EntreeFrancs <- Entree; SortieFrancs <- Sortie (the plain
    //     names stand where the twin has the value movements: FactureAvoir purchase invoices and BonAvoirAchat)
    // DocumentLigneStaticFunctionHelper: EntreeQuantite, SortieQuantite, EntreeFrancs, SortieFrancs, Aucun <-
    //     LigneDocumentEntreeReelle, LigneDocumentSortieReelle, LigneDocumentEntreeVirtuelle, LigneDocumentSortieVirtuelle,
    //     Standard (as the existing table)
    public enum TypeMouvement
    {
        Aucun = 0, 
        EntreeQuantite = 1,
        EntreeFrancs = 2,
        SortieQuantite = 3,
        SortieFrancs = 4
    }
}
