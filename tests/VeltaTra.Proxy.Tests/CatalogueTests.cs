using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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
    /// stand-in, 127.0.0.1:1433) and the whole default catalogue active.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        public const string Token = "jeton";
        private const string User = "Proxy";
        /// <summary>Guid of the Sage user the writes name as creator (no default user for V12.10).</summary>
        public static Guid UserGuid { get; private set; }
        private const string ConnectionString = "Server=127.0.0.1;Database=SAGEDEMO;User Id=sa;Password=Sage100!";
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly RefusingLicenceServer _licenceServer;
        private readonly WebService100Core _core = new WebService100Core();

        public string Adresse { get; }

        public ServiceFixture()
        {
            typeof(ConfigurationService).GetField("DB_PATH", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, _folder);
            _licenceServer = new RefusingLicenceServer(FreePort());
            _licenceServer.Start();
            Environment.SetEnvironmentVariable("KEYGEN_URL", _licenceServer.Url);

            int port = FreePort();
            var configuration = new ConfigurationService();
            configuration.SaveConfigWebService(new ConfigWebService("127.0.0.1", port, true, false) { IsHttpActivate = true });
            configuration.SaveConfigSage(null, new ConfigSage
            {
                Title = "Demo", SageVersion = VersionSage.V100C_V12_10, AuthenticationType = AuthenticationType.SqlServer,
                DbServerName = "127.0.0.1", DbName = "SAGEDEMO", UserName = "sa", Password = "Sage100!", Token = Token, IsActive = true
            });
            AddSageUser("F_PROTECTIONCPTA");
            AddSageUser("F_PROTECTIONCIAL");
            configuration.SaveConfigSageService("Demo", configuration.GetDefaultListConfigSageService()
                .Select(o => new ConfigSageService("Demo", o.ServiceInterface, o.ServiceType, o.ServiceName, o.Category)).ToList());
            _core.Start();
            Adresse = $"http://127.0.0.1:{port}/VeltaTra/Demo/";
        }

        public void Dispose()
        {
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
                var read = new SqlCommand($"SELECT PROT_Guid FROM {table} WHERE PROT_User = @user", connection);
                read.Parameters.AddWithValue("@user", User);
                if (read.ExecuteScalar() is Guid guid)
                {
                    if (UserGuid == Guid.Empty)
                        UserGuid = guid;
                    return;
                }
                if (UserGuid == Guid.Empty)
                    UserGuid = Guid.NewGuid();
                var insert = new SqlCommand($"INSERT INTO {table} (PROT_User, PROT_Guid, PROT_Disabled, PROT_Administrator) VALUES (@user, @guid, 0, 1)", connection);
                insert.Parameters.AddWithValue("@user", User);
                insert.Parameters.AddWithValue("@guid", UserGuid);
                insert.ExecuteNonQuery();
            }
        }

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
        private readonly string a;
        private const string t = ServiceFixture.Token;

        public CatalogueTests(ServiceFixture fixture) { a = fixture.Adresse; }

        private static Guid U => ServiceFixture.UserGuid;

        private static Criteria Eq(string field, object value) => new CriteriaComparison(field, ComparisonOperator.Equals, value);

        private static void NoBacking(Action call) => Assert.Throws<FaultException<ExceptionDetail>>(call);

        private static readonly Dictionary<string, Action<string>> Calls = new Dictionary<string, Action<string>>
        {
            ["Tiers"] = a =>
            {
                var s = new TiersService(a, t);
                Assert.Equal("Carat SA", s.GetList(Eq("NumeroTiers", "CARAT"), null, 1, 10).Single().Intitule);
                Assert.Null(s.GetTiers("INCONNU"));
            },
            ["AdresseLivraison"] = a =>
            {
                var s = new AdresseLivraisonService(a, t);
                var ad = s.Insert(new AdresseLivraison { NumeroTiers = "CARAT", Intitule = "Boutique Bellecour", Adresse = "5 place Bellecour", Ville = "Lyon" }, U);
                Assert.Equal("Lyon", s.GetAdresseLivraison("CARAT", ad.Id).Ville);
                ad.Ville = "Villeurbanne";
                Assert.Equal("Villeurbanne", s.Update(ad).Ville);
                Assert.True(s.Delete("CARAT", ad.Id));
            },
            ["ContactTiers"] = a =>
            {
                var s = new ContactTiersService(a, t);
                var c = s.Insert(new ContactTiers { NumeroTiers = "BIJOUXPLUS", Nom = "Durand", Prenom = "Paul" }, U);
                c.Fonction = "Acheteur";
                s.Update(c);
                Assert.Equal("Acheteur", s.GetContactTiers("BIJOUXPLUS", c.Id).Fonction);
                Assert.True(s.Delete("BIJOUXPLUS", c.Id));
            },
            ["Famille"] = a => Assert.Equal("Bagues", new FamilleService(a, t).GetFamille("BAGUES").Intitule),
            ["Article"] = a => Assert.Equal(new[] { "MOCUIR01", "MOSPORT01" },
                new ArticleService(a, t).GetList(Eq("CodeFamille", "MONTRES"), null, 1, 10).Select(o => o.Reference).OrderBy(o => o)),
            ["Tarif"] = a => Assert.Empty(new TarifService(a, t).GetListTarifClient("CARAT")),
            ["Stock"] = a => Assert.Equal(20m, new StockService(a, t).GetStockByRefArticle("BAAR01", 1).QteStock),
            ["Collaborateur"] = a =>
            {
                var s = new CollaborateurService(a, t);
                var c = s.Insert(new Collaborateur { Nom = "Lefort", Prenom = "Anne", EstVendeur = true }, U);
                Assert.Equal("Lefort", s.GetCollaborateur(c.Id).Nom);
                Assert.True(s.Delete(c.Id));
            },
            ["Document"] = a => Assert.Equal(2, new DocumentService(a, t).GetListLigneDocument(TypeDocument.FactureVente, "FA00001").Count),
            ["DocumentPeppol"] = a => Assert.Empty(new DocumentPeppolService(a, t).GetDocumentsInvoicesPeppol(new InvoicePeppolParameters
            {
                StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31), StatusSelected = new List<SageDocumentStatus>(),
                FieldPeppolId = "CT_Siret", DocumentReferenceField = "DO_Ref", FieldStatus = "DO_Statut"
            })),
            ["Abonnement"] = a => Assert.Empty(new AbonnementService(a, t).GetAbonnementList(null, null, 1, 10)),
            ["CompteGeneral"] = a =>
            {
                var s = new CompteGeneralService(a, t);
                Assert.Equal("Clients", s.GetCompteGeneral("411000").Intitule);
                NoBacking(() => s.Delete("411000"));
            },
            ["CompteAnalytique"] = a => Assert.Empty(new CompteAnalytiqueService(a, t).GetList(null, null, 1, 10)),
            ["Journal"] = a => Assert.Equal("Journal des ventes", new JournalService(a, t).GetJournal("VTE").Intitule),
            ["Taxe"] = a => Assert.Equal("C20", new TaxeService(a, t).GetList(Eq("SensTaxe", 1), null, 1, 10).Single().CodeTaxe),
            ["ModeReglement"] = a => Assert.NotNull(new ModeReglementService(a, t).GetList()),
            ["Ecriture"] = a => Assert.Equal(3, new EcritureService(a, t).GetListEcritures(Eq("NumeroFacture", "FA00001"), null, 1, 10, false).Count(o => o.CodeJournal == "VTE")),
            ["Banque"] = a =>
            {
                var s = new BanqueService(a, t);
                var b = s.Insert(new Banque { Abrege = "LCL", Intitule = "Crédit Lyonnais", Ville = "Lyon" }, false, U);
                Assert.Equal("Crédit Lyonnais", s.GetByAbrege("LCL").Intitule);
                Assert.True(s.DeleteById(b.Id));
            },
            ["BanqueTiers"] = a => Assert.Empty(new BanqueTiersService(a, t).GetListBanqueTiers("CARAT")),
            ["CompteBancaire"] = a => Assert.Empty(new CompteBancaireService(a, t).GetList(null, null, 1, 10)),
            ["ContactBanque"] = a => Assert.Empty(new ContactBanqueService(a, t).GetList(null, null, 1, 10)),
            ["StructureCompte"] = a => Assert.Empty(new StructureCompteService(a, t).GetAll()),
            ["RegistreRevision"] = a => Assert.Empty(new RegistreRevisionService(a, t).GetList(null, null, 1, 10)),
            ["Sql"] = a => Assert.Equal(5, new SqlService(a, t).GetData("SELECT CT_Num FROM F_COMPTET").Rows.Count),
            ["User"] = a => Assert.False(new UserService(a, t).CheckUserPassword(TypeApplicationSage.Comptabilite, "<Administrateur>", "faux")),
            ["Utilities"] = a =>
            {
                var s = new UtilitiesService(a, t);
                Assert.False(s.IsTiersInUse("CARAT"));
                Assert.Contains("n'existe pas", Assert.Throws<FaultException<ExceptionDetail>>(() => s.IsTiersInUse("INCONNU")).Message);
            },
            ["File"] = a => Assert.Empty(new FileService(a, t).GetFichiersLiesArticle("BAAR01")),
            ["DatabaseStructure"] = a => Assert.True(new DatabaseStructureService(a, t).HaveGescomInstalled()),
            ["Calendrier"] = a => Assert.Empty(new CalendrierService(a, t).GetList(null, null, 1, 10)),
            ["Statistique"] = a => Assert.Empty(new StatistiqueService(a, t).GetList()),
            ["StatistiqueTiers"] = a => Assert.Empty(new StatistiqueTiersService(a, t).GetList()),
            ["NiveauAnalyse"] = a => Assert.Empty(new NiveauAnalyseService(a, t).GetList(null, null, 1, 10)),
            ["Pays"] = a => Assert.Equal(new[] { "Belgique", "France" }, new PaysService(a, t).GetList().Select(o => o.Intitule).OrderBy(o => o)),
            ["ModeleReglement"] = a => Assert.Empty(new ModeleReglementService(a, t).GetList()),
            ["InfoLibre"] = a => Assert.NotNull(new InfoLibreService(a, t).GetInfosLibresTiers()),
            ["CategorieComptable"] = a => Assert.NotNull(new CategorieComptableService(a, t).GetListVente()),
            ["CategorieTarifaire"] = a => Assert.NotNull(new CategorieTarifaireService(a, t).GetList()),
            ["ConditionLivraison"] = a => Assert.NotNull(new ConditionLivraisonService(a, t).GetList()),
            ["ModeExpedition"] = a => Assert.NotNull(new ModeExpeditionService(a, t).GetList()),
            ["TypeContact"] = a => Assert.NotNull(new TypeContactService(a, t).GetList()),
            ["ServiceContact"] = a => Assert.NotNull(new ServiceContactService(a, t).GetList()),
            ["Gamme"] = a => Assert.Empty(new GammeService(a, t).GetListGamme1ByRefArticle("BAAR01")),
            ["Dossier"] = a => Assert.Equal(new DateTime(2026, 1, 1), new DossierService(a, t).GetExerciceByDate(new DateTime(2026, 6, 1)).Debut),
            ["Devise"] = a => Assert.NotNull(new DeviseService(a, t).GetList()),
            ["PlanAnalytique"] = a => Assert.NotNull(new PlanAnalytiqueService(a, t).GetList()),
            ["Souche"] = a => Assert.NotNull(new SoucheService(a, t).GetSoucheVenteList()),
            ["Risque"] = a => Assert.NotNull(new RisqueService(a, t).GetList()),
            ["Periodicite"] = a => Assert.NotNull(new PeriodiciteService(a, t).GetList()),
            ["Preferences"] = a => Assert.Equal(UnitePoids.Kilogramme, new PreferencesService(a, t).GetPreferences().UnitePoids),
        };

        public static IEnumerable<object[]> Services => Calls.Keys.Select(o => new object[] { o });

        [Theory]
        [MemberData(nameof(Services))]
        public void ServiceAnswersFromTheSeededCompany(string service)
        {
            try { Calls[service](a); }
            catch (FaultException<ExceptionDetail> e) { throw new Exception(e.Detail.Message + e.Detail.StackTrace, e); }
        }

        [Fact]
        public void WrongTokenIsRefused() =>
            Assert.ThrowsAny<CommunicationException>(() => new PaysService(a, "faux").GetList());
    }
}
