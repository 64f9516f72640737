/*
 * Each method sends one parameterised statement through DBConnection, which opens a new connection
 * for the call and, for writes, closes it again before returning. Parameters are passed as name
 * and value pairs in the order the statement lists them. The store-wide deletes reach cart lines
 * only through dbo.ud_eStoreCart, since a line records its CartGuid but not its store.
 */
using System;
using System.Data;

namespace eStore.Data
{
    /// <summary>
    /// ADO.NET access to dbo.ud_eStoreCartProducts, the lines of the shopping carts.
    /// </summary>
    public static class DBCartProduct
    {
        /// <summary>
        /// Returns the row count from the insert, which is 1 when the line was stored.
        /// </summary>
        public static int Add(
            Guid itemGuid,
            Guid cartGuid,
            Guid productGuid,
            Guid taxClassGuid,
            decimal productPrice,
            DateTime addedToCart,
            int quantity,
            decimal tax,
            bool isDonation)
        {
            return DBConnection.ExecuteNonQuery(
                "INSERT INTO dbo.ud_eStoreCartProducts (ItemGuid, CartGuid, ProductGuid, TaxClassGuid, ProductPrice, AddedToCart, Quantity, Tax, IsDonation) "
                + "VALUES (@ItemGuid, @CartGuid, @ProductGuid, @TaxClassGuid, @ProductPrice, @AddedToCart, @Quantity, @Tax, @IsDonation)",
                "@ItemGuid", itemGuid,
                "@CartGuid", cartGuid,
                "@ProductGuid", productGuid,
                "@TaxClassGuid", taxClassGuid,
                "@ProductPrice", productPrice,
                "@AddedToCart", addedToCart,
                "@Quantity", quantity,
                "@Tax", tax,
                "@IsDonation", isDonation);
        }

        public static bool Update(
            Guid itemGuid,
            Guid productGuid,
            Guid taxClassGuid,
            decimal productPrice,
            DateTime addedToCart,
            int quantity,
            decimal tax,
            bool isDonation)
        {
            // CartGuid is not in the SET list, so a line cannot be moved to another cart here; an
            // unknown ItemGuid changes no rows and gives false.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "UPDATE dbo.ud_eStoreCartProducts SET ProductGuid = @ProductGuid, TaxClassGuid = @TaxClassGuid, ProductPrice = @ProductPrice, "
                + "AddedToCart = @AddedToCart, Quantity = @Quantity, Tax = @Tax, IsDonation = @IsDonation WHERE ItemGuid = @ItemGuid",
                "@ItemGuid", itemGuid,
                "@ProductGuid", productGuid,
                "@TaxClassGuid", taxClassGuid,
                "@ProductPrice", productPrice,
                "@AddedToCart", addedToCart,
                "@Quantity", quantity,
                "@Tax", tax,
                "@IsDonation", isDonation);
            return (rowsAffected > 0);
        }

        /// <summary>
        /// The cart's lines with the Name of each line's product.
        /// </summary>
        public static IDataReader GetByCart(Guid cartGuid)
        {
            // The LEFT JOIN keeps a line whose product row is missing, with a null Name. The
            // caller must close the reader, because that is what closes the connection.
            return DBConnection.ExecuteReader(
                "SELECT cp.ItemGuid, cp.CartGuid, cp.ProductGuid, cp.TaxClassGuid, cp.ProductPrice, cp.AddedToCart, cp.Quantity, cp.Tax, cp.IsDonation, p.Name "
                + "FROM dbo.ud_eStoreCartProducts cp LEFT JOIN dbo.ud_eStoreProduct p ON p.Guid = cp.ProductGuid "
                + "WHERE cp.CartGuid = @CartGuid ORDER BY cp.AddedToCart",
                "@CartGuid", cartGuid);
        }

        public static bool DeleteByCart(Guid cartGuid)
        {
            // Returns false when the cart had no lines, as well as when the cart does not exist.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "DELETE FROM dbo.ud_eStoreCartProducts WHERE CartGuid = @CartGuid",
                "@CartGuid", cartGuid);
            return (rowsAffected > 0);
        }

        /// <summary>
        /// Removes the lines added before olderThan to the store's carts that belong to no user.
        /// </summary>
        public static bool DeleteAnonymousByStore(Guid storeGuid, DateTime olderThan)
        {
            // A cart with no user is one whose UserGuid equals Guid.Empty. The test is strictly
            // less-than, so a line added exactly at olderThan stays.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "DELETE FROM dbo.ud_eStoreCartProducts WHERE AddedToCart < @OlderThan AND CartGuid IN "
                + "(SELECT CartGuid FROM dbo.ud_eStoreCart WHERE StoreGuid = @StoreGuid AND UserGuid = @UserGuid)",
                "@OlderThan", olderThan,
                "@StoreGuid", storeGuid,
                "@UserGuid", Guid.Empty);
            return (rowsAffected > 0);
        }

        /// <summary>
        /// Removes the lines added before olderThan to any of the store's carts.
        /// </summary>
        public static bool DeleteByStore(Guid storeGuid, DateTime olderThan)
        {
            // Same cut-off as the anonymous delete but with no user test, so lines in carts that
            // do have a user are removed too.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "DELETE FROM dbo.ud_eStoreCartProducts WHERE AddedToCart < @OlderThan AND CartGuid IN "
                + "(SELECT CartGuid FROM dbo.ud_eStoreCart WHERE StoreGuid = @StoreGuid)",
                "@OlderThan", olderThan,
                "@StoreGuid", storeGuid);
            return (rowsAffected > 0);
        }
    }
}
