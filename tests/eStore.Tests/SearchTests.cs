/*
 * Tests the search paths of eStoreDB against the test database. These are the back-office
 * GeteStoreProductByModuleID overload with text, category, sub-category and flag arguments, and
 * the storefront SearcheStoreProduct. The storefront search matches keywords without diacritics
 * and filters by category, manufacturer text and open price bounds. The tests also cover the
 * property-value filters over a product list and the exchange-rate lookup. Each test adds its
 * products under a store GUID fresh to that test instance, and some products go under another GUID
 * to show that searches stay within the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class SearchTests : TestDatabase
    {
        private readonly Guid storeGuid = Guid.NewGuid();

        [Fact]
        public void BackOfficeSearchByTextCategoryAndFlags()
        {
            AddProduct(storeGuid, "Áo sơ mi trắng", 1, 1000, p => p.IsSpecial = true);
            AddProduct(storeGuid, "Áo sơ mi xanh", 2, 1000, p => p.IsDonation = true);
            AddProduct(storeGuid, "Quần jean", 1, 1000);
            AddProduct(Guid.NewGuid(), "Áo sơ mi đen", 1, 1000);

            eStoreDB store = new eStoreDB();
            int total;
            // The text match stays within this store, so the other store's Áo sơ mi đen is left
            // out and total is 2. A category of -1 applies no category filter.
            SameNames(new[] { "Áo sơ mi trắng", "Áo sơ mi xanh" }, store.GeteStoreProductByModuleID(storeGuid, "sơ mi", -1, 0, false, false, true, out total));
            Assert.Equal(2, total);
            // Category 1 gives jeans and the white shirt.
            SameNames(new[] { "Quần jean", "Áo sơ mi trắng" }, store.GeteStoreProductByModuleID(storeGuid, "", 1, 0, false, false, true, out total));
            // The special flag alone keeps the white shirt, and the donation flag in the next call
            // keeps the blue one.
            SameNames(new[] { "Áo sơ mi trắng" }, store.GeteStoreProductByModuleID(storeGuid, "", -1, -1, true, false, false, out total));
            SameNames(new[] { "Áo sơ mi xanh" }, store.GeteStoreProductByModuleID(storeGuid, "", -1, 0, false, true, false, out total));
        }

        [Fact]
        public void BackOfficeSearchBySubCategoryGivesEachProductOnce()
        {
            int root = AddCategory(1, "Thời trang", 0);
            int shirts = AddCategory(1, "Áo", root);
            AddCategory(1, "Quần", root);
            AddProduct(storeGuid, "Áo sơ mi", shirts, 1000);
            AddProduct(storeGuid, "Váy", root, 1000);

            int total;
            // With a sub-category given only its product comes back, once, with total 1. Váy,
            // placed directly in root, is excluded.
            List<ud_eStoreProduct> found = new eStoreDB().GeteStoreProductByModuleID(storeGuid, "", root, shirts, false, false, true, out total);
            SameNames(new[] { "Áo sơ mi" }, found);
            Assert.Equal(1, total);
            // The sub-category alone is enough, and -1 as category does not widen the result.
            Assert.Single(new eStoreDB().GeteStoreProductByModuleID(storeGuid, "", -1, shirts, false, false, true, out total));
        }

        [Fact]
        public void StorefrontSearchFindsAKeywordWithoutItsDiacritics()
        {
            AddProduct(storeGuid, "Áo sơ mi trắng", 1, 200000);
            AddProduct(storeGuid, "Quần jean", 2, 500000, p => p.Abstract = "Vải dày, đường may chắc");
            AddProduct(storeGuid, "Áo sơ mi ẩn", 1, 200000, p => p.IsVisible = false);

            eStoreDB store = new eStoreDB();
            int total;
            // ao so mi matches Áo sơ mi because the comparison drops diacritics. The hidden
            // product is left out, so total is 1.
            SameNames(new[] { "Áo sơ mi trắng" }, store.SearcheStoreProduct("ao so mi", -1, null, 0, -1, out total));
            Assert.Equal(1, total);
            SameNames(new[] { "Áo sơ mi trắng" }, store.SearcheStoreProduct("sơ mi", -1, null, 0, -1, out total));
            // Keywords are matched against Abstract too: duong may finds đường may.
            SameNames(new[] { "Quần jean" }, store.SearcheStoreProduct("duong may", -1, null, 0, -1, out total));
            // Empty keyword and manufacturer, category -1, price from 0 and upper bound -1 return
            // both visible products, so -1 means no upper limit.
            Assert.Equal(2, store.SearcheStoreProduct("", -1, "", 0, -1, out total).Count);
            // Worked example: diacritics are dropped, Đ becomes D, and spaces and punctuation
            // stay.
            Assert.Equal("Ao so mi dep, Dong Da", ud_Utilities.Utilities.ConvertToUnsign("Áo sơ mi đẹp, Đống Đa"));

            ud_eStoreProduct noAbstract = new ud_eStoreProduct { StoreGuid = storeGuid, Name = "Áo không tóm tắt", Price = 1, IsVisible = true, LastModified = DateTime.UtcNow };
            // A product without Abstract is not saved, and a category needs a Name to be saved.
            Assert.False(store.Save(noAbstract));
            Assert.False(store.Save(new ud_eStoreCategory { ModuleID = 1 }));
            Assert.True(store.Save(new ud_eStoreCategory { ModuleID = 1, Name = "Áo" }));
            // The rejected product never reached the table, so the search result is unchanged.
            SameNames(new[] { "Áo sơ mi trắng" }, store.SearcheStoreProduct("ao so mi", -1, null, 0, -1, out total));
            noAbstract.Abstract = "Áo mỏng";
            // The same object saves once Abstract is set, and its name is then found without
            // diacritics.
            Assert.True(store.Save(noAbstract));
            SameNames(new[] { "Áo không tóm tắt" }, new eStoreDB().SearcheStoreProduct("khong tom tat", -1, null, 0, -1, out total));
        }

        [Fact]
        public void StorefrontSearchByCategoryAndOpenPriceRange()
        {
            // Áo sơ mi is in category 1 only, Quần jean lists 1,2 in CategoriesID, and Áo khoác
            // lists 11,21.
            AddProduct(storeGuid, "Áo sơ mi", 1, 200000);
            AddProduct(storeGuid, "Quần jean", 2, 500000, p => p.CategoriesID = "1,2");
            AddProduct(storeGuid, "Áo khoác", 3, 900000, p => p.CategoriesID = "11,21");

            eStoreDB store = new eStoreDB();
            int total;
            // Category 1 finds jeans through its CategoriesID list but not Áo khoác, though 11
            // contains the digit 1, so list items must match whole.
            SameNames(new[] { "Quần jean", "Áo sơ mi" }, store.SearcheStoreProduct("", 1, "", 0, -1, out total));
            SameNames(new[] { "Áo khoác" }, store.SearcheStoreProduct("", 21, "", 0, -1, out total));
            SameNames(new[] { "Quần jean", "Áo sơ mi" }, store.SearcheStoreProduct("", -1, "", 100000, 600000, out total));
            // Both price bounds are exclusive: between 200000 and 900000 only 500000 is inside,
            // and the products priced exactly at the bounds are left out.
            SameNames(new[] { "Quần jean" }, store.SearcheStoreProduct("", -1, "", 200000, 900000, out total));
        }

        [Fact]
        public void StorefrontSearchByManufacturerReturnsAProductOncePerMatchingValue()
        {
            ud_eStoreProduct shirt = AddProduct(storeGuid, "Áo sơ mi", 1, 200000);
            ud_eStoreProduct jeans = AddProduct(storeGuid, "Quần jean", 1, 500000);
            DBPropertyValue values = new DBPropertyValue();
            values.Create(1, shirt.Guid, Guid.NewGuid(), "Việt Tiến");
            values.Create(1, shirt.Guid, Guid.NewGuid(), "Việt Tiến Group");
            values.Create(1, jeans.Guid, Guid.NewGuid(), "Levi's");

            int total;
            // The manufacturer text is matched against values of any property, and the shirt comes
            // back once for each of its two matching values.
            SameNames(new[] { "Áo sơ mi", "Áo sơ mi" }, new eStoreDB().SearcheStoreProduct("", -1, "Việt Tiến", 0, -1, out total));
            // Keyword and manufacturer combine, and Levi matches Levi's as part of the value.
            SameNames(new[] { "Quần jean" }, new eStoreDB().SearcheStoreProduct("quan", -1, "Levi", 0, -1, out total));
        }

        [Fact]
        public void PropertyFilterNarrowsByEveryPair()
        {
            Guid colour = Guid.NewGuid();
            Guid size = Guid.NewGuid();
            int category = AddCategory(1, "Thời trang", 0);
            int child = AddCategory(1, "Áo", category);
            // white sits in the child category with Trắng and M. whiteLarge and black sit in the
            // parent with sizes X L and XL.
            ud_eStoreProduct white = AddProduct(storeGuid, "Áo trắng", child, 1000);
            ud_eStoreProduct whiteLarge = AddProduct(storeGuid, "Áo trắng lớn", category, 1000);
            ud_eStoreProduct black = AddProduct(storeGuid, "Áo đen", category, 1000);
            DBPropertyValue values = new DBPropertyValue();
            values.Create(1, white.Guid, colour, "Trắng");
            values.Create(1, white.Guid, size, "M");
            values.Create(1, whiteLarge.Guid, colour, "Trắng");
            values.Create(1, whiteLarge.Guid, size, "X L");
            values.Create(1, black.Guid, colour, "Đen");
            values.Create(1, black.Guid, size, "XL");

            eStoreDB store = new eStoreDB();
            SameNames(new[] { "Áo trắng", "Áo trắng lớn" }, store.GetAllProductFilter(store.GetAllProduct(), colour.ToString(), "Trắng"));
            // The filter string alternates property GUID and value, separated by |, and every pair
            // must match. X L matches XL because spaces are ignored, so only whiteLarge passes.
            string filter = colour + "|Trắng|" + size + "|XL";
            SameNames(new[] { "Áo trắng lớn" }, store.GetAllProductFilter(store.GetAllProduct(), filter));
            // An empty filter keeps all three products.
            Assert.Equal(3, store.GetAllProductFilter(store.GetAllProduct(), string.Empty).Count);
            // A trailing GUID with no value after it is ignored.
            SameNames(new[] { "Áo trắng lớn" }, store.GetAllProductFilter(store.GetAllProduct(), colour + "|Trắng|" + size + "|XL|" + Guid.NewGuid()));
            Dictionary<string, string> pairs = new Dictionary<string, string> { { size.ToString(), "XL" } };
            // The dictionary form takes the same pairs: size XL keeps whiteLarge and black.
            SameNames(new[] { "Áo trắng lớn", "Áo đen" }, store.GetAllProductFilter(store.GetAllProduct(), pairs));

            SameNames(new[] { "Áo trắng lớn" }, store.GetAllProductByPropertyValue(storeGuid, category, filter));
            Dictionary<string, string> white2 = new Dictionary<string, string> { { colour.ToString(), "Trắng" } };
            // Searching the parent category also returns white from its child category.
            SameNames(new[] { "Áo trắng", "Áo trắng lớn" }, store.GetAllProductByPropertyValue(storeGuid, category, white2));
            // Searching the child does not reach its parent's products, and white has size M, so
            // nothing matches.
            Assert.Empty(store.GetAllProductByPropertyValue(storeGuid, child, pairs));
        }

        [Fact]
        public void ExchangeRateIsReadAsTextAndAnUnknownOneAsZero()
        {
            eStoreDC db = new eStoreDC();
            ud_eStoreExchangeRate usd = new ud_eStoreExchangeRate { Rate = 24350.5m };
            db.ud_eStoreExchangeRates.InsertOnSubmit(usd);
            // A second rate in the table means the lookup has to pick the row by its ID.
            db.ud_eStoreExchangeRates.InsertOnSubmit(new ud_eStoreExchangeRate { Rate = 27100m });
            db.SubmitChanges();

            eStoreDB store = new eStoreDB();
            // The rate comes back as text. Parsing it with the invariant culture requires a period
            // as the decimal separator.
            Assert.Equal(24350.5m, decimal.Parse(store.getExchangeRate(usd.ID), System.Globalization.CultureInfo.InvariantCulture));
            // An unknown ID gives the text 0.
            Assert.Equal("0", store.getExchangeRate(999));
        }
    }
}
