/*
 * Provides data access for a store through one eStoreDC context that is created with the instance.
 * It has query and save methods for bank list rows, product categories, products, per-user point
 * balances, point discount ranges, orders and carts. Reads are LINQ to SQL queries that end in
 * ToList or FirstOrDefault, and many listing methods run a Count query for totalRecords before a
 * second query fetches the rows. Writes queue inserts or deletes and then call SubmitChanges on
 * the shared context, so update methods that only submit expect the entity to have been loaded
 * through the same instance. Higher-level methods reuse lower ones: category deletion uses the
 * child and product lookups, and property filtering narrows a product list that was first loaded
 * by category.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;

namespace eStore.Business
{

    public class eStoreDB
    {
        /// <summary>
        /// Every method shares this one context, so entities loaded by one call stay tracked and
        /// can be changed and saved by a later call. Each SubmitChanges sends all pending inserts,
        /// updates and deletes on the context, not only the ones the calling method queued.
        /// </summary>
        private readonly eStoreDC db = new eStoreDC();

        //CRUD operation to BankList table
        public List<ud_BankList> GetAllBankList()
        {
            return db.ud_BankLists.ToList();
        }

        /// <summary>
        /// Has the same name as the list method, but takes an id and returns the single row with
        /// that ID, or null when none matches.
        /// </summary>
        public ud_BankList GetAllBankList(int id)
        {
            return db.ud_BankLists.FirstOrDefault(o => o.ID == id);
        }

        /// <summary>
        /// The row is fetched by ID before its fields are overwritten. If no row has that ID,
        /// FirstOrDefault yields null and the next assignment throws NullReferenceException before
        /// anything is saved.
        /// </summary>
        public void UpdateBankList(string accountnumber, string bank, int id)
        {
            var bankList = db.ud_BankLists.FirstOrDefault(o => o.ID == id);
            bankList.AccountNumber = accountnumber;
            bankList.Bank = bank;
            db.SubmitChanges();
        }

        public void InsertBankList(string accountnumber, string bank)
        {
            var bankList = new ud_BankList { AccountNumber = accountnumber, Bank = bank };

            // InsertOnSubmit only queues the row; it reaches the database with the SubmitChanges
            // that follows.
            db.ud_BankLists.InsertOnSubmit(bankList);
            db.SubmitChanges();
        }

        public void DeleteBankList(int id)
        {
            var bankList = db.ud_BankLists.FirstOrDefault(o => o.ID == id);

            db.ud_BankLists.DeleteOnSubmit(bankList);
            db.SubmitChanges();
        }

        /// <summary>
        /// Returns an anonymous-type list typed as object, so callers can only bind to it or
        /// reflect over it. Each row carries the category fields, a constant Sum of 1, and
        /// ParentName, which is the Name of the category whose CategoryID equals this row's
        /// ParentID. totalRecords comes from a Count query that runs before ToList fetches the
        /// rows, so these are two separate round trips.
        /// </summary>
        public object GeteStoreCategoriesByModuleID(int moduleID, out int totalRecords)
        {
            var categories = from p in db.ud_eStoreCategories
                             where p.ModuleID.Equals(moduleID)
                             select
                                 new
                                 {
                                     p.CategoryID,
                                     p.ModuleID,
                                     p.Name,
                                     p.ParentID,
                                     Sum = 1,
                                     ParentName = db.ud_eStoreCategories
                                               .Where(q => q.CategoryID.Equals(p.ParentID))
                                               .FirstOrDefault().Name

                                 };
            totalRecords = categories.Count();
            return categories.ToList();
        }

        /// <summary>
        /// Uses the same filter as the overload above but returns whole entities, unordered, with
        /// no count.
        /// </summary>
        public List<ud_eStoreCategory> GeteStoreCategoriesByModuleID(int moduleID)
        {
            var categories = from p in db.ud_eStoreCategories
                             where p.ModuleID == moduleID
                             select p;
            return categories.ToList();
        }


        public List<ud_eStoreCategory> GeteStoreRootCategoriesByModuleID(int moduleID)
        {
            return GeteStoreRootCategoriesByModuleID(moduleID, true);
        }


        /// <summary>
        /// Root categories are those with ParentID 0. The query orders them by OrderNumber, and the
        /// ShowInMenu filter is applied afterwards in memory. With showInMenu true the database
        /// still returns hidden roots, and RemoveAll then drops them. The one-argument overload
        /// passes true.
        /// </summary>
        public List<ud_eStoreCategory> GeteStoreRootCategoriesByModuleID(int moduleID, bool showInMenu)
        {
            List<ud_eStoreCategory> categories = db.ud_eStoreCategories
                .Where(p => p.ParentID.Equals(0) && p.ModuleID.Equals(moduleID))
                .OrderBy(p => p.OrderNumber).ToList();

            if (showInMenu)
            {
                // RemoveAll keeps the order of the remaining items, so the result stays sorted by
                // OrderNumber.
                categories.RemoveAll(p => !p.ShowInMenu);
            }

            return categories;

        }

        public List<ud_eStoreCategory> GeteStoreChildCategoryByCatID(int categoryID)
        {
            return GeteStoreChildCategoryByCatID(categoryID, true);
        }

        /// <summary>
        /// Returns direct children only, meaning rows whose ParentID is categoryID, ordered by
        /// OrderNumber. With showInMenu true the ShowInMenu check is part of the SQL WHERE, unlike
        /// the root method, which filters in memory. The one-argument overload passes true.
        /// </summary>
        public List<ud_eStoreCategory> GeteStoreChildCategoryByCatID(int categoryID, bool showInMenu)
        {
            if (showInMenu)
            {
            var categories = from p in db.ud_eStoreCategories
                             where p.ParentID.Equals(categoryID)
                             && p.ShowInMenu
                             orderby p.OrderNumber
                             select p;
            return categories.ToList();
            }
            else
            {
                var categories = from p in db.ud_eStoreCategories
                                 where p.ParentID.Equals(categoryID)
                                  orderby p.OrderNumber
                                 select p;
                return categories.ToList();
            }
        }

        /// <summary>
        /// Returns null when no category has this ID; DeleteeStoreCategory relies on that and does
        /// nothing for unknown IDs.
        /// </summary>
        public ud_eStoreCategory GeteStoreCategoryByCatID(int categoryID)
        {
            ud_eStoreCategory category = db.ud_eStoreCategories
                                        .Where(p => p.CategoryID.Equals(categoryID))
                                        .FirstOrDefault();

            return category;
        }

        /// <summary>
        /// Returns the direct children of categoryID, meaning rows whose ParentID equals it,
        /// unordered and regardless of ShowInMenu.
        /// </summary>
        public List<ud_eStoreCategory> GeteStoreParentCategoryByCatID(int categoryID)
        {
            var categories = from p in db.ud_eStoreCategories
                             where p.ParentID.Equals(categoryID)
                             select p;
            return categories.ToList();
        }

        /// <summary>
        /// Products are ranked by ViewCount, highest first. The Count test only chooses between
        /// Take and the full list: with 50 products and pageSize 10 the 10 most-viewed come back,
        /// and with 6 products all 6 do. The Count runs as its own query before the list is
        /// fetched.
        /// </summary>
        public List<ud_eStoreProduct> GetProductTags(int pageSize)
        {
            var products = from p in db.ud_eStoreProducts
                           orderby p.ViewCount descending
                           select p;
            return products.Count() > pageSize ? products.Take(pageSize).ToList<ud_eStoreProduct>() : products.ToList<ud_eStoreProduct>();
        }

        public void InserteStoreCategory(ud_eStoreCategory category)
        {
            // A null category is ignored without throwing.
            if (category == null) return;

            db.ud_eStoreCategories.InsertOnSubmit(category);
            db.SubmitChanges();
        }

        /// <summary>
        /// Only SubmitChanges runs here. Edits reach the database only if the category object was
        /// loaded through this same instance, for example via GeteStoreCategoryByCatID, and its
        /// context tracks it. Any other pending changes on the context are saved too.
        /// </summary>
        public void UpdateeStoreCategory(ud_eStoreCategory category)
        {
            if (category == null) return;
            db.SubmitChanges();
        }

        /// <summary>
        /// Deletes the category, its direct child categories and its visible, non-deleted products
        /// in one SubmitChanges. Grandchild categories and the products of child categories are not
        /// queried. Products that are hidden or flagged IsDeleted stay, because
        /// GeteStoreProductByCatID(int) filters them out. An unknown ID does nothing.
        /// </summary>
        public void DeleteeStoreCategory(int categoryID)
        {
            ud_eStoreCategory category = GeteStoreCategoryByCatID(categoryID);
            if (category != null)
            {
                List<ud_eStoreCategory> childCategories = GeteStoreParentCategoryByCatID(categoryID);
                List<ud_eStoreProduct> products = GeteStoreProductByCatID(categoryID);
                db.ud_eStoreProducts.DeleteAllOnSubmit(products);
                db.ud_eStoreCategories.DeleteAllOnSubmit(childCategories);
                db.ud_eStoreCategories.DeleteOnSubmit(category);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Filters only by storeGuid, so hidden and IsDeleted products are kept; the newest
        /// LastModified comes first, and totalRecords is a separate Count query.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProductByModuleID(Guid storeGuid, out int totalRecords)
        {

            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid)
                            orderby p.LastModified descending
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }

        /// <summary>
        /// Returns an anonymous list typed as object. It holds the store's visible, non-deleted
        /// products except productGuid, newest first. Each row carries a CategoryName looked up
        /// from the category whose CategoryID equals the product's CategoryID.
        /// </summary>
        public object GeteStoreOtherProductByStoreGuid(Guid storeGuid, Guid productGuid, out int totalRecords)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid) &&
                                 !p.Guid.Equals(productGuid) && p.IsVisible.Equals(true) &&
                                 p.IsDeleted.Equals(false)
                            orderby p.LastModified descending
                            select new
                            {
                                p.Guid,
                                p.Name,
                                p.IsDeleted,
                                p.IsSpecial,
                                p.Url,
                                CategoryName = db.ud_eStoreCategories.Where(q => q.CategoryID.Equals(p.CategoryID)).Select(q => new { q.Name }).FirstOrDefault().Name

                            });
            totalRecords = products.Count();
            return products.ToList();
        }


        /// <summary>
        /// Returns products of the same store and category, leaving out productGuid itself. The
        /// sort is SortRank1, then SortRank2 ascending, with ties broken by newest LastModified;
        /// the other catalogue listings below use the same order.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreOtherSimilarProduct(Guid storeGuid, Guid productGuid, int categoryID)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid) &&
                                 !p.Guid.Equals(productGuid) && p.CategoryID.Equals(categoryID) && p.IsVisible.Equals(true) &&
                                 p.IsDeleted.Equals(false)
                            orderby p.SortRank1, p.SortRank2, p.LastModified descending
                            select p);
            return products.ToList();
        }

        /// <summary>
        /// Uses the same filter as above, but excludes no product and has no ORDER BY, so row order
        /// is whatever the database returns.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreSimilarProduct(Guid storeGuid, int categoryID)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid) &&
                                  p.CategoryID.Equals(categoryID) && p.IsVisible.Equals(true) && p.IsDeleted.Equals(false)
                            select p);
            return products.ToList();
        }

        public List<ud_eStoreProduct> GeteStoreOtherProduct(Guid storeGuid, Guid productGuid)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid) &&
                                 !p.Guid.Equals(productGuid) && p.IsVisible.Equals(true) &&
                                 p.IsDeleted.Equals(false)
                            orderby p.SortRank1, p.SortRank2, p.LastModified descending
                            select p);
            return products.ToList();
        }

        /// <summary>
        /// Returns every product, including hidden and IsDeleted ones.
        /// </summary>
        public List<ud_eStoreProduct> GetAllProduct()
        {
            var products = (from p in db.ud_eStoreProducts
                            orderby p.SortRank1, p.SortRank2, p.LastModified descending
                            select p);
            return products.ToList();
        }

        /// <summary>
        /// The result is unordered.
        /// </summary>
        public List<ud_eStoreProduct> GetAllVisibleProduct()
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.IsVisible.Equals(true) && p.IsDeleted.Equals(false)
                            select p);
            return products.ToList();
        }

        /// <summary>
        /// Matches CategoryID exactly, without child categories, and ignores the store.
        /// DeleteeStoreCategory uses this to choose which products to delete.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProductByCatID(int categoryID)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.CategoryID.Equals(categoryID) && p.IsVisible.Equals(true) && p.IsDeleted.Equals(false)
                            select p);
            return products.ToList();
        }

        /// <summary>
        /// Each product's Guid is converted to a string and tested against listGuid, so the strings
        /// must be in the form that conversion produces. An empty list matches nothing.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProductByListGuid(List<string> listGuid)
        {
            var products = (from p in db.ud_eStoreProducts
                            where listGuid.Contains(p.Guid.ToString()) && p.IsVisible.Equals(true) && p.IsDeleted.Equals(false)
                            select p);
            return products.ToList();
        }

        /// <summary>
        /// Returns null both when the Guid is unknown and when the product is hidden or flagged
        /// IsDeleted; ProductGetOne below has no such filter.
        /// </summary>
        public ud_eStoreProduct GeteStoreProductByProductGuid(Guid productGuid)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.Guid.Equals(productGuid) && p.IsVisible.Equals(true) && p.IsDeleted.Equals(false)
                            select p);
            return products.FirstOrDefault();
        }

        /// <summary>
        /// The product is looked up with ProductGetOne, so hidden and IsDeleted products are
        /// physically removed too. Any exception during lookup, delete or submit is swallowed and
        /// reported as false.
        /// </summary>
        public bool DeleteeStoreProductByProductGuid(Guid productGuid)
        {
            bool rtn = false;

            try
            {
                ud_eStoreProduct product = ProductGetOne(productGuid);
                db.ud_eStoreProducts.DeleteOnSubmit(product);
                db.SubmitChanges();
                rtn = true;
            }
            catch
            {
            }


            return rtn;
        }
        /// <summary>
        /// Includes products in categoryID and in its direct children. For example, if categories 7
        /// and 8 have ParentID 5, passing 5 returns the store's visible, non-deleted products in 5,
        /// 7 and 8. The child-ID query stays an IQueryable, so it becomes a subquery of the same
        /// SQL statement.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProductByCatID(Guid storeGuid, int categoryID, out int totalRecords)
        {
            var category = (from p in db.ud_eStoreCategories
                            where p.ParentID.Equals(categoryID)
                            select p.CategoryID);
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid) && (category.Any(q => q == p.CategoryID) || p.CategoryID.Equals(categoryID)) && p.IsVisible.Equals(
                                true)
                                  && p.IsDeleted.Equals(false)
                            orderby p.SortRank1, p.SortRank2, p.LastModified descending
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }


        /// <summary>
        /// Filters an already-loaded list in memory, using the same rule as the overload above.
        /// Here category is still a database query: Count() runs it once, and because Where runs in
        /// memory, category.Any runs it again for each product in listProducts. A new list is
        /// returned and the passed list is not modified.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProductByCatID(List<ud_eStoreProduct> listProducts, int categoryID, out int totalRecords)
        {
            var category = (from p in db.ud_eStoreCategories
                            where p.ParentID.Equals(categoryID)
                            select p.CategoryID);
            if (category.Count() > 0)
            {
                listProducts = listProducts.Where(p => category.Any(q => q == p.CategoryID) || p.CategoryID == categoryID).ToList();
            }
            else
            {
                listProducts = listProducts.Where(p => p.CategoryID == categoryID).ToList();
            }
            totalRecords = listProducts.Count();
            return listProducts;
        }

        /// <summary>
        /// pageNumber is 1-based. Page 3 with pageSize 10 skips 20 items and returns items 21 to
        /// 30. A last page may be shorter, and a page past the end is empty.
        /// </summary>
        public List<ud_eStoreProduct> GetPageByListProduct(List<ud_eStoreProduct> listProduct, int pageNumber, int pageSize)
        {
            return listProduct.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// The result is unordered.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProduct(Guid storeGuid, out int totalRecords)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid == storeGuid && p.IsVisible == true && p.IsDeleted == false
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }

        /// <summary>
        /// Sorted by SortRank1 only, so the order within equal ranks is up to the database.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProduct(Guid storeGuid, int categoryId, out int totalRecords)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid == storeGuid && p.IsVisible == true && p.IsDeleted == false && p.CategoryID == categoryId
                            orderby p.SortRank1
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }

        /// <summary>
        /// Same as above, but leaves out the product whose Guid is ProductGuid.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProduct(Guid storeGuid, int categoryId, out int totalRecords, Guid ProductGuid)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid == storeGuid && p.IsVisible == true && p.IsDeleted == false && p.Guid != ProductGuid && p.CategoryID == categoryId
                            orderby p.SortRank1
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }

        /// <summary>
        /// Returns root categories (ParentID 0) across all modules, unordered.
        /// </summary>
        public List<ud_eStoreCategory> GeteStoreProductCategoriesTab(out int totalRecords)
        {
            var Categories = (from p in db.ud_eStoreCategories
                              where p.ParentID == 0
                              select p);
            totalRecords = Categories.Count();
            return Categories.ToList();
        }

        /// <summary>
        /// The newest LastModified comes first.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreNewProduct(Guid storeGuid, out int totalRecords)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid == storeGuid && p.IsVisible == true && p.IsDeleted == false
                            orderby p.LastModified descending
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }

        public List<ud_eStoreProduct> GeteStoreDonationItems(Guid storeGuid, out int totalRecords)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid == storeGuid && p.IsDonation == true && p.IsVisible == true && p.IsDeleted == false
                            orderby p.SortRank1
                            orderby p.SortRank2, p.LastModified descending
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }


        /// <summary>
        /// Most-viewed products come first; equal ViewCount falls back to SortRank1, then
        /// SortRank2, then newest LastModified.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreMostViewItems(Guid storeGuid, out int totalRecords)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid == storeGuid && p.IsVisible == true && p.IsDeleted == false
                            orderby p.ViewCount descending, p.SortRank1, p.SortRank2, p.LastModified descending
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }

        public List<ud_eStoreProduct> GeteStoreSpecialProduct(Guid storeGuid, out int totalRecords)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid) && p.IsVisible == true && p.IsDeleted == false && p.IsSpecial == true
                            orderby p.SortRank1, p.SortRank2, p.LastModified descending
                            select p);
            totalRecords = products.Count();
            return products.ToList();
        }


        /// <summary>
        /// All matching rows are loaded by ToList and then paged in memory, while totalRecords
        /// counts them in a separate query. For example, pageNumber 2 with pageSize 5 returns items
        /// 6 to 10 of the sorted list.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreSpecialProductPaging(Guid storeGuid, int pageNumber, int pageSize, out int totalRecords, bool showLastestFirst)
        {
            var products = (from p in db.ud_eStoreProducts
                            where p.StoreGuid.Equals(storeGuid) && p.IsVisible == true && p.IsDeleted == false && p.IsSpecial == true
                            orderby p.SortRank1, p.SortRank2, p.LastModified descending
                            select p);
            totalRecords = products.Count();
            return products.ToList().Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList<ud_eStoreProduct>();




        }

        /// <summary>
        /// Returns the Rate of the first row with this ID, converted to text by ToString.
        /// </summary>
        public string getExchangeRate(int exchangeID)
        {
            string rate = (from p in db.ud_eStoreExchangeRates
                           where p.ID.Equals(exchangeID)
                           select p.Rate).FirstOrDefault().ToString();

            return rate;
        }

        /// <summary>
        /// Returns all categories of every module, sorted by Name.
        /// </summary>
        public List<ud_eStoreCategory> GetAlleStoreCategory()
        {
            var categories = from p in db.ud_eStoreCategories
                             orderby p.Name
                             select p;
            return categories.ToList();
        }

        /// <summary>
        /// An empty keySearch matches all products, and categoryID -1 means any category. Hidden
        /// and IsDeleted products are included, newest first. The flag test ORs several cases; with
        /// searchAll false it works like this. isDonation true and isSpecial false keeps donation
        /// products whatever IsSpecial is. isSpecial true and isDonation false keeps special
        /// products whatever IsDonation is. Both false keeps every product except those that are
        /// both special and donation. Both true keeps only products that are both. searchAll true
        /// turns off the flag test.
        /// </summary>
        public List<ud_eStoreProduct> GeteStoreProductByModuleID(Guid storeGuid, string keySearch, int categoryID, int subCategoryID, bool isSpecial, bool isDonation, bool searchAll, out int totalRecords)
        {
            // A subCategoryID of 0 or less uses the single-table query. A positive one uses the
            // joined query below, which restricts results to that subcategory.
            if (subCategoryID <= 0)
            {
                var products = (from p in db.ud_eStoreProducts
                                where p.StoreGuid.Equals(storeGuid) &&
                                 (p.Name.Contains(keySearch) || p.Description.Contains(keySearch) || string.IsNullOrEmpty(keySearch)) &&
                                 (p.CategoryID.Equals(categoryID) || categoryID.Equals(-1)) &&
                                 ((p.IsDonation.Equals(isDonation) && isSpecial.Equals(false)) ||
                                  (p.IsSpecial.Equals(isSpecial) && isDonation.Equals(false) && searchAll.Equals(false)) ||
                                 ((p.IsSpecial.Equals(isSpecial) && p.IsDonation.Equals(isDonation)) || searchAll.Equals(true)))
                                orderby p.LastModified descending
                                select p);


                totalRecords = products.Count();
                return products.ToList();
            }
            else
            {
                // The product's own category row must have categoryID as its parent.
                var products = (from p in db.ud_eStoreProducts
                                from k in db.ud_eStoreCategories
                                where p.StoreGuid.Equals(storeGuid) &&
                                       (p.Name.Contains(keySearch) || p.Description.Contains(keySearch) || string.IsNullOrEmpty(keySearch)) &&
                                       p.CategoryID.Equals(subCategoryID) && p.CategoryID.Equals(k.CategoryID) && (k.ParentID.Equals(categoryID) || categoryID.Equals(-1)) &&
                                       ((p.IsDonation.Equals(isDonation) && isSpecial.Equals(false)) ||
                                        (p.IsSpecial.Equals(isSpecial) && isDonation.Equals(false) && searchAll.Equals(false)) ||
                                       ((p.IsSpecial.Equals(isSpecial) && p.IsDonation.Equals(isDonation)) || searchAll.Equals(true)))
                                orderby p.LastModified descending
                                select p);

                totalRecords = products.Count();
                return products.ToList();
            }

        }

        /// <summary>
        /// Uses the same filter as GeteStoreCategoriesByModuleID(int) but sorts by Name.
        /// </summary>
        public List<ud_eStoreCategory> GetAllCategoryByModuleId(int moduleID)
        {
            var categories = from p in db.ud_eStoreCategories
                             where p.ModuleID.Equals(moduleID)
                             orderby p.Name
                             select p;
            return categories.ToList();
        }

        /// <summary>
        /// Returns the direct children of parentID, unordered; this is the same query as
        /// GeteStoreParentCategoryByCatID.
        /// </summary>
        public List<ud_eStoreCategory> GetSubCategoryID(int parentID)
        {
            var categories = from p in db.ud_eStoreCategories
                             where p.ParentID.Equals(parentID)
                             select p;
            return categories.ToList();
        }


        /// <summary>
        /// Keeps only products that have a property value row whose PropertyGuid, as a string,
        /// equals propertyName and whose value equals propertyValue once spaces are removed on both
        /// sides. For example, a value of "16 GB" matches stored "16GB" and "16 GB". RemoveAll
        /// changes the passed list in place, and a copy of it is returned.
        /// </summary>
        public List<ud_eStoreProduct> GetAllProductFilter(List<ud_eStoreProduct> listProduct, string propertyName, string propertyValue)
        {
            // A null propertyValue throws here.
            propertyValue = propertyValue.Replace(" ", string.Empty);
            var listProperty = (from p in db.ud_eStorePropertyValues
                                where p.PropertyGuid.ToString().Equals(propertyName) && p.PropertyValue.Replace(" ", string.Empty).Equals(propertyValue)
                               select p).ToList();
            // Distinct collapses products that have several matching value rows, so each Guid
            // appears at most once in the lookup list.
            List<Guid> listProductGuid = listProperty.Select(p => p.ProductGuid).Distinct().ToList();

            listProduct.RemoveAll(p => !listProductGuid.Any(pg => pg == p.Guid));
            return listProduct.ToList();

        }

        /// <summary>
        /// strArrProperty alternates keys and values separated by '|'. For example,
        /// "g1|Red|g2|16GB" gives the pairs g1→Red and g2→16GB. Each pair is applied in turn
        /// through the single-filter overload, so a product must match all of them. An odd trailing
        /// item is ignored because Count()/2 rounds down ("g1|Red|g2" yields one pair). A repeated
        /// key makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public List<ud_eStoreProduct> GetAllProductFilter(List<ud_eStoreProduct> listProduct, string strArrProperty)
        {

            // An empty string returns the input list itself, not a copy; a null string fails at
            // Split.
            if (strArrProperty == string.Empty) return listProduct;
            string[] arr = strArrProperty.Split('|');
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            for (int i = 0; i < arr.Count() / 2; i++)
            {
                dictionary.Add(arr[i * 2], arr[i * 2 + 1]);
            }
            // Aggregate feeds each filter's output into the next. The single-filter overload calls
            // RemoveAll on the list it receives, so the caller's list is shrunk by the first pair,
            // and later pairs work on copies.
            listProduct = dictionary.Aggregate(listProduct,
                                (current, keyValuePair) => GetAllProductFilter(current, keyValuePair.Key, keyValuePair.Value));
            return listProduct.ToList();
        }

        /// <summary>
        /// Get all product match to the search properties
        /// </summary>
        /// <param name="listProduct"></param>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        public List<ud_eStoreProduct> GetAllProductFilter(List<ud_eStoreProduct> listProduct, Dictionary<string, string> dictionary)
        {
            // Uses the same chaining as the string overload, with the first pair also shrinking
            // the caller's list. An empty dictionary returns an unchanged copy.
            listProduct = dictionary.Aggregate(listProduct,
                                (current, keyValuePair) => GetAllProductFilter(current, keyValuePair.Key, keyValuePair.Value));
            return listProduct.ToList();
        }

        /// <summary>
        /// Get all product in category match to the search properties
        /// </summary>
        /// <param name="storeGuid"></param>
        /// <param name="categoryID"></param>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        public List<ud_eStoreProduct> GetAllProductByPropertyValue(Guid storeGuid, int categoryID, Dictionary<string, string> dictionary)
        {
            int totalRecord = 0;
            // Starts from the store's visible, non-deleted products in the category and its direct
            // children; totalRecord is not read afterwards.
            var listProduct = GeteStoreProductByCatID(storeGuid, categoryID, out totalRecord);
            listProduct = dictionary.Aggregate(listProduct,
                                (current, keyValuePair) => GetAllProductFilter(current, keyValuePair.Key, keyValuePair.Value));
            return listProduct;
        }

        /// <summary>
        /// Overload GetAllProductByPropertyValue(Guid storeGuid, int categoryID, Dictionary<string, string> dictionary) to use string .
        /// </summary>
        /// <param name="storeGuid"></param>
        /// <param name="categoryID"></param>
        /// <param name="strArrProperty"></param>
        /// <returns></returns>
        public List<ud_eStoreProduct> GetAllProductByPropertyValue(Guid storeGuid, int categoryID, string strArrProperty)
        {
            int totalRecord = 0;
            // Same as the dictionary overload, but the pairs come from parsing strArrProperty in
            // the '|' format.
            List<ud_eStoreProduct> listProduct = GeteStoreProductByCatID(storeGuid, categoryID, out totalRecord);
            listProduct = GetAllProductFilter(listProduct, strArrProperty);
            return listProduct;
        }

        #region Search product

        /// <summary>
        /// Category, price and, when given, manufacture are filtered in SQL; keyword is filtered
        /// afterwards in memory. productcategory -1 means any category. Otherwise a product matches
        /// on CategoryID, or when the number appears as a whole number in CategoriesID. endPrice -1
        /// turns off the price test. Otherwise both bounds are exclusive, so stratPrice 10 and
        /// endPrice 20 keep a price of 15 but not 10 or 20.
        /// </summary>
        public List<ud_eStoreProduct> SearcheStoreProduct(string keyword, int productcategory, string manufacture, decimal stratPrice, decimal endPrice, out int totalRecords)
        {
            List<ud_eStoreProduct> listProducts = null;

            if (string.IsNullOrEmpty(manufacture))
            {

                listProducts = (from p in db.ud_eStoreProducts
                                where
                    (productcategory.Equals(-1) || p.CategoryID.Equals(productcategory) || SqlMethods.Like(" " + p.CategoriesID + " ", "%[^0-9]" + productcategory + "[^0-9]%")) &&
                   (endPrice.Equals(-1m) || (p.Price > stratPrice && p.Price < endPrice))
                   && p.IsVisible && !p.IsDeleted
                                select p).ToList();

                // An empty or null keyword removes nothing. Otherwise a product is removed only if
                // keyword appears in none of four texts: Name, Abstract and the ConvertToUnsign
                // form of each, all lowercased. The keyword itself is used as passed.
                listProducts.RemoveAll(p => !string.IsNullOrEmpty(keyword) && (!p.Name.ToLower().Contains(keyword)
                    && !p.Abstract.ToLower().Contains(keyword)
                    && !ud_Utilities.Utilities.ConvertToUnsign(p.Name).ToLower().Contains(keyword)
                    && !ud_Utilities.Utilities.ConvertToUnsign(p.Abstract).ToLower().Contains(keyword)));
            }
            else
            {
                // The join pairs each product with its property value rows, so a product comes
                // back once for each of its values that contains manufacture.
                listProducts = (from p in db.ud_eStoreProducts
                                from q in db.ud_eStorePropertyValues
                                where p.Guid.Equals(q.ProductGuid) &&
                        (productcategory.Equals(-1) || p.CategoryID.Equals(productcategory) ||  SqlMethods.Like(" " + p.CategoriesID + " ", "%[^0-9]" + productcategory + "[^0-9]%")) &&
                        (string.IsNullOrEmpty(manufacture) || (q.PropertyValue.Contains(manufacture) && p.Guid.Equals(q.ProductGuid))) &&
                        (endPrice.Equals(-1m) || (p.Price > stratPrice && p.Price < endPrice))
                        && p.IsVisible && !p.IsDeleted
                                select p).ToList();

                listProducts.RemoveAll(p => !string.IsNullOrEmpty(keyword) && (!p.Name.ToLower().Contains(keyword)
                    && !p.Abstract.ToLower().Contains(keyword)
                    && !ud_Utilities.Utilities.ConvertToUnsign(p.Name).ToLower().Contains(keyword)
                    && !ud_Utilities.Utilities.ConvertToUnsign(p.Abstract).ToLower().Contains(keyword)));
            }

            if (listProducts != null)
            {
                // totalRecords counts the rows left after the keyword filter, including any
                // repeats from the manufacture join.
                totalRecords = listProducts.Count();
                return listProducts.ToList();
            }
            else
            {
                totalRecords = 0;
                return listProducts;
            }
        }

        #endregion

        #region Product
        /// <summary>
        /// Get one
        /// </summary>
        /// <param name="productGuid"></param>
        /// <returns></returns>
        public ud_eStoreProduct ProductGetOne(Guid productGuid)
        {
            // Unlike GeteStoreProductByProductGuid, this also returns hidden and IsDeleted
            // products; it returns null when no Guid matches.
            var q = db.ud_eStoreProducts.Where(p => p.Guid == productGuid);

            return q.FirstOrDefault();
        }

        /// <summary>
        /// An empty Guid marks a new product, which gets a fresh Guid and is queued for insert. Any
        /// other product is saved only if this context already tracks it. Any failure is swallowed,
        /// and the method returns false; a product that failed to insert gets an empty Guid back.
        /// </summary>
        public bool Save(ud_eStoreProduct product)
        {
            // add
            if (product.Guid == Guid.Empty)
            {
                if (product.CategoriesID is null)
                {
                    product.CategoriesID = string.Empty;
                }
                // The Guid is set before the insert is queued, so on success the caller's object
                // already holds the new key.
                product.Guid = Guid.NewGuid();
                db.ud_eStoreProducts.InsertOnSubmit(product);
            }

            bool result = false;
            try
            {
                // This also flushes any other pending change on the shared context, so a failure
                // may come from a different entity.
                db.SubmitChanges();
                result = true;
            }
            catch
            {
                // A failed insert leaves the context, and the product is new again.
                if (db.GetChangeSet().Inserts.Contains(product))
                {
                    // Without this, every later SubmitChanges on the shared context would try the
                    // same failing row again. Resetting Guid lets the next Save take the add path
                    // and generate a fresh one.
                    db.ud_eStoreProducts.DeleteOnSubmit(product);
                    product.Guid = Guid.Empty;
                }
            }

            return result;
        }

        /// <summary>
        /// A CategoryID of 0 marks a new category. Any other category is saved only if this
        /// instance's context already tracks the object. Any exception is swallowed and the method
        /// returns false.
        /// </summary>
        public bool Save(ud_eStoreCategory category)
        {
            // add
            if (category.CategoryID == 0)
            {
                db.ud_eStoreCategories.InsertOnSubmit(category);
            }

            bool result = false;
            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            {
                // A failed insert leaves the context.
                if (db.GetChangeSet().Inserts.Contains(category))
                {
                    // Same reason as in the product Save. Unlike that method, CategoryID is left
                    // as it was.
                    db.ud_eStoreCategories.DeleteOnSubmit(category);
                }
            }

            return result;
        }

        #endregion

        #region Point

        /// <summary>
        /// Get one
        /// </summary>
        /// <param name="itemGuid"></param>
        /// <returns></returns>
        public ud_eStorePoint PointGetOne(Guid itemGuid)
        {
            // Returns null when no Guid matches.
            var items = db.ud_eStorePoints.Where(p => p.Guid == itemGuid);

            return items.FirstOrDefault();
        }

        /// <summary>
        /// Get one
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public ud_eStorePoint PointGetOne(int userId)
        {
            // Looks up by UserID. PointCreate inserts without checking for an existing row, so if
            // a user has several rows this returns whichever one the database gives first.
            var items = db.ud_eStorePoints.Where(p => p.UserID == userId);

            return items.FirstOrDefault();
        }

        /// <summary>
        /// Get all
        /// </summary>
        /// <returns></returns>
        public List<ud_eStorePoint> PointGetAll()
        {
            // Returns all rows, unordered.
            var items = db.ud_eStorePoints.Select(p => p);
            return items.ToList();
        }
        /// <summary>
        /// Returns false for an unknown Guid without touching the database, and also returns false
        /// when SubmitChanges throws.
        /// </summary>
        public bool PointDelete(Guid itemGuid)
        {
            bool result = false;
            ud_eStorePoint item = PointGetOne(itemGuid);
            if (item == null) { return result; }
            db.ud_eStorePoints.DeleteOnSubmit(item);
            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            {
            }

            return result;
        }
        /// <summary>
        /// Same as the Guid overload, but the row is found through PointGetOne(int).
        /// </summary>
        public bool PointDelete(int userId)
        {
            bool result = false;
            ud_eStorePoint item = PointGetOne(userId);
            if (item == null) { return result; }
            db.ud_eStorePoints.DeleteOnSubmit(item);
            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            {
            }

            return result;
        }
        /// <summary>
        /// A new Guid is generated on each call; the method returns false if the insert throws.
        /// </summary>
        public bool PointCreate(int userId, long point)
        {
            bool result = false;
            var item = new ud_eStorePoint { Guid = Guid.NewGuid(), UserID = userId, Point = point };

            db.ud_eStorePoints.InsertOnSubmit(item);
            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Updates only an existing row found by UserID and returns false when there is none; it
        /// never creates one. Writing UserID back leaves it unchanged.
        /// </summary>
        public bool PointUpdate(int userId, long point)
        {
            bool result = false;
            ud_eStorePoint item = PointGetOne(userId);

            if (item != null)
            {
                item.UserID = userId;
                item.Point = point;
                try
                {
                    db.SubmitChanges();
                    result = true;
                }
                catch
                {
                }
            }


            return result;
        }

        /// <summary>
        /// Deletes every row in the points table in one SubmitChanges. Unlike the other Point
        /// methods, exceptions are not caught here.
        /// </summary>
        public void PointDeleteByModule(int moduleID)
        {
            var sqlDelete = db.ud_eStorePoints.Select(p => p);
            db.ud_eStorePoints.DeleteAllOnSubmit(sqlDelete);
            db.SubmitChanges();
        }


        #endregion

        #region Point Discount

        /// <summary>
        /// Get one
        /// </summary>
        /// <param name="itemGuid"></param>
        /// <returns></returns>
        public ud_eStorePointDiscount PointDiscountGetOne(Guid itemGuid)
        {
            var items = db.ud_eStorePointDiscounts.Where(p => p.Guid == itemGuid);

            return items.FirstOrDefault();
        }

        /// <summary>
        /// Get one
        /// </summary>
        /// <param name="currentPoint"></param>
        /// <returns></returns>
        public ud_eStorePointDiscount PointDiscountGetOne(long currentPoint)
        {
            // Ranges are half-open: with PointMin 100 and PointMax 500, the values 100 and 499
            // match but 500 does not. There is no ordering, so if ranges overlap the database
            // decides which row comes back. Returns null when no range covers currentPoint.
            var items = db.ud_eStorePointDiscounts.Where(p => (currentPoint >= p.PointMin && currentPoint < p.PointMax));

            return items.FirstOrDefault();
        }

        /// <summary>
        /// Get all
        /// </summary>
        /// <returns></returns>
        public List<ud_eStorePointDiscount> PointDiscountGetAll()
        {
            // Sorted by DiscountRate, ascending.
            var items = db.ud_eStorePointDiscounts.OrderBy(p => p.DiscountRate);

            return items.ToList();
        }
        /// <summary>
        /// Returns false for an unknown Guid or a failed submit.
        /// </summary>
        public bool PointDiscountDelete(Guid itemGuid)
        {
            bool result = false;
            ud_eStorePointDiscount item = PointDiscountGetOne(itemGuid);
            if (item == null) { return result; }
            db.ud_eStorePointDiscounts.DeleteOnSubmit(item);
            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            {
            }

            return result;
        }
        /// <summary>
        /// The range is stored as given, and PointDiscountGetOne(long) reads it as including
        /// pointMin and excluding pointMax.
        /// </summary>
        public bool PointDiscountCreate(long pointMin, long pointMax, double discountRate, string rank)
        {
            bool result = false;
            var item = new ud_eStorePointDiscount { Guid = Guid.NewGuid(), PointMin = pointMin, PointMax = pointMax, Rank = rank, DiscountRate = discountRate };

            db.ud_eStorePointDiscounts.InsertOnSubmit(item);
            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Only SubmitChanges runs here. item must be a tracked entity from this instance, for
        /// example from PointDiscountGetOne, with its fields already changed. A null item returns
        /// false.
        /// </summary>
        public bool PointDiscountUpdate(ud_eStorePointDiscount item)
        {
            bool result = false;

            if (item != null)
            {
                try
                {
                    db.SubmitChanges();
                    result = true;
                }
                catch
                {
                }
            }


            return result;
        }

        /// <summary>
        /// Deletes every discount row; exceptions propagate to the caller.
        /// </summary>
        public void PointDiscountDeleteByModule(int moduleID)
        {
            var sqlDelete = db.ud_eStorePointDiscounts.Select(p => p);
            db.ud_eStorePointDiscounts.DeleteAllOnSubmit(sqlDelete);
            db.SubmitChanges();
        }

        #endregion

        #region Order

        /// <summary>
        /// Get one
        /// </summary>
        /// <param name="orderGuid"></param>
        /// <returns></returns>
        public ud_eStoreOrder OrderGetOne(Guid orderGuid)
        {
            // Returns null when no order has this Guid.
            var q = db.ud_eStoreOrders.Where(p => p.OrderGuid == orderGuid);

            return q.FirstOrDefault();
        }

        /// <summary>
        /// Delete order
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public bool OrderDelete(ud_eStoreOrder order)
        {
            // The order's product lines are loaded and queued for deletion, then the order itself,
            // and one SubmitChanges removes them together. order must not be null, because the
            // query reads its OrderGuid before the try block.
            bool result = false;
            //delete
            var sqlProduct = db.ud_eStoreOrderProducts.Where(p => p.OrderGuid == order.OrderGuid);
            List<ud_eStoreOrderProduct> products = sqlProduct.ToList();
            db.ud_eStoreOrderProducts.DeleteAllOnSubmit(products);
            try
            {
                db.ud_eStoreOrders.DeleteOnSubmit(order);
                db.SubmitChanges();
                result = true;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Get all order by user
        /// </summary>
        /// <param name="userGuid"></param>
        /// <returns></returns>
        public List<ud_eStoreOrder> OrderGetListByUser(Guid userGuid)
        {
            // The newest Created comes first.
            var q = from p in db.ud_eStoreOrders
                    where p.UserGuid == userGuid
                    orderby p.Created descending
                    select p;
            return q.ToList();
        }

        #endregion




        /// <summary>
        /// Returns the store's orders sorted by CustomerFirstName and paged with a 1-based
        /// currentPage. totalPages is the count divided by pageSize, rounded up: 25 orders with
        /// pageSize 10 give 2, plus 1 for the remainder, so 3. A pageSize of 0 reports 1 page.
        /// Count runs up to twice, plus the page query.
        /// </summary>
        public List<ud_eStoreOrder> GetOrder(int pageSize, Guid storeguid, out int totalPages, int currentPage)
        {
            var q = db.ud_eStoreOrders.Where(o => o.StoreGuid == storeguid).OrderBy(o => o.CustomerFirstName);
            totalPages = pageSize == 0 ? 1 : q.Count() / pageSize;
            if (pageSize != 0 && q.Count() % pageSize != 0)
            {
                totalPages = totalPages + 1;
            }
            return q.Skip((currentPage - 1) * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// Counts in the database without loading any rows.
        /// </summary>
        public int GetCountOrder(Guid storeguid)
        {
            return db.ud_eStoreOrders.Count(o => o.StoreGuid == storeguid);
        }

        /// <summary>
        /// Builds one ProductSelect per cart line, using the product's current Name but the price
        /// stored on the cart line. isprice comes back true if any line has a zero price, and false
        /// for an empty cart. Each line runs its own product query. A line whose product no longer
        /// exists gives null, and reading Name then throws NullReferenceException.
        /// </summary>
        public List<ProductSelect> GetCartProduct(Guid cartguid, out bool isprice)
        {
            List<ProductSelect> list = new List<ProductSelect>();
            List<ud_eStoreCartProduct> q = db.ud_eStoreCartProducts.Where(o => o.CartGuid == cartguid).ToList();
            isprice = false;
            if (q.Count > 0)
            {
                foreach (ud_eStoreCartProduct cartProduct in q)
                {
                    ProductSelect p = new ProductSelect();
                    p.guid = cartProduct.ProductGuid;
                    ud_eStoreProduct udEStoreProduct =
                        db.ud_eStoreProducts.Where(o => o.Guid == cartProduct.ProductGuid).FirstOrDefault();
                    p.Name = udEStoreProduct.Name;
                    p.Price = cartProduct.ProductPrice;
                    if (p.Price == decimal.Zero)
                    {
                        isprice = true;
                    }
                    p.Quantity = cartProduct.Quantity;
                    list.Add(p);
                }
            }
            return list;
        }

        public ud_eStoreCart GetCart(Guid cartguid)
        {
            // Returns null when no cart has this Guid.
            return db.ud_eStoreCarts.Where(o => o.CartGuid == cartguid).FirstOrDefault();
        }

        /// <summary>
        /// Clear gio hang
        /// </summary>
        /// <param name="cartguid">cartguid</param>
        public void ClearCartProduct(Guid cartguid)
        {
            // Removes every line of the cart and the cart row itself in one SubmitChanges. The
            // lines query is not run until DeleteAllOnSubmit enumerates it.
            var q = db.ud_eStoreCartProducts.Where(o => o.CartGuid == cartguid);
            var cart = db.ud_eStoreCarts.Where(o => o.CartGuid == cartguid).FirstOrDefault();
            db.ud_eStoreCartProducts.DeleteAllOnSubmit(q);
            db.ud_eStoreCarts.DeleteOnSubmit(cart);
            db.SubmitChanges();
        }
    }
}
