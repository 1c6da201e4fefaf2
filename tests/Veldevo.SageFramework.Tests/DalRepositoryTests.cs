/*
 * Runs the article repository against the seeded database. It reads a family by criteria with
 * ordering, inserts an article and reads it back by cbMarq, and updates only changed fields so a
 * write to another column survives. It also pages through an ordered list. Each test builds a new
 * repository on a new context from the shared config, and inserted rows are deleted in finally so
 * the seeded rows stay as the reading tests expect.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.DataModel;
using Xunit;

namespace Veldevo.SageFramework.Tests
{
    // Runs 020's Dal against the SQL Server stand-in (stubs/SqlServer, seeded company SAGEDEMO).
    public class DalRepositoryTests
    {
        /// <summary>
        /// Shared by all tests; it selects SQL authentication and V100C_V7, matching the repository
        /// namespace imported above.
        /// </summary>
        private static readonly SageConfig Config = new SageConfig
        {
            ServerName = "127.0.0.1,1433",
            DbName = "SAGEDEMO",
            AuthenticationType = AuthenticationType.SqlServer,
            UserName = "sa",
            Password = "Sage100!",
            VersionSage = VersionSage.V100C_V7
        };

        private static F_ARTICLERepository NewRepository()
        {
            return new F_ARTICLERepository(new SageContext(Config));
        }

        private static F_ARTICLE ReadByCbMarq(F_ARTICLERepository repository, int cbMarq)
        {
            // Single throws when no row or several rows match, so this lookup also asserts that
            // cbMarq is unique.
            return repository.GetByCriteria(new CriteriaComparison("cbMarq", ComparisonOperator.Equals, cbMarq)).Single();
        }

        private static F_ARTICLE NewArticle()
        {
            return new F_ARTICLE
            {
                AR_Ref = "TDAL" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant(),
                AR_Design = "Article de test Dal",
                FA_CodeFamille = "ZDIVERS",
                AR_PrixAch = 12.345m,
                AR_PrixVen = 25.5m,
                AR_SuiviStock = 2,
                AR_DateModif = new DateTime(2026, 3, 4, 10, 20, 30)
            };
        }

        [Fact]
        public void GetByCriteria_ReadsTheSeededItems()
        {
            var items = NewRepository().GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, "BAGUES"),
                new List<Order> { new Order("AR_Ref") });

            // The expected array is ascending because of the Order on AR_Ref. Index 1 is BAAR01,
            // whose values are checked below.
            Assert.Equal(new[] { "ALLIANCE", "BAAR01", "BAOR01", "CHOR45", "COFBAAR01" }, items.Select(o => o.AR_Ref).ToArray());
            Assert.Equal("Bague argent solitaire", items[1].AR_Design);
            Assert.Equal(90m, items[1].AR_PrixVen);
            Assert.Equal((short)2, items[1].AR_SuiviStock);
            Assert.True(items[1].cbMarq > 0);
        }

        [Fact]
        public void Insert_ReturnsTheNewCbMarq_AndReadMapsTheColumnsBack()
        {
            var repository = NewRepository();
            var article = NewArticle();
            try
            {
                repository.Insert(article);

                Assert.True(article.cbMarq > 0);
                // After Insert, cbMarq holds the new identity and the object reports no pending
                // changes.
                Assert.False(article.HasUpdates);
                var read = ReadByCbMarq(repository, article.cbMarq);
                Assert.Equal(article.AR_Ref, read.AR_Ref);
                Assert.Equal(12.345m, read.AR_PrixAch);
                Assert.Equal(25.5m, read.AR_PrixVen);
                Assert.Equal((short)2, read.AR_SuiviStock);
                Assert.Equal(new DateTime(2026, 3, 4, 10, 20, 30), read.AR_DateModif);
                // AR_Sommeil was never set on the object and reads back as zero.
                Assert.Equal((short)0, read.AR_Sommeil);
            }
            finally
            {
                // Deletes only when the insert produced an identity, so a failed insert does not
                // try to delete a missing row.
                if (article.cbMarq > 0) repository.Delete(article);
            }
        }

        [Fact]
        public void Update_WritesOnlyTheChangedFields()
        {
            var repository = NewRepository();
            var article = NewArticle();
            repository.Insert(article);
            try
            {
                // The copy read here starts with no tracked changes, so only fields set after this
                // point count as updated.
                var read = ReadByCbMarq(repository, article.cbMarq);
                // another writer changes the purchase price after the read
                using (var connection = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=SAGEDEMO;User Id=sa;Password=Sage100!;"))
                using (var command = new SqlCommand("UPDATE F_ARTICLE SET AR_PrixAch = @prix WHERE cbMarq = @cbMarq", connection))
                {
                    connection.Open();
                    command.Parameters.AddWithValue("@prix", 77m);
                    command.Parameters.AddWithValue("@cbMarq", article.cbMarq);
                    command.ExecuteNonQuery();
                }

                read.AR_Design = "Désignation modifiée";
                // Setting one property marks just that field, so AR_Design is the only updated
                // field.
                Assert.Equal(new[] { "AR_Design" }, read.GetUpdatedFields().ToArray());
                repository.Update(read);

                var after = ReadByCbMarq(repository, article.cbMarq);
                Assert.Equal("Désignation modifiée", after.AR_Design);
                // The price written by the other connection survives, so Update did not send the
                // stale AR_PrixAch it had read.
                Assert.Equal(77m, after.AR_PrixAch);
                // Update clears the tracked changes of the object it wrote.
                Assert.False(read.HasUpdates);
            }
            finally
            {
                repository.Delete(article);
            }
        }

        [Fact]
        public void GetAll_WithAPage_ReturnsThatPageOfTheOrderedList()
        {
            var repository = NewRepository();
            var orders = new List<Order> { new Order("AR_Ref", OrderType.Desc) };
            var all = repository.GetAll(orders);

            // Pages count from one, so page 2 with two rows per page is rows three and four of the
            // full list, matching Skip(2).Take(2).
            var page = repository.GetAll(orders, pageNumber: 2, rowsPerPage: 2);

            // At least four rows are needed for the second page to be full.
            Assert.True(all.Count >= 4);
            Assert.Equal(all.Skip(2).Take(2).Select(o => o.cbMarq), page.Select(o => o.cbMarq));
            // an empty order list reads the rows unordered
            var rows = new GenericRepository(new SageContext(Config)).GetData("SELECT AR_Ref FROM F_ARTICLE", (Criteria)null, new List<Order>());
            Assert.Equal(all.Count, rows.Rows.Count);
        }
    }
}
