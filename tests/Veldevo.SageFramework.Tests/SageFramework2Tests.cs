/*
 * Checks SageFramework2's reads, filters and helpers against the seeded company database. Each
 * test opens its own SageManager, and often a HelperHolder over it, for its whole length. Most
 * filter tests go through Codes, which lists journal codes for a Criteria tree, orders and paging,
 * so their expected values follow from the four seeded journals. Tests that need extra rows or
 * changed parameters write them with raw SQL first and undo them in a finally block, so later
 * tests still see the seed. The deletion test instead uses a fresh random account number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SageFramework2.BL;
using SageFramework2.BL.I7_70;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL._100C_V5.Helpers;
using Xunit;

namespace Veldevo.SageFramework.Tests
{
    // SageFramework2's mappers turn a Criteria tree and Orders into SQL (AbstractBaseMapper) and
    // run it through SageRepository; reached as a service does, SageManager → JournalManager →
    // HelperHolder's JournalMapper, here on the seeded F_JOURNAUX of the SQL Server stand-in:
    // ACH (type 0, account ''), VTE (1, ''), BQ (2, 512000), OD (3, '').
    public class SageFramework2Tests
    {
        /// <summary>
        /// Shared by every test and never changed. Tests needing another version or schema copy its
        /// connection fields into a new SageConfig, so nothing they set leaks into other tests.
        /// </summary>
        private static readonly SageConfig Config = new SageConfig
        {
            ServerName = "127.0.0.1,1433",
            DbName = "SAGEDEMO",
            AuthenticationType = AuthenticationType.SqlServer,
            UserName = "sa",
            Password = "Sage100!",
            VersionSage = VersionSage.V100C_V8
        };

        /// <summary>
        /// The default order by CodeJournal fixes the result sequence, which is why the expected
        /// arrays are alphabetical. With page and rows at 0 the tests expect every matching journal
        /// back.
        /// </summary>
        private static string[] Codes(Criteria criteria, List<Order> orders = null, int page = 0, int rows = 0)
        {
            using (var sageManager = new SageManager(Config))
            {
                // ToArray runs inside the using, so the codes are read before the manager is
                // disposed.
                return sageManager.Maestria.JournalManager.GetList(criteria, orders ?? new List<Order> { new Order("CodeJournal") }, page, rows)
                    .Select(o => o.CodeJournal).ToArray();
            }
        }

        [Fact]
        public void GetJournal_ReadsOneSeededJournal()
        {
            using (var sageManager = new SageManager(Config))
            {
                // BQ is the seeded journal with both an account and type 2, so this checks the
                // stored account and that the type maps to TypeJournal.Tresorerie.
                var journal = sageManager.Maestria.JournalManager.GetJournal("BQ");

                Assert.Equal("Banque", journal.Intitule);
                Assert.Equal("512000", journal.CompteGeneral);
                Assert.Equal(TypeJournal.Tresorerie, journal.TypeJournal);
            }
        }

        [Fact]
        public void GetTiers_ReadsASeededCustomer()
        {
            using (var sageManager = new SageManager(Config))
            {
                // GetTiers returns the general tiers type. CARAT is seeded as a customer, so the
                // instance must be a Client carrying its collective account.
                var tiers = sageManager.CommonManager.TiersManager.GetTiers("CARAT");

                Assert.IsType<Client>(tiers);
                Assert.Equal("Carat SA", tiers.Intitule);
                Assert.Equal("Lyon", tiers.Ville);
                Assert.Equal("411000", tiers.CompteCollectif);
            }
        }

        [Fact]
        public void DeleteTiers_RemovesAnAccountWithItsOwnPaymentTerms()
        {
            // TDEL plus 10 hex digits of a new Guid gives a 14-character number, so the insert
            // cannot hit a row left by an earlier run.
            var numero = "TDEL" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
            // The account is written directly with one payment-term row and no entries, the state
            // the delete is tested on.
            using (var connection = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=SAGEDEMO;User Id=sa;Password=Sage100!;"))
            using (var command = new SqlCommand("INSERT INTO F_COMPTET (CT_Num, CT_Intitule, CT_Type, CG_NumPrinc) VALUES (@num, 'Client sans écriture', 0, '411000'); " +
                "INSERT INTO F_REGLEMENTT (CT_Num, N_Reglement, RT_Condition, RT_NbJour) VALUES (@num, 1, 0, 30);", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@num", numero);
                command.ExecuteNonQuery();
            }

            using (var sageManager = new SageManager(Config))
            {
                // Only the account's absence is asserted afterwards, not that its payment-term row
                // went with it.
                sageManager.CommonManager.TiersManager.Delete(numero);

                Assert.Null(sageManager.CommonManager.TiersManager.GetTiers(numero));
            }
        }

        [Fact]
        public void GetNextLettre_FollowsTheTwoLetterCodes_NotTheLastSingleLetter()
        {
            const string connectionString = "Data Source=127.0.0.1,1433;Initial Catalog=SAGEDEMO;User Id=sa;Password=Sage100!;";
            // Two lettered entries for FMONTRES on 401000 carry the codes Z and AA. The expected
            // AB follows AA, so the reader must go from the highest two-letter code rather than
            // from Z.
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand("INSERT INTO F_ECRITUREC (JO_Num, JM_Date, EC_Jour, EC_Date, EC_Piece, CG_Num, CT_Num, EC_Intitule, EC_Sens, EC_Montant, EC_Lettre, EC_Lettrage) " +
                "VALUES ('ACH', '2026-04-01', 2, '2026-04-02', '3', '401000', 'FMONTRES', 'Facture', 1, 50, 1, 'Z'), " +
                "('ACH', '2026-04-01', 3, '2026-04-03', '4', '401000', 'FMONTRES', 'Facture', 1, 70, 1, 'AA');", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            try
            {
                using (var sageManager = new SageManager(Config))
                using (var helperHolder = new HelperHolder(sageManager))
                {
                    var exercice = new Periode(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), false);

                    Assert.Equal("AB", helperHolder.LettrageReader.GetNextLettre(exercice, "401000", "FMONTRES"));
                }
            }
            finally
            {
                // Deletes every FMONTRES entry, not only the two inserted, whether or not the
                // assertion passed.
                using (var connection = new SqlConnection(connectionString))
                using (var command = new SqlCommand("DELETE FROM F_ECRITUREC WHERE CT_Num = 'FMONTRES'", connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
        }

        [Theory]
        [InlineData(VersionSage.VI7_70)]
        [InlineData(VersionSage.VI8_01)]
        [InlineData(VersionSage.V100C_V8)]
        public void AdresseLivraisonLimitHelper_IsTheSharedI7_70One_ForEveryVersion(VersionSage versionSage)
        {
            // A copy of Config with only the version changed. The same AdresseLivraisonLimitHelper
            // type is expected for the older and newer versions alike.
            using (var sageManager = new SageManager(new SageConfig { ServerName = Config.ServerName, DbName = Config.DbName, AuthenticationType = Config.AuthenticationType, UserName = Config.UserName, Password = Config.Password, VersionSage = versionSage }))
            using (var helperHolder = new HelperHolder(sageManager))
            {
                Assert.IsType<AdresseLivraisonLimitHelper>(helperHolder.AdresseLivraisonLimitHelper);
            }
        }

        [Fact]
        public void NatureCompteGeneral_IsFoundByItsSecondRange()
        {
            // Gives nature row 2 the second range 409 to 4099999999. As strings, 409 ≤ 409100 ≤
            // 4099999999, so account 409100 falls in it, and the finally block clears both bounds
            // back to NULL.
            Execute("UPDATE P_NATURE SET N_Nature02N_Debut = '409', N_Nature02N_Fin = '4099999999' WHERE cbIndice = 2");
            try
            {
                using (var sageManager = new SageManager(Config))
                using (var helperHolder = new HelperHolder(sageManager))
                {
                    Assert.Equal(TypeNatureCompte.Fournisseur, helperHolder.NatureCompteGeneralHelper.GetNatureCompteGeneralByNumeroCompte("409100").TypeNatureCompteGeneral);
                }
            }
            finally
            {
                Execute("UPDATE P_NATURE SET N_Nature02N_Debut = NULL, N_Nature02N_Fin = NULL WHERE cbIndice = 2");
            }
        }

        [Fact]
        public void CalculPrixHT_UndoesCalculPrixTTC_WithAWeightTaxAndAPlainTax()
        {
            var taxes = new List<TaxeData>
            {
                new TaxeData { TypeTaxe = TypeTaxe.TaxeParafiscalePoids, TypeValeur = TypeTauxTaxe.Montant, ValeurTaxe = 5m },
                new TaxeData { TypeTaxe = TypeTaxe.TaxeParafiscaleHT, TypeValeur = TypeTauxTaxe.Taux, ValeurTaxe = 10m }
            };

            // 100 plus the weight amount of 5 plus 10 % of 100 gives 115; taking 10 % of 105 would
            // give 115.5, so the rate applies to the price alone. CalculPrixHT undoes this: (115 −
            // 5) / 1.10 = 100.
            Assert.Equal(115m, MontantHelper.CalculPrixTTC(100m, 1m, 0m, taxes));
            Assert.Equal(100m, MontantHelper.CalculPrixHT(115m, 1m, 0m, taxes));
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
            // GreaterThan 1 keeps types 2 and 3, BQ and OD, and LessThan 2 keeps types 0 and 1,
            // ACH and VTE. The codes come joined in the alphabetical order Codes sorts them in.
            Assert.Equal(expected, string.Join(",", Codes(new CriteriaComparison("TypeJournal", op, type))));
        }

        [Fact]
        public void Like_AndNotLike_MatchThePattern()
        {
            // Only the ACH and VTE titles start with Journal des, so NotLike returns exactly the
            // other two.
            Assert.Equal(new[] { "ACH", "VTE" }, Codes(new CriteriaComparison("Intitule", ComparisonOperator.Like, "Journal des%")));
            Assert.Equal(new[] { "BQ", "OD" }, Codes(new CriteriaComparison("Intitule", ComparisonOperator.NotLike, "Journal des%")));
        }

        [Fact]
        public void NullValue_GivesIsNullAndIsNotNull()
        {
            // Sage stores no NULL in these columns (the journals without account hold '').
            Assert.Empty(Codes(new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, null)));
            // A null value gives IS NULL for Equals, matching nothing, and IS NOT NULL for
            // NotEqualTo, matching all four. The empty string is an ordinary value and matches the
            // three journals with no account.
            Assert.Equal(new[] { "ACH", "BQ", "OD", "VTE" }, Codes(new CriteriaComparison("CompteGeneral", ComparisonOperator.NotEqualTo, null)));
            Assert.Equal(new[] { "ACH", "OD", "VTE" }, Codes(new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, "")));
        }

        [Fact]
        public void In_AndNotIn_SkipNullValues()
        {
            // The null in the list is skipped, so only VTE and BQ are sought, returned in code
            // order as BQ then VTE. NotIn keeps the two codes left.
            Assert.Equal(new[] { "BQ", "VTE" }, Codes(new CriteriaIn("CodeJournal", true, new object[] { "VTE", null, "BQ" })));
            Assert.Equal(new[] { "ACH", "OD" }, Codes(new CriteriaIn("CodeJournal", false, new object[] { "VTE", "BQ" })));
        }

        [Fact]
        public void In_WithAnEmptyList_MatchesNothing()
        {
            // TypeJournal > 0 alone would keep VTE, BQ and OD. An empty In list matches nothing,
            // so the conjunction returns no journal.
            Assert.Empty(Codes(new CriteriaLogical(LogicalOperator.And,
                new CriteriaComparison("TypeJournal", ComparisonOperator.GreaterThan, 0),
                new CriteriaIn("CodeJournal", true, new object[0]))));
        }

        [Fact]
        public void CaseSensitive_AddsTheCaseSensitiveCollation()
        {
            // Without the flag the match ignores case, so ach finds ACH. The trailing true makes
            // both the comparison and the In list case-sensitive, and lower-case codes then find
            // nothing.
            Assert.Equal(new[] { "ACH" }, Codes(new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, "ach")));
            Assert.Empty(Codes(new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, "ach", true)));
            Assert.Empty(Codes(new CriteriaIn("CodeJournal", true, new object[] { "ach", "vte" }, true)));
        }

        [Fact]
        public void LogicalTree_NumbersEveryParameterOnce()
        {
            // The And branch keeps VTE and OD, which have a type above 0 and an empty account (BQ
            // has 512000). The In branch adds ACH, and the null child is skipped. The three values
            // sit in different branches, and ACH, OD, VTE only comes out if each binds to its own
            // parameter.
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
            // NoSuchField maps to no column and is dropped without error. That leaves a descending
            // sort on types 3, 2, 1, 0: OD, BQ, VTE, ACH.
            var orders = new List<Order> { new Order("NoSuchField"), new Order("TypeJournal", OrderType.Desc) };

            Assert.Equal(new[] { "OD", "BQ", "VTE", "ACH" }, Codes(null, orders));
        }

        [Fact]
        public void Paging_ReturnsTheRowsOfTheAskedPage()
        {
            var orders = new List<Order> { new Order("TypeJournal") };

            // Sorted by type the sequence is ACH, VTE, BQ, OD. Page 2 of size 2 gives BQ and OD,
            // so pages count from 1, and page 3 lies past the four rows and is empty.
            Assert.Equal(new[] { "BQ", "OD" }, Codes(null, orders, 2, 2).OrderBy(c => c).ToArray());
            Assert.Empty(Codes(null, orders, 3, 2));
        }

        /// <summary>
        /// Runs one statement on its own connection; the tests use it to set up and undo rows
        /// around a try block.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var connection = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=SAGEDEMO;User Id=sa;Password=Sage100!;"))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void GetDLPieceAndOrigineType_ReadsTheLinesOfTheConfiguredSchema()
        {
            // The row goes into the SPC schema's F_DOCLIGNE, so the helper finds it only if it
            // queries the schema named in the SageConfig.
            Execute("INSERT INTO [SPC].F_DOCLIGNE (DO_Domaine, DO_Type, DO_Piece, DL_No, DL_PieceBC) VALUES (0, 3, 'BL90001', 9001, 'BC90001')");
            try
            {
                var config = new SageConfig { ServerName = Config.ServerName, DbName = Config.DbName, AuthenticationType = Config.AuthenticationType,
                    UserName = Config.UserName, Password = Config.Password, VersionSage = Config.VersionSage, SchemaName = "SPC" };
                using (var sageManager = new SageManager(config))
                using (var helperHolder = new HelperHolder(sageManager))
                {
                    // The result is a dictionary keyed by line number. The line's DL_PieceBC,
                    // BC90001, comes back paired with the sales order type.
                    var origines = helperHolder.GetNewGetDLPieceAndOrigineTypeHelper.GetDLPieceAndOrigineTypeHelperDico(new HashSet<int> { 9001 }, DomaineDocument.Vente);

                    Assert.Equal((TypeDocument.BonDeCommandeVente, "BC90001"), origines[9001]);
                }
            }
            finally
            {
                Execute("DELETE FROM [SPC].F_DOCLIGNE WHERE DL_No = 9001");
            }
        }

        [Fact]
        public void LigneArticleDevise_RoundsAHalfwayCurrencyPriceUp()
        {
            // Euro (P_DEVISE 1): direct quotation, 2 decimals; 10 × 1.2345 = 12.345.
            var document = new DocumentVente(TypeDocument.FactureVente) { IdDevise = 1, CoursDevise = 1.2345m };
            // donnee already carries its currency price and only travels alongside. calculee
            // starts with none, and it is the only line checked.
            var donnee = new LigneArticle(TypeDocument.FactureVente) { PrixUnitaire = 10, PrixUnitaireDevise = 12.35m };
            var calculee = new LigneArticle(TypeDocument.FactureVente) { PrixUnitaire = 10 };
            using (var sageManager = new SageManager(Config))
            using (var helperHolder = new HelperHolder(sageManager))
            {
                helperHolder.LigneArticleDeviseChecker.CheckOrInitialize(new List<LigneArticle> { donnee, calculee }, document);

                // 12.345 must become 12.35. Round-half-to-even, the default of Math.Round, would
                // give 12.34, so the expected value shows halfway prices go up.
                Assert.Equal(12.35m, calculee.PrixUnitaireDevise);
            }
        }

        [Fact]
        public void LigneArticleStock_RefusesMoreThanTheDepotStockOfAnAverageCostArticle()
        {
            // BAAR01 (CMUP) has 20 in depot 1; FA00001 is a sales invoice and negative stock is forbidden.
            var ligne = new LigneArticle(TypeDocument.FactureVente) { RefArticle = "BAAR01", NumeroDocument = "FA00001", IdDepot = 1, Quantite = 100 };
            using (var sageManager = new SageManager(Config))
            using (var helperHolder = new HelperHolder(sageManager))
            {
                // Assert.Throws matches the exact type, so the checker must throw a plain
                // Exception, not a subclass, and its message must name the article.
                var exception = Assert.Throws<Exception>(() => helperHolder.LigneArticleStockChecker.CheckStock(new List<LigneArticle> { ligne }));

                Assert.Contains("BAAR01", exception.Message);
            }
        }

        [Theory]
        [InlineData(VersionSage.VI7_70)]
        [InlineData(VersionSage.VI8_01)]
        [InlineData(VersionSage.V100C)]
        [InlineData(VersionSage.V100C_V2)]
        [InlineData(VersionSage.V100C_V5)]
        [InlineData(VersionSage.V100C_V8)]
        [InlineData(VersionSage.V100C_V10)]
        public void EnteteDocument_ReadsAStockEntryAsAStockDocument(VersionSage version)
        {
            // A bare stock-entry header with only a few columns. Each listed version must read it
            // back as a DocumentStock of type MouvementEntreeStock.
            Execute("INSERT INTO F_DOCENTETE (DO_Domaine, DO_Type, DO_Piece, DO_Date, DO_Tiers, DE_No) VALUES (2, 20, 'ME90001', '2026-03-04', '1', 1)");
            try
            {
                var config = new SageConfig { ServerName = Config.ServerName, DbName = Config.DbName, AuthenticationType = Config.AuthenticationType,
                    UserName = Config.UserName, Password = Config.Password, VersionSage = version };
                using (var sageManager = new SageManager(config))
                using (var helperHolder = new HelperHolder(sageManager))
                {
                    var document = helperHolder.EnteteDocumentMapper.GetByBusinessKey(TypeDocument.MouvementEntreeStock, "ME90001");

                    Assert.IsType<DocumentStock>(document);
                    Assert.Equal(TypeDocument.MouvementEntreeStock, document.TypeDocument);
                }
            }
            finally
            {
                Execute("DELETE FROM F_DOCENTETE WHERE DO_Piece = 'ME90001'");
            }
        }

        [Fact]
        public void PeppolFooterDiscount_LowersTheVatBase()
        {
            // FA00002's line (2 × 108 at 20 %) with a 10 % footer discount on its 216: the allowance of 21.60 comes off
            // the VAT base as off the total without tax, so the VAT is 20 % of 194.40.
            var ligne = new LigneArticle(TypeDocument.FactureVente) { RefArticle = "MOCUIR01", Quantite = 2, PrixUnitaire = 108, MontantHT = 216, MontantTTC = 259.2m, Taux1 = 20, EstValorise = true };
            // The footer discount line takes 10 % of its unit price of 216, which gives the 21.60
            // allowance.
            var remise = new LigneArticle(TypeDocument.FactureVente) { RefArticle = "MOCUIR01", Quantite = 1, PrixUnitaire = 216, RemiseValeur1 = 10, RemiseType1 = RemiseTypeLigne.Pourcentage, Taux1 = 20, EstValorise = true, EstTypeRemisePied = true };
            using (var sageManager = new SageManager(Config))
            using (var builder = new PeppolCalculatedDataBuilder(sageManager, new DocumentVente(TypeDocument.FactureVente) { TotalTTC = 233.28m },
                new LigneDocument[] { ligne, remise }, "EUR", null, null, UnitePoids.Kilogramme))
            {
                builder.Generate();

                // The totals are read after Generate. The header's TotalTTC of 233.28 equals
                // 194.40 plus the 38.88 of VAT, so the expected figures agree with the document
                // total.
                Assert.Equal(new[] { 21.6m, 194.4m, 38.88m }, new[] { builder.TotalDocumentAllowances, builder.TotalHT, builder.GetTaxTotal().TaxAmount });
            }
        }
    }
}
