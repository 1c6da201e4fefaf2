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

        [Fact]
        public void DocumentInsertorOM_InsertsASalesDocumentWithItsLines()
        {
            EnsureCompanyParameters();
            var helperHolder = HelperHolderProxy.Create<IHelperHolder>();
            var document = new DocumentVente(TypeDocument.BonDeCommandeVente)
            {
                Date = new DateTime(2026, 5, 4),
                Reference = "OM TEST",
                NumeroTiers = "BIJOUXPLUS",
                Statut = StatutDocument.Saisie,
                Provenance = ProvenanceDocument.Normale,
            };
            var lignes = new List<LigneDocument>
            {
                new LigneArticle(TypeDocument.BonDeCommandeVente) { RefArticle = "MOCUIR01", Quantite = 2, PrixUnitaire = 108, IdDepot = 1 },
                new LigneArticle(TypeDocument.BonDeCommandeVente) { RefArticle = "BAAR01", Quantite = 1, PrixUnitaire = 90, IdDepot = 1 },
            };

            string piece;
            using (var insertor = new LibraryOM100CV8.DocumentInsertorOM(helperHolder, Parameters()))
            {
                piece = insertor.InsertDocumentAndLines(document, lignes, null, true, new List<ParametreNomenclature>());
            }

            Assert.False(string.IsNullOrEmpty(piece));
            Assert.Equal("BIJOUXPLUS", Scalar("SELECT DO_Tiers FROM F_DOCENTETE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece)));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM F_DOCLIGNE WHERE DO_Type = 1 AND DO_Piece = @p", ("@p", piece))));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT DL_Qte FROM F_DOCLIGNE WHERE DO_Piece = @p AND AR_Ref = 'MOCUIR01'", ("@p", piece))));
            Assert.Null(helperHolder.OMCallContext);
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
