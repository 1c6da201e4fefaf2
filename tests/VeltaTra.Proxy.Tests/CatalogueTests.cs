/*
 * Calls every service of the default catalogue through its proxy client. The calls go to a
 * WebService100Core running in-process over a seeded SQL Server company, and further tests write
 * through the business objects. ServiceFixture is built once for the test class. It writes a
 * configuration store with two environments, a SQL one with all default services and a UseOM one
 * with three. It adds the Sage user that writes name as creator, installs the business objects
 * library where start-up looks for it, and starts the core. The theory runs one dictionary entry
 * per service, and the facts cover pricing, document writes, transformation, stock transfers and
 * token refusal. All of them share one seeded database, so what a call writes stays visible to
 * later calls unless the call deletes or restores it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;
using LicenceServer;
using VeltaTra.Core.Configuration;
using VeltaTra.Core.Core;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Common;
using VeltaTra.Proxy.Gecomaes;
using VeltaTra.Proxy.Maestria;
using Xunit;
using AuthenticationType = Veldevo.SageFramework.DataModel.AuthenticationType;

namespace VeltaTra.Proxy.Tests
{
    /// <summary>
    /// WebService100Core started in-process with one environment on the seeded company (SAGEDEMO on the SQL Server
    /// stand-in, 127.0.0.1:1433) and the whole default catalogue active, and a second one on the same company through
    /// the Objets Métiers stand-in (UseOM) with the document and analytic account services.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        /// <summary>
        /// Saved as the token of both environments and passed to every proxy client.
        /// </summary>
        public const string Token = "jeton";
        /// <summary>
        /// The Sage user looked up or added in both protection tables; the Statistique call expects
        /// writes to carry this name as creator.
        /// </summary>
        private const string User = "Proxy";
        /// <summary>Guid of the Sage user the writes name as creator (no default user for V12.10).</summary>
        public static Guid UserGuid { get; private set; }
        /// <summary>
        /// Used only by AddSageUser, to seed the user before the core starts.
        /// </summary>
        private const string ConnectionString = "Server=127.0.0.1;Database=SAGEDEMO;User Id=sa;Password=Sage100!";
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly RefusingLicenceServer _licenceServer;
        /// <summary>
        /// Started at the end of the constructor, with the working directory switched to the
        /// temporary folder.
        /// </summary>
        private readonly WebService100Core _core = new WebService100Core();

        public string Adresse { get; }
        public string AdresseOM { get; }

        public ServiceFixture()
        {
            // Redirects the store before the first ConfigurationService below, as the core tests
            // do.
            typeof(ConfigurationService).GetField("DB_PATH", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, _folder);
            _licenceServer = new RefusingLicenceServer(FreePort());
            _licenceServer.Start();
            // Set before Start so the core reads this licence server's URL.
            Environment.SetEnvironmentVariable("KEYGEN_URL", _licenceServer.Url);

            int port = FreePort();
            var configuration = new ConfigurationService();
            configuration.SaveConfigWebService(new ConfigWebService("127.0.0.1", port, true, false) { IsHttpActivate = true });
            // Folder gives the environment the temporary folder; the Multimedia folder is created
            // inside it next.
            configuration.SaveConfigSage(null, new ConfigSage
            {
                Title = "Demo", SageVersion = VersionSage.V100C_V12_10, AuthenticationType = AuthenticationType.SqlServer,
                DbServerName = "127.0.0.1", DbName = "SAGEDEMO", UserName = "sa", Password = "Sage100!", Token = Token, IsActive = true, Folder = _folder
            });
            Directory.CreateDirectory(Path.Combine(_folder, "Multimedia"));
            // Both protection tables get the same user with the same guid, as AddSageUser keeps
            // the first guid it finds or makes.
            AddSageUser("F_PROTECTIONCPTA");
            AddSageUser("F_PROTECTIONCIAL");
            // The default catalogue rebuilt with this environment's title as the first constructor
            // argument, so every default service is offered on Demo.
            configuration.SaveConfigSageService("Demo", configuration.GetDefaultListConfigSageService()
                .Select(o => new ConfigSageService("Demo", o.ServiceInterface, o.ServiceType, o.ServiceName, o.Category)).ToList());
            // UseOM: TorveVia keeps the server name up to its first dot
            configuration.SaveConfigSage(null, new ConfigSage
            {
                Title = "OM", SageVersion = VersionSage.V100C_V12, AuthenticationType = AuthenticationType.SqlServer, UseOM = true,
                DbServerName = "localhost", DbName = "SAGEDEMO", UserName = "sa", Password = "Sage100!", Token = Token, IsActive = true
            });
            // Only the document, analytic account and entry services for the OM environment; the
            // tests using om call only these three.
            configuration.SaveConfigSageService("OM", configuration.GetDefaultListConfigSageService().Where(o => new[] { "DocumentService", "CompteAnalytiqueService", "EcritureService" }.Contains(o.ServiceName))
                .Select(o => new ConfigSageService("OM", o.ServiceInterface, o.ServiceType, o.ServiceName, o.Category)).ToList());
            // Must come before Start, which looks for the library.
            InstallObjetsMetiers();
            string directory = Environment.CurrentDirectory;
            // Start resolves the library's path against the working directory; the finally puts
            // the old directory back even if Start throws.
            Environment.CurrentDirectory = _folder;
            try { _core.Start(); }
            finally { Environment.CurrentDirectory = directory; }
            // Both addresses share the port and differ only in the environment title.
            Adresse = $"http://127.0.0.1:{port}/VeltaTra/Demo/";
            AdresseOM = $"http://127.0.0.1:{port}/VeltaTra/OM/";
        }

        public void Dispose()
        {
            // Reverse order of set-up: the core stops before the licence server and the folder it
            // uses go away.
            _core.Stop();
            _licenceServer.Dispose();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// The seed company has no Sage user; the writes need the environment's default user.
        /// </summary>
        private static void AddSageUser(string table)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                // The table name is interpolated, and only the two constant names passed above
                // reach it; the user name goes as a parameter.
                var read = new SqlCommand($"SELECT PROT_Guid FROM {table} WHERE PROT_User = @user", connection);
                read.Parameters.AddWithValue("@user", User);
                // ExecuteScalar gives null when no row matches, so the pattern only matches an
                // existing guid.
                if (read.ExecuteScalar() is Guid guid)
                {
                    // The first table that already has the user fixes the guid, which the second
                    // call then keeps.
                    if (UserGuid == Guid.Empty)
                        UserGuid = guid;
                    return;
                }
                // A new guid is made only once and reused for the other table, so both rows name
                // the same user.
                if (UserGuid == Guid.Empty)
                    UserGuid = Guid.NewGuid();
                // The user is inserted enabled and as administrator.
                var insert = new SqlCommand($"INSERT INTO {table} (PROT_User, PROT_Guid, PROT_Disabled, PROT_Administrator) VALUES (@user, @guid, 0, 1)", connection);
                insert.Parameters.AddWithValue("@user", User);
                insert.Parameters.AddWithValue("@guid", UserGuid);
                insert.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The business objects where start-up looks for them: Sage's path, which Mono reads relative to the working
        /// directory, a file of that name; MONO_IOMAP turns the backslashes of its full path into folders, so the
        /// stand-in sits there and the file of that name (made by libc, which MONO_IOMAP does not remap) links to it.
        /// </summary>
        private void InstallObjetsMetiers()
        {
            const string path = @"C:\Program Files (x86)\Common Files\Sage\Objets métiers\objets100c.dll";
            // Swapping backslashes for slashes and combining with the folder turns the drive and
            // each directory name into nested folders; on Unix "C:" is an ordinary name, not a
            // root.
            string folders = Path.Combine(_folder, path.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(folders));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Objets100cLib.dll"), folders);
            // The link is the whole backslash path as a single file name inside the folder. libc's
            // symlink returns 0 on success and -1 on failure.
            Assert.Equal(0, symlink(folders, Path.Combine(_folder, path)));
        }

        [DllImport("libc")]
        private static extern int symlink(string target, string link);

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// One call per catalogue service through its proxy client, on the seeded company.
    /// </summary>
    public class CatalogueTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// Address of the SQL environment; om holds the UseOM one.
        /// </summary>
        private readonly string a;
        private const string t = ServiceFixture.Token;

        private readonly string om;

        public CatalogueTests(ServiceFixture fixture) { a = fixture.Adresse; om = fixture.AdresseOM; }

        /// <summary>
        /// Read at call time, after the fixture has set it.
        /// </summary>
        private static Guid U => ServiceFixture.UserGuid;

        /// <summary>
        /// An equality criterion, the filter passed to most GetList calls below.
        /// </summary>
        private static Criteria Eq(string field, object value) => new CriteriaComparison(field, ComparisonOperator.Equals, value);

        /// <summary>
        /// Assert.Throws needs the exact type, so only a fault carrying ExceptionDetail passes.
        /// Calls that may answer another fault type use ThrowsAny&lt;FaultException&gt; instead.
        /// </summary>
        private static void AnswersAFault(Action call) => Assert.Throws<FaultException<ExceptionDetail>>(call);

        /// <summary>
        /// One entry per catalogue service, keyed by a short name and run by the theory below with
        /// the SQL environment's address. The lambda parameter a is that address, since a static
        /// initializer cannot read the instance field of the same name. Entries that write to the
        /// company mostly delete or restore what they wrote before they end.
        /// </summary>
        private static readonly Dictionary<string, Action<string>> Calls = new Dictionary<string, Action<string>>
        {
            ["Tiers"] = a =>
            {
                // A seeded customer found by its number; an unknown number answers null rather
                // than a fault.
                var s = new TiersService(a, t);
                Assert.Equal("Carat SA", s.GetList(Eq("NumeroTiers", "CARAT"), null, 1, 10).Single().Intitule);
                Assert.Null(s.GetTiers("INCONNU"));
                // a supplier sent without calendar gets Sage's default calendar 2, which must exist
                var f = (Fournisseur)s.Insert(new Fournisseur { NumeroTiers = "FECRINS", Intitule = "Écrins de Paris", CompteCollectif = "401000", Ville = "Paris" }, U);
                Assert.Equal(2, f.IdCalendrier);
                f.Ville = "Pantin";
                Assert.Equal("Pantin", s.Update(f).Ville);
                Assert.Equal("Pantin", s.GetTiers("FECRINS").Ville);
                // Calendar 9 does not exist (the Calendrier call reads it as null), so this update
                // is refused with a message.
                f.IdCalendrier = 9;
                Assert.Contains("n'existe pas", Assert.Throws<FaultException<ExceptionDetail>>(() => s.Update(f)).Message);
                // Delete returns true and the supplier is gone, so the next run can insert it
                // again.
                Assert.True(s.Delete("FECRINS"));
                Assert.Null(s.GetTiers("FECRINS"));
                // a client sent without collective account takes the one of the third-party parameters
                Assert.Equal("411000", s.Insert(new Client { NumeroTiers = "SCINTILLE", Intitule = "Scintille", Ville = "Annecy" }, U).CompteCollectif);
                Assert.True(s.Delete("SCINTILLE"));
                // Inserting a number that already exists is refused with a message containing
                // "déjà".
                Assert.Contains("déjà", Assert.Throws<FaultException<ExceptionDetail>>(() => s.Insert(new Client { NumeroTiers = "CARAT", Intitule = "Double", CompteCollectif = "411000" }, U)).Message);
                // The general account given to the supplier above identifies the supplier type.
                Assert.Equal(TypeTiers.Fournisseur, s.GetTypeTiersByNumCompteGeneral("401000"));
                // a routing replace leaves only the new routings (each row has its own CFAR_No)
                Func<string, RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData> routages = c => new RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData { NumeroTiers = "CARAT", GuidCreateur = U,
                    RoutageReceptionFactureElectroniqueCollection = c.Split(',').Select(o => new RoutageReceptionFactureElectroniqueInsertDataLight { Type = TypeCodeRoutage.CodeService, CodeRoutage = o, Intitule = o, EstActif = true }).ToList() };
                // Two routings inserted, then one replacing them, and the read lists only the
                // replacement. The local function makes one active service-code routing per
                // comma-separated code.
                s.InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(routages("ACHATS,COMPTA"));
                s.ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(routages("SIEGE"));
                Assert.Equal(new[] { "SIEGE" }, s.GetRoutageReceptionFactureElectroniqueListDuNumeroTiers("CARAT").Select(o => o.CodeRoutage));
            },
            ["AdresseLivraison"] = a =>
            {
                var s = new AdresseLivraisonService(a, t);
                // Insert returns the address with its new Id, which keys every later call on it.
                var ad = s.Insert(new AdresseLivraison { NumeroTiers = "CARAT", Intitule = "Boutique Bellecour", Adresse = "5 place Bellecour", Ville = "Lyon" }, U);
                Assert.Equal("Lyon", s.GetAdresseLivraison("CARAT", ad.Id).Ville);
                ad.Ville = "Villeurbanne";
                Assert.Equal("Villeurbanne", s.Update(ad).Ville);
                Assert.Equal("Villeurbanne", s.GetList(Eq("NumeroTiers", "CARAT"), null, 1, 10).Single().Ville);
                // Deleted, so GetList on this customer still finds a single address on the next
                // run.
                Assert.True(s.Delete("CARAT", ad.Id));
                // An unknown customer is refused with a message naming it.
                Assert.Contains("INCONNU", Assert.Throws<FaultException<ExceptionDetail>>(() => s.Insert(new AdresseLivraison { NumeroTiers = "INCONNU", Intitule = "X" }, U)).Message);
            },
            ["ContactTiers"] = a =>
            {
                var s = new ContactTiersService(a, t);
                // The Id returned by the insert keys the read and the delete.
                var c = s.Insert(new ContactTiers { NumeroTiers = "BIJOUXPLUS", Nom = "Durand", Prenom = "Paul" }, U);
                c.Fonction = "Acheteur";
                s.Update(c);
                Assert.Equal("Acheteur", s.GetContactTiers("BIJOUXPLUS", c.Id).Fonction);
                Assert.True(s.Delete("BIJOUXPLUS", c.Id));
                // An empty Nom is refused with a message naming the field.
                Assert.Contains("Nom", Assert.Throws<FaultException<ExceptionDetail>>(() => s.Insert(new ContactTiers { NumeroTiers = "BIJOUXPLUS", Nom = "" }, U)).Message);
            },
            ["Famille"] = a =>
            {
                var s = new FamilleService(a, t);
                // Filtering on the title returns the family's code.
                Assert.Equal("MONTRES", s.GetList(Eq("Intitule", "Montres"), null, 1, 10).Single().CodeFamille);
                // This call returns exactly one family code.
                Assert.Equal(new[] { "ZDIVERS" }, s.Familles(2, 2).Select(o => o.CodeFamille));
                Assert.Null(s.GetFamille("INCONNU"));
            },
            ["Article"] = a =>
            {
                var s = new ArticleService(a, t);
                // Sorted here, so the check does not depend on the order the service returns.
                Assert.Equal(new[] { "MOCUIR01", "MOSPORT01" },
                    s.GetList(Eq("CodeFamille", "MONTRES"), null, 1, 10).Select(o => o.Reference).OrderBy(o => o));
                // A seeded variant item comes back as ArticleGamme, the concrete type chosen by
                // the server.
                Assert.IsType<ArticleGamme>(s.GetArticle("ALLIANCE"));
                // A standard item with one free field; it is deleted at the end of the call.
                var n = s.Insert(new ArticleStandard { Reference = "COLAR01", Intitule = "Collier argent maille forçat", CodeFamille = "ZDIVERS", IdUniteVente = 1,
                    PrixAchat = 30, PrixVente = 65, Coefficient = 2, InfosLibres = new ListInfoLibre { new InfoLibre { Name = "Matière", Value = "Argent 925" } } }, true, U);
                n.PrixVente = 69;
                Assert.Equal(69m, s.Update(n, U).PrixVente);
                // The free field written by the insert is read back by its name.
                Assert.Equal("Argent 925", s.GetArticle("COLAR01").InfosLibres.Single(o => o.Name == "Matière").Value);
                Assert.True(s.Delete("COLAR01"));
                Assert.Null(s.GetArticle("COLAR01"));
                // Deleting an unknown reference faults instead of returning false.
                AnswersAFault(() => s.Delete("INCONNU"));
            },
            ["Tarif"] = a =>
            {
                var s = new TarifService(a, t);
                Assert.Equal(399m, s.GetTarifClient("BAOR01", "CARAT").PrixVente);
                // the wholesale category's price (an F_ARTCLIENT row without customer), also for a customer of that category
                Assert.Equal(125m, s.GetTarifArticle("MOSPORT01", 2).PrixVente);
                Assert.Equal(125m, s.GetPrixUnitaireLigneArticle(new PrixUnitaireLigneArticleParams { TypeDocument = TypeDocument.BonDeCommandeVente, ReferenceArticle = "MOSPORT01", Quantite = 1, NumeroTiers = "ORLIANE" }).Prix);
                // Price 380 written for category 2. After its row is deleted the read gives 420,
                // so the row overrides that price only while it exists.
                Assert.True(s.InsertOrUpdateTarifArticle(new TarifArticle { RefArticle = "BAOR01", IdCategorieTarifaire = 2, PrixVente = 380, Coefficient = 1.8m }, U));
                Assert.Equal(380m, s.GetTarifArticle("BAOR01", 2).PrixVente);
                Assert.True(s.DeleteTarifArticle(new TarifArticle { RefArticle = "BAOR01", IdCategorieTarifaire = 2 }));
                Assert.Equal(420m, s.GetTarifArticle("BAOR01", 2).PrixVente);
                // An unknown customer makes the customer price write fault.
                AnswersAFault(() => s.InsertOrUpdateTarifClient(new TarifClient { RefArticle = "BAOR01", NumeroTiers = "INCONNU", PrixVente = 1 }, U));
            },
            ["Stock"] = a =>
            {
                var s = new StockService(a, t);
                // The item is stocked in depots 1 and 2, sorted here before the check.
                Assert.Equal(new[] { 1, 2 }, s.GetListStock(Eq("RefArticle", "BAAR01"), null, 1, 10).Select(o => o.IdDepot).OrderBy(o => o));
                // Quantity held at one location of depot 1.
                Assert.Equal(8m, s.GetStockEmplacement("BAAR01", 1, 2).QteStock);
                // Available lots of the item in depot 1, in the order returned.
                Assert.Equal(new[] { "LOT2601", "LOT2602" }, s.GetListLotSerieDisponible("CHOR45", 1).Select(o => o.NumLotSerie));
                Assert.Null(s.GetStockByRefArticle("INCONNU", 1));
            },
            ["Collaborateur"] = a =>
            {
                var s = new CollaborateurService(a, t);
                // A sales rep is inserted, its phone updated and found by name, then deleted; the
                // Id from the insert then reads null.
                var c = s.Insert(new Collaborateur { Nom = "Lefort", Prenom = "Anne", EstVendeur = true }, U);
                c.Telephone = "0478000010";
                s.Update(c);
                Assert.Equal("0478000010", s.GetList(Eq("Nom", "Lefort"), null, 1, 10).Single().Telephone);
                Assert.True(s.Delete(c.Id));
                Assert.Null(s.GetCollaborateur(c.Id));
            },
            ["Document"] = a =>
            {
                var s = new DocumentService(a, t);
                // The seeded invoice has two lines.
                Assert.Equal(2, s.GetListLigneDocument(TypeDocument.FactureVente, "FA00001").Count);
                Assert.Equal("FA00002", s.GetList(Eq("NumeroTiers", "ORLIANE"), null, 1, 10).Single().NumeroDocument);
                // a quote written through SQL (no UseOM), its header field updated, then deleted; each step read back
                var num = s.InsertDocumentEtLignes(new DocumentVente(TypeDocument.DevisVente) { NumeroTiers = "BIJOUXPLUS", Date = new DateTime(2026, 5, 4), Reference = "DEVIS BIJOUX", IdDepot = 1 },
                    new List<LigneDocument> { new LigneArticle(TypeDocument.DevisVente) { RefArticle = "BAAR01", Quantite = 2, PrixUnitaire = 90 } }, true, U);
                // The number comes from the server; on this company a quote's number starts with
                // "DE".
                Assert.StartsWith("DE", num);
                // The single line has a positive Id, so it was written with a database key.
                Assert.True(((LigneArticle)s.GetListLigneDocument(TypeDocument.DevisVente, num).Single()).Id > 0);
                // Only the Reference header field is changed, chosen by the enum selector.
                Assert.True(s.UpdateChampsDocument(TypeDocument.DevisVente, num, ChampsDocumentUpdate.Reference, "DEVIS MODIFIE", U));
                Assert.Equal("DEVIS MODIFIE", s.GetDocument(TypeDocument.DevisVente, num).Reference);
                Assert.True(s.DeleteDocument(TypeDocument.DevisVente, num, U));
                Assert.Null(s.GetDocument(TypeDocument.DevisVente, num));
                // An unknown number is refused with a message.
                Assert.Contains("n'existe pas", Assert.Throws<FaultException<ExceptionDetail>>(() => s.UpdateChampsDocument(TypeDocument.DevisVente, "XX99999", ChampsDocumentUpdate.Reference, "X", U)).Message);
                // On this SQL environment the transformation faults with a message mentioning
                // Objets Métiers; the OM test further down runs it through the business objects.
                Assert.Contains("Objets Métiers", Assert.Throws<FaultException<ExceptionDetail>>(() => s.TransformeDocument(new TransformationDocumentInfos
                {
                    InformationsDocumentDestination = new InformationsDocumentDestinationTransformation { TypeDocument = TypeDocument.BonDeCommandeVente, Date = new DateTime(2026, 5, 5) },
                    InformationsDocumentsOrigines = new InformationsDocumentsOrigines { InformationsDocumentOrigineList = new List<InfoDocumentOrigineTransformation> { new InfoDocumentOrigineTransformation { TypeDocument = TypeDocument.FactureVente, NumeroDocument = "FA00001" } } },
                    GuidCreateur = U
                })).Message);
                // Null criteria fault.
                AnswersAFault(() => s.GetFacturationElectroniqueInfoByCriteria(null, null, 1, 10));
                // an order's payment schedule replaced by the conditions given, the null one left out
                var echeancier = s.DefinirConditionReglement(TypeDocument.BonDeCommandeVente, "BC00001", new List<ConditionReglementDocument>
                {
                    new ConditionReglementDocument { IdReglement = 2, DatePaiement = new DateTime(2026, 3, 15), Pourcent = 30 }, null,
                    new ConditionReglementDocument { IdReglement = 2, DatePaiement = new DateTime(2026, 4, 2), Equilibre = true }
                });
                // Sorted by payment date, the schedule holds 30 for the first condition and 0 for
                // the balancing one, which has no fixed percentage.
                Assert.Equal(new[] { 30m, 0m }, echeancier.OrderBy(o => o.DatePaiement).Select(o => o.Pourcent));
            },
            ["DocumentPeppol"] = a =>
            {
                var s = new DocumentPeppolService(a, t);
                // Builds the read parameters for one year with the statuses given and the field
                // names to read; with no status given, the seeded invoice is still returned.
                InvoicePeppolParameters Invoices(params SageDocumentStatus[] statuses) => new InvoicePeppolParameters
                {
                    StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31), StatusSelected = statuses.ToList(),
                    FieldPeppolId = "CT_Identifiant", DocumentReferenceField = "DO_Ref", FieldStatus = "DO_Statut"
                };
                var invoice = s.GetDocumentsInvoicesPeppol(Invoices()).Single();
                Assert.Equal(new[] { "FA00002", "FACT ORLIANE", "Orliane SARL" }, new[] { invoice.InvoiceNumber, invoice.InvoiceReference, invoice.PayerName });
                // Succes lists the numbers whose status changed.
                Assert.Equal("FA00002", s.ChangeInvoicesStatus(new ChangeStatusParameters(new List<string> { "FA00002" }, SageDocumentStatus.Sended, "DO_Statut")).Succes.Single());
                Assert.Equal(SageDocumentStatus.Sended, s.GetDocumentsInvoicesPeppol(Invoices(SageDocumentStatus.Sended)).Single().DocumentStatus);
                // Setting the status back to None takes the invoice out of the Sended filter and
                // leaves the seed as it was.
                s.ApplyTranmissionResult(new ApplyTransmissionParameters("FA00002", SageDocumentStatus.None, null, "DO_Statut", null));
                Assert.Empty(s.GetDocumentsInvoicesPeppol(Invoices(SageDocumentStatus.Sended)));
                // the e-invoice read: the buyer's Peppol ID from a customer free field, the document's payment terms from a document free field
                var lecture = new ParametresLectureDocumentPeppol { NomChampPeppolIDTiers = "PeppolID", NomChampConditionPaiementDocument = "Conditions de paiement" };
                // The buyer's identifier and the payment terms come from the free fields named in
                // lecture.
                var facture = s.GetDocumentInvoicePeppol(TypeDocument.FactureVente, "FA00002", lecture);
                Assert.Equal(new[] { "BNP Paribas Lyon Bellecour", "Orliane SARL", "0412345678", "MOCUIR01" },
                    new[] { facture.IntituleBanque, facture.IntituleTiers, facture.CompagnyID, facture.LignesDocumentPeppol.Single().Item.ReferenceArticle });
                // Worked: 216 excluding tax at 20 percent gives a tax of 43.2, and 216 + 43.2 =
                // 259.2 including tax.
                Assert.Equal(new[] { 216m, 43.2m, 20m, 259.2m }, new[] { facture.TotalHT, facture.TaxTotal.TaxAmount, facture.TaxTotal.TaxSubTotal.Single().TaxCategory.Percent, facture.TotalTTC });
                lecture.NomChampPeppolIDTiers = "PeppolInconnu";
                // A free field name that does not exist is reported by name.
                Assert.Contains("L'infolibre de Tiers 'PeppolInconnu' n'existe pas", Assert.Throws<FaultException<ExceptionDetail>>(() => s.GetDocumentInvoicePeppol(TypeDocument.FactureVente, "FA00002", lecture)).Message);
                // An unknown invoice number is refused.
                Assert.Contains("n'existe pas", Assert.Throws<FaultException<ExceptionDetail>>(() => s.GetDocumentInvoicePeppol(TypeDocument.FactureVente, "FA09999", new ParametresLectureDocumentPeppol())).Message);
            },
            ["Abonnement"] = a =>
            {
                var s = new AbonnementService(a, t);
                // Insert takes the subscription, its header, its lines, the creator and a last
                // argument left null, and returns the new Id.
                int id = s.Insert(new Abonnement
                {
                    AbonnementTypeTiers = AbonnementTypeTiers.Client, AbonnementType = AbonnementType.Abonnement, NumeroTiers = "BIJOUXPLUS", Intitule = "Entretien vitrines",
                    Contrat = "CT-2026-01", Duree = 12, TypeDureeAbonnement = AbonnementTypeDuree.Mois, DateDebut = new DateTime(2026, 5, 1), TypeReconduction = AbonnementReconduction.Tacite,
                    Periodicite = 1, TypePeriodicite = AbonnementTypePeriodicite.Mois, TypePieceGeneree = 6
                }, new AbonnementEntete { Reference = "ENTRETIEN", IdDepot = 1, NumeroTiersPayeur = "BIJOUXPLUS", IdCategorieTarifaire = 1, IdCategorieComptable = 1, NbFactures = 1 },
                   new List<AbonnementLigne> { new AbonnementLigneArticle { RefArticle = "EMBALLAGE", Designation = "Écrin cadeau", Quantite = 10, PrixUnitaire = 5 } }, U, null);
                var abonnement = s.GetAbonnementList(Eq("NumeroTiers", "BIJOUXPLUS"), null, 1, 10).Single(o => o.Id == id);
                // Worked: twelve months from the first of a month end on the day before the same
                // day twelve months later, the last day of the eleventh month after the start
                // month.
                Assert.Equal(new DateTime(2027, 4, 30), abonnement.DateFin);
                // with a calendar-month periodicity the end is the last day of the subscription's last month
                int civil = s.Insert(new Abonnement
                {
                    AbonnementTypeTiers = AbonnementTypeTiers.Client, AbonnementType = AbonnementType.Abonnement, NumeroTiers = "BIJOUXPLUS", Intitule = "Nettoyage vitrines",
                    Duree = 1, TypeDureeAbonnement = AbonnementTypeDuree.Mois, DateDebut = new DateTime(2026, 5, 1), Periodicite = 1, TypePeriodicite = AbonnementTypePeriodicite.MoisCivil, TypePieceGeneree = 6
                }, new AbonnementEntete { Reference = "NETTOYAGE", IdDepot = 1, NumeroTiersPayeur = "BIJOUXPLUS", IdCategorieTarifaire = 1, IdCategorieComptable = 1, NbFactures = 1 },
                   new List<AbonnementLigne> { new AbonnementLigneArticle { RefArticle = "EMBALLAGE", Designation = "Écrin cadeau", Quantite = 1, PrixUnitaire = 5 } }, U, null);
                Assert.Equal(new DateTime(2026, 5, 31), s.GetAbonnementById(civil).DateFin);
                abonnement.Intitule = "Entretien vitrines et écrins";
                // Update takes a null second argument here; the new title is read back by Id.
                s.Update(abonnement, null);
                Assert.Equal("Entretien vitrines et écrins", s.GetAbonnementById(id).Intitule);
                // Twelve months at a periodicity of one month give the 12 history entries checked.
                Assert.Equal(12, s.GetHistoriqueByIdAbonnement(id).Count);
                // the lines are found by their key AL_No
                s.DeleteLignesAbonnement(s.GetListAbonnementLigneByIdAbonnement(id).Select(o => o.Id).ToList(), U);
                Assert.Empty(s.GetListAbonnementLigneByIdAbonnement(id));
                // An unknown Id answers null.
                Assert.Null(s.GetAbonnementById(9999));
            },
            ["CompteGeneral"] = a =>
            {
                var s = new CompteGeneralService(a, t);
                Assert.Equal("Clients", s.GetCompteGeneral("411000").Intitule);
                // The account is inserted, updated with analytic on and renamed, then deleted.
                Assert.Equal("707300", s.Insert(new CompteGeneral { NumeroCompte = "707300", Intitule = "Ventes bijoux argent", TypeCompte = TypeCompte.Detail }, true, U).NumeroCompte);
                Assert.True(s.Update(new CompteGeneral { NumeroCompte = "707300", Intitule = "Ventes argent 925", TypeCompte = TypeCompte.Detail, EstAnalytique = true }).EstAnalytique);
                Assert.Equal("Ventes argent 925", s.GetCompteGeneral("707300").Intitule);
                Assert.True(s.Delete("707300"));
                Assert.Null(s.GetCompteGeneral("707300"));
                // A second delete of the same account faults, where the first returned true.
                Assert.Contains("n'existe pas", Assert.ThrowsAny<FaultException>(() => s.Delete("707300")).Message);
            },
            ["CompteAnalytique"] = a =>
            {
                var s = new CompteAnalytiqueService(a, t);
                // Sections of plan 1, in the order returned.
                Assert.Equal(new[] { "LYON", "MARS" }, s.GetList(Eq("IdPlanAnalytique", 1), null, 1, 10).Select(o => o.Section));
                s.Insert(new CompteAnalytique { IdPlanAnalytique = 1, Section = "PARIS", Intitule = "Boutique Paris", NiveauAnalyse = 1 }, U);
                // The stored account is read back and updated, not the object sent to the insert.
                var c = s.GetCompteAnalytique(1, "PARIS");
                c.Intitule = "Boutique Paris Vendôme";
                Assert.Equal("Boutique Paris Vendôme", s.Update(c).Intitule);
                // A section that already exists in the plan is refused.
                Assert.Contains("existe déjà", Assert.ThrowsAny<FaultException>(() => s.Insert(new CompteAnalytique { IdPlanAnalytique = 1, Section = "LYON", Intitule = "x" }, U)).Message);
            },
            ["Journal"] = a =>
            {
                var s = new JournalService(a, t);
                // Journal type 2 returns the single bank journal.
                Assert.Equal("BQ", s.GetList(Eq("TypeJournal", 2), null, 1, 10).Single().CodeJournal);
                // The bank journal has exactly one period.
                Assert.Equal(new DateTime(2026, 4, 1), s.GetPeriodesJournalList(Eq("CodeJournal", "BQ"), null, 1, 10).Single().MoisAnnee);
                // An unknown code answers null.
                Assert.Null(s.GetJournal("XXX"));
            },
            ["Taxe"] = a =>
            {
                var s = new TaxeService(a, t);
                // A single tax has SensTaxe 1.
                Assert.Equal("C20", s.GetList(Eq("SensTaxe", 1), null, 1, 10).Single().CodeTaxe);
                Assert.Equal("445660", s.GetByCode("D20").CompteGeneral);
                Assert.Equal("VATEX-EU-IC", s.GetMentionExonerationTaxeById(1).CodeMotif);
                // An empty code is refused with a message naming the parameter.
                Assert.Contains("code", Assert.ThrowsAny<FaultException>(() => s.GetByCode("")).Message);
            },
            ["ModeReglement"] = a =>
            {
                var s = new ModeReglementService(a, t);
                // The transfer payment method has Id 2.
                Assert.Equal(2, s.GetByName("Virement").Id);
                // every lookup carries the EDI code, not only GetByIndice
                Assert.Equal("48", s.GetList().Single(o => o.Code == "CB").CodeEDI);
                // An empty name is refused with a message naming the parameter.
                Assert.Contains("name", Assert.ThrowsAny<FaultException>(() => s.GetByName("")).Message);
            },
            ["Ecriture"] = a =>
            {
                var s = new EcritureService(a, t);
                // Three entries in the sales journal carry the seeded invoice's number.
                Assert.Equal(3, s.GetListEcritures(Eq("NumeroFacture", "FA00001"), null, 1, 10, false).Count(o => o.CodeJournal == "VTE"));
                // With true the entry comes back with its analytic lines.
                Assert.Equal("LYON", s.GetEcriture(2, true).EcrituresAnalytiques.Single().Section);
                var d = new DateTime(2026, 5, 12);
                // Worked: the customer's debit of 240 equals the credits 200 + 40, so the piece
                // balances. The sale line carries one analytic line on plan 1.
                var ins = s.InsertEcritures(new List<Ecriture>
                {
                    new Ecriture { CodeJournal = "VTE", DateEcriture = d, NumeroFacture = "FA00002", Intitule = "Facture FA00002", CompteGeneral = "411000", NumeroTiers = "CARAT", Montant = 240, Sens = SensEcriture.Debit, DateEcheance = d.AddDays(30) },
                    new Ecriture { CodeJournal = "VTE", DateEcriture = d, NumeroFacture = "FA00002", Intitule = "Facture FA00002", CompteGeneral = "707000", Montant = 200, Sens = SensEcriture.Credit,
                        EcrituresAnalytiques = new List<EcritureAnalytique> { new EcritureAnalytique { IdPlanAnalytique = 1, Section = "MARS", Montant = 200 } } },
                    new Ecriture { CodeJournal = "VTE", DateEcriture = d, NumeroFacture = "FA00002", Intitule = "Facture FA00002", CompteGeneral = "445710", Montant = 40, Sens = SensEcriture.Credit, CodeTaxe = "C20" },
                }, null, U);
                var vente = ins.Single(o => o.CompteGeneral == "707000");
                // a piece with C20: the customer pays the tax, and D20 (another tax group) takes no part
                var piece = s.InsertPiece(new Ecriture { CodeJournal = "VTE", DateEcriture = d, NumeroFacture = "FA00003", Intitule = "Facture FA00003", NumeroTiers = "CARAT", CompteGeneralContrepartie = "707000",
                    Montant = 200, Sens = SensEcriture.Debit, CodeTaxe = "C20", DateEcheance = d.AddDays(30) }, true, U);
                // Worked: 200 at C20's 20 percent gives a tax of 40, and the customer is debited
                // 200 + 40 = 240. The three lines are sorted as text for the check.
                Assert.Equal(new[] { "411000 240", "445710 40", "707000 200" }, piece.Select(o => o.CompteGeneral + " " + o.Montant.ToString("0")).OrderBy(o => o));
                Assert.Equal("MARS", vente.EcrituresAnalytiques.Single().Section);
                Assert.Equal(200m, s.GetEcriture(vente.Id, false).Montant);
                // A second analytic line, on plan 2, is added to the one written with the entry.
                Assert.True(s.InsertAnalytiques(new List<EcritureAnalytique> { new EcritureAnalytique { IdEcriture = vente.Id, IdPlanAnalytique = 2, Section = "OR18", Montant = 200 } }, U));
                Assert.Equal(new[] { "MARS", "OR18" }, s.GetEcriture(vente.Id, true).EcrituresAnalytiques.Select(o => o.Section).OrderBy(o => o));
                // Entry 8's payment method is set through a criterion on its Id.
                Assert.True(s.UpdateModeReglement(new DataMajModeReglement { Criteria = Eq("Id", 8), IdReglement = 2 }).IsSuccess);
                // Lettering entries 8 and 9 together marks 9 as lettered.
                Assert.True(s.LettrerEcritures(new List<Ecriture> { s.GetEcriture(8, false), s.GetEcriture(9, false) }));
                Assert.True(s.GetEcriture(9, false).EstLettree);
                // Entries 1 and 5 are refused as already lettered.
                Assert.Contains("déjà lettrées", Assert.ThrowsAny<FaultException>(() => s.LettrerEcritures(new List<Ecriture> { s.GetEcriture(1, false), s.GetEcriture(5, false) })).Message);
            },
            ["Banque"] = a =>
            {
                var s = new BanqueService(a, t);
                Assert.Equal("BNP Paribas Lyon Bellecour", s.GetList(Eq("Abrege", "BNP"), null, 1, 10).Single().Intitule);
                // The Id of the inserted bank keys the update's read, the delete and the final
                // null read.
                var b = s.Insert(new Banque { Abrege = "LCL", Intitule = "Crédit Lyonnais", Ville = "Lyon" }, false, U);
                b.Telephone = "04 78 11 22 33";
                s.Update(b);
                Assert.Equal("04 78 11 22 33", s.GetByAbrege("LCL").Telephone);
                Assert.True(s.DeleteById(b.Id));
                Assert.Null(s.GetById(b.Id));
                // A bank without an abbreviation is refused with a message naming the field.
                Assert.Contains("abrégé", Assert.ThrowsAny<FaultException>(() => s.Insert(new Banque { Intitule = "Sans abrégé" }, true, U)).Message);
            },
            ["BanqueTiers"] = a =>
            {
                var s = new BanqueTiersService(a, t);
                // Without a currency the insert is refused before the bank details are looked at.
                Assert.Contains("devise", Assert.Throws<FaultException<ExceptionDetail>>(() => s.Insert(new BanqueTiers { NumeroTiers = "CARAT", Intitule = "LCL Lyon" }, U)).Message);
                var rib = new BanqueTiers { NumeroTiers = "CARAT", Intitule = "LCL Lyon", IdDevise = 1, Banque = "30002", Guichet = "00550", NumeroCompte = "0000157841Z", Cle = "26" };
                // Key 26 is refused and key 25 accepted for the same bank, branch and account, so
                // the key is checked against the other parts.
                Assert.Contains("RIB", Assert.Throws<FaultException<ExceptionDetail>>(() => s.Insert(rib, U)).Message);
                rib.Cle = "25";
                var b = s.Insert(rib, U);
                Assert.Equal("0000157841Z", s.GetById(b.Id).NumeroCompte);
                Assert.Equal(b.Id, s.GetListBanqueTiers("CARAT").Single().Id);
                // Once deleted, the customer lists no bank account.
                Assert.True(s.Delete(b.Id, false, U));
                Assert.Null(s.GetById(b.Id));
                Assert.Empty(s.GetListBanqueTiers("CARAT"));
            },
            ["CompteBancaire"] = a =>
            {
                var s = new CompteBancaireService(a, t);
                // The seeded account's IBAN.
                Assert.Equal("FR7630004008280001012345691", s.GetByAbrege("BNP01").Iban);
                var c = s.Insert(new CompteBancaire { IdBanque = 1, Abrege = "BNP02", Banque = "30004", Guichet = "00828", NumeroCompte = "00010765432", Cle = "01", CodeJournalBanque = "BQ", NomPays = "France" }, U);
                // the account number comes from the database on insert
                Assert.Equal(2, c.Id);
                c.AgenceVille = "Lyon";
                s.Update(c, U);
                Assert.Equal("Lyon", s.GetById(2).AgenceVille);
                Assert.True(s.Delete(2, U));
                Assert.Null(s.GetByAbrege("BNP02"));
                // The bank, branch and account inserted above with key 01 are refused with key 02.
                Assert.Contains("RIB", Assert.ThrowsAny<FaultException>(() => s.Insert(new CompteBancaire { IdBanque = 1, Abrege = "BNP03", Banque = "30004", Guichet = "00828", NumeroCompte = "00010765432", Cle = "02", CodeJournalBanque = "BQ" }, U)).Message);
            },
            ["ContactBanque"] = a =>
            {
                var s = new ContactBanqueService(a, t);
                // Bank 1 has one seeded contact.
                Assert.Equal("Martin", s.GetList(Eq("IdBanque", 1), null, 1, 10).Single().Nom);
                var c = s.Insert(new ContactBanque { IdBanque = 1, Nom = "Roux", Prenom = "Claire", IdTypeContact = 1, IdServiceContact = 1 }, U);
                // The inserted contact gets Id 2, which keys the later calls.
                Assert.Equal(2, c.Id);
                c.Telephone = "04 72 00 00 09";
                s.Update(c);
                Assert.Equal("04 72 00 00 09", s.GetContactBanque(2).Telephone);
                Assert.True(s.Delete(2));
                Assert.Null(s.GetContactBanque(2));
                // Id 0 is refused with a message naming the parameter.
                Assert.Contains("idContact", Assert.ThrowsAny<FaultException>(() => s.Delete(0)).Message);
            },
            ["StructureCompte"] = a =>
            {
                var s = new StructureCompteService(a, t);
                // Four account structures in all.
                Assert.Equal(4, s.GetAll().Count);
                // 34 is the longest IBAN the standard allows.
                Assert.Equal(34, s.Get(StructureCompteBancaire.IBAN).LongueurChampNumeroCompte);
            },
            ["RegistreRevision"] = a =>
            {
                var s = new RegistreRevisionService(a, t);
                // The revision is keyed by the entry it belongs to: the list, the delete and the
                // lookup all take entry 10.
                s.Insert(new RegistreRevision { IdEcriture = 10, Debut = new DateTime(2026, 4, 1), Fin = new DateTime(2026, 4, 30), Reviseur = "Proxy", Commentaire = "Rapprochement bancaire avril" }, U);
                Assert.Equal("Rapprochement bancaire avril", s.GetList(Eq("IdEcriture", 10), null, 1, 10).Single().Commentaire);
                Assert.True(s.Delete(10));
                Assert.Null(s.RegistreRevisionByIdEcriture(10));
                // An unknown entry is reported with its Id in brackets.
                Assert.Contains("[999]", Assert.ThrowsAny<FaultException>(() => s.Delete(999)).Message);
            },
            ["Sql"] = a =>
            {
                var s = new SqlService(a, t);
                // Builds an input string parameter.
                Func<string, object, WebSqlParameter> p = (n, v) => new WebSqlParameter { ParameterName = n, Direction = System.Data.ParameterDirection.Input, SqlDbType = System.Data.DbType.String, Value = v };
                // One customer row changed.
                Assert.Equal(1, s.ExecuteQueryReturningCountChanges("UPDATE F_COMPTET SET CT_Commentaire = @c WHERE CT_Num = @n", new List<WebSqlParameter> { p("@c", "Client fidèle"), p("@n", "CARAT") }));
                Assert.Equal("Client fidèle", s.GetData("SELECT CT_Commentaire FROM F_COMPTET WHERE CT_Num = @n", new List<WebSqlParameter> { p("@n", "CARAT") }).Rows[0][0]);
                // Puts the comment back to empty, so later runs start from the same data.
                s.ExecuteQueryReturningCountChanges("UPDATE F_COMPTET SET CT_Commentaire = '' WHERE CT_Num = @n", new List<WebSqlParameter> { p("@n", "CARAT") });
                // GetData refuses a DELETE statement.
                Assert.Contains("n'est pas supportée", Assert.Throws<FaultException<ExceptionDetail>>(() => s.GetData("DELETE FROM F_COMPTET")).Message);
                // A DELETE is refused even with a line break before FROM.
                Assert.Contains("n'est pas supportée", Assert.Throws<FaultException<ExceptionDetail>>(() => s.GetData("DELETE\r\nFROM F_COMPTET WHERE CT_Num = 'ZZZ'")).Message);
            },
            ["User"] = a =>
            {
                var s = new UserService(a, t);
                // A user connects with the commercial application and gets its name back.
                Assert.Equal("Claire Martin, vendeuse", s.ConnectUser(TypeApplicationSage.GestionCommerciale, "Vendeur", "Saphir2026").Nom);
                Assert.False(s.CheckUserPassword(TypeApplicationSage.Comptabilite, "Vendeur", "faux"));
                // The password is changed and then changed back, so the seeded password still
                // works on the next run.
                s.ChangeUserPassword(TypeApplicationSage.Comptabilite, "Vendeur", "Saphir2026", "Rubis2027");
                Assert.True(s.CheckUserPassword(TypeApplicationSage.Comptabilite, "Vendeur", "Rubis2027"));
                s.ChangeUserPassword(TypeApplicationSage.Comptabilite, "Vendeur", "Rubis2027", "Saphir2026");
                // A wrong old password is refused.
                Assert.Contains("incorrect", Assert.Throws<FaultException<ExceptionDetail>>(() => s.ChangeUserPassword(TypeApplicationSage.GestionCommerciale, "Vendeur", "faux", "x")).Message);
            },
            ["Utilities"] = a =>
            {
                var s = new UtilitiesService(a, t);
                // Neither the customer nor the journal's month is in use.
                Assert.False(s.IsTiersInUse("CARAT"));
                Assert.False(s.IsJournalSaisieInUse("BQ", 3, 2026));
                Assert.Contains("n'existe pas", Assert.Throws<FaultException<ExceptionDetail>>(() => s.IsTiersInUse("INCONNU")).Message);
                // Month 13 is refused.
                Assert.Contains("mois invalide", Assert.Throws<FaultException<ExceptionDetail>>(() => s.IsJournalSaisieInUse("BQ", 13, 2026)).Message);
            },
            ["File"] = a =>
            {
                var s = new FileService(a, t);
                // The file content starts with a PDF header.
                var pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 fiche");
                Assert.True(s.AddArticleFichier("BAAR01", "fiche-baar01.pdf", pdf, "Fiche technique", U));
                var f = s.GetFichiersLiesArticle("BAAR01").Single();
                var copy = new MemoryStream();
                // The stream is copied out and compared byte for byte with what was sent.
                s.GetArticleFichier(f.Id).CopyTo(copy);
                Assert.Equal(pdf, copy.ToArray());
                Assert.True(s.DeleteArticleFichier(f.Id));
                // Once deleted, the item has no linked file.
                Assert.Empty(s.GetFichiersLiesArticle("BAAR01"));
                // The image call refuses a .txt file.
                AnswersAFault(() => s.AddArticleImage("BAOR01", "notes.txt", pdf));
                // the invoice's PDF in the FileTable (seed): by the document, then by its customer entry
                var facture = s.GetFactureFileStreamFromDocument("FactureVente", "FA00001");
                Assert.Equal("FA00001.pdf", facture.Nom);
                // The first eight bytes are the PDF header.
                Assert.Equal("%PDF-1.4", System.Text.Encoding.ASCII.GetString(facture.Donnees, 0, 8));
                // Accounting entry "1" leads to the same invoice file.
                Assert.Equal(facture.Donnees, s.GetFactureFileStreamFromEcriture("1").Donnees);
            },
            ["DatabaseStructure"] = a => Assert.True(new DatabaseStructureService(a, t).HaveGescomInstalled()),
            ["Calendrier"] = a =>
            {
                var s = new CalendrierService(a, t);
                // Calendar 2 is the default the Tiers call expects for a new supplier.
                Assert.Equal(2, s.GetList(Eq("Intitule", "Calendrier standard"), null, 1, 10).Single().Id);
                Assert.False(s.GetCalendrier(2).JoursOuvres.Samedi);
                // Calendar 9 does not exist, which is why the Tiers call's update to it is
                // refused.
                Assert.Null(s.GetCalendrier(9));
            },
            ["Statistique"] = a =>
            {
                var s = new StatistiqueService(a, t);
                // Among the entries with Id 2, the first two titles in the order returned.
                Assert.Equal(new[] { "Bagues", "Colliers" }, s.GetList().Where(o => o.Id == 2).Select(o => o.Intitule).Take(2));
                var st = s.Insert(new Statistique { Id = 3, Intitule = "Boucles d'oreilles" }, U);
                // The creator's name is the fixture's user, found from the guid U.
                Assert.Equal("Proxy", st.UtilisateurCreateur);
                Assert.Equal(3, s.GetByName("Boucles d'oreilles").Id);
                // A null statistic is refused.
                Assert.Throws<FaultException<ExceptionDetail>>(() => s.Insert(null, U));
            },
            ["StatistiqueTiers"] = a =>
            {
                var s = new StatistiqueTiersService(a, t);
                Assert.Equal(new[] { "Métal", "Gamme" }, s.GetList().Select(o => o.Intitule));
                // The second tier statistic has index 2.
                Assert.Equal(2, s.GetByIntitule("Gamme").Indice);
            },
            ["NiveauAnalyse"] = a => Assert.Equal("Gamme", new NiveauAnalyseService(a, t).NiveauAnalyseById(2).Intitule),
            ["Pays"] = a => Assert.Equal(new[] { "Belgique", "France" }, new PaysService(a, t).GetList().Select(o => o.Intitule).OrderBy(o => o)),
            ["ModeleReglement"] = a =>
            {
                var s = new ModeleReglementService(a, t);
                Assert.Equal(new[] { "Comptant", "30 jours fin de mois" }, s.GetList().Select(o => o.Intitule));
                Assert.Equal(1, s.GetByName("Comptant").Id);
                // A non-numeric index string is refused with a message naming it.
                Assert.Contains("indice", Assert.ThrowsAny<FaultException>(() => s.ModelesReglementIndice("abc")).Message);
            },
            ["InfoLibre"] = a =>
            {
                var s = new InfoLibreService(a, t);
                // The item free fields in order.
                Assert.Equal(new[] { "Matière", "Poids métal" }, s.GetInfosLibresArticle().Select(o => o.Name));
                Assert.Equal(new[] { "Argent 925", "Or 750", "Acier" }, s.GetListIntituleInfoLibreTypeTableArticle("Matière"));
                // "Poids métal" is not a table-type field, so listing its values faults.
                AnswersAFault(() => s.GetListIntituleInfoLibreTypeTableArticle("Poids métal"));
            },
            ["CategorieComptable"] = a =>
            {
                var s = new CategorieComptableService(a, t);
                Assert.Equal(new[] { "Achats France", "Achats UE" }, s.GetListAchat().Select(o => o.Intitule));
                // Sales category 2 is taxed outside France.
                Assert.True(s.GetByIndiceVente(2).TaxationHorsFrance);
                Assert.Equal("Stock bijoux", s.GetListStock().Single().Intitule);
                // An empty name is refused with a message naming the parameter.
                Assert.Contains("name", Assert.ThrowsAny<FaultException>(() => s.GetByNameStock("")).Message);
            },
            ["CategorieTarifaire"] = a =>
            {
                var s = new CategorieTarifaireService(a, t);
                Assert.Equal(new[] { "Détaillants", "Grossistes", "Export" }, s.GetList().Select(o => o.Intitule));
                Assert.Equal(2, s.GetByName("Grossistes").Id);
                // Index 9 answers null, while an empty name faults.
                Assert.Null(s.GetByIndice(9));
                AnswersAFault(() => s.GetByName(""));
            },
            ["ConditionLivraison"] = a =>
            {
                var s = new ConditionLivraisonService(a, t);
                Assert.Equal(new[] { "Franco de port", "Départ atelier" }, s.GetList().Select(o => o.Intitule));
                Assert.Equal("EXW", s.GetByName("Départ atelier").Code);
                // A non-numeric index string is refused.
                Assert.Contains("indice", Assert.Throws<FaultException<ExceptionDetail>>(() => s.ConditionsLivraisonIndice("x")).Message);
            },
            ["ModeExpedition"] = a =>
            {
                var s = new ModeExpeditionService(a, t);
                Assert.Equal("Transporteur sécurisé", s.GetByIndice(2).Intitule);
                // The V2 operation takes its argument as Base64 of a UTF-8 JSON object with a name
                // property.
                Assert.Equal("COL", s.GetByNameV2(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("{\"name\":\"Colissimo suivi\"}"))).Code);
                Assert.Null(s.GetByIndice(9));
            },
            ["TypeContact"] = a =>
            {
                var s = new TypeContactService(a, t);
                Assert.Equal("Commercial", s.GetByIndice(2).Intitule);
                Assert.Null(s.GetByIndice(9));
                // A non-numeric index string is refused.
                Assert.Throws<FaultException<ExceptionDetail>>(() => s.TypesContact("x"));
            },
            ["ServiceContact"] = a =>
            {
                var s = new ServiceContactService(a, t);
                Assert.Equal("CPT", s.GetByName("Comptabilité").Abrege);
                Assert.Equal(3, s.GetList().Count);
                // A name of only whitespace is refused.
                Assert.Throws<FaultException<ExceptionDetail>>(() => s.GetByName(" "));
            },
            ["Gamme"] = a =>
            {
                var s = new GammeService(a, t);
                // Values of the first range of the seeded variant item.
                Assert.Equal(new[] { "52", "54", "56" }, s.GetListGamme1ByRefArticle("ALLIANCE").Select(o => o.Intitule));
                Assert.Equal("ALLIANCE-54B", s.GetCombinaisonGammeList(Eq("IntituleGamme2", "Or blanc"), null, 1, 10).Single().Reference);
                AnswersAFault(() => s.GetListGamme1ByRefArticle(""));
                // a new variant item's values each get their own AG_No
                new ArticleService(a, t).Insert(new ArticleGamme { Reference = "BAGOR02", Intitule = "Bague or gravée", CodeFamille = "BAGUES", IdUniteVente = 1, PrixAchat = 100, PrixVente = 200, Coefficient = 2, IdGamme1 = 2 }, true, U);
                // The new variant item's first range lists two distinct Ids.
                Assert.Equal(2, s.GetListGamme1ByRefArticle("BAGOR02").Select(o => o.Id).Distinct().Count());
                // Removed through the item service, as in the Article call.
                Assert.True(new ArticleService(a, t).Delete("BAGOR02"));
            },
            ["Dossier"] = a =>
            {
                var s = new DossierService(a, t);
                // The fiscal year that contains the date.
                Assert.Equal(new DateTime(2026, 1, 1), s.GetExerciceByDate(new DateTime(2026, 6, 1)).Debut);
                // A date with no fiscal year answers null.
                Assert.Null(s.GetExerciceByDate(new DateTime(2030, 1, 1)));
                Assert.Equal("EUR", s.GetDeviseDossier().CodeIso); // the seed's P_DEVISE row, named by P_DOSSIER.N_DeviseCompte
                // A string that is not a date faults.
                Assert.Throws<FaultException<ExceptionDetail>>(() => s.ExercicesDate("pas une date"));
            },
            ["Devise"] = a =>
            {
                var s = new DeviseService(a, t);
                Assert.Equal("EUR", s.GetByIndice(1).CodeIso);
                // Id "40000" is refused with a message naming the parameter.
                Assert.Contains("id", Assert.ThrowsAny<FaultException>(() => s.DevisesById("40000")).Message);
            },
            ["PlanAnalytique"] = a =>
            {
                var s = new PlanAnalytiqueService(a, t);
                Assert.Equal(new[] { "Boutiques", "Collections" }, s.GetList().Select(o => o.Intitule));
                // The second plan has Id 2.
                Assert.Equal(2, s.GetByName("Collections").Id);
            },
            ["Souche"] = a =>
            {
                var s = new SoucheService(a, t);
                Assert.Equal("VTE", s.GetSoucheVenteList().Single().CodeJournal);
                Assert.Equal("ACH", s.GetSoucheAchatByIndice(1).CodeJournal);
                // The internal counter is found by its name.
                Assert.Equal(1, s.GetSoucheInterneByName("N° Pièce").Id);
                // Index 9 answers null.
                Assert.Null(s.GetSoucheVenteByIndice(9));
            },
            ["Risque"] = a =>
            {
                var s = new RisqueService(a, t);
                Assert.Equal(ActionRisque.ABloquer, s.GetByIndice(3).Action);
                Assert.Null(s.GetByIndice(9));
                // Index 0 faults, while index 9 answers null.
                Assert.Throws<FaultException<ExceptionDetail>>(() => s.GetByIndice(0));
            },
            ["Periodicite"] = a =>
            {
                var s = new PeriodiciteService(a, t);
                Assert.Equal(new[] { "Mensuelle", "Trimestrielle", "Annuelle" }, s.GetList().Select(o => o.Intitule));
                Assert.Equal("Trimestrielle", s.GetByIndice(2).Intitule);
                // Index 0 is refused with a message naming the parameter.
                Assert.Contains("indice", Assert.Throws<FaultException<ExceptionDetail>>(() => s.GetByIndice(0)).Message);
            },
            ["Preferences"] = a => Assert.Equal(UnitePoids.Kilogramme, new PreferencesService(a, t).GetPreferences().UnitePoids),
        };

        /// <summary>
        /// The dictionary's keys in the shape MemberData expects: one object array per case.
        /// </summary>
        public static IEnumerable<object[]> Services => Calls.Keys.Select(o => new object[] { o });

        [Theory]
        [MemberData(nameof(Services))]
        public void ServiceAnswersFromTheSeededCompany(string service)
        {
            // A fault's detail message and server stack trace are copied into the failure, so a
            // failing case shows where the server threw.
            try { Calls[service](a); }
            catch (FaultException<ExceptionDetail> e) { throw new Exception(e.Detail.Message + e.Detail.StackTrace, e); }
        }

        /// <summary>
        /// A return note and a delivery preparation are priced as sales documents (the customer's category price), a
        /// purchase preparation as a purchase one (the supplier's price).
        /// </summary>
        [Fact]
        public void UnitPriceOfReturnNotesAndPreparations()
        {
            var s = new TarifService(a, t);
            // The null-conditional gives null when the service returns no price object.
            decimal? Prix(TypeDocument type, string tiers) =>
                s.GetPrixUnitaireLigneArticle(new PrixUnitaireLigneArticleParams { TypeDocument = type, ReferenceArticle = "MOSPORT01", Quantite = 1, NumeroTiers = tiers })?.Prix;
            Assert.Equal(125m, Prix(TypeDocument.BonDeRetourVente, "ORLIANE"));
            Assert.Equal(125m, Prix(TypeDocument.PreparationDeLivraisonVente, "ORLIANE"));
            // A purchase preparation takes the supplier's price, 80.
            Assert.Equal(80m, Prix(TypeDocument.PreparationDeCommandeAchat, "FARGENT"));
        }

        /// <summary>
        /// With UseOM the order is written by the business objects and transformed by them into a delivery note
        /// that takes its lines; the stand-in's transformation takes the delivered lines off the order, and the
        /// transformator deletes the order left without lines.
        /// </summary>
        [Fact]
        public void OrderTransformedIntoDeliveryNoteThroughTheBusinessObjects()
        {
            var s = new DocumentService(om, t);
            string commande = s.InsertDocumentEtLignes(new DocumentVente(TypeDocument.BonDeCommandeVente) { NumeroTiers = "BIJOUXPLUS", Date = new DateTime(2026, 5, 4), Reference = "CDE OM", IdDepot = 1 },
                new List<LigneDocument> { new LigneArticle(TypeDocument.BonDeCommandeVente) { RefArticle = "BAAR01", Quantite = 2, PrixUnitaire = 90, IdDepot = 1 },
                    new LigneArticle(TypeDocument.BonDeCommandeVente) { RefArticle = "BAOR01", Quantite = 1, PrixUnitaire = 420, IdDepot = 1 } }, true, U);
            // The order holds both lines before the transformation.
            Assert.Equal(2, s.GetListLigneDocument(TypeDocument.BonDeCommandeVente, commande).Count);
            string livraison = s.TransformeDocument(new TransformationDocumentInfos
            {
                InformationsDocumentDestination = new InformationsDocumentDestinationTransformation { TypeDocument = TypeDocument.BonDeLivraisonVente, Date = new DateTime(2026, 5, 6) },
                InformationsDocumentsOrigines = new InformationsDocumentsOrigines { InformationsDocumentOrigineList = new List<InfoDocumentOrigineTransformation> { new InfoDocumentOrigineTransformation { TypeDocument = TypeDocument.BonDeCommandeVente, NumeroDocument = commande } } },
                GuidCreateur = U
            });
            // The delivery note keeps the order's reference.
            Assert.Equal("CDE OM", s.GetDocument(TypeDocument.BonDeLivraisonVente, livraison).Reference);
            Assert.Equal(new[] { "BAAR01 2", "BAOR01 1" }, s.GetListLigneDocument(TypeDocument.BonDeLivraisonVente, livraison).Cast<LigneArticle>().Select(o => $"{o.RefArticle} {o.Quantite:0}").OrderBy(o => o));
            // The order is gone once its lines have moved.
            Assert.Null(s.GetDocument(TypeDocument.BonDeCommandeVente, commande));
        }

        /// <summary>
        /// With UseOM a sales invoice and a purchase preparation pass their status checkers (P_ORGAVEN row 11,
        /// P_ORGAACH row 10) and are written by the business objects: neither carries the framework's own creator
        /// stamp, which its SQL path writes. A line takes its item family's tax (F_FAMCOMPTA) or the one it is given,
        /// and its amounts; a valued line counts in its document's totals.
        /// </summary>
        [Fact]
        public void InvoiceAndPurchasePreparationWrittenThroughTheBusinessObjects()
        {
            var s = new DocumentService(om, t);
            (string, string) Relu(TypeDocument type, string numero) { var document = s.GetDocument(type, numero); return (document.Reference, document.Createur); }
            (string, decimal, string, decimal, decimal) Lue(TypeDocument type, string numero) =>
                s.GetListLigneDocument(type, numero).Cast<LigneArticle>().Select(o => (o.RefArticle, o.Quantite, o.CodeTaxe1, o.MontantHT, o.MontantTTC)).Single();
            string facture = s.InsertDocumentEtLignes(new DocumentVente(TypeDocument.FactureVente) { NumeroTiers = "ORLIANE", Date = new DateTime(2026, 5, 4), Reference = "FACT OM", IdDepot = 1 },
                new List<LigneDocument> { new LigneArticle(TypeDocument.FactureVente) { RefArticle = "BAAR01", Quantite = 1, PrixUnitaire = 90, IdDepot = 1, EstValorise = true } }, true, U);
            // An empty creator: the business objects write none.
            Assert.Equal(("FACT OM", ""), Relu(TypeDocument.FactureVente, facture));
            // Worked: 1 × 90 at C20's 20 percent gives 90 excluding tax and 108 including tax. C20
            // comes from the item's family, as the line gives no code.
            Assert.Equal(("BAAR01", 1m, "C20", 90m, 108m), Lue(TypeDocument.FactureVente, facture));
            var totaux = s.GetDocument(TypeDocument.FactureVente, facture);
            // Net to pay equals the total including tax.
            Assert.Equal((90m, 108m, 108m), (totaux.MontantHT, totaux.TotalTTC, totaux.NetAPayer));
            string preparation = s.InsertDocumentEtLignes(new DocumentAchat(TypeDocument.PreparationDeCommandeAchat) { NumeroTiers = "FARGENT", Date = new DateTime(2026, 5, 4), Reference = "PREPA OM", IdDepot = 1 },
                new List<LigneDocument> { new LigneArticle(TypeDocument.PreparationDeCommandeAchat) { RefArticle = "BAAR01", Quantite = 3, PrixUnitaire = 45, CodeTaxe1 = "D20", IdDepot = 1 } }, true, U);
            Assert.Equal(("PREPA OM", ""), Relu(TypeDocument.PreparationDeCommandeAchat, preparation));
            // Worked: 3 × 45 = 135 excluding tax, and with the D20 given 135 + 27 = 162 including
            // tax.
            Assert.Equal(("BAAR01", 3m, "D20", 135m, 162m), Lue(TypeDocument.PreparationDeCommandeAchat, preparation));
        }

        /// <summary>With UseOM a piece goes through the encoder process, which refuses an unbalanced one and writes none of its entries.</summary>
        [Fact]
        public void UnbalancedPieceRefusedByTheBusinessObjects()
        {
            var s = new EcritureService(om, t);
            var d = new DateTime(2026, 5, 12);
            List<Ecriture> Piece(decimal credit) => new List<Ecriture>
            {
                new Ecriture { CodeJournal = "OD", DateEcriture = d, NumeroFacture = "OD OM", Intitule = "OD OM", CompteGeneral = "411000", NumeroTiers = "ORLIANE", Montant = 100, Sens = SensEcriture.Debit, DateEcheance = d.AddDays(30) },
                new Ecriture { CodeJournal = "OD", DateEcriture = d, NumeroFacture = "OD OM", Intitule = "OD OM", CompteGeneral = "707000", Montant = credit, Sens = SensEcriture.Credit },
            };
            // A debit of 100 against a credit of 90 is refused.
            Assert.Contains("équilibrée", Assert.ThrowsAny<FaultException>(() => s.InsertEcritures(Piece(90), null, U)).Message);
            // Neither entry of the refused piece was written.
            Assert.Empty(s.GetListEcritures(Eq("NumeroFacture", "OD OM"), null, 1, 10, false));
            // The balanced piece writes both entries.
            Assert.Equal(2, s.InsertEcritures(Piece(100), null, U).Count);
        }

        /// <summary>
        /// With UseOM an analytic account is written by the business objects, its domain, status and billing mode
        /// through their mappers, and read back as the SQL path stores them (the domain checker gives a detail account
        /// LesDeux); its title and status are then updated.
        /// </summary>
        [Fact]
        public void AnalyticAccountWrittenThroughTheBusinessObjects()
        {
            var s = new CompteAnalytiqueService(om, t);
            s.Insert(new CompteAnalytique { IdPlanAnalytique = 2, Section = "R5OM", Intitule = "Affaire OM", NiveauAnalyse = 2, DomaineAffaire = DomaineAffaire.Ventes,
                StatutAffaire = StatutAffaire.EnCours, ModeFacturationAffaire = ModeFacturationAffaire.Avancement }, U);
            var c = s.GetCompteAnalytique(2, "R5OM");
            // Sent as Ventes, the domain reads back LesDeux, while the status and billing mode
            // stay as sent.
            Assert.Equal((DomaineAffaire.LesDeux, StatutAffaire.EnCours, ModeFacturationAffaire.Avancement), (c.DomaineAffaire, c.StatutAffaire, c.ModeFacturationAffaire));
            c.Intitule = "Affaire OM acceptée";
            c.StatutAffaire = StatutAffaire.Accepte;
            s.Update(c);
            c = s.GetCompteAnalytique(2, "R5OM");
            // The update keeps the billing mode it did not change.
            Assert.Equal(("Affaire OM acceptée", StatutAffaire.Accepte, ModeFacturationAffaire.Avancement), (c.Intitule, c.StatutAffaire, c.ModeFacturationAffaire));
        }

        /// <summary>
        /// EstValorise is true, so each line counts in its document's totals.
        /// </summary>
        private static LigneDocument Ligne(TypeDocument type, string refArticle, decimal quantite, decimal prix, string codeTaxe) =>
            new LigneArticle(type) { RefArticle = refArticle, Quantite = quantite, PrixUnitaire = prix, CodeTaxe1 = codeTaxe, EstValorise = true };

        /// <summary>A line sent without a tax code takes its item family's (F_FAMCOMPTA).</summary>
        [Fact]
        public void SalesOrderLinesCarryTheirVat()
        {
            var s = new DocumentService(a, t);
            var num = s.InsertDocumentEtLignes(new DocumentVente(TypeDocument.BonDeCommandeVente) { NumeroTiers = "CARAT", Date = new DateTime(2026, 5, 4), Reference = "CDE TVA", IdDepot = 1 },
                new List<LigneDocument> { Ligne(TypeDocument.BonDeCommandeVente, "BAAR01", 2, 90, "C20"), Ligne(TypeDocument.BonDeCommandeVente, "MOCUIR01", 2, 110, null) }, true, U);
            var lignes = s.GetListLigneDocument(TypeDocument.BonDeCommandeVente, num).Cast<LigneArticle>().ToList();
            // Worked: 2 × 90 = 180 becomes 216 and 2 × 110 = 220 becomes 264 at 20 percent.
            Assert.Equal(new[] { 216m, 264m }, lignes.Select(o => o.MontantTTC).OrderBy(o => o));
            // The line sent without a code got C20 at 20 percent, like the line that named it.
            Assert.All(lignes, o => Assert.Equal(("C20", 20m), (o.CodeTaxe1, o.Taux1)));
            var document = s.GetDocument(TypeDocument.BonDeCommandeVente, num);
            // 180 + 220 = 400 excluding tax and 216 + 264 = 480 including tax.
            Assert.Equal((400m, 480m), (document.MontantHT, document.TotalTTC));
        }

        [Fact]
        public void PurchaseOrderTakesItsLines()
        {
            var s = new DocumentService(a, t);
            var num = s.InsertDocumentEtLignes(new DocumentAchat(TypeDocument.BonDeCommandeAchat) { NumeroTiers = "FARGENT", Date = new DateTime(2026, 5, 4), Reference = "CDE ARGENT", IdDepot = 1 },
                new List<LigneDocument> { Ligne(TypeDocument.BonDeCommandeAchat, "BAAR01", 5, 45, "D20"), Ligne(TypeDocument.BonDeCommandeAchat, "BAOR01", 1, 210, "D20") }, true, U);
            Assert.Equal(new[] { "BAAR01", "BAOR01" }, s.GetListLigneDocument(TypeDocument.BonDeCommandeAchat, num).Select(o => ((LigneArticle)o).RefArticle).OrderBy(o => o));
            var document = s.GetDocument(TypeDocument.BonDeCommandeAchat, num);
            // Worked: 5 × 45 + 210 = 435 excluding tax, and 435 × 1.2 = 522 including tax.
            Assert.Equal(("FARGENT", 435m, 522m), (document.NumeroTiers, document.MontantHT, document.TotalTTC));
        }

        /// <summary>
        /// A transfer from depot 1 to depot 2.
        /// </summary>
        private static DocumentDepotDepot Virement(string reference) => new DocumentDepotDepot(TypeDocument.VirementDeDepotDepotStock)
            { IdDepotOrigine = 1, IdDepotDestination = 2, IdDepot = 1, NumeroTiers = "2", Date = new DateTime(2026, 5, 4), Reference = reference };

        /// <summary>
        /// Two units moved from location 1 to location 3.
        /// </summary>
        private static List<LigneDocument> LignesVirement(string refArticle) =>
            new List<LigneDocument> { new LigneDepotDepot { RefArticle = refArticle, Quantite = 2, IdDepot = 1, IdEmplacementOrigine = 1, IdEmplacementDestination = 3 } };

        /// <summary>
        /// The item's stock in depots 1 and 2, read through a new client each time.
        /// </summary>
        private decimal[] StockBaar01() => new[] { 1, 2 }.Select(o => new StockService(a, t).GetStockByRefArticle("BAAR01", o).QteStock).ToArray();

        /// <summary>
        /// A depot-to-depot transfer line reaches the framework with its stock domain; without the business objects the
        /// framework's SQL path takes no transfer line (the same answer for an unknown item) and nothing moves.
        /// </summary>
        [Fact]
        public void StockTransferReachesTheSqlPathWithItsStockDomain()
        {
            var s = new DocumentService(a, t);
            var stock = StockBaar01();
            // A known item and an unknown one get the same message.
            foreach (var article in new[] { "BAAR01", "INCONNU" })
                Assert.Equal("Le traitement de lignes dans les documents de type 'VirementDeDepotDepotStock' n'est pas prise en charge dans cette version du framework !",
                    Assert.Throws<FaultException<ExceptionDetail>>(() => s.InsertDocumentEtLignes(Virement("VIR SQL"), LignesVirement(article), true, U)).Message);
            // The stock of both depots is unchanged.
            Assert.Equal(stock, StockBaar01());
        }

        /// <summary>
        /// With UseOM the transfer goes through the business objects' transfer process: the header keeps its destination
        /// depot, the item leaves depot 1 and enters depot 2, and the stock follows; an unknown item answers the
        /// framework's message.
        /// </summary>
        [Fact]
        public void StockTransferWrittenThroughTheBusinessObjects()
        {
            var s = new DocumentService(om, t);
            var stock = StockBaar01();
            string numero = s.InsertDocumentEtLignes(Virement("VIR OM"), LignesVirement("BAAR01"), true, U);
            var document = (DocumentDepotDepot)s.GetDocument(TypeDocument.VirementDeDepotDepotStock, numero);
            // The header keeps depot 1 as origin and depot 2 as destination.
            Assert.Equal(("VIR OM", 1, 2), (document.Reference, document.IdDepotOrigine, document.IdDepotDestination));
            // One line leaves depot 1 and one enters depot 2, each with a quantity of 2.
            Assert.Equal(new[] { "BAAR01 1 2", "BAAR01 2 2" },
                s.GetListLigneDocument(TypeDocument.VirementDeDepotDepotStock, numero).Cast<LigneArticle>().Select(o => $"{o.RefArticle} {o.IdDepot} {o.Quantite:0}").OrderBy(o => o));
            // Worked: depot 1 loses 2 and depot 2 gains 2.
            Assert.Equal(new[] { stock[0] - 2, stock[1] + 2 }, StockBaar01());
            Assert.Equal("L'article 'INCONNU' n'existe pas !",
                Assert.Throws<FaultException<ExceptionDetail>>(() => s.InsertDocumentEtLignes(Virement("VIR INCONNU"), LignesVirement("INCONNU"), true, U)).Message);
        }

        /// <summary>
        /// ThrowsAny accepts any exception derived from CommunicationException, whatever form the
        /// refusal takes.
        /// </summary>
        [Fact]
        public void WrongTokenIsRefused() =>
            Assert.ThrowsAny<CommunicationException>(() => new PaysService(a, "faux").GetList());
    }
}
