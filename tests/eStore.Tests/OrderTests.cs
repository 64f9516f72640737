/*
 * Checks orders and their lines. Orders go straight into the eStoreDC data context with a chosen
 * creation time, and lines go through OrderProduct.Save. eStoreDB and OrderProduct's static
 * methods then read, page, count and delete them. Orders for another user or another store are
 * mixed in so each query's filter can be seen. The paging test makes 25 orders whose names sort in
 * insert order. The line test shows that a saved line can be loaded by its ItemGuid and saved
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class OrderTests : TestDatabase
    {
        private readonly Guid storeGuid = Guid.NewGuid();

        /// <summary>
        /// Submits the order at once, so the returned entity carries the values the store gave it,
        /// such as the OrderNo compared below.
        /// </summary>
        private static ud_eStoreOrder AddOrder(Guid storeGuid, Guid userGuid, string firstName, DateTime created)
        {
            eStoreDC db = new eStoreDC();
            ud_eStoreOrder order = new ud_eStoreOrder { OrderGuid = Guid.NewGuid(), StoreGuid = storeGuid, UserGuid = userGuid, CustomerFirstName = firstName, Created = created };
            db.ud_eStoreOrders.InsertOnSubmit(order);
            db.SubmitChanges();
            return order;
        }

        private static OrderProduct AddLine(Guid orderGuid, Guid productGuid, decimal price, int quantity)
        {
            OrderProduct line = new OrderProduct { OrderGuid = orderGuid, ProductGuid = productGuid, ProductPrice = price, Quantity = quantity, AddedToCart = DateTime.UtcNow };
            Assert.True(line.Save());
            return line;
        }

        [Fact]
        public void OrdersAreReadListedByUserCountedAndRemovedWithTheirLines()
        {
            Guid user = Guid.NewGuid();
            DateTime now = DateTime.UtcNow;
            ud_eStoreOrder older = AddOrder(storeGuid, user, "Lan", now.AddDays(-1));
            ud_eStoreOrder newer = AddOrder(storeGuid, user, "Lan", now);
            AddOrder(storeGuid, Guid.NewGuid(), "Minh", now);
            AddOrder(Guid.NewGuid(), user, "Lan", now);
            // OrderNo is never set here, so two different numbers show the store numbers each
            // order itself.
            Assert.NotEqual(older.OrderNo, newer.OrderNo);
            Guid product = AddProduct(storeGuid, "Áo sơ mi", 1, 250000).Guid;
            AddLine(older.OrderGuid, product, 250000, 1);
            AddLine(older.OrderGuid, product, 250000, 2);
            OrderProduct kept = AddLine(newer.OrderGuid, product, 250000, 1);

            eStoreDB store = new eStoreDB();
            // The user's two orders in this store come newest first. The one in another store is
            // removed by the Where, not by OrderGetListByUser.
            Assert.Equal(new[] { newer.OrderGuid, older.OrderGuid }, store.OrderGetListByUser(user).Where(o => o.StoreGuid == storeGuid).Select(o => o.OrderGuid));
            // GetCountOrder counts all three orders of the store across users.
            Assert.Equal(3, store.GetCountOrder(storeGuid));

            // OrderDelete takes the loaded entity and removes its lines too, leaving the newer
            // order's line untouched.
            Assert.True(store.OrderDelete(store.OrderGetOne(older.OrderGuid)));
            Assert.Null(new eStoreDB().OrderGetOne(older.OrderGuid));
            Assert.Empty(OrderProduct.GetByOrder(older.OrderGuid));
            Assert.Equal(new[] { kept.ItemGuid }, OrderProduct.GetByOrder(newer.OrderGuid).Select(l => l.ItemGuid));
            Assert.Equal(2, new eStoreDB().GetCountOrder(storeGuid));
        }

        [Fact]
        public void OrdersArePagedByCustomerNameWithTheirPageCount()
        {
            // Names "Khách 00" to "Khách 24" are zero-padded so their text order matches the loop
            // order.
            for (int i = 0; i < 25; i++)
            {
                AddOrder(storeGuid, Guid.NewGuid(), "Khách " + i.ToString("00"), DateTime.UtcNow);
            }
            AddOrder(Guid.NewGuid(), Guid.NewGuid(), "Khách khác", DateTime.UtcNow);

            eStoreDB store = new eStoreDB();
            int pages;
            // Worked: 25 orders at 10 per page give 3 pages, and page 3 holds the last 5; pages
            // are counted from 1.
            List<ud_eStoreOrder> first = store.GetOrder(10, storeGuid, out pages, 1);
            Assert.Equal(3, pages);
            Assert.Equal(Enumerable.Range(0, 10).Select(i => "Khách " + i.ToString("00")), first.Select(o => o.CustomerFirstName));
            Assert.Equal(new[] { "Khách 20", "Khách 21", "Khách 22", "Khách 23", "Khách 24" }, store.GetOrder(10, storeGuid, out pages, 3).Select(o => o.CustomerFirstName));
            // 5 per page gives exactly 25 / 5 = 5 pages; 30 per page gives one page with all 25
            // orders.
            store.GetOrder(5, storeGuid, out pages, 1);
            Assert.Equal(5, pages);
            Assert.Equal(25, store.GetOrder(30, storeGuid, out pages, 1).Count);
            Assert.Equal(1, pages);
            // A page size of 0 returns no orders and still reports 1 page without throwing.
            Assert.Empty(store.GetOrder(0, storeGuid, out pages, 1));
            Assert.Equal(1, pages);
        }

        [Fact]
        public void OrderLinesAreSavedThenUpdatedLoadedAndListedWithTheirProductNames()
        {
            ud_eStoreOrder order = AddOrder(storeGuid, Guid.NewGuid(), "Lan", DateTime.UtcNow);
            Guid shirt = AddProduct(storeGuid, "Áo sơ mi", 1, 250000).Guid;
            Guid jeans = AddProduct(storeGuid, "Quần jean", 1, 450000).Guid;
            OrderProduct line = AddLine(order.OrderGuid, shirt, 250000, 1);
            AddLine(order.OrderGuid, jeans, 450000, 1);

            // Changing the quantity and price of a saved line and saving again updates that same
            // row.
            line.Quantity = 3;
            line.ProductPrice = 225000;
            Assert.True(line.Save());

            // The ItemGuid constructor loads a stored line. For an unknown Guid it leaves ItemGuid
            // as Guid.Empty instead of throwing.
            OrderProduct loaded = new OrderProduct(line.ItemGuid);
            Assert.Equal(line.ItemGuid, loaded.ItemGuid);
            Assert.Equal(order.OrderGuid, loaded.OrderGuid);
            Assert.Equal(3, loaded.Quantity);
            Assert.Equal(225000, loaded.ProductPrice);
            Assert.Equal(Guid.Empty, new OrderProduct(Guid.NewGuid()).ItemGuid);

            List<OrderProduct> lines = OrderProduct.GetByOrder(order.OrderGuid);
            Assert.Equal(2, lines.Count);
            Assert.Equal(new[] { "Áo sơ mi", "Quần jean" }.OrderBy(n => n), lines.Select(l => l.Name).OrderBy(n => n));
            Assert.Equal(3, lines.Single(l => l.ItemGuid == line.ItemGuid).Quantity);
            // Saving a line read by GetByOrder must keep its AddedToCart: the value read back
            // equals the listed one and is not DateTime.MinValue.
            Assert.True(lines[0].Save());
            Assert.Equal(new OrderProduct(lines[0].ItemGuid).AddedToCart, lines[0].AddedToCart);
            Assert.NotEqual(DateTime.MinValue, new OrderProduct(lines[0].ItemGuid).AddedToCart);

            // DeleteByOrder returns true when lines were removed and false on the now-empty order.
            Assert.True(OrderProduct.DeleteByOrder(order.OrderGuid));
            Assert.Empty(OrderProduct.GetByOrder(order.OrderGuid));
            Assert.False(OrderProduct.DeleteByOrder(order.OrderGuid));
        }
    }
}
