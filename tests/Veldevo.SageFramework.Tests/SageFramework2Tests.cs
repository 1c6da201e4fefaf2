using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Xunit;
using JournalMapper = SageFramework2.BL._100C_V8.JournalMapper;

namespace Veldevo.SageFramework.Tests
{
    // SageFramework2's mappers turn a Criteria tree and Orders into SQL (AbstractBaseMapper) and
    // run it through SageRepository, here on the seeded F_JOURNAUX of the SQL Server stand-in:
    // ACH (type 0, account ''), VTE (1, ''), BQ (2, 512000), OD (3, '').
    public class SageFramework2Tests
    {
        private static readonly SageConfig Config = new SageConfig
        {
            ServerName = "127.0.0.1,1433",
            DbName = "SAGEDEMO",
            AuthenticationType = AuthenticationType.SqlServer,
            UserName = "sa",
            Password = "Sage100!",
            VersionSage = VersionSage.V100C_V8
        };

        // The session a HelperHolder is built on: the framework's own ConnectionManager and the
        // date bounds of _100C_V5. SageManager (issue 9) takes this place once it compiles; no
        // factory is given, so nothing here reaches the GlobalFactory.
        private sealed class Session : ISageManager, IGlobalFactoryHolder
        {
            private readonly ConnectionManager _connectionManager = new ConnectionManager(Config);
            public ConcurrentDictionary<Guid, object> OMCallContextRegistry { get; } = new ConcurrentDictionary<Guid, object>();
            public IConnectionManager ConnectionManager => _connectionManager;
            public ISqlManager SqlManager => null;
            public IUserManager UserManager => null;
            public IInfoLibreManager InfoLibreManager => null;
            public ICommonManager CommonManager => null;
            public IMaestria Maestria => null;
            public IGecomaes Gecomaes => null;
            public ISageConfig SageConfig => Config;
            public string Createur => "TEST";
            public Version AppVersion => new Version(1, 0);
            public IGlobalFactory GlobalFactory => null;
            public IDateValuesHolder DateValuesHolder { get; } = new SageFramework2.BL._100C_V5.DateValuesHolder();
            public void Dispose() => _connectionManager.Dispose();
        }

        private static string[] Codes(Criteria criteria, List<Order> orders = null, int page = 0, int rows = 0)
        {
            using (var session = new Session())
            using (var helperHolder = new HelperHolder(session))
            using (var mapper = new JournalMapper(helperHolder))
            {
                return mapper.GetDbObjectByCriteria(criteria, orders ?? new List<Order> { new Order("CodeJournal") }, page, rows)
                    .Select(o => o.JO_Num).ToArray();
            }
        }

        [Fact]
        public void GetJournal_ReadsOneSeededJournal()
        {
            using (var session = new Session())
            using (var helperHolder = new HelperHolder(session))
            using (var mapper = new JournalMapper(helperHolder))
            {
                var dbJournal = mapper.GetDbObjectByCriteria(new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, "BQ")).Single();

                Assert.Equal("Banque", dbJournal.JO_Intitule);
                Assert.Equal("512000", dbJournal.CG_Num);
                Assert.Equal((short)2, dbJournal.JO_Type);
            }
        }

        [Theory]
        [InlineData(ComparisonOperator.Equals, 1, "VTE")]
        [InlineData(ComparisonOperator.NotEqualTo, 1, "ACH,BQ,OD")]
        [InlineData(ComparisonOperator.GreaterThan, 1, "BQ,OD")]
        [InlineData(ComparisonOperator.GreaterThanOrEqualTo, 2, "BQ,OD")]
        [InlineData(ComparisonOperator.LessThan, 2, "ACH,VTE")]
        [InlineData(ComparisonOperator.LessThanOrEqualTo, 0, "ACH")]
        public void ComparisonOperators_FilterOnTheMappedColumn(ComparisonOperator op, int type, string expected)
        {
            Assert.Equal(expected, string.Join(",", Codes(new CriteriaComparison("TypeJournal", op, type))));
        }

        [Fact]
        public void Like_AndNotLike_MatchThePattern()
        {
            Assert.Equal(new[] { "ACH", "VTE" }, Codes(new CriteriaComparison("Intitule", ComparisonOperator.Like, "Journal des%")));
            Assert.Equal(new[] { "BQ", "OD" }, Codes(new CriteriaComparison("Intitule", ComparisonOperator.NotLike, "Journal des%")));
        }

        [Fact]
        public void NullValue_GivesIsNullAndIsNotNull()
        {
            // Sage stores no NULL in these columns (the journals without account hold '').
            Assert.Empty(Codes(new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, null)));
            Assert.Equal(new[] { "ACH", "BQ", "OD", "VTE" }, Codes(new CriteriaComparison("CompteGeneral", ComparisonOperator.NotEqualTo, null)));
            Assert.Equal(new[] { "ACH", "OD", "VTE" }, Codes(new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, "")));
        }

        [Fact]
        public void In_AndNotIn_SkipNullValues()
        {
            Assert.Equal(new[] { "BQ", "VTE" }, Codes(new CriteriaIn("CodeJournal", true, new object[] { "VTE", null, "BQ" })));
            Assert.Equal(new[] { "ACH", "OD" }, Codes(new CriteriaIn("CodeJournal", false, new object[] { "VTE", "BQ" })));
        }

        [Fact]
        public void CaseSensitive_AddsTheCaseSensitiveCollation()
        {
            Assert.Equal(new[] { "ACH" }, Codes(new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, "ach")));
            Assert.Empty(Codes(new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, "ach", true)));
            Assert.Empty(Codes(new CriteriaIn("CodeJournal", true, new object[] { "ach", "vte" }, true)));
        }

        [Fact]
        public void LogicalTree_NumbersEveryParameterOnce()
        {
            var criteria = new CriteriaLogical(LogicalOperator.Or,
                new CriteriaLogical(LogicalOperator.And,
                    new CriteriaComparison("TypeJournal", ComparisonOperator.GreaterThan, 0),
                    new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, "")),
                new CriteriaIn("CodeJournal", true, new object[] { "ACH" }),
                null);

            Assert.Equal(new[] { "ACH", "OD", "VTE" }, Codes(criteria));
        }

        [Fact]
        public void Orders_SortOnMappedFieldsAndDropUnmappedOnes()
        {
            var orders = new List<Order> { new Order("NoSuchField"), new Order("TypeJournal", OrderType.Desc) };

            Assert.Equal(new[] { "OD", "BQ", "VTE", "ACH" }, Codes(null, orders));
        }

        [Fact]
        public void Paging_ReturnsTheRowsOfTheAskedPage()
        {
            var orders = new List<Order> { new Order("TypeJournal") };

            Assert.Equal(new[] { "BQ", "OD" }, Codes(null, orders, 2, 2).OrderBy(c => c).ToArray());
            Assert.Empty(Codes(null, orders, 3, 2));
        }
    }
}
