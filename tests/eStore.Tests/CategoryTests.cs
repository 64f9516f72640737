/*
 * Checks eStoreDB's category methods: insert, save, update and delete; lookups by ID, module and
 * parent; the listing with parent names and counts; and the order and menu filter of root and
 * child lists. Categories are built either as ud_eStoreCategory objects passed to eStoreDB, or
 * through AddCategory, which returns the new ID. Module 2 rows are added wherever a method must
 * keep to one module. The delete test also puts products under the categories to show which of
 * them a category delete takes along.
 */
using System.Collections.Generic;
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class CategoryTests : TestDatabase
    {
        /// <summary>
        /// The counted listing's rows are handled only as object here, so their fields are read by
        /// name through reflection. GetProperty gives null for an unknown name, and the call then
        /// throws.
        /// </summary>
        private static object Field(object row, string name)
        {
            return row.GetType().GetProperty(name).GetValue(row, null);
        }

        [Fact]
        public void CategoryIsAddedSavedChangedAndRemovedWithItsChildrenAndVisibleProducts()
        {
            eStoreDB store = new eStoreDB();
            ud_eStoreCategory root = new ud_eStoreCategory { ModuleID = 1, Name = "Thời trang", ParentID = 0, OrderNumber = 1, ShowInMenu = true };
            // The child's ParentID is read from root after this insert, so the insert must leave
            // the new key on root.
            store.InserteStoreCategory(root);
            ud_eStoreCategory child = new ud_eStoreCategory { ModuleID = 1, Name = "Áo sơ mi", ParentID = root.CategoryID, OrderNumber = 1, ShowInMenu = true };
            Assert.True(store.Save(child));
            Assert.NotEqual(root.CategoryID, child.CategoryID);

            ud_eStoreCategory loaded = store.GeteStoreCategoryByCatID(child.CategoryID);
            loaded.Name = "Áo thun";
            store.UpdateeStoreCategory(loaded);
            Assert.Equal("Áo thun", new eStoreDB().GeteStoreCategoryByCatID(child.CategoryID).Name);

            System.Guid storeGuid = System.Guid.NewGuid();
            // Three products are added: a visible one and a hidden one under the root, the second
            // made hidden through the optional callback, and one under the child.
            ud_eStoreProduct visible = AddProduct(storeGuid, "Váy", root.CategoryID, 100);
            ud_eStoreProduct hidden = AddProduct(storeGuid, "Khăn", root.CategoryID, 100, p => p.IsVisible = false);
            ud_eStoreProduct childProduct = AddProduct(storeGuid, "Áo thun trắng", child.CategoryID, 100);

            // Deleting the root removes both categories but, of the products, only the visible one
            // directly under the root. The hidden product and the child's product remain.
            new eStoreDB().DeleteeStoreCategory(root.CategoryID);

            eStoreDB after = new eStoreDB();
            Assert.Null(after.GeteStoreCategoryByCatID(root.CategoryID));
            Assert.Null(after.GeteStoreCategoryByCatID(child.CategoryID));
            Assert.Null(after.ProductGetOne(visible.Guid));
            Assert.NotNull(after.ProductGetOne(hidden.Guid));
            Assert.NotNull(after.ProductGetOne(childProduct.Guid));
        }

        [Fact]
        public void UnknownCategoryIsNotFoundAndRemovingItChangesNothing()
        {
            int root = AddCategory(1, "Giày dép", 0);
            eStoreDB store = new eStoreDB();
            // 999 stands for a category that does not exist. The lookup gives null, the delete
            // leaves the real root alone, and its child list is empty.
            Assert.Null(store.GeteStoreCategoryByCatID(999));
            store.DeleteeStoreCategory(999);
            Assert.Empty(store.GeteStoreChildCategoryByCatID(999, false));
            Assert.Empty(store.GeteStoreCategoriesByModuleID(2));
            Assert.NotNull(new eStoreDB().GeteStoreCategoryByCatID(root));
        }

        [Fact]
        public void CategoryListsByModuleWithParentNameAndCount()
        {
            int root = AddCategory(1, "Thời trang", 0);
            int child = AddCategory(1, "Áo sơ mi", root);
            AddCategory(2, "Sách", 0);

            int total;
            List<object> rows = ((IEnumerable<object>)new eStoreDB().GeteStoreCategoriesByModuleID(1, out total)).ToList();

            // The total counts only module 1's two categories; the module 2 row is left out.
            Assert.Equal(2, total);
            // The root has no parent, so its ParentName is null, while the child's is the root's
            // name.
            Assert.Null(Field(rows.Single(r => (int)Field(r, "CategoryID") == root), "ParentName"));
            object childRow = rows.Single(r => (int)Field(r, "CategoryID") == child);
            Assert.Equal("Thời trang", Field(childRow, "ParentName"));
            // Field returns object, so this compares by Equals and holds only if Sum is the int 1;
            // a long or decimal 1 would not match.
            Assert.Equal(1, Field(childRow, "Sum"));
            Assert.Equal(2, new eStoreDB().GeteStoreCategoriesByModuleID(1).Count);
        }

        [Fact]
        public void RootAndChildListsFollowOrderNumberAndTheMenuFilter()
        {
            // Categories are added out of the order the expected lists demand, which follows the
            // fourth argument (0, 1, 2) and not insert order. The false fifth argument keeps a
            // category out of the default lists.
            int second = AddCategory(1, "Giày dép", 0, 2);
            int first = AddCategory(1, "Thời trang", 0, 1);
            int hidden = AddCategory(1, "Khuyến mãi", 0, 0, false);
            AddCategory(2, "Sách", 0);
            int childB = AddCategory(1, "Quần", first, 2);
            int childA = AddCategory(1, "Áo", first, 1);
            int childHidden = AddCategory(1, "Phụ kiện", first, 0, false);

            eStoreDB store = new eStoreDB();
            // The default lists leave out the categories added with false. Passing false brings
            // them back, first because their order value is 0.
            Assert.Equal(new[] { first, second }, store.GeteStoreRootCategoriesByModuleID(1).Select(c => c.CategoryID));
            Assert.Equal(new[] { hidden, first, second }, store.GeteStoreRootCategoriesByModuleID(1, false).Select(c => c.CategoryID));
            Assert.Equal(new[] { childA, childB }, store.GeteStoreChildCategoryByCatID(first).Select(c => c.CategoryID));
            Assert.Equal(new[] { childHidden, childA, childB }, store.GeteStoreChildCategoryByCatID(first, false).Select(c => c.CategoryID));
        }

        [Fact]
        public void SubCategoriesAllCategoriesAndTheTab()
        {
            int root = AddCategory(1, "Thời trang", 0);
            int child = AddCategory(1, "Áo", root);
            AddCategory(1, "Ấm chén", 0);
            AddCategory(2, "Bút", 0);

            eStoreDB store = new eStoreDB();
            Assert.Equal(new[] { child }, store.GeteStoreParentCategoryByCatID(root).Select(c => c.CategoryID));
            Assert.Equal(new[] { child }, store.GetSubCategoryID(root).Select(c => c.CategoryID));
            // Spans both modules and lists all four categories in the name order shown.
            Assert.Equal(new[] { "Ấm chén", "Áo", "Bút", "Thời trang" }, store.GetAlleStoreCategory().Select(c => c.Name));
            // Counts module 1's three categories: both roots and the child.
            Assert.Equal(3, store.GetAllCategoryByModuleId(1).Count);
            int total;
            // The tab listing and its out total both give 3, although four categories exist across
            // two modules.
            Assert.Equal(3, store.GeteStoreProductCategoriesTab(out total).Count);
            Assert.Equal(3, total);
        }
    }
}
