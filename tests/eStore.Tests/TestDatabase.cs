using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using eStore.Business;
using eStore.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eStore.Tests
{
    /// <summary>
    /// Each test starts on a fresh database file made from the schema script that ships with the
    /// library, through the provider the configuration names.
    /// </summary>
    public abstract class TestDatabase
    {
        protected TestDatabase()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[DBConnection.ConnectionStringName];
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = settings.ConnectionString };
            File.Delete((string)builder["Data Source"]);

            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eStoreSchema.sql"));
            using (DbConnection connection = DBConnection.Create())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = schema;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The products' names are those expected, in any order.
        /// </summary>
        protected static void SameNames(IEnumerable<string> expected, IEnumerable<ud_eStoreProduct> products)
        {
            Assert.Equal(expected.OrderBy(n => n), products.Select(p => p.Name).OrderBy(n => n));
        }

        /// <summary>
        /// Saves a visible product through eStoreDB.Save and returns it with its new Guid.
        /// </summary>
        protected static ud_eStoreProduct AddProduct(Guid storeGuid, string name, int categoryID, decimal price, Action<ud_eStoreProduct> set = null)
        {
            ud_eStoreProduct product = new ud_eStoreProduct
            {
                StoreGuid = storeGuid,
                Name = name,
                Abstract = name,
                Description = name,
                CategoryID = categoryID,
                Price = price,
                IsVisible = true,
                LastModified = DateTime.UtcNow
            };
            if (set != null) set(product);
            Assert.True(new eStoreDB().Save(product));
            return product;
        }

        /// <summary>
        /// Adds a category shown in the menu through eStoreDB.InserteStoreCategory and returns its id.
        /// </summary>
        protected static int AddCategory(int moduleID, string name, int parentID, int orderNumber = 0, bool showInMenu = true)
        {
            ud_eStoreCategory category = new ud_eStoreCategory { ModuleID = moduleID, Name = name, ParentID = parentID, OrderNumber = orderNumber, ShowInMenu = showInMenu };
            new eStoreDB().InserteStoreCategory(category);
            return category.CategoryID;
        }
    }
}
