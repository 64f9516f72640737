/*
 * Manages product availability windows, each opened on its own connection through DBConnection.
 * Add always stores a window as not deleted. Update changes its dates, code and limit along with
 * the last-modified fields. Delete only sets the deleted flag and fields, so Get still finds the
 * row afterwards while GetByProduct drops it. Nothing in this class calls AddHistory, so a caller
 * that wants a history entry must copy the window's state itself, before or after a change.
 */
using System;
using System.Data;

namespace eStore.Data
{
    /// <summary>
    /// ADO.NET access to dbo.ud_eStoreProductAvailability, the windows in which a product can be
    /// bought, and to dbo.ud_eStoreProductAvailabilityHistory, which keeps earlier states of them.
    /// A deleted window is marked, not removed.
    /// </summary>
    public static class DBProductAvailability
    {
        /// <summary>
        /// Get, GetByProduct and AddHistory all share this list. AddHistory's VALUES clause matches
        /// it position by position, so any column added or reordered here must be added or
        /// reordered there in the same place.
        /// </summary>
        private const string Columns =
            "Guid, ProductGuid, BeginUTC, EndUTC, RequiresProductCode, ProductCode, MaxAllowedPerCustomer, Created, CreatedBy, CreatedFromIP, "
            + "IsDeleted, DeletedBy, DeletedTime, DeletedFromIP, LastModified, LastModifedBy, LastModifedFromIP";

        /// <summary>
        /// Loads the window whether or not it is deleted.
        /// </summary>
        public static IDataReader Get(Guid guid)
        {
            // Closing the returned reader closes its connection; an unknown Guid gives an empty
            // reader.
            return DBConnection.ExecuteReader(
                "SELECT " + Columns + " FROM dbo.ud_eStoreProductAvailability WHERE Guid = @Guid",
                "@Guid", guid);
        }

        /// <summary>
        /// The product's windows that are not deleted, the earliest first.
        /// </summary>
        public static IDataReader GetByProduct(Guid productGuid)
        {
            // IsDeleted is passed as a parameter rather than as a literal. Windows with the same
            // BeginUTC come back in no set order.
            return DBConnection.ExecuteReader(
                "SELECT " + Columns + " FROM dbo.ud_eStoreProductAvailability "
                + "WHERE ProductGuid = @ProductGuid AND IsDeleted = @IsDeleted ORDER BY BeginUTC",
                "@ProductGuid", productGuid,
                "@IsDeleted", false);
        }

        public static int Add(
            Guid guid,
            Guid productGuid,
            DateTime beginUtc,
            DateTime endUtc,
            bool requiresProductCode,
            string productCode,
            int maxAllowedPerCustomer,
            DateTime created,
            Guid createdBy,
            string createdFromIP,
            DateTime lastModified,
            Guid lastModifedBy,
            string lastModifedFromIP)
        {
            // IsDeleted is written as false whatever the caller holds. DeletedBy, DeletedTime and
            // DeletedFromIP are not in the column list, so they get whatever the table gives
            // columns left out of an insert.
            return DBConnection.ExecuteNonQuery(
                "INSERT INTO dbo.ud_eStoreProductAvailability (Guid, ProductGuid, BeginUTC, EndUTC, RequiresProductCode, ProductCode, MaxAllowedPerCustomer, "
                + "Created, CreatedBy, CreatedFromIP, IsDeleted, LastModified, LastModifedBy, LastModifedFromIP) "
                + "VALUES (@Guid, @ProductGuid, @BeginUTC, @EndUTC, @RequiresProductCode, @ProductCode, @MaxAllowedPerCustomer, "
                + "@Created, @CreatedBy, @CreatedFromIP, @IsDeleted, @LastModified, @LastModifedBy, @LastModifedFromIP)",
                "@Guid", guid,
                "@ProductGuid", productGuid,
                "@BeginUTC", beginUtc,
                "@EndUTC", endUtc,
                "@RequiresProductCode", requiresProductCode,
                "@ProductCode", productCode,
                "@MaxAllowedPerCustomer", maxAllowedPerCustomer,
                "@Created", created,
                "@CreatedBy", createdBy,
                "@CreatedFromIP", createdFromIP,
                "@IsDeleted", false,
                "@LastModified", lastModified,
                "@LastModifedBy", lastModifedBy,
                "@LastModifedFromIP", lastModifedFromIP);
        }

        /// <summary>
        /// Writes a copy of a window's state into the history table. A window that was never
        /// deleted has no DeletedTime, which is stored as NULL.
        /// </summary>
        public static int AddHistory(
            Guid historyGuid,
            Guid guid,
            Guid productGuid,
            DateTime beginUtc,
            DateTime endUtc,
            bool requiresProductCode,
            string productCode,
            int maxAllowedPerCustomer,
            DateTime created,
            Guid createdBy,
            string createdFromIP,
            bool isDeleted,
            Guid deletedBy,
            DateTime deletedTime,
            string deletedFromIP,
            DateTime lastModified,
            Guid lastModifedBy,
            string lastModifedFromIP,
            DateTime logTime)
        {
            // HistoryGuid comes first and LogTime last, with the shared column list in between. A
            // null productCode or IP string is sent as DBNull by DBConnection's command builder.
            // DeletedBy goes in as given, so a window that was never deleted usually stores
            // Guid.Empty there rather than NULL.
            return DBConnection.ExecuteNonQuery(
                "INSERT INTO dbo.ud_eStoreProductAvailabilityHistory (HistoryGuid, " + Columns + ", LogTime) "
                + "VALUES (@HistoryGuid, @Guid, @ProductGuid, @BeginUTC, @EndUTC, @RequiresProductCode, @ProductCode, @MaxAllowedPerCustomer, "
                + "@Created, @CreatedBy, @CreatedFromIP, @IsDeleted, @DeletedBy, @DeletedTime, @DeletedFromIP, "
                + "@LastModified, @LastModifedBy, @LastModifedFromIP, @LogTime)",
                "@HistoryGuid", historyGuid,
                "@Guid", guid,
                "@ProductGuid", productGuid,
                "@BeginUTC", beginUtc,
                "@EndUTC", endUtc,
                "@RequiresProductCode", requiresProductCode,
                "@ProductCode", productCode,
                "@MaxAllowedPerCustomer", maxAllowedPerCustomer,
                "@Created", created,
                "@CreatedBy", createdBy,
                "@CreatedFromIP", createdFromIP,
                "@IsDeleted", isDeleted,
                "@DeletedBy", deletedBy,
                "@DeletedTime", deletedTime == DateTime.MinValue ? (object)DBNull.Value : deletedTime,
                "@DeletedFromIP", deletedFromIP,
                "@LastModified", lastModified,
                "@LastModifedBy", lastModifedBy,
                "@LastModifedFromIP", lastModifedFromIP,
                "@LogTime", logTime);
        }

        public static bool Update(
            Guid guid,
            DateTime beginUtc,
            DateTime endUtc,
            bool requiresProductCode,
            string productCode,
            int maxAllowedPerCustomer,
            DateTime lastModified,
            Guid lastModifedBy,
            string lastModifedFromIP)
        {
            // Only Guid is in the WHERE clause, so a window already marked deleted can still be
            // changed. ProductGuid and the Created and Deleted columns are left untouched.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "UPDATE dbo.ud_eStoreProductAvailability SET BeginUTC = @BeginUTC, EndUTC = @EndUTC, RequiresProductCode = @RequiresProductCode, "
                + "ProductCode = @ProductCode, MaxAllowedPerCustomer = @MaxAllowedPerCustomer, LastModified = @LastModified, "
                + "LastModifedBy = @LastModifedBy, LastModifedFromIP = @LastModifedFromIP WHERE Guid = @Guid",
                "@Guid", guid,
                "@BeginUTC", beginUtc,
                "@EndUTC", endUtc,
                "@RequiresProductCode", requiresProductCode,
                "@ProductCode", productCode,
                "@MaxAllowedPerCustomer", maxAllowedPerCustomer,
                "@LastModified", lastModified,
                "@LastModifedBy", lastModifedBy,
                "@LastModifedFromIP", lastModifedFromIP);
            return (rowsAffected > 0);
        }

        /// <summary>
        /// Marks the window deleted, with who deleted it, when and from where.
        /// </summary>
        public static bool Delete(Guid guid, Guid deletedBy, DateTime deletedTime, string deletedFromIP)
        {
            // LastModified is not changed by a delete. Calling this again on a deleted window
            // overwrites who deleted it, when and from where, and returns true again, because the
            // row still matches its Guid.
            int rowsAffected = DBConnection.ExecuteNonQuery(
                "UPDATE dbo.ud_eStoreProductAvailability SET IsDeleted = @IsDeleted, DeletedBy = @DeletedBy, DeletedTime = @DeletedTime, "
                + "DeletedFromIP = @DeletedFromIP WHERE Guid = @Guid",
                "@Guid", guid,
                "@IsDeleted", true,
                "@DeletedBy", deletedBy,
                "@DeletedTime", deletedTime,
                "@DeletedFromIP", deletedFromIP);
            return (rowsAffected > 0);
        }
    }
}
