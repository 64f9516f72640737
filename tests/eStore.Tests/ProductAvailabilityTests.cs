/*
 * Tests saving, updating, reloading, listing and soft-deleting ProductAvailability windows against
 * the test database, and checks the rows written to the history table. xUnit builds a new instance
 * of the class for each test, so every test gets its own product and clerk GUIDs and the fixed
 * start date. AddWindow creates and saves a window from those fields. History reads the history
 * table with plain SQL, so the tests can see what the business class logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using eStore.Business;
using eStore.Data;
using Xunit;

namespace eStore.Tests
{
    public class ProductAvailabilityTests : TestDatabase
    {
        private readonly Guid product = Guid.NewGuid();
        private readonly Guid clerk = Guid.NewGuid();
        private readonly DateTime begin = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The history rows of a window, as (MaxAllowedPerCustomer, IsDeleted) in the order they were logged.
        /// </summary>
        private static List<Tuple<int, bool>> History(Guid guid)
        {
            List<Tuple<int, bool>> rows = new List<Tuple<int, bool>>();
            using (DbConnection connection = DBConnection.Create())
            using (DbCommand command = connection.CreateCommand())
            {
                // Rows come back in LogTime order, so the list follows the order of logging; a
                // window with no history gives an empty list.
                command.CommandText = "SELECT MaxAllowedPerCustomer, IsDeleted FROM dbo.ud_eStoreProductAvailabilityHistory WHERE Guid = @Guid ORDER BY LogTime";
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@Guid";
                parameter.Value = guid;
                command.Parameters.Add(parameter);
                connection.Open();
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Convert.ToInt32 and Convert.ToBoolean accept the boxed column value
                        // whatever numeric or bit type the provider returns.
                        rows.Add(Tuple.Create(Convert.ToInt32(reader[0]), Convert.ToBoolean(reader[1])));
                    }
                }
            }
            return rows;
        }

        private ProductAvailability AddWindow(int maxAllowed)
        {
            // EndUtc is begin plus maxAllowed days, so windows of 2 and 5 share BeginUtc and end
            // on 3 and 6 December.
            ProductAvailability window = new ProductAvailability
            {
                ProductGuid = product,
                BeginUtc = begin,
                EndUtc = begin.AddDays(maxAllowed),
                RequiresProductCode = true,
                ProductCode = "TET2027",
                MaxAllowedPerCustomer = maxAllowed,
                CreatedBy = clerk,
                CreatedFromIP = "127.0.0.1",
                LastModifedBy = clerk,
                LastModifedFromIP = "127.0.0.1"
            };
            Assert.True(window.Save());
            return window;
        }

        [Fact]
        public void WindowIsSavedUpdatedLoadedAndListedByProduct()
        {
            ProductAvailability window = AddWindow(2);
            AddWindow(5);
            Guid guid = window.Guid;

            // A second Save of an already saved window must update the same row, so the Guid stays
            // as it was.
            window.MaxAllowedPerCustomer = 3;
            window.ProductCode = "TET2027B";
            Assert.True(window.Save());
            Assert.Equal(guid, window.Guid);

            ProductAvailability loaded = new ProductAvailability(guid);
            Assert.Equal(product, loaded.ProductGuid);
            Assert.Equal(begin, loaded.BeginUtc);
            Assert.Equal(3, loaded.MaxAllowedPerCustomer);
            Assert.Equal("TET2027B", loaded.ProductCode);
            Assert.True(loaded.RequiresProductCode);
            Assert.Equal(clerk, loaded.CreatedBy);
            Assert.False(loaded.IsDeleted);
            // Loading a Guid that has no row leaves Guid as Guid.Empty, which is how a caller
            // tells a missing window from a found one.
            Assert.Equal(Guid.Empty, new ProductAvailability(Guid.NewGuid()).Guid);

            // Both windows of the product are listed, with the updated one expected in row 0. Its
            // cell must hold a boxed int, or Assert.Equal will not match it to 3.
            DataTable table = ProductAvailability.GetByProduct(product);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(guid, table.Rows[0]["Guid"]);
            Assert.Equal(3, table.Rows[0]["MaxAllowedPerCustomer"]);
            Assert.Equal(0, ProductAvailability.GetByProduct(Guid.NewGuid()).Rows.Count);

            // After one insert and one update the history holds exactly one row, and it carries
            // the limit 2 the window was created with, not the 3 saved later.
            Assert.Equal(new[] { Tuple.Create(2, false) }, History(guid));
        }

        [Fact]
        public void DeletedWindowIsKeptWithWhoWhenAndWhereButNoLongerListed()
        {
            ProductAvailability window = AddWindow(2);
            Guid remover = Guid.NewGuid();
            // This value has no Kind. DateTime equality compares ticks only, so the reloaded value
            // still matches whatever Kind it comes back with.
            DateTime deletedTime = new DateTime(2026, 12, 13, 9, 30, 0);

            Assert.True(ProductAvailability.Delete(window.Guid, remover, deletedTime, "::1"));

            // A deleted window drops out of GetByProduct but can still be loaded by Guid, with who
            // deleted it, when and from where.
            Assert.Equal(0, ProductAvailability.GetByProduct(product).Rows.Count);
            ProductAvailability deleted = new ProductAvailability(window.Guid);
            Assert.True(deleted.IsDeleted);
            Assert.Equal(remover, deleted.DeletedBy);
            Assert.Equal(deletedTime, deleted.DeletedTime);
            Assert.Equal("::1", deleted.DeletedFromIP);
            Assert.Equal(2, deleted.MaxAllowedPerCustomer);
            // After insert and delete the history still holds exactly one row, with limit 2 and
            // not marked deleted.
            Assert.Equal(new[] { Tuple.Create(2, false) }, History(window.Guid));
            Assert.False(ProductAvailability.Delete(Guid.NewGuid(), remover, deletedTime, "::1"));
        }
    }
}
