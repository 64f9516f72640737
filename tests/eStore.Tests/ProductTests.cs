/*
 * Tests the product reads and writes of eStoreDB against the test database: saving, changing and
 * deleting one product, then the storefront lists that filter by store, visibility, deletion,
 * flags and category and sort by rank, date or view count. Each test builds its rows with the
 * inherited AddProduct and AddCategory helpers, passing a lambda that sets only the fields under
 * test. Results are checked through eStoreDB instances. Names turns a result into product names so
 * Assert.Equal can check their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class ProductTests : TestDatabase
    {
        /// <summary>
        /// Each test instance gets a fresh store GUID, keeping its products apart from those added
        /// under Guid.NewGuid() as another store.
        /// </summary>
        private readonly Guid storeGuid = Guid.NewGuid();

        private static IEnumerable<string> Names(IEnumerable<ud_eStoreProduct> products)
        {
            return products.Select(p => p.Name);
        }

        [Fact]
        public void ProductIsSavedChangedReadAndRemoved()
        {
            eStoreDB store = new eStoreDB();
            ud_eStoreProduct product = new ud_eStoreProduct { StoreGuid = storeGuid, Name = "Áo sơ mi", Abstract = "Áo sơ mi", Price = 250000, CategoryID = 1, IsVisible = true, LastModified = DateTime.UtcNow };
            Assert.True(store.Save(product));
            // Save fills in the product's Guid. A product saved without CategoriesID reads back
            // with an empty string, not null.
            Assert.NotEqual(Guid.Empty, product.Guid);
            Assert.Equal(string.Empty, new eStoreDB().ProductGetOne(product.Guid).CategoriesID);

            product.Price = 199000;
            Assert.True(store.Save(product));
            // The new price is read back through a separate eStoreDB instance.
            Assert.Equal(199000, new eStoreDB().GeteStoreProductByProductGuid(product.Guid).Price);

            Assert.True(new eStoreDB().DeleteeStoreProductByProductGuid(product.Guid));
            Assert.Null(new eStoreDB().ProductGetOne(product.Guid));
        }

        [Fact]
        public void HiddenDeletedAndUnknownProductsAreNotFoundByGuid()
        {
            ud_eStoreProduct hidden = AddProduct(storeGuid, "Mũ", 1, 50000, p => p.IsVisible = false);
            ud_eStoreProduct deleted = AddProduct(storeGuid, "Khăn", 1, 50000, p => p.IsDeleted = true);

            eStoreDB store = new eStoreDB();
            // GeteStoreProductByProductGuid gives null for hidden and for deleted products.
            // ProductGetOne still returns the hidden one and gives null only for an unknown Guid.
            Assert.Null(store.GeteStoreProductByProductGuid(hidden.Guid));
            Assert.Null(store.GeteStoreProductByProductGuid(deleted.Guid));
            Assert.NotNull(store.ProductGetOne(hidden.Guid));
            Assert.Null(store.ProductGetOne(Guid.NewGuid()));
            Assert.True(store.DeleteeStoreProductByProductGuid(hidden.Guid));
            // Deleting a product already flagged IsDeleted still reports true; only a Guid with no
            // row reports false.
            Assert.True(store.DeleteeStoreProductByProductGuid(deleted.Guid));
            Assert.Null(new eStoreDB().ProductGetOne(hidden.Guid));
            Assert.False(store.DeleteeStoreProductByProductGuid(Guid.NewGuid()));
        }

        [Fact]
        public void StorefrontListsByFlagsAndOrder()
        {
            DateTime now = DateTime.UtcNow;
            // In this store, shirt is special with rank 2, 5 views and the oldest date. Jeans is a
            // donation with rank 1 and 9 views. Giày is in category 2 with rank 3, 1 view and the
            // newest visible date. Mũ is hidden, and Sách belongs to another store with 7 views.
            ud_eStoreProduct shirt = AddProduct(storeGuid, "Áo sơ mi", 1, 250000, p => { p.IsSpecial = true; p.SortRank1 = 2; p.ViewCount = 5; p.LastModified = now.AddDays(-3); });
            ud_eStoreProduct jeans = AddProduct(storeGuid, "Quần jean", 1, 450000, p => { p.IsDonation = true; p.SortRank1 = 1; p.ViewCount = 9; p.LastModified = now.AddDays(-2); });
            AddProduct(storeGuid, "Giày", 2, 900000, p => { p.SortRank1 = 3; p.ViewCount = 1; p.LastModified = now.AddDays(-1); });
            AddProduct(storeGuid, "Mũ", 1, 50000, p => { p.IsVisible = false; p.IsSpecial = true; p.LastModified = now; });
            AddProduct(Guid.NewGuid(), "Sách", 1, 80000, p => p.ViewCount = 7);

            eStoreDB store = new eStoreDB();
            int total;
            // The hidden Mũ and the other store's Sách are left out, giving three products and a
            // total of 3.
            SameNames(new[] { "Áo sơ mi", "Giày", "Quần jean" }, store.GeteStoreProduct(storeGuid, out total));
            Assert.Equal(3, total);
            // Category 1 comes in rank order, jeans (1) before shirt (2). The Guid passed in the
            // next call removes jeans from that list.
            Assert.Equal(new[] { "Quần jean", "Áo sơ mi" }, Names(store.GeteStoreProduct(storeGuid, 1, out total)));
            Assert.Equal(new[] { "Áo sơ mi" }, Names(store.GeteStoreProduct(storeGuid, 1, out total, jeans.Guid)));
            // Newest LastModified first: Giày at -1 day, jeans at -2, shirt at -3. The hidden Mũ
            // is skipped even though it is newer.
            Assert.Equal(new[] { "Giày", "Quần jean", "Áo sơ mi" }, Names(store.GeteStoreNewProduct(storeGuid, out total)));
            Assert.Equal(new[] { "Áo sơ mi" }, Names(store.GeteStoreSpecialProduct(storeGuid, out total)));
            Assert.Equal(new[] { "Quần jean" }, Names(store.GeteStoreDonationItems(storeGuid, out total)));
            // Most viewed first: 9, 5, 1.
            Assert.Equal(new[] { "Quần jean", "Áo sơ mi", "Giày" }, Names(store.GeteStoreMostViewItems(storeGuid, out total)));
            // These are the two highest view counts in any store, 9 for jeans and 7 for Sách, in
            // that order.
            Assert.Equal(new[] { "Quần jean", "Sách" }, Names(store.GetProductTags(2)));
            // This list keeps the hidden Mũ and runs from newest (now) down to shirt at -3 days.
            Assert.Equal(new[] { "Mũ", "Giày", "Quần jean", "Áo sơ mi" }, Names(store.GeteStoreProductByModuleID(storeGuid, out total)));
            // GetAllProduct counts every store and hidden rows (5); GetAllVisibleProduct leaves
            // out only Mũ (4).
            Assert.Equal(5, store.GetAllProduct().Count);
            Assert.Equal(4, store.GetAllVisibleProduct().Count);
            // A Guid in the list that matches no product is skipped.
            Assert.Equal(new[] { "Áo sơ mi" }, Names(store.GeteStoreProductByListGuid(new List<string> { shirt.Guid.ToString(), Guid.NewGuid().ToString() })));
            Assert.Empty(store.GeteStoreProduct(Guid.NewGuid(), out total));
            Assert.Equal(0, total);
        }

        [Fact]
        public void SpecialProductsArePagedAfterTheirCount()
        {
            for (int i = 1; i <= 5; i++)
            {
                int rank = i;
                AddProduct(storeGuid, "Ưu đãi " + rank, 1, 1000, p => { p.IsSpecial = true; p.SortRank1 = rank; });
            }

            int total;
            // Five specials rank 1 to 5. The second page of two holds ranks 3 and 4, and total is
            // the full count 5, not the page size.
            List<ud_eStoreProduct> page = new eStoreDB().GeteStoreSpecialProductPaging(storeGuid, 2, 2, out total, true);
            Assert.Equal(5, total);
            Assert.Equal(new[] { "Ưu đãi 3", "Ưu đãi 4" }, Names(page));

            List<ud_eStoreProduct> all = new eStoreDB().GetAllProduct();
            // With five products, page 3 of size 2 holds only the fifth. Read as page 2 of size 3
            // it would hold two, so the arguments are page, then size.
            Assert.Equal(new[] { "Ưu đãi 5" }, Names(new eStoreDB().GetPageByListProduct(all, 3, 2)));
        }

        [Fact]
        public void CategoryListsTakeTheDirectChildrenOnly()
        {
            int root = AddCategory(1, "Thời trang", 0);
            int child = AddCategory(1, "Áo", root);
            int grandChild = AddCategory(1, "Áo sơ mi", child);
            AddProduct(storeGuid, "Váy", root, 1000, p => p.SortRank1 = 1);
            AddProduct(storeGuid, "Áo thun", child, 1000, p => p.SortRank1 = 2);
            AddProduct(storeGuid, "Áo sơ mi trắng", grandChild, 1000);
            AddProduct(storeGuid, "Váy ẩn", root, 1000, p => p.IsVisible = false);
            AddProduct(Guid.NewGuid(), "Váy khác", root, 1000);

            eStoreDB store = new eStoreDB();
            int total;
            // This returns root plus its direct child, Váy and Áo thun, in rank order. The
            // grandchild's product, the hidden Váy ẩn and the other store's Váy khác are left out,
            // so total is 2.
            Assert.Equal(new[] { "Váy", "Áo thun" }, Names(store.GeteStoreProductByCatID(storeGuid, root, out total)));
            Assert.Equal(2, total);
            // Without a store GUID only the category itself counts, and the visible root products
            // of both stores are returned.
            SameNames(new[] { "Váy", "Váy khác" }, store.GeteStoreProductByCatID(root));

            List<ud_eStoreProduct> all = store.GetAllProduct();
            // The in-memory overload filters the given list as it is, so hidden and other-store
            // products stay in. It still takes only root and its direct child.
            SameNames(new[] { "Váy", "Váy khác", "Váy ẩn", "Áo thun" }, store.GeteStoreProductByCatID(all, root, out total));
            Assert.Equal(new[] { "Áo sơ mi trắng" }, Names(store.GeteStoreProductByCatID(all, grandChild, out total)));
        }

        [Fact]
        public void SimilarAndOtherProductsLeaveOutTheShownOne()
        {
            int category = AddCategory(1, "Thời trang", 0);
            int other = AddCategory(1, "Giày dép", 0);
            DateTime now = DateTime.UtcNow;
            ud_eStoreProduct shown = AddProduct(storeGuid, "Áo sơ mi", category, 1000, p => p.LastModified = now.AddDays(-2));
            AddProduct(storeGuid, "Quần jean", category, 1000, p => { p.SortRank1 = 2; p.LastModified = now.AddDays(-1); });
            AddProduct(storeGuid, "Giày", other, 1000, p => { p.SortRank1 = 1; p.LastModified = now; });
            AddProduct(storeGuid, "Mũ", category, 1000, p => p.IsDeleted = true);

            eStoreDB store = new eStoreDB();
            // The deleted Mũ is left out, while the shown product itself stays in the similar
            // list. The OtherSimilar call drops the shown product.
            SameNames(new[] { "Quần jean", "Áo sơ mi" }, store.GeteStoreSimilarProduct(storeGuid, category));
            Assert.Equal(new[] { "Quần jean" }, Names(store.GeteStoreOtherSimilarProduct(storeGuid, shown.Guid, category)));
            // Other products cross categories and leave out only the shown one: Giày (rank 1,
            // newest) comes before Quần jean (rank 2).
            Assert.Equal(new[] { "Giày", "Quần jean" }, Names(store.GeteStoreOtherProduct(storeGuid, shown.Guid)));

            int total;
            // The rows are read as objects and their CategoryName property is reached by
            // reflection. The cast works because IEnumerable<T> is covariant for reference types.
            List<object> rows = ((IEnumerable<object>)store.GeteStoreOtherProductByStoreGuid(storeGuid, shown.Guid, out total)).ToList();
            Assert.Equal(2, total);
            Assert.Equal(new[] { "Giày dép", "Thời trang" }, rows.Select(r => r.GetType().GetProperty("CategoryName").GetValue(r, null)));
        }
    }
}
