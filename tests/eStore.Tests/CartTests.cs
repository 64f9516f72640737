/*
 * Checks carts and their lines. Carts are inserted straight through the eStoreDC data context and
 * lines through CartProduct.Save, then read back through eStoreDB and CartProduct's static
 * methods. Each test builds its own carts under one store Guid, using two priced products made in
 * the constructor. A second cart or store is added wherever a method must leave other rows alone.
 * The assertions cover listing with product names, the zero-price flag, clearing, and the date-
 * and user-based purges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class CartTests : TestDatabase
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh store Guid and
        /// its own two products.
        /// </summary>
        private readonly Guid storeGuid = Guid.NewGuid();
        private readonly Guid shirt;
        private readonly Guid jeans;

        public CartTests()
        {
            shirt = AddProduct(storeGuid, "Áo sơ mi", 1, 250000).Guid;
            jeans = AddProduct(storeGuid, "Quần jean", 1, 450000).Guid;
        }

        /// <summary>
        /// Inserts a bare cart row and submits it at once, so the returned CartGuid is already
        /// stored before any line refers to it.
        /// </summary>
        private static Guid AddCart(Guid storeGuid, Guid userGuid)
        {
            eStoreDC db = new eStoreDC();
            ud_eStoreCart cart = new ud_eStoreCart { CartGuid = Guid.NewGuid(), StoreGuid = storeGuid, UserGuid = userGuid, Created = DateTime.UtcNow };
            db.ud_eStoreCarts.InsertOnSubmit(cart);
            db.SubmitChanges();
            return cart.CartGuid;
        }

        /// <summary>
        /// Save must report success; the line is returned so a test can change and save it again or
        /// read its ItemGuid.
        /// </summary>
        private static CartProduct AddLine(Guid cartGuid, Guid productGuid, decimal price, DateTime addedToCart)
        {
            CartProduct line = new CartProduct { CartGuid = cartGuid, ProductGuid = productGuid, ProductPrice = price, AddedToCart = addedToCart };
            Assert.True(line.Save());
            return line;
        }

        [Fact]
        public void CartViewListsLinesWithNamesAndIsClearedWithTheCart()
        {
            Guid cart = AddCart(storeGuid, Guid.NewGuid());
            AddLine(cart, shirt, 250000, DateTime.UtcNow);
            AddLine(cart, jeans, 450000, DateTime.UtcNow);
            Guid otherCart = AddCart(storeGuid, Guid.NewGuid());
            AddLine(otherCart, shirt, 250000, DateTime.UtcNow);

            eStoreDB store = new eStoreDB();
            bool hasZeroPrice;
            List<ProductSelect> lines = store.GetCartProduct(cart, out hasZeroPrice);
            Assert.False(hasZeroPrice);
            // Both name lists are sorted before comparing, so the assertion holds whatever order
            // GetCartProduct returns.
            Assert.Equal(new[] { "Quần jean", "Áo sơ mi" }.OrderBy(n => n), lines.Select(l => l.Name).OrderBy(n => n));
            Assert.Equal(250000, lines.Single(l => l.guid == shirt).Price);
            Assert.Equal(storeGuid, store.GetCart(cart).StoreGuid);

            // Clearing must remove the cart and its lines, while the other cart's single line
            // stays.
            store.ClearCartProduct(cart);
            Assert.Null(new eStoreDB().GetCart(cart));
            Assert.Empty(CartProduct.GetByCart(cart));
            Assert.Single(CartProduct.GetByCart(otherCart));
        }

        [Fact]
        public void ZeroPriceFlagIsSetByAnyFreeLineAndNotByAnEmptyCart()
        {
            Guid cart = AddCart(storeGuid, Guid.NewGuid());
            AddLine(cart, shirt, 250000, DateTime.UtcNow);
            // One line priced 0 beside a priced one sets hasZeroPrice. The empty cart below then
            // gives false after a true, so the flag is written on every call.
            AddLine(cart, jeans, 0, DateTime.UtcNow);

            bool hasZeroPrice;
            Assert.Equal(2, new eStoreDB().GetCartProduct(cart, out hasZeroPrice).Count);
            Assert.True(hasZeroPrice);
            Assert.Empty(new eStoreDB().GetCartProduct(AddCart(storeGuid, Guid.NewGuid()), out hasZeroPrice));
            Assert.False(hasZeroPrice);
            Assert.Null(new eStoreDB().GetCart(Guid.NewGuid()));
        }

        [Fact]
        public void CartLinesAreSavedThenUpdatedListedAndRemoved()
        {
            Guid cart = AddCart(storeGuid, Guid.NewGuid());
            CartProduct line = AddLine(cart, shirt, 250000, DateTime.UtcNow);
            AddLine(cart, jeans, 450000, DateTime.UtcNow);
            Guid itemGuid = line.ItemGuid;

            // Quantity and Tax change on an already saved line. The second Save updates that row,
            // keeps its ItemGuid and adds no new row, as the count of 2 below shows.
            line.Quantity = 4;
            line.Tax = 25000;
            Assert.True(line.Save());
            Assert.Equal(itemGuid, line.ItemGuid);

            List<CartProduct> lines = CartProduct.GetByCart(cart);
            Assert.Equal(2, lines.Count);
            CartProduct saved = lines.Single(l => l.ItemGuid == itemGuid);
            Assert.Equal("Áo sơ mi", saved.Name);
            Assert.Equal(4, saved.Quantity);
            Assert.Equal(25000, saved.Tax);
            Assert.Equal("Quần jean", lines.Single(l => l.ItemGuid != itemGuid).Name);

            Assert.True(CartProduct.DeleteByCart(cart));
            Assert.Empty(CartProduct.GetByCart(cart));
            // DeleteByCart reports whether it removed anything: true with two lines, false once
            // the cart is empty.
            Assert.False(CartProduct.DeleteByCart(cart));
        }

        [Fact]
        public void PurgesRemoveOnlyTheStoresOldLinesAndTheAnonymousOneLeavesUsersCarts()
        {
            // Lines are dated one day either side of a cutoff 30 days back. The shirt at cutOff
            // minus 1 day counts as old; the jeans at cutOff plus 1 day is kept.
            DateTime cutOff = DateTime.UtcNow.AddDays(-30);
            // Guid.Empty as the user makes the anonymous cart. The users cart has a real user Guid
            // and otherStore belongs to another store, so the limits of each purge can be seen.
            Guid anonymous = AddCart(storeGuid, Guid.Empty);
            Guid users = AddCart(storeGuid, Guid.NewGuid());
            Guid otherStore = AddCart(Guid.NewGuid(), Guid.Empty);
            AddLine(anonymous, shirt, 250000, cutOff.AddDays(-1));
            CartProduct newer = AddLine(anonymous, jeans, 450000, cutOff.AddDays(1));
            AddLine(users, shirt, 250000, cutOff.AddDays(-1));
            AddLine(otherStore, shirt, 250000, cutOff.AddDays(-1));

            // Only the older anonymous line goes and the user's old line stays. A second run finds
            // nothing and returns false.
            Assert.True(CartProduct.DeleteAnonymousByStore(storeGuid, cutOff));
            Assert.Equal(new[] { newer.ItemGuid }, CartProduct.GetByCart(anonymous).Select(l => l.ItemGuid));
            Assert.Single(CartProduct.GetByCart(users));
            Assert.False(CartProduct.DeleteAnonymousByStore(storeGuid, cutOff));

            // DeleteByStore takes old lines whatever the user, but only in storeGuid, and the
            // newer anonymous line survives it.
            Assert.True(CartProduct.DeleteByStore(storeGuid, cutOff));
            Assert.Empty(CartProduct.GetByCart(users));
            Assert.Single(CartProduct.GetByCart(anonymous));
            Assert.Single(CartProduct.GetByCart(otherStore));
        }
    }
}
