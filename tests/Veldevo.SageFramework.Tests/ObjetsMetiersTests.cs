/*
 * Drives each OM actor directly against the company database, then checks what it wrote by reading
 * the tables back with plain SQL through Scalar. Document tests first call
 * EnsureCompanyParameters. They then give the actor a fresh proxy helper holder from
 * NewHelperHolder and connection parameters from Parameters, and dispose the actor through using.
 * Nothing written is deleted afterwards, so each test finds its rows by the piece number the actor
 * returns or by the entry or account number it generated itself. InterfaceProxy, at the end, is
 * what lets an IHelperHolder exist here without a real implementation.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using SageFramework.ConnectionTesting;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using Xunit;

namespace Veldevo.SageFramework.Tests
{
    // Tests the Objets Métiers actors (015 LibraryOM100CV8, 017 TorveVia) and 004's connection testor, on the
    // Objets100cLib stand-ins, which write into the SQL Server stand-in (stubs/SqlServer, company SAGEDEMO).
    // Each actor is constructed directly, as ActorsFactory does for an
    // environment with UseOM (V100C_V8 -> LibraryOM100CV8, later versions and SPC -> TorveVia), with the connection
    // parameters GetOMConnectionParameters builds, and an IHelperHolder proxy that keeps OMCallContext (its other
    // helpers are no-ops: empty collections, defaults).
    public class ObjetsMetiersTests
    {
        /// <summary>
        /// Scalar uses this string for every direct read and seeding write. It points at the same
        /// database the actors reach through the default Parameters.
        /// </summary>
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=SAGEDEMO;User ID=sa;Password=Sage100!";

        // As ActorsFactory.GetOMConnectionParameters fills them for the environment (schema dbo: not SPC). TorveVia cuts
        // the server name at its first dot, so its tests name the server "localhost".
        private static OMConnectionParameters Parameters(string database = "SAGEDEMO", string server = "127.0.0.1,1433")
        {
            // Each call builds a new object, so no test can alter what another receives. Every
            // call keeps schema dbo and IsSPC false. The TorveVia tests override only the server,
            // with its host-name form.
            return new OMConnectionParameters
            {
                SchemaName = "dbo",
                CompanyServer = server,
                CompanyDatabaseName = database,
                UserName = "<Administrateur>",
                Password = "",
                IsSPC = false,
            };
        }

        /// <summary>
        /// The OMCallContext entry exists from the start, so its getter reads null until an actor
        /// sets it, then reads back exactly what was set. Every other member falls to
        /// InterfaceProxy's defaults.
        /// </summary>
        private static IHelperHolder NewHelperHolder() => InterfaceProxy.Create<IHelperHolder>(new Dictionary<string, object> { ["OMCallContext"] = null });

        /// <summary>
        /// Runs one SQL batch on a connection it opens and disposes itself, and returns the first
        /// column of the first row, or null when the batch yields no rows.
        /// </summary>
        private static object Scalar(string sql, params (string, object)[] parameters)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                // Each name must match its placeholder in sql, @ included. AddWithValue infers the
                // SQL type from the boxed value, so a short goes in as smallint and a decimal as
                // decimal.
                foreach (var (name, value) in parameters)
                {
                    command.Parameters.AddWithValue(name, value);
                }
                connection.Open();
                // A batch with no result set, like the seeding INSERTs, returns null. When a
                // SELECT follows an INSERT in the same batch, as in InsertEcriture, that SELECT's
                // value comes back.
                return command.ExecuteScalar();
            }
        }

        // A Sage company always has its delivery modes and numbering series; the seed leaves these tables empty.
        private static void EnsureCompanyParameters()
        {
            // IF NOT EXISTS makes both statements idempotent. The first call puts one row into
            // each empty table, and every later call, from any test, inserts nothing.
            Scalar("IF NOT EXISTS (SELECT 1 FROM P_EXPEDITION) INSERT INTO P_EXPEDITION (E_Intitule, cbIndice) VALUES (@i, 1)", ("@i", "Transporteur"));
            Scalar("IF NOT EXISTS (SELECT 1 FROM P_SOUCHEVENTE) INSERT INTO P_SOUCHEVENTE (S_Intitule, S_Valide, JO_Num, cbIndice) VALUES (@i, 1, 'VTE', 1)", ("@i", "N° Pièce"));
        }

        // A sales order through DocumentInsertorOM: LibraryOM100CV8's (V100C_V8) or TorveVia's (later versions, SPC).
        private static string InsertOrder(bool torveVia, string tiers, params (string refArticle, decimal quantite, decimal prix)[] lignes)
        {
            // Runs before the insertor is built, so the seeded rows exist whichever test runs
            // first.
            EnsureCompanyParameters();
            var document = new DocumentVente(TypeDocument.BonDeCommandeVente)
            {
                Date = new DateTime(2026, 5, 4),
                Reference = "OM TEST",
                NumeroTiers = tiers,
                Statut = StatutDocument.Saisie,
                Provenance = ProvenanceDocument.Normale,
            };
            var ligneList = new List<LigneDocument>();
            foreach (var (refArticle, quantite, prix) in lignes)
            {
                // Every tuple becomes one article line of the same document type, all in depot 1;
                // ("MOCUIR01", 2, 108) gives a line of 2 at 108.
                ligneList.Add(new LigneArticle(TypeDocument.BonDeCommandeVente) { RefArticle = refArticle, Quantite = quantite, PrixUnitaire = prix, IdDepot = 1 });
            }

            var helperHolder = NewHelperHolder();
            // The cast gives both branches the IDocumentInsertor type, so either actor goes
            // through the same using and the same call.
            using (IDocumentInsertor insertor = torveVia
                ? (IDocumentInsertor)new TorveVia.DocumentInsertorOM(helperHolder, Parameters(server: "localhost,1433"))
                : new LibraryOM100CV8.DocumentInsertorOM(helperHolder, Parameters()))
            {
                string piece = insertor.InsertDocumentAndLines(document, ligneList, null, true, new List<ParametreNomenclature>());
                // Checked inside the using, before Dispose runs, so it is the insert itself that
                // leaves the holder's call context null.
                Assert.Null(helperHolder.OMCallContext);
                return piece;
            }
        }

        [Fact]
        public void DocumentInsertorOM_InsertsASalesDocumentWithItsLines()
        {
            // The false flag selects LibraryOM100CV8. The checks read back the header's customer,
            // the count of 2 lines and the quantity 2 stored for MOCUIR01.
            string piece = InsertOrder(false, "BIJOUXPLUS", ("MOCUIR01", 2, 108), ("BAAR01", 1, 90));

            Assert.False(string.IsNullOrEmpty(piece));
            Assert.Equal("BIJOUXPLUS", Scalar("SELECT DO_Tiers FROM F_DOCENTETE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece)));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece))));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT DL_Qte FROM F_DOCLIGNE WHERE DO_Piece = @p AND AR_Ref = 'MOCUIR01'", ("@p", piece))));
        }

        [Fact]
        public void DocumentInsertorOM_StoresTheLineDeliveryDate()
        {
            // Built here rather than through InsertOrder because that helper sets no delivery date
            // on its lines.
            EnsureCompanyParameters();
            var document = new DocumentVente(TypeDocument.BonDeCommandeVente) { Date = new DateTime(2026, 5, 4), Reference = "OM LIVR", NumeroTiers = "BIJOUXPLUS", Statut = StatutDocument.Saisie, Provenance = ProvenanceDocument.Normale };
            var ligne = new LigneArticle(TypeDocument.BonDeCommandeVente) { RefArticle = "BAAR01", Quantite = 1, PrixUnitaire = 90, IdDepot = 1, DateLivraison = new DateTime(2026, 6, 15) };

            string piece;
            using (var insertor = new LibraryOM100CV8.DocumentInsertorOM(NewHelperHolder(), Parameters()))
            {
                piece = insertor.InsertDocumentAndLines(document, new List<LigneDocument> { ligne }, null, true, new List<ParametreNomenclature>());
            }

            // One line row holds both dates: the line's own delivery date in DO_DateLivr and the
            // header's document date in DO_Date, so the two must stay distinct.
            Assert.Equal(new DateTime(2026, 6, 15), Convert.ToDateTime(Scalar("SELECT DO_DateLivr FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece))));
            Assert.Equal(new DateTime(2026, 5, 4), Convert.ToDateTime(Scalar("SELECT DO_Date FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece))));
        }

        [Fact]
        public void DocumentInsertorOM_StoresALostAndAnArchivedQuoteStatus()
        {
            EnsureCompanyParameters();
            foreach (var statut in new[] { StatutDocument.Perdu, StatutDocument.Archive })
            {
                var document = new DocumentVente(TypeDocument.DevisVente) { Date = new DateTime(2026, 5, 4), Reference = "OM STATUT", NumeroTiers = "BIJOUXPLUS", Statut = statut, Provenance = ProvenanceDocument.Normale };
                string piece;
                using (var insertor = new LibraryOM100CV8.DocumentInsertorOM(NewHelperHolder(), Parameters()))
                {
                    piece = insertor.InsertDocumentAndLines(document, new List<LigneDocument> { new LigneArticle(TypeDocument.DevisVente) { RefArticle = "BAAR01", Quantite = 1, PrixUnitaire = 90, IdDepot = 1 } }, null, true, new List<ParametreNomenclature>());
                }

                // Each status gets its own quote and insertor. The stored DO_Statut is compared
                // with the enum's integer value, so the enum numbering must match the column's
                // codes for both values.
                Assert.Equal((int)statut, Convert.ToInt32(Scalar("SELECT DO_Statut FROM F_DOCENTETE WHERE DO_Type = 0 AND DO_Piece = @p", ("@p", piece))));
            }
        }

        [Fact]
        public void TiersInsertorOM_ExistingNumber_ReachesTheCaller()
        {
            // Reuses the number of a customer already present, so the call has to fail. ThrowsAny
            // accepts any exception type, and only the message text is pinned.
            using (var insertor = new TorveVia.TiersInsertorOM(NewHelperHolder(), Parameters(server: "localhost,1433")))
            {
                var e = Assert.ThrowsAny<Exception>(() => insertor.InsertTiers(new Client { NumeroTiers = "BIJOUXPLUS", Intitule = "Bijoux Plus" }, true, null));
                Assert.Contains("existe déjà", e.Message);
            }
        }

        [Fact]
        public void DocumentTransformatorOM_TurnsAnOrderIntoADeliveryNote()
        {
            // The order goes through TorveVia with one line of 3 MOSPORT01. Because it has a
            // single line, Scalar's first row is that line's DL_No, which the transformation then
            // names as its origin line.
            string commande = InsertOrder(true, "CARAT", ("MOSPORT01", 3, 144));
            int dlNo = Convert.ToInt32(Scalar("SELECT DL_No FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", commande)));
            var infos = new TransformationDocumentInfos
            {
                InformationsDocumentDestination = new InformationsDocumentDestinationTransformation { TypeDocument = TypeDocument.BonDeLivraisonVente, Date = new DateTime(2026, 5, 6) },
                InformationsDocumentsOrigines = new InformationsDocumentsOrigines
                {
                    InformationsDocumentOrigineList = new List<InfoDocumentOrigineTransformation>
                    {
                        new InfoDocumentOrigineTransformation
                        {
                            TypeDocument = TypeDocument.BonDeCommandeVente,
                            NumeroDocument = commande,
                            Lignes = new List<LigneDocumentOrigineTransformation> { new LigneDocumentOrigineTransformation { Id = dlNo, RefArticle = "MOSPORT01", Quantite = 3 } },
                        },
                    },
                },
            };

            string livraison;
            using (var transformator = new TorveVia.DocumentTransformatorOM(NewHelperHolder(), Parameters(server: "localhost,1433")))
            {
                // No destination number was given, so the checks find the delivery note by the
                // string this call returns.
                livraison = transformator.TransformeDocument(infos, Guid.NewGuid());
            }

            // All 3 units reach the delivery note and no order line remains, so the full
            // transformation moves the lines rather than copying them.
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT DL_Qte FROM F_DOCLIGNE WHERE DO_Type = 3 AND DO_Piece = @p AND AR_Ref = 'MOSPORT01'", ("@p", livraison))));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", commande))));
        }

        // Two entries on the customer account, written as an earlier journal entry would have left them.
        private static int InsertEcriture(short sens, decimal montant)
        {
            // The INSERT yields no result set, so Scalar returns the trailing SELECT MAX: the
            // number just given to the new entry, MAX(EC_No) + 1. Each entry starts with EC_Lettre
            // 0 and an empty EC_Lettrage.
            return Convert.ToInt32(Scalar(@"INSERT INTO F_ECRITUREC (JO_Num, EC_No, JM_Date, EC_Jour, EC_Date, EC_Piece, CG_Num, CT_Num, EC_Intitule, EC_Sens, EC_Montant, EC_Lettre, EC_Lettrage)
                SELECT 'VTE', MAX(EC_No) + 1, @jm, 5, @d, '9', '411000', 'BIJOUXPLUS', 'OM lettrage', @s, @m, 0, '' FROM F_ECRITUREC;
                SELECT MAX(EC_No) FROM F_ECRITUREC", ("@jm", new DateTime(2026, 5, 1)), ("@d", new DateTime(2026, 5, 5)), ("@s", sens), ("@m", montant)));
        }

        [Fact]
        public void EcritureLettratorOM_LettersTwoBalancedEntries()
        {
            // Equal amounts of 250 on opposite sides, so the pair balances.
            int debit = InsertEcriture(0, 250m);
            int credit = InsertEcriture(1, 250m);

            using (var lettrator = new TorveVia.EcritureLettratorOM(NewHelperHolder(), Parameters(server: "localhost,1433")))
            {
                lettrator.LettrerEcritures(new[] { debit, credit });
            }

            // The EC_Lettre = 1 filter makes Scalar return null for an unlettered entry, which
            // then fails IsNullOrEmpty. Equal codes on both rows show they were lettered together.
            string lettrage = (string)Scalar("SELECT EC_Lettrage FROM F_ECRITUREC WHERE EC_No = @n AND EC_Lettre = 1", ("@n", debit));
            Assert.False(string.IsNullOrEmpty(lettrage));
            Assert.Equal(lettrage, Scalar("SELECT EC_Lettrage FROM F_ECRITUREC WHERE EC_No = @n AND EC_Lettre = 1", ("@n", credit)));
        }

        [Fact]
        public void EcritureLettratorOM_UnbalancedEntries_ThrowTheProcessErrors()
        {
            // 100 against 90 leaves a difference of 10, so the pair cannot be lettered.
            int debit = InsertEcriture(0, 100m);
            int credit = InsertEcriture(1, 90m);

            using (var lettrator = new TorveVia.EcritureLettratorOM(NewHelperHolder(), Parameters(server: "localhost,1433")))
            {
                var e = Assert.ThrowsAny<Exception>(() => lettrator.LettrerEcritures(new[] { debit, credit }));
                Assert.Contains("pas équilibrées", e.Message);
            }

            // Expecting 0 lettered rows among both numbers shows the failed call lettered neither
            // entry, not even one of them alone.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM F_ECRITUREC WHERE EC_No IN (@a, @b) AND EC_Lettre = 1", ("@a", debit), ("@b", credit))));
        }

        [Fact]
        public void CompteGeneralInsertorOM_CreatesTheAccount()
        {
            // The last five digits of the current ticks vary the number across runs; ticks ending
            // in 01234 give 471801234. An account left by an earlier run is therefore unlikely to
            // clash with the first insert.
            string numero = "4718" + (DateTime.Now.Ticks % 100000).ToString("00000");
            var compte = new CompteGeneral { NumeroCompte = numero, Intitule = "Compte d'attente OM", TypeCompte = TypeCompte.Detail, ReportCompte = TypeReportCompte.Solde, LettrageEnSaisie = true };

            using (var insertor = new TorveVia.CompteGeneralInsertorOM(NewHelperHolder(), Parameters(server: "localhost,1433")))
            {
                insertor.InsertCompteGeneral(compte, null);
                var e = Assert.ThrowsAny<Exception>(() => insertor.InsertCompteGeneral(compte, null));
                Assert.Contains("existe déjà", e.Message);
            }

            Assert.Equal("Compte d'attente OM", Scalar("SELECT CG_Intitule FROM F_COMPTEG WHERE CG_Num = @n", ("@n", numero)));
            // The count of 1 shows the first insert wrote exactly one row and the failed second
            // one added none.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM F_COMPTEG WHERE CG_Num = @n", ("@n", numero))));
        }

        [Fact]
        public void ConnectionTestor_OpensAndClosesTheCompany()
        {
            // A V100C_V8 testor without SPC must resolve to LibraryOM100CV8 and connect with the
            // default parameters.
            var testor = ConnectionTestorFactory.Instance.GetConnectionTestor(VeltaTra.Model.DataContract.VersionSage.V100C_V8, false);

            Assert.IsType<LibraryOM100CV8.ConnectionTestor>(testor);
            Assert.True(testor.TryToConnect(Parameters()));
        }

        [Fact]
        public void ConnectionTestorFactory_SpcGoesThroughTorveVia_AndAnOlderVersionHasNoTestor()
        {
            // With SPC set, V100C_V11 resolves to the TorveVia testor, which connects using the
            // host-name server form. V100C_V7 without SPC is expected to throw rather than return
            // a testor.
            var testor = ConnectionTestorFactory.Instance.GetConnectionTestor(VeltaTra.Model.DataContract.VersionSage.V100C_V11, true);

            Assert.IsType<TorveVia.ConnectionTestor>(testor);
            Assert.True(testor.TryToConnect(Parameters(server: "localhost,1433")));
            Assert.ThrowsAny<Exception>(() => ConnectionTestorFactory.Instance.GetConnectionTestor(VeltaTra.Model.DataContract.VersionSage.V100C_V7, false));
        }
    }

    // An interface as a transparent proxy: given members are returned, set properties are kept, any other
    // interface-typed member gets a no-op proxy (its methods return empty collections or default values).
    internal class InterfaceProxy : RealProxy
    {
        /// <summary>
        /// Keyed by member name without the get_ or set_ prefix, so a property's getter and setter
        /// share one entry. It also caches the nested proxies made for interface-typed members.
        /// </summary>
        private readonly Dictionary<string, object> _values;

        private InterfaceProxy(Type type, Dictionary<string, object> values) : base(type)
        {
            _values = values;
        }

        /// <summary>
        /// A null map becomes an empty one. Every caller here passes an interface for T.
        /// </summary>
        internal static T Create<T>(Dictionary<string, object> values = null)
        {
            return (T)new InterfaceProxy(typeof(T), values ?? new Dictionary<string, object>()).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            // Drops four characters, the length of get_ and set_, so get_OMCallContext and
            // set_OMCallContext both map to OMCallContext. Arguments are ignored, so overloads of
            // one name share an entry.
            string name = method.Name.StartsWith("get_") || method.Name.StartsWith("set_") ? method.Name.Substring(4) : method.Name;
            if (method.Name.StartsWith("set_"))
            {
                // A setter's single argument is its value; storing it lets the next get of that
                // property return it.
                _values[name] = call.InArgs[0];
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
            object result;
            // A stored entry wins over every default, so a seeded value is returned as is, even
            // null.
            if (_values.TryGetValue(name, out var value))
            {
                result = value;
            }
            else if (method.ReturnType.IsInterface)
            {
                // Stored under the member name, so repeated reads return the same nested proxy. An
                // interface-typed sequence such as IEnumerable<T> also lands here, and it
                // enumerates as empty because its enumerator proxy's MoveNext returns false.
                result = _values[name] = new InterfaceProxy(method.ReturnType, new Dictionary<string, object>()).GetTransparentProxy();
            }
            else if (method.ReturnType.IsGenericType && typeof(System.Collections.IEnumerable).IsAssignableFrom(method.ReturnType) && method.ReturnType.GetConstructor(Type.EmptyTypes) != null)
            {
                // A concrete generic collection with a parameterless constructor, such as List<T>,
                // is not stored, so every call returns a fresh empty one.
                result = Activator.CreateInstance(method.ReturnType);
            }
            else
            {
                // Reflection treats System.Void as a value type, so the explicit check keeps void
                // methods from reaching Activator.CreateInstance and gives them null. Other value
                // types get their default, such as 0 or false, and reference types, arrays
                // included, get null.
                result = method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
