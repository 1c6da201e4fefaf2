using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Xunit;

namespace Veldevo.SageFramework.Tests
{
    // The sales document path with UseOM, as a SageManager of the environment runs it: a quote inserted through the
    // Objets Métiers stand-in (the status rules of the sales documents, the ids of the written lines), then turned
    // into an order. The server is "localhost": TorveVia cuts the server name at its first dot.
    public class DocumentOMTests
    {
        [Fact]
        public void QuoteInsertedThroughOM_GivesItsLineIds_AndTurnsIntoAnOrder()
        {
            var config = new SageConfig
            {
                ServerName = "localhost", DbName = "SAGEDEMO", AuthenticationType = AuthenticationType.SqlServer, UserName = "sa", Password = "Sage100!",
                VersionSage = VersionSage.V100C_V12_10, UseOM = true, SchemaName = "dbo", GescomDefaultUserName = "Vendeur"
            };
            using (var manager = new SageManager(config, new Version(1, 0)))
            {
                var documents = manager.Gecomaes.DocumentManager;
                string devis = documents.InsertEntete(new DocumentVente(TypeDocument.DevisVente) { Date = new DateTime(2026, 5, 4), Reference = "DEVIS OM", NumeroTiers = "BIJOUXPLUS", Statut = StatutDocument.Saisie },
                    new List<LigneDocument> { new LigneArticle(TypeDocument.DevisVente) { RefArticle = "BAAR01", Quantite = 2, PrixUnitaire = 90, IdDepot = 1 } }, null, true);
                var ligne = new LigneArticle(TypeDocument.DevisVente) { NumeroDocument = devis, RefArticle = "BAOR01", Quantite = 1, PrixUnitaire = 420, IdDepot = 1 };
                documents.InsertLigne(ligne, null, true, null);
                Assert.True(ligne.Id > 0);
                string commande = manager.Gecomaes.TransformationDocumentManager.TransformeDocument(new TransformationDocumentInfos
                {
                    InformationsDocumentDestination = new InformationsDocumentDestinationTransformation { TypeDocument = TypeDocument.BonDeCommandeVente, Date = new DateTime(2026, 5, 5) },
                    InformationsDocumentsOrigines = new InformationsDocumentsOrigines { InformationsDocumentOrigineList = new List<InfoDocumentOrigineTransformation> { new InfoDocumentOrigineTransformation { TypeDocument = TypeDocument.DevisVente, NumeroDocument = devis } } }
                }, Guid.NewGuid());
                Assert.Equal(2, documents.GetCountLigneDocument(TypeDocument.BonDeCommandeVente, commande));
                Assert.Null(documents.GetDocument(TypeDocument.DevisVente, devis));
            }
        }
    }
}
