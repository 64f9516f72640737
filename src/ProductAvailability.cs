/*
 * Business object for one product availability record: a begin/end UTC window, whether a product
 * code is required, a per-customer maximum, and audit fields for creation, modification and
 * deletion. The Guid constructor loads a stored row through eStore.Data.DBProductAvailability and
 * copies its columns into private fields. Save inserts or updates depending on whether Guid is
 * empty. Update and the static Delete both reload the stored row and write it to history before
 * applying the change. GetByProduct returns a DataTable of summary columns for one product.
 */
using System;
using System.Data;

namespace eStore.Business
{
    public class ProductAvailability
    {
        /// <summary>
        /// Leaves Guid empty, so a later Save inserts a new record through Create.
        /// </summary>
        public ProductAvailability() { }

        public ProductAvailability(Guid guid)
        {
            // If no row matches, every field keeps its initializer: Guid stays empty, so calling
            // Save on this instance inserts a new record rather than updating. Created and
            // LastModified hold the time this object was built.
            GetProductAvailability(guid);
        }

        /// <summary>
        /// Guid.Empty marks an object that has not yet been stored; Save tests this value to choose
        /// between Create and Update.
        /// </summary>
        private Guid guid = Guid.Empty;
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        private Guid productGuid = Guid.Empty;
        public Guid ProductGuid
        {
            get { return productGuid; }
            set { productGuid = value; }
        }

        private DateTime beginUTC;
        public DateTime BeginUtc
        {
            get { return beginUTC; }
            set { beginUTC = value; }
        }

        private DateTime endUTC;
        public DateTime EndUtc
        {
            get { return endUTC; }
            set { endUTC = value; }
        }

        private bool requiresProductCode;
        public bool RequiresProductCode
        {
            get { return requiresProductCode; }
            set { requiresProductCode = value; }
        }

        private string productCode;
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        private int maxAllowedPerCustomer;
        public int MaxAllowedPerCustomer
        {
            get { return maxAllowedPerCustomer; }
            set { maxAllowedPerCustomer = value; }
        }

        /// <summary>
        /// Defaults to this object's construction time in UTC, and Create sends that value unless
        /// the caller overwrites it first.
        /// </summary>
        private DateTime created = DateTime.UtcNow;
        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        private Guid createdBy = Guid.Empty;
        public Guid CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        private string createdFromIP;
        public string CreatedFromIP
        {
            get { return createdFromIP; }
            set { createdFromIP = value; }
        }

        private bool isDeleted;
        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }


        private Guid deletedBy = Guid.Empty;
        public Guid DeletedBy
        {
            get { return deletedBy; }
            set { deletedBy = value; }
        }

        private DateTime deletedTime;
        public DateTime DeletedTime
        {
            get { return deletedTime; }
            set { deletedTime = value; }
        }

        private string deletedFromIP;
        public string DeletedFromIP
        {
            get { return deletedFromIP; }
            set { deletedFromIP = value; }
        }

        /// <summary>
        /// Neither Create nor Update sets this field, so whatever is held here is what gets
        /// written; a caller recording a new change sets it before calling Save.
        /// </summary>
        private DateTime lastModified = DateTime.UtcNow;
        public DateTime LastModified
        {
            get { return lastModified; }
            set { lastModified = value; }
        }

        private Guid lastModifedBy = Guid.Empty;
        public Guid LastModifedBy
        {
            get { return lastModifedBy; }
            set { lastModifedBy = value; }
        }

        private string lastModifedFromIP;
        public string LastModifedFromIP
        {
            get { return lastModifedFromIP; }
            set { lastModifedFromIP = value; }
        }

        /// <summary>
        /// Reads only the first row the reader returns. Guid columns are parsed from their string
        /// form, and string columns use ToString, so a DBNull string column loads as an empty
        /// string.
        /// </summary>
        private void GetProductAvailability(Guid guid)
        {
            using (IDataReader reader = eStore.Data.DBProductAvailability.Get(guid))
            {
                if (reader.Read())
                {
                    this.guid = new Guid(reader["Guid"].ToString());
                    productGuid = new Guid(reader["ProductGuid"].ToString());
                    beginUTC = Convert.ToDateTime(reader["BeginUTC"]);
                    endUTC = Convert.ToDateTime(reader["EndUTC"]);
                    requiresProductCode = Convert.ToBoolean(reader["RequiresProductCode"]);
                    productCode = reader["ProductCode"].ToString();
                    maxAllowedPerCustomer = Convert.ToInt32(reader["MaxAllowedPerCustomer"]);
                    created = Convert.ToDateTime(reader["Created"]);
                    createdBy = new Guid(reader["CreatedBy"].ToString());
                    createdFromIP = reader["CreatedFromIP"].ToString();
                    isDeleted = Convert.ToBoolean(reader["IsDeleted"]);

                    // DeletedBy and DeletedTime are the only columns checked for DBNull; a record
                    // that was never deleted keeps Guid.Empty and the default DateTime for them.
                    if (reader["DeletedBy"] != DBNull.Value)
                    {
                        deletedBy = new Guid(reader["DeletedBy"].ToString());
                    }

                    if (reader["DeletedTime"] != DBNull.Value)
                    {
                        deletedTime = Convert.ToDateTime(reader["DeletedTime"]);
                    }

                    deletedFromIP = reader["DeletedFromIP"].ToString();
                    lastModified = Convert.ToDateTime(reader["LastModified"]);
                    lastModifedBy = new Guid(reader["LastModifedBy"].ToString());
                    lastModifedFromIP = reader["LastModifedFromIP"].ToString();
                }
            }

        }

        /// <summary>
        /// The new Guid is stored on the object before the insert is attempted, so it stays set
        /// even when Add reports zero rows. The deletion fields and IsDeleted are not sent. Returns
        /// true only when Add returns a count above zero.
        /// </summary>
        private bool Create()
        {
            Guid newGuid = Guid.NewGuid();
            this.guid = newGuid;
            int addResult = eStore.Data.DBProductAvailability.Add(
                guid,
                this.productGuid,
                this.beginUTC,
                this.endUTC,
                this.requiresProductCode,
                this.productCode,
                this.maxAllowedPerCustomer,
                this.created,
                this.createdBy,
                this.createdFromIP,
                this.lastModified,
                this.lastModifedBy,
                this.lastModifedFromIP);

            return (addResult > 0);
        }

        private bool Update()
        {
            // Reloads the stored row to capture the values about to be overwritten. History must
            // be written before the update runs; done afterwards, the snapshot would hold the new
            // values.
            ProductAvailability oldInstance = new ProductAvailability(this.guid);
            // copy the old instance to history
            eStore.Data.DBProductAvailability.AddHistory(
                Guid.NewGuid(),
                oldInstance.Guid,
                oldInstance.ProductGuid,
                oldInstance.BeginUtc,
                oldInstance.EndUtc,
                oldInstance.RequiresProductCode,
                oldInstance.ProductCode,
                oldInstance.MaxAllowedPerCustomer,
                oldInstance.Created,
                oldInstance.CreatedBy,
                oldInstance.CreatedFromIP,
                oldInstance.IsDeleted,
                oldInstance.DeletedBy,
                oldInstance.DeletedTime,
                oldInstance.DeletedFromIP,
                oldInstance.LastModified,
                oldInstance.LastModifedBy,
                oldInstance.LastModifedFromIP,
                DateTime.UtcNow);


            // ProductGuid, Created, CreatedBy and CreatedFromIP are not passed, so those columns
            // keep their stored values whatever this object holds. The result of AddHistory above
            // is not checked, and only this call's result is returned.
            return eStore.Data.DBProductAvailability.Update(
                this.guid,
                this.beginUTC,
                this.endUTC,
                this.requiresProductCode,
                this.productCode,
                this.maxAllowedPerCustomer,
                this.lastModified,
                this.lastModifedBy,
                this.lastModifedFromIP);
        }


        /// <summary>
        /// Example: an object from the parameterless constructor has an empty Guid and goes to
        /// Create; one loaded with an existing Guid goes to Update.
        /// </summary>
        public bool Save()
        {
            if (this.guid != Guid.Empty)
            {
                return Update();
            }
            else
            {
                return Create();
            }

        }

        /// <summary>
        /// Static, so it needs no loaded instance. It archives the current row the same way Update
        /// does, with a fresh history Guid and the archive time in UTC. It then passes the caller's
        /// deletion details to the data layer and returns that call's result.
        /// </summary>
        public static bool Delete(Guid guid, Guid deletedBy, DateTime deletedTime, string deletedFromIP)
        {
            ProductAvailability oldInstance = new ProductAvailability(guid);
            eStore.Data.DBProductAvailability.AddHistory(
                Guid.NewGuid(),
                oldInstance.Guid,
                oldInstance.ProductGuid,
                oldInstance.BeginUtc,
                oldInstance.EndUtc,
                oldInstance.RequiresProductCode,
                oldInstance.ProductCode,
                oldInstance.MaxAllowedPerCustomer,
                oldInstance.Created,
                oldInstance.CreatedBy,
                oldInstance.CreatedFromIP,
                oldInstance.IsDeleted,
                oldInstance.DeletedBy,
                oldInstance.DeletedTime,
                oldInstance.DeletedFromIP,
                oldInstance.LastModified,
                oldInstance.LastModifedBy,
                oldInstance.LastModifedFromIP,
                DateTime.UtcNow);

            return eStore.Data.DBProductAvailability.Delete(guid, deletedBy, deletedTime, deletedFromIP);
        }

        public static DataTable GetByProduct(Guid productGuid)
        {
            // Typed columns are declared up front so that rows built below hold Guid, DateTime,
            // bool, string and int values. Only seven of the record's columns are included; the
            // audit fields are left out.
            DataTable dt = new DataTable();

            dt.Columns.Add("Guid", typeof(System.Guid));
            dt.Columns.Add("ProductGuid", typeof(System.Guid));
            dt.Columns.Add("BeginUTC", typeof(System.DateTime));
            dt.Columns.Add("EndUTC", typeof(System.DateTime));
            dt.Columns.Add("RequiresProductCode", typeof(bool));
            dt.Columns.Add("ProductCode", typeof(string));
            dt.Columns.Add("MaxAllowedPerCustomer", typeof(int));

            using (IDataReader reader = eStore.Data.DBProductAvailability.GetByProduct(productGuid))
            {
                // Adds one row per record returned. A product with no records gives an empty table
                // with the columns still defined.
                while(reader.Read())
                {
                    DataRow row = dt.NewRow();
                    // Values are copied as they come from the reader, so a DBNull ProductCode
                    // stays DBNull here, whereas the instance loader turns it into an empty
                    // string.
                    row["Guid"] = reader["Guid"];
                    row["ProductGuid"] = reader["ProductGuid"];
                    row["BeginUTC"] = reader["BeginUTC"];
                    row["EndUTC"] = reader["EndUTC"];
                    row["RequiresProductCode"] = reader["RequiresProductCode"];
                    row["ProductCode"] = reader["ProductCode"];
                    row["MaxAllowedPerCustomer"] = reader["MaxAllowedPerCustomer"];

                    dt.Rows.Add(row);
                }
            }
            return dt;
        }
    }

}
