/*
 * Picks the transformation process for a target document type from the application's sales or
 * purchase transformation entry points, creating a new process object on each call.
 */
using System;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    internal class IPMDocTransformerFactory
    {
        private readonly BSCIALApplication100c _appGescom;

        // --- Méthodes publiques ---

        public IPMDocTransformerFactory(BSCIALApplication100c appGescom)
        {
            _appGescom = appGescom ?? throw new ArgumentNullException(nameof(appGescom));
        }

        public IPMDocTransformer GetPMDocTransformer(TypeDocument typeDocument)
        {
            // For sales, BonDeCommandeVente uses Commander, PreparationDeLivraisonVente uses
            // Preparer, BonDeLivraisonVente uses Livrer and FactureVente uses Facturer. For
            // purchases, DemandeAchat uses Commander, BonDeLivraisonAchat uses Receptionner and
            // FactureAchat uses Facturer.
            switch (typeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                    // The application is cast to IBSCIALApplication3 to reach Transformation. An
                    // object that does not implement that interface makes the cast throw
                    // InvalidCastException.
                    return ((IBSCIALApplication3)_appGescom).Transformation.Vente.CreateProcess_Commander();

                case TypeDocument.PreparationDeLivraisonVente:
                    return ((IBSCIALApplication3)_appGescom).Transformation.Vente.CreateProcess_Preparer();

                case TypeDocument.BonDeLivraisonVente:
                    return ((IBSCIALApplication3)_appGescom).Transformation.Vente.CreateProcess_Livrer();

                case TypeDocument.FactureVente:
                    return ((IBSCIALApplication3)_appGescom).Transformation.Vente.CreateProcess_Facturer();

                case TypeDocument.DemandeAchat:
                    return ((IBSCIALApplication3)_appGescom).Transformation.Achat.CreateProcess_Commander();

                case TypeDocument.BonDeLivraisonAchat:
                    return ((IBSCIALApplication3)_appGescom).Transformation.Achat.CreateProcess_Receptionner();

                case TypeDocument.FactureAchat:
                    return ((IBSCIALApplication3)_appGescom).Transformation.Achat.CreateProcess_Facturer();

                default:
                    // Every other type, such as DevisVente or BonDeCommandeAchat, has no process
                    // here and throws.
                    throw new ApplicationException(string.Format("Impossibilité d'obtenir le {0} à partir du type {1} !", typeof(IPMDocTransformer).Name, typeDocument));
            }
        }
    }
}
