/*
 * Checks eStoreDB's points per user and the discount tiers that map a point balance to a rank and
 * rate. Each test creates its rows through eStoreDB and reads them back through new instances.
 * Because the assertions count rows, each test expects the tables to hold only what it adds. The
 * last test pins the range rule: a balance matches a tier from its lower bound up to, but not
 * including, its upper bound.
 */
using System;
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class PointTests : TestDatabase
    {
        [Fact]
        public void PointsAreAddedReadListedChangedAndRemoved()
        {
            eStoreDB store = new eStoreDB();
            Assert.True(store.PointCreate(7, 120));
            Assert.True(store.PointCreate(8, 40));
            Assert.True(store.PointCreate(9, 10));

            // Points can be read by user ID or by the row's Guid, and both lookups must agree.
            ud_eStorePoint seven = store.PointGetOne(7);
            Assert.Equal(120, seven.Point);
            Assert.Equal(7, new eStoreDB().PointGetOne(seven.Guid).UserID);
            Assert.Equal(3, store.PointGetAll().Count);

            // PointUpdate sets the balance to 300; it does not add to 120.
            Assert.True(store.PointUpdate(7, 300));
            Assert.Equal(300, new eStoreDB().PointGetOne(7).Point);

            // PointDelete works by Guid or by user ID, and returns false once the row is gone.
            Assert.True(store.PointDelete(seven.Guid));
            Assert.True(store.PointDelete(8));
            Assert.False(store.PointDelete(seven.Guid));
            Assert.False(store.PointDelete(8));
            Assert.Equal(new[] { 9 }, new eStoreDB().PointGetAll().Select(p => p.UserID));

            // Removes the remaining row for user 9, although PointCreate took no module.
            new eStoreDB().PointDeleteByModule(42);
            Assert.Empty(new eStoreDB().PointGetAll());
        }

        [Fact]
        public void PointUpdateOfAUserWithoutPointsCreatesNothing()
        {
            eStoreDB store = new eStoreDB();
            // Updating a user without points returns false and creates no row.
            Assert.False(store.PointUpdate(5, 100));
            Assert.Null(store.PointGetOne(5));
            Assert.Null(store.PointGetOne(Guid.NewGuid()));
            Assert.Empty(new eStoreDB().PointGetAll());
        }

        [Fact]
        public void DiscountTiersAreAddedReadListedChangedAndRemoved()
        {
            eStoreDB store = new eStoreDB();
            // Tiers are created out of order, and PointDiscountGetAll must list them by ascending
            // bounds: 0, 100, 500.
            Assert.True(store.PointDiscountCreate(100, 500, 0.05, "Bạc"));
            Assert.True(store.PointDiscountCreate(500, 1000, 0.1, "Vàng"));
            Assert.True(store.PointDiscountCreate(0, 100, 0, "Đồng"));

            Assert.Equal(new[] { "Đồng", "Bạc", "Vàng" }, store.PointDiscountGetAll().Select(t => t.Rank));
            // 600 lies between 500 and 1000, so the Vàng tier is found.
            ud_eStorePointDiscount gold = store.PointDiscountGetOne(600);
            Assert.Equal("Vàng", gold.Rank);
            Assert.Equal(0.1, new eStoreDB().PointDiscountGetOne(gold.Guid).DiscountRate);

            gold.DiscountRate = 0.12;
            Assert.True(store.PointDiscountUpdate(gold));
            Assert.Equal(0.12, new eStoreDB().PointDiscountGetOne(gold.Guid).DiscountRate);
            // A null tier is refused with false rather than an exception.
            Assert.False(store.PointDiscountUpdate(null));

            Assert.True(store.PointDiscountDelete(gold.Guid));
            Assert.Null(new eStoreDB().PointDiscountGetOne(gold.Guid));
            Assert.False(store.PointDiscountDelete(gold.Guid));
            new eStoreDB().PointDiscountDeleteByModule(42);
            Assert.Empty(new eStoreDB().PointDiscountGetAll());
        }

        [Fact]
        public void TierForABalanceIncludesItsLowerBoundAndNotItsUpperBound()
        {
            eStoreDB store = new eStoreDB();
            store.PointDiscountCreate(100, 500, 0.05, "Bạc");
            store.PointDiscountCreate(500, 1000, 0.1, "Vàng");

            // Worked: 100 and 499 give Bạc and 500 starts Vàng. 99 is below every tier and 1000 is
            // Vàng's excluded top, so both give null. The L suffix selects the long overload.
            Assert.Equal("Bạc", store.PointDiscountGetOne(100L).Rank);
            Assert.Equal("Bạc", store.PointDiscountGetOne(499L).Rank);
            Assert.Equal("Vàng", store.PointDiscountGetOne(500L).Rank);
            Assert.Null(store.PointDiscountGetOne(99L));
            Assert.Null(store.PointDiscountGetOne(1000L));
        }
    }
}
