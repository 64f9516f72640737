/*
 * Reads and writes order lines one statement at a time through DBConnection, each with its own
 * connection. Order lines have the same shape as cart lines but without the Tax and IsDonation
 * columns. The two readers differ: Get returns one line by its ItemGuid without a product name,
 * while GetByOrder returns all of an order's lines together with product names.
 */
using System;
using System.Data;

namespace eStore.Data
{
    /// <summary>
    /// ADO.NET access to dbo.ud_eStoreOrderProducts, the lines of the orders.
    /// </summary>
    public static class DBOrderProduct
    {
        public static IDataReader Get(Guid itemGuid)
        {
            // Has no join, so it carries no product Name; it gives no row when ItemGuid is
            // unknown.
            return DBConnection.ExecuteReader(
                "SELECT ItemGuid, OrderGuid, ProductGuid, TaxClassGuid, ProductPrice, AddedToCart, Quantity "
                + "FROM dbo.ud_eStoreOrderProducts WHERE ItemGuid = @ItemGuid",
                "@ItemGuid", itemGuid);
        }

        public static int Add(
            Guid itemGuid,
            Guid orderGuid,
            Guid productGuid,
            Guid taxClassGuid,
            decimal productPrice,
            DateTime addedToCart,
            int quantity)
        {
            // Returns 1 when the line was stored.
            return DBConnection.ExecuteNonQuery(
                "INSERT INTO dbo.ud_eStoreOrderProducts (ItemGuid, OrderGuid, ProductGuid, TaxClassGuid, ProductPrice, AddedToCart, Quantity) "
                + "VALUES (@ItemGuid, @OrderGuid, @ProductGuid, @TaxClassGuid, @ProductPrice, @AddedToCart, @Quantity)",
                "@ItemGuid", itemGuid,
                "@OrderGuid", orderGuid,
                "@ProductGuid", productGuid,
                "@TaxClassGuid", taxClassGuid,
                "@ProductPrice", productPrice,
                "@AddedToCart", addedToCart,
                "@Quantity", quantity);
        }

        public static bool Update(
            Guid itemGuid,
            Guid orderGuid,
            Guid productGuid,
            Guid taxClassGuid,
            decimal productPrice,
            DateTime addedToCart,
            int quantity)
        {
            // Unlike the cart update, OrderGuid is in the SET list, so this call can move a line
            // to another order. An ItemGuid that is not found gives false.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "UPDATE dbo.ud_eStoreOrderProducts SET OrderGuid = @OrderGuid, ProductGuid = @ProductGuid, TaxClassGuid = @TaxClassGuid, "
                + "ProductPrice = @ProductPrice, AddedToCart = @AddedToCart, Quantity = @Quantity WHERE ItemGuid = @ItemGuid",
                "@ItemGuid", itemGuid,
                "@OrderGuid", orderGuid,
                "@ProductGuid", productGuid,
                "@TaxClassGuid", taxClassGuid,
                "@ProductPrice", productPrice,
                "@AddedToCart", addedToCart,
                "@Quantity", quantity);
            return (rowsAffected > 0);
        }

        public static bool DeleteByOrder(Guid orderGuid)
        {
            // Returns false when the order had no lines.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "DELETE FROM dbo.ud_eStoreOrderProducts WHERE OrderGuid = @OrderGuid",
                "@OrderGuid", orderGuid);
            return (rowsAffected > 0);
        }

        /// <summary>
        /// The order's lines with the Name of each line's product.
        /// </summary>
        public static IDataReader GetByOrder(Guid orderGuid)
        {
            // The LEFT JOIN keeps lines whose product no longer exists, with a null Name. Lines
            // come back in the order they were added, and closing the reader closes the
            // connection.
            return DBConnection.ExecuteReader(
                "SELECT op.ItemGuid, op.OrderGuid, op.ProductGuid, op.TaxClassGuid, op.ProductPrice, op.AddedToCart, op.Quantity, p.Name "
                + "FROM dbo.ud_eStoreOrderProducts op LEFT JOIN dbo.ud_eStoreProduct p ON p.Guid = op.ProductGuid "
                + "WHERE op.OrderGuid = @OrderGuid ORDER BY op.AddedToCart",
                "@OrderGuid", orderGuid);
        }
    }
}
