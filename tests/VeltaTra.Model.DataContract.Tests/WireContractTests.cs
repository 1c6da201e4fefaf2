/*
 * Round-trips data contracts through DataContractSerializer and DataContractJsonSerializer. Each
 * theory runs once in XML and once in JSON. A case writes the value with a serializer built on its
 * declared type, reads it back and writes it again. It then compares the two texts and checks the
 * concrete types and values of what was read. The last test checks the property change
 * notifications of derived contract classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using VeltaTra.Model.DataContract;
using Xunit;

namespace VeltaTra.Model.DataContract.Tests
{
    /// <summary>
    /// The contracts travel through DataContractSerializer (SOAP endpoints) and DataContractJsonSerializer
    /// (REST endpoints and the V2 operations, whose JSON arguments 022 reads back with it).
    /// A round trip must give back the same object graph: same concrete types, same values.
    /// </summary>
    public class WireContractTests
    {
        /// <summary>
        /// The serializer is built on typeof(T), the declared type, not the runtime one. With T =
        /// Document and a DocumentVente value, the concrete type must travel as a type hint
        /// (xsi:type in XML, __type in JSON) and be a known type, or the read gives back the wrong
        /// type or fails. first is the text written from the input and second the text written from
        /// what was read back; equal texts show that the read lost nothing the writer emits.
        /// </summary>
        private static T RoundTrip<T>(T value, bool json, out string first, out string second)
        {
            XmlObjectSerializer serializer = json
                ? (XmlObjectSerializer)new DataContractJsonSerializer(typeof(T))
                : new DataContractSerializer(typeof(T));
            first = Write(serializer, value);
            T back;
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(first)))
            {
                back = (T)serializer.ReadObject(stream);
            }
            second = Write(serializer, back);
            return back;
        }

        private static string Write(XmlObjectSerializer serializer, object value)
        {
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Decodes the whole buffer as UTF-8, the encoding RoundTrip uses to read it back.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static ListInfoLibre InfosLibres(string prefix)
        {
            // Two entries of different kinds, a sized string and a computed decimal, so both sorts
            // of object-typed Value cross the wire.
            var infos = new ListInfoLibre();
            infos.Add(new InfoLibre { Name = prefix + "Texte", Value = "valeur", Type = TypeInfoLibre.String, Size = 69 });
            infos.Add(new InfoLibre { Name = prefix + "Montant", Value = 12.5m, Type = TypeInfoLibre.Decimal, EstCalculee = true });
            return infos;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DocumentWithLinesAndInfosLibres_RoundTrips(bool json)
        {
            // InsertDocumentEtLignes(Document document, List<LigneDocument> ligneList, ...): both are
            // declared by their abstract base, the concrete kinds travel as known types.
            var vente0 = new DocumentVente
            {
                NumeroDocument = "BC00012",
                NumeroTiers = "CLIENT01",
                Date = new DateTime(2024, 3, 15),
                GuidFichierPdf = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"),
                InfosLibres = InfosLibres("Entete"),
            };
            // Declared as the base type so that RoundTrip builds its serializer on Document.
            Document document = vente0;
            var lignes = new List<LigneDocument>
            {
                new LigneArticle { NumeroDocument = "BC00012", NumeroLigne = 1000, RefArticle = "ART01", PrixUnitaire = 19.99m, InfosLibres = InfosLibres("Ligne") },
                new LigneTexte { NumeroDocument = "BC00012", NumeroLigne = 2000 },
            };

            var documentBack = RoundTrip(document, json, out var documentFirst, out var documentSecond);
            // The list is declared as List<LigneDocument> and holds two different concrete line
            // kinds, each of which must come back as itself.
            var lignesBack = RoundTrip(lignes, json, out var lignesFirst, out var lignesSecond);

            Assert.Equal(documentFirst, documentSecond);
            Assert.Equal(lignesFirst, lignesSecond);
            var vente = Assert.IsType<DocumentVente>(documentBack);
            Assert.Equal("BC00012", vente.NumeroDocument);
            Assert.Equal(vente0.GuidFichierPdf, vente.GuidFichierPdf);
            Assert.Equal(new[] { "EnteteTexte", "EnteteMontant" }, vente.InfosLibres.Select(i => i.Name));
            Assert.Equal("valeur", vente.InfosLibres[0].Value);
            Assert.Equal(69, vente.InfosLibres[0].Size);
            Assert.True(vente.InfosLibres[1].EstCalculee);
            // Value is typed object; Convert.ToDecimal compares the amount, 12.5, whatever numeric
            // type it is read back as.
            Assert.Equal(12.5m, Convert.ToDecimal(vente.InfosLibres[1].Value));
            var article = Assert.IsType<LigneArticle>(lignesBack[0]);
            Assert.Equal("ART01", article.RefArticle);
            Assert.Equal(19.99m, article.PrixUnitaire);
            Assert.Equal(TypeInfoLibre.Decimal, article.InfosLibres[1].Type);
            Assert.IsType<LigneTexte>(lignesBack[1]);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CriteriaTreeWithOrders_RoundTrips(bool json)
        {
            // The criteria form a tree: an And of a Like comparison and an Or, itself of a
            // GreaterThan comparison and a not-in list. Each node is held through its base type,
            // so each needs its own type hint.
            var request = new GetFilesStreamsRequest
            {
                Criteria = new CriteriaLogical(LogicalOperator.And,
                    new CriteriaComparison("NumeroTiers", ComparisonOperator.Like, "CLI%", true),
                    new CriteriaLogical(LogicalOperator.Or,
                        new CriteriaComparison("Id", ComparisonOperator.GreaterThan, 10),
                        new CriteriaIn("NumeroDocument", false, new object[] { "FA001", "FA002" }))),
                Orders = new List<Order> { new Order("Date", OrderType.Desc), new Order("NumeroDocument", OrderType.Asc) },
                PageNumber = 2,
                RowsPerPage = 50,
                InclureElementsSansFileStreamInResponse = true,
            };

            var back = RoundTrip(request, json, out var first, out var second);

            Assert.Equal(first, second);
            var and = Assert.IsType<CriteriaLogical>(back.Criteria);
            Assert.Equal(LogicalOperator.And, and.Operator);
            Assert.Equal(2, and.OperandCollection.Count);
            var like = Assert.IsType<CriteriaComparison>(and.OperandCollection[0]);
            // The Like comparison keeps its field, operator and value, and the case-sensitive flag
            // true given last to its constructor.
            Assert.Equal(("NumeroTiers", ComparisonOperator.Like, (object)"CLI%", true), (like.FieldName, like.Operator, like.Value, like.CaseSensitive));
            var or = Assert.IsType<CriteriaLogical>(and.OperandCollection[1]);
            Assert.Equal(LogicalOperator.Or, or.Operator);
            var greater = Assert.IsType<CriteriaComparison>(or.OperandCollection[0]);
            // As with the free-field amount, the object-typed 10 is compared after conversion.
            Assert.Equal(10, Convert.ToInt32(greater.Value));
            var notIn = Assert.IsType<CriteriaIn>(or.OperandCollection[1]);
            // The false passed to CriteriaIn reads back as IsIn false.
            Assert.False(notIn.IsIn);
            Assert.Equal(new object[] { "FA001", "FA002" }, notIn.Values);
            // The two orders keep their sequence as well as their directions.
            Assert.Equal(new[] { ("Date", OrderType.Desc), ("NumeroDocument", OrderType.Asc) }, back.Orders.Select(o => (o.FieldName, o.OrderType)));
            Assert.Equal((2, 50, true), (back.PageNumber, back.RowsPerPage, back.InclureElementsSansFileStreamInResponse));
        }

        [Fact]
        public void CriteriaSentAsV2Json_IsReadBackThroughTheBaseType()
        {
            // The V2 operations receive the criteria inside a JSON string; 022 reads it with
            // DataContractJsonSerializer declared on Criteria, so the "__type" hint picks the subclass.
            Criteria criteria = new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, "VTE");

            // Only the JSON form; the second text is not needed here.
            var back = RoundTrip(criteria, true, out var first, out _);

            // DataContractJsonSerializer writes the hint as the contract name, a colon, then the
            // namespace; the check stops at the colon.
            Assert.Contains("\"__type\":\"CriteriaComparison:", first);
            var comparison = Assert.IsType<CriteriaComparison>(back);
            Assert.Equal(("CodeJournal", (object)"VTE"), (comparison.FieldName, comparison.Value));
        }

        [Fact]
        public void DerivedSetters_NotifyThroughTheirBase()
        {
            // Client, DocumentVente and LigneTotal raise their changes through the notify method of
            // their base class, with the shared argument named after the property.
            var clientNames = new List<string>();
            // One list shared by the document and the total line, so the final check also fixes
            // the order: the document's change first, then the line's.
            var otherNames = new List<string>();
            var client = new Client();
            var document = new DocumentVente();
            var total = new LigneTotal();
            client.PropertyChanged += (s, e) => clientNames.Add(e.PropertyName);
            document.PropertyChanged += (s, e) => otherNames.Add(e.PropertyName);
            total.PropertyChanged += (s, e) => otherNames.Add(e.PropertyName);

            client.AssuranceCredit = 1000m;
            var afterChange = clientNames.Count;
            // The same value set again: the count taken after the first set must not grow, so a
            // set that changes nothing raises nothing.
            client.AssuranceCredit = 1000m;
            document.GuidFichierPdf = Guid.NewGuid();
            total.Quantite = 3m;

            // At least one notification came from the real change.
            Assert.NotEqual(0, afterChange);
            Assert.Equal(afterChange, clientNames.Count);
            Assert.All(clientNames, n => Assert.Equal("AssuranceCredit", n));
            Assert.Equal(new[] { "GuidFichierPdf", "Quantite" }, otherNames);
        }
    }
}
