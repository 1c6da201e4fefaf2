/*
 * Creates a delivery address under an existing client within one OM call. It reads the client by
 * number, creates a child record from the client's address factory, fills it from the DTO using
 * the shipping-mode and delivery-condition helpers, and writes it. It then registers the record's
 * removal with the context's rollback manager and, when the DTO asks for it, makes the new record
 * the client's main address.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;

namespace TorveVia
{
    internal class AdresseLivraisonInsertorOM : AdresseLivraisonBaseActorOM, IAdresseInsertor
    {
        public AdresseLivraisonInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters)
        {
        }

        public AdresseLivraison Insert(AdresseLivraison dto, Guid? guidCreateur)
        {
            OpenExecuteClose(() =>
            {
                IBOClient3 omClient = AppCompta.FactoryClient.ReadNumero(dto.NumeroTiers);
                if (omClient == null)
                    throw new InvalidOperationException($"Le client '{dto.NumeroTiers}' n'existe pas dans Sage !");

                var omAdresse = omClient.FactoryClientLivraison.Create() as IBOClientLivraison3;
                if (omAdresse == null)
                    throw new InvalidOperationException("Erreur lors de la création de l'adresse de livraison via OM !");

                AdresseLivraisonMapper.Map(omAdresse, dto, ModeExpeditionHelper, ConditionLivraisonHelper);
                omAdresse.Write();
                // The removal is registered only after Write succeeds, so a later failure, such as
                // in writing the client below, has something to undo.
                RollbackManager.AddRemoveAction(omAdresse);

                // The client must be written again for the new main-address link to be saved.
                if (dto.EstPrincipale)
                {
                    omClient.LivraisonPrincipal = omAdresse;
                    omClient.Write();
                }
            });

            return null;
        }
    }
}
