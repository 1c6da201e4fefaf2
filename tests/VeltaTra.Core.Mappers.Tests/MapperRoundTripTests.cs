using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using VeltaTra.Core.Mappers;
using Xunit;
using DC = VeltaTra.Model.DataContract;
using DM = Veldevo.SageFramework.DataModel;

namespace VeltaTra.Core.Mappers.Tests
{
    /// <summary>
    /// Maps DataContract (DC) objects to DataModel (DM) and back, comparing whole graphs through
    /// Dump.
    /// </summary>
    public class MapperRoundTripTests
    {
        [Fact]
        public void DocumentWithLinesInfosLibresAndPaymentTermsRoundTrips()
        {
            // The DM type is the counterpart, so only properties both sides have get values.
            // Properties only one side has stay at their default and cannot fail the round trip.
            var document = Fill(new DC.DocumentVente(), typeof(DM.DocumentVente));
            document.InfosLibres = InfosLibres();
            var ligneArticle = Fill(new DC.LigneArticle(), typeof(DM.LigneArticle));
            ligneArticle.InfosLibres = InfosLibres();
            var lines = new List<DC.LigneDocument> { ligneArticle, Fill(new DC.LigneTexte(), typeof(DM.LigneTexte)) };
            // Seed 50 makes the second term's values differ from the first's.
            var terms = new List<DC.ConditionReglementDocument>
            {
                Fill(new DC.ConditionReglementDocument(), typeof(DM.ConditionReglementDocument)),
                Fill(new DC.ConditionReglementDocument(), typeof(DM.ConditionReglementDocument), 50),
            };

            // As DocumentService.Insert and DefinirConditionReglement go: contracts in, data model to the manager.
            DM.Document data = DocumentMapper.Instance.Map((DC.Document)document);
            List<DM.LigneDocument> dataLines = LigneDocumentMapper.Instance.Map(lines);
            // Terms go out through DocumentMapper but come back through CommonMapper. The IList
            // cast picks that overload.
            List<DM.ConditionReglementDocument> dataTerms = DocumentMapper.Instance.Map(terms);

            var dataVente = Assert.IsType<DM.DocumentVente>(data);
            Assert.Equal(document.NumeroDocument, dataVente.NumeroDocument);
            Assert.Equal(document.TypeDocument.ToString(), dataVente.TypeDocument.ToString());
            Assert.Equal(new object[] { "Remarque", 12.5m }, dataVente.InfosLibres.Select(i => i.Value));
            Assert.IsType<DM.LigneArticle>(dataLines[0]);
            Assert.IsType<DM.LigneTexte>(dataLines[1]);
            Assert.Equal(2, ((DM.LigneArticle)dataLines[0]).InfosLibres.Count);

            DC.Document back = DocumentMapper.Instance.Map(data);
            List<DC.LigneDocument> backLines = LigneDocumentMapper.Instance.Map(dataLines);
            List<DC.ConditionReglementDocument> backTerms = CommonMapper.Instance.Map((IList<DM.ConditionReglementDocument>)dataTerms);

            // Dump includes runtime type names, so a line coming back as the wrong subtype fails
            // here.
            Assert.Equal(Dump(document), Dump(back));
            Assert.Equal(Dump(lines), Dump(backLines));
            Assert.Equal(Dump(terms), Dump(backTerms));
        }

        [Theory]
        [InlineData(typeof(DM.Client), typeof(DC.Client))]
        [InlineData(typeof(DM.Fournisseur), typeof(DC.Fournisseur))]
        [InlineData(typeof(DM.Salarie), typeof(DC.Salarie))]
        [InlineData(typeof(DM.AutreTiers), typeof(DC.AutresTiers))]
        public void TiersOfEachKindKeepsItsKind(Type modelType, Type contractType)
        {
            var tiers = Fill((DM.Tiers)Activator.CreateInstance(modelType), contractType);
            tiers.InfosLibres = new DM.ListInfoLibre { new DM.InfoLibre("Secteur", DM.TypeInfoLibre.String, 35, false, "Nord") };

            DC.Tiers contract = TiersMapper.Instance.Map(tiers);
            // The kinds are named differently on each side: DM.AutreTiers maps to DC.AutresTiers.
            Assert.IsType(contractType, contract);
            Assert.Equal("Nord", contract.InfosLibres.Single().Value);

            DM.Tiers back = TiersMapper.Instance.Map(contract);
            Assert.IsType(modelType, back);
            Assert.Equal(Dump(tiers), Dump(back));
        }

        [Fact]
        public void CriteriaTreeWithOrdersRoundTrips()
        {
            var criteria = new DC.CriteriaLogical(DC.LogicalOperator.And,
                new DC.CriteriaComparison("DO_Date", DC.ComparisonOperator.GreaterThan, new DateTime(2024, 3, 1)),
                new DC.CriteriaIn("DO_Tiers", true, new object[] { "CLIENT1", "CLIENT2" }),
                new DC.CriteriaLogical(DC.LogicalOperator.Or,
                    new DC.CriteriaComparison("DO_Ref", DC.ComparisonOperator.Like, "CMD%", true),
                    new DC.CriteriaComparison("DO_Type", DC.ComparisonOperator.Equals, DC.TypeDocument.BonDeCommandeVente)));
            var orders = new List<DC.Order> { new DC.Order("DO_Date", DC.OrderType.Desc), new DC.Order("DO_Piece", DC.OrderType.Asc) };

            DM.Criteria data = CommonMapper.Instance.Map(criteria);
            List<DM.Order> dataOrders = CommonMapper.Instance.Map(orders);

            var root = Assert.IsType<DM.CriteriaLogical>(data);
            Assert.Equal(DM.LogicalOperator.And, root.Operator);
            Assert.IsType<DM.CriteriaComparison>(root.OperandCollection[0]);
            Assert.Equal(new object[] { "CLIENT1", "CLIENT2" }, Assert.IsType<DM.CriteriaIn>(root.OperandCollection[1]).Values);
            var inner = Assert.IsType<DM.CriteriaLogical>(root.OperandCollection[2]);
            // An enum given as a comparison value becomes the data model's enum of the same name.
            Assert.Equal(DM.TypeDocument.BonDeCommandeVente, ((DM.CriteriaComparison)inner.OperandCollection[1]).Value);
            Assert.Equal(new[] { DM.OrderType.Desc, DM.OrderType.Asc }, dataOrders.Select(o => o.OrderType).ToArray());

            Assert.Equal(Dump(criteria), Dump(CommonMapper.Instance.Map(data)));
            Assert.Equal(Dump(orders), Dump(CommonMapper.Instance.Map(dataOrders)));
            // The services hand null criteria and orders through the mapper.
            Assert.Null(CommonMapper.Instance.Map((DC.Criteria)null));
            Assert.Null(CommonMapper.Instance.Map((List<DC.Order>)null));
        }

        private static DC.ListInfoLibre InfosLibres()
        {
            return new DC.ListInfoLibre
            {
                new DC.InfoLibre { Name = "Commentaire", Type = DC.TypeInfoLibre.String, Size = 69, Value = "Remarque" },
                new DC.InfoLibre { Name = "Montant", Type = DC.TypeInfoLibre.Decimal, Size = 8, Value = 12.5m, EstCalculee = true },
            };
        }

        /// <summary>Gives every plain property that the other side also has a distinct non-default value.</summary>
        private static T Fill<T>(T target, Type counterpart, int seed = 1)
        {
            // Counterpart names include non-public properties. Only public ones of the target are
            // written.
            var names = new HashSet<string>(counterpart.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Select(p => p.Name));
            foreach (var p in target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // Read-only properties, properties the other side lacks and indexers are left
                // alone.
                if (!p.CanWrite || !names.Contains(p.Name) || p.GetIndexParameters().Length > 0) continue;
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value;
                // The seed advances for every candidate property, including bools and skipped
                // types. With the default seed of 1, the first string gets the property name plus
                // "2".
                seed++;
                if (type == typeof(string)) value = p.Name + seed;
                else if (type == typeof(bool)) value = true;
                else if (type == typeof(DateTime)) value = new DateTime(2024, 1, 1).AddDays(seed);
                else if (type == typeof(Guid)) value = new Guid(seed, 0, 0, new byte[8]);
                else if (type.IsEnum) { var values = Enum.GetValues(type); value = values.GetValue(values.Length - 1); }
                else if (type.IsPrimitive || type == typeof(decimal)) value = Convert.ChangeType(seed % 100 + 1, type, CultureInfo.InvariantCulture);
                else continue;
                // Nested objects and collections are left as they are.
                p.SetValue(target, value, null);
            }
            return target;
        }

        /// <summary>Every public property, recursively, as text (runtime type names without namespace).</summary>
        private static string Dump(object value)
        {
            if (value == null) return "null";
            var type = value.GetType();
            // Scalars use the invariant culture so decimals and dates print the same on any
            // machine. A string is caught here before the IEnumerable branch would split it into
            // characters.
            if (value is string || type.IsPrimitive || type.IsEnum || value is decimal || value is DateTime || value is Guid)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (value is IEnumerable)
                return "[" + string.Join(",", ((IEnumerable)value).Cast<object>().Select(Dump)) + "]";
            // Properties are sorted by name so the text does not depend on reflection order.
            return type.Name + "{" + string.Join(";", type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.Name)
                .Select(p => p.Name + "=" + Dump(p.GetValue(value, null)))) + "}";
        }
    }
}
