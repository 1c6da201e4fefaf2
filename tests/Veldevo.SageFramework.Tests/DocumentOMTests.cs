using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Xunit;

namespace Veldevo.SageFramework.Tests
{
    // The sales document path with UseOM, as a SageManager of the environment runs it: a quote inserted through the
    // Objets Métiers stand-in (the status rules of the sales documents, the ids of the written lines), then turned
    // into an order (a destination number given: TorveVia then creates its header with the date asked for; ending in letters,
    // it does not lead the numbering of the next orders). The lines the OM wrote are read back through the framework.
    // The server is "localhost": TorveVia cuts the server name at its first dot.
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
                    InformationsDocumentDestination = new InformationsDocumentDestinationTransformation { TypeDocument = TypeDocument.BonDeCommandeVente, Date = new DateTime(2026, 5, 5), NumeroDocument = "BC" + DateTime.Now.ToString("HHmmssff") + "OM" },
                    InformationsDocumentsOrigines = new InformationsDocumentsOrigines { InformationsDocumentOrigineList = new List<InfoDocumentOrigineTransformation> { new InfoDocumentOrigineTransformation { TypeDocument = TypeDocument.DevisVente, NumeroDocument = devis } } }
                }, Guid.NewGuid());
                Assert.Equal(2, documents.GetCountLigneDocument(TypeDocument.BonDeCommandeVente, commande));
                Assert.Equal(new[] { "BAAR01", "BAOR01" }, documents.GetListLigneDocument(TypeDocument.BonDeCommandeVente, commande).Select(l => ((LigneArticle)l).RefArticle).OrderBy(r => r));
                Assert.Equal(new DateTime(2026, 5, 5), documents.GetDocument(TypeDocument.BonDeCommandeVente, commande).Date);
                documents.UpdateChampsDocument(TypeDocument.BonDeCommandeVente, commande, ChampsDocumentUpdate.Reference, "CDE OM", null);
                Assert.Equal("CDE OM", documents.GetDocument(TypeDocument.BonDeCommandeVente, commande).Reference);
                Assert.Null(documents.GetDocument(TypeDocument.DevisVente, devis));
            }
        }

        // COFBAAR01 is a bill of materials of two components (BAAR01, EMBALLAGE): its line is written with theirs.
        [Theory]
        [InlineData(VersionSage.V100C_V8)]
        [InlineData(VersionSage.V100C_V12_10)]
        public void LinesInsertedThroughOM_GiveTheIdsOfTheirComponentLinesToo(VersionSage version)
        {
            var config = new SageConfig
            {
                ServerName = "localhost", DbName = "SAGEDEMO", AuthenticationType = AuthenticationType.SqlServer, UserName = "sa", Password = "Sage100!",
                VersionSage = version, UseOM = true, SchemaName = "dbo", GescomDefaultUserName = "Vendeur"
            };
            using (var manager = new SageManager(config, new Version(1, 0)))
            {
                var documents = manager.Gecomaes.DocumentManager;
                string devis = documents.InsertEntete(new DocumentVente(TypeDocument.DevisVente) { Date = new DateTime(2026, 5, 4), Reference = "DEVIS NOMENCL", NumeroTiers = "BIJOUXPLUS", Statut = StatutDocument.Saisie },
                    new List<LigneDocument> { new LigneArticle(TypeDocument.DevisVente) { RefArticle = "BAAR01", Quantite = 1, PrixUnitaire = 90, IdDepot = 1 } }, null, true);
                var ids = documents.InsertLignes(new List<LigneDocument> { new LigneArticle(TypeDocument.DevisVente) { NumeroDocument = devis, RefArticle = "COFBAAR01", Quantite = 1, PrixUnitaire = 99, IdDepot = 1 } }, null, true);

                Assert.Equal(4, documents.GetCountLigneDocument(TypeDocument.DevisVente, devis));
                Assert.Equal(3, ids.Distinct().Count(id => id > 0));
            }
        }
    }
}
