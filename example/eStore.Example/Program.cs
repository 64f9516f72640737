/*
 * Builds an empty store database from the schema script, then drives the library through one
 * store's flow: two nested categories, three products, a colour property on two of them, an
 * unaccented search, a property filter, a two-line cart, and an availability window that is saved
 * twice and read back. Later steps read CategoryID and Guid from objects that were passed to
 * insert or save calls, so they depend on those calls setting them. Results are written to the
 * console.
 */
using System;
using System.Data.Common;
using System.IO;
using eStore.Business;
using eStore.Data;

namespace eStore.Example
{
    /// <summary>
    /// Uses the library as a store's code would, on a fresh database made from the schema script.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Removes the database file left by an earlier run; File.Delete does not throw when
            // the file is absent, so a first run works too.
            File.Delete("estore-example.db");
            using (DbConnection connection = DBConnection.Create())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.Open();
                // The script is read from the application's base directory, not the working
                // directory, so it must be copied next to the executable, and the whole script
                // runs as one command text.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eStoreSchema.sql"));
                command.ExecuteNonQuery();
            }

            eStoreDB store = new eStoreDB();
            Guid storeGuid = Guid.NewGuid();
            ud_eStoreCategory fashion = new ud_eStoreCategory { ModuleID = 1, Name = "Thời trang", ParentID = 0, ShowInMenu = true };
            store.InserteStoreCategory(fashion);
            // shirts becomes a child of fashion through ParentID, which is why the child lookup
            // two lines down can print its name at index 0.
            ud_eStoreCategory shirts = new ud_eStoreCategory { ModuleID = 1, Name = "Áo", ParentID = fashion.CategoryID, ShowInMenu = true };
            store.InserteStoreCategory(shirts);
            Console.WriteLine("Category {0} with sub-category {1}", fashion.Name, store.GeteStoreChildCategoryByCatID(fashion.CategoryID)[0].Name);

            ud_eStoreProduct shirt = AddProduct(store, storeGuid, "Áo sơ mi trắng", shirts.CategoryID, 250000);
            ud_eStoreProduct tee = AddProduct(store, storeGuid, "T-shirt", shirts.CategoryID, 150000);
            AddProduct(store, storeGuid, "Quần jean", fashion.CategoryID, 450000);

            Guid colour = Guid.NewGuid();
            DBPropertyValue values = new DBPropertyValue();
            values.Create(1, shirt.Guid, colour, "Trắng");
            values.Create(1, tee.Guid, colour, "Đen");

            int total;
            // The query has no diacritics while the stored name is "Áo sơ mi trắng", so this line
            // shows what the search returns for unaccented input.
            foreach (ud_eStoreProduct product in store.SearcheStoreProduct("ao so mi", -1, "", 0, -1, out total))
            {
                Console.WriteLine("Search \"ao so mi\": {0}", product.Name);
            }
            foreach (ud_eStoreProduct product in store.GetAllProductByPropertyValue(storeGuid, fashion.CategoryID, colour + "|Đen"))
            {
                Console.WriteLine("Colour Đen: {0}", product.Name);
            }

            Guid cartGuid = Guid.NewGuid();
            new CartProduct { CartGuid = cartGuid, ProductGuid = shirt.Guid, ProductPrice = shirt.Price, Quantity = 2 }.Save();
            // This line sets no Quantity, so it keeps whatever value CartProduct starts with,
            // unlike the first line's 2.
            new CartProduct { CartGuid = cartGuid, ProductGuid = tee.Guid, ProductPrice = tee.Price }.Save();
            foreach (CartProduct line in CartProduct.GetByCart(cartGuid))
            {
                Console.WriteLine("Cart: {0} x {1} at {2:N0}", line.Quantity, line.Name, line.ProductPrice);
            }

            ProductAvailability window = new ProductAvailability
            {
                ProductGuid = shirt.Guid,
                BeginUtc = new DateTime(2027, 1, 20),
                EndUtc = new DateTime(2027, 2, 10),
                MaxAllowedPerCustomer = 2
            };
            window.Save();
            window.MaxAllowedPerCustomer = 5;
            window.Save();
            // A new object is built from window.Guid rather than reusing window, so the printed
            // values come from that constructor and not from the object that was saved.
            ProductAvailability saved = new ProductAvailability(window.Guid);
            Console.WriteLine("Availability of {0}: {1:yyyy-MM-dd} to {2:yyyy-MM-dd}, at most {3} a customer",
                shirt.Name, saved.BeginUtc, saved.EndUtc, saved.MaxAllowedPerCustomer);
        }

        /// <summary>
        /// Uses the name as the Abstract too and stamps LastModified with the current UTC time; it
        /// returns the same object it saved, so callers can read its Guid afterwards.
        /// </summary>
        private static ud_eStoreProduct AddProduct(eStoreDB store, Guid storeGuid, string name, int categoryID, decimal price)
        {
            ud_eStoreProduct product = new ud_eStoreProduct { StoreGuid = storeGuid, Name = name, Abstract = name, CategoryID = categoryID, Price = price, IsVisible = true, LastModified = DateTime.UtcNow };
            store.Save(product);
            return product;
        }
    }
}
