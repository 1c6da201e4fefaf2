using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using SageFramework.ConnectionTesting;
using Veldevo.SageFramework.DataModel;
using Xunit;

namespace Veldevo.SageFramework.Tests
{
    // Issue 11: the Objets Métiers actors (015 LibraryOM100CV8, 017 TorveVia) and 004's connection testor, on the
    // Objets100cLib stand-ins, which write into the SQL Server stand-in (stubs/SqlServer, company SAGEDEMO).
    // HelperHolder (020) is not built yet, so the actors get the IHelperHolder the factory would pass as a proxy:
    // it keeps OMCallContext and answers the helpers named in Helpers; other helpers are no-ops.
    public class ObjetsMetiersTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=SAGEDEMO;User ID=sa;Password=Sage100!";

        private static OMConnectionParameters Parameters(string database = "SAGEDEMO")
        {
            return new OMConnectionParameters
            {
                SchemaName = "dbo",
                CompanyServer = "127.0.0.1,1433",
                CompanyDatabaseName = database,
                UserName = "<Administrateur>",
                Password = "",
                IsSPC = false,
            };
        }

        private static object Scalar(string sql, params (string, object)[] parameters)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                foreach (var (name, value) in parameters)
                {
                    command.Parameters.AddWithValue(name, value);
                }
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        // A Sage company always has its delivery modes and numbering series; the seed leaves these tables empty.
        private static void EnsureCompanyParameters()
        {
            Scalar("IF NOT EXISTS (SELECT 1 FROM P_EXPEDITION) INSERT INTO P_EXPEDITION (E_Intitule, cbIndice) VALUES (@i, 1)", ("@i", "Transporteur"));
            Scalar("IF NOT EXISTS (SELECT 1 FROM P_SOUCHEVENTE) INSERT INTO P_SOUCHEVENTE (S_Intitule, S_Valide, JO_Num, cbIndice) VALUES (@i, 1, 'VTE', 1)", ("@i", "N° Pièce"));
        }

        // A sales order through LibraryOM100CV8's DocumentInsertorOM (the actor ActorsFactory gives for V100C_V8).
        private static string InsertOrder(string tiers, params (string refArticle, decimal quantite, decimal prix)[] lignes)
        {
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
                ligneList.Add(new LigneArticle(TypeDocument.BonDeCommandeVente) { RefArticle = refArticle, Quantite = quantite, PrixUnitaire = prix, IdDepot = 1 });
            }

            var helperHolder = HelperHolderProxy.Create<IHelperHolder>();
            using (var insertor = new LibraryOM100CV8.DocumentInsertorOM(helperHolder, Parameters()))
            {
                string piece = insertor.InsertDocumentAndLines(document, ligneList, null, true, new List<ParametreNomenclature>());
                Assert.Null(helperHolder.OMCallContext);
                return piece;
            }
        }

        [Fact]
        public void DocumentInsertorOM_InsertsASalesDocumentWithItsLines()
        {
            string piece = InsertOrder("BIJOUXPLUS", ("MOCUIR01", 2, 108), ("BAAR01", 1, 90));

            Assert.False(string.IsNullOrEmpty(piece));
            Assert.Equal("BIJOUXPLUS", Scalar("SELECT DO_Tiers FROM F_DOCENTETE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece)));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece))));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT DL_Qte FROM F_DOCLIGNE WHERE DO_Piece = @p AND AR_Ref = 'MOCUIR01'", ("@p", piece))));
        }

        [Fact]
        public void DocumentTransformatorOM_TurnsAnOrderIntoADeliveryNote()
        {
            string commande = InsertOrder("CARAT", ("MOSPORT01", 3, 144));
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
            using (var transformator = new TorveVia.DocumentTransformatorOM(HelperHolderProxy.Create<IHelperHolder>(), Parameters()))
            {
                livraison = transformator.TransformeDocument(infos, Guid.NewGuid());
            }

            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT DL_Qte FROM F_DOCLIGNE WHERE DO_Type = 3 AND DO_Piece = @p AND AR_Ref = 'MOSPORT01'", ("@p", livraison))));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", commande))));
        }

        [Fact]
        public void ConnectionTestor_OpensAndClosesTheCompany()
        {
            var testor = ConnectionTestorFactory.Instance.GetConnectionTestor(VeltaTra.Model.DataContract.VersionSage.V100C_V8, false);

            Assert.IsType<LibraryOM100CV8.ConnectionTestor>(testor);
            Assert.True(testor.TryToConnect(Parameters()));
        }

        [Fact]
        public void ConnectionTestor_UnknownDatabase_Throws()
        {
            var testor = ConnectionTestorFactory.Instance.GetConnectionTestor(VeltaTra.Model.DataContract.VersionSage.V100C_V11, true);

            Assert.IsType<TorveVia.ConnectionTestor>(testor);
            Assert.ThrowsAny<Exception>(() => testor.TryToConnect(Parameters("NOSUCHDB")));
        }
    }

    // IHelperHolder as a transparent proxy: OMCallContext is kept, named helpers are returned, any other
    // interface-typed member gets a no-op proxy (its methods return default values).
    internal class HelperHolderProxy : RealProxy
    {
        private readonly Dictionary<string, object> _values;

        private HelperHolderProxy(Type type, Dictionary<string, object> values) : base(type)
        {
            _values = values;
        }

        internal static T Create<T>(Dictionary<string, object> values = null)
        {
            values = values ?? new Dictionary<string, object>();
            if (!values.ContainsKey("OMCallContext"))
            {
                values["OMCallContext"] = null;
            }
            return (T)new HelperHolderProxy(typeof(T), values).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            string name = method.Name.StartsWith("get_") || method.Name.StartsWith("set_") ? method.Name.Substring(4) : method.Name;
            if (method.Name.StartsWith("set_"))
            {
                _values[name] = call.InArgs[0];
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
            object result;
            if (_values.TryGetValue(name, out var value))
            {
                result = value is Delegate d && !typeof(Delegate).IsAssignableFrom(method.ReturnType) ? d.DynamicInvoke(new object[] { call.Args }) : value;
            }
            else if (method.ReturnType.IsInterface)
            {
                result = _values[name] = new HelperHolderProxy(method.ReturnType, new Dictionary<string, object>()).GetTransparentProxy();
            }
            else
            {
                result = method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
