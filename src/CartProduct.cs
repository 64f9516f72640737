/*
 * Loads, saves and deletes shopping cart line items through the eStore.Data.DBCartProduct data
 * layer. Save inserts the item when ItemGuid is empty and updates it otherwise, and a successful
 * insert stores the new Guid so later saves update. GetByCart turns the rows the data layer
 * returns for a cart into a list of items. The static delete methods pass their arguments to the
 * data layer and return its result.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace eStore.Business
{
    /// <summary>
    /// Represents the business facade for eStore product shopping cart items
    /// </summary>
	[Serializable()]
    public class CartProduct
    {
		
		# region Constructors
		
        public CartProduct()
        { }
		
		#endregion

        # region Private Properties

        /// <summary>
        /// Name has no setter, so it stays empty except when LoadListFromReader fills it from the
        /// Name column; Create and Update never send it.
        /// </summary>
        private string name = string.Empty;
        private Guid itemGuid = Guid.Empty;
        private Guid cartGuid = Guid.Empty;
        private Guid productGuid = Guid.Empty;
        private Guid taxClassGuid = Guid.Empty;
        private decimal productPrice = 0;
        private decimal tax = 0;
        /// <summary>
        /// Defaults to the UTC time the object was built; loaded items replace it with the stored
        /// AddedToCart value.
        /// </summary>
        private DateTime addedToCart = DateTime.UtcNow;
        private int quantity = 1;
        private bool isDonation = false;
      

        #endregion

        # region Public Properties
		
		public string Name
		{
			get { return name; }
		}

        public Guid ItemGuid
		{
            get { return itemGuid; }
            set { itemGuid = value; }
		}
		
        public Guid CartGuid
		{
            get { return cartGuid; }
            set { cartGuid = value; }
		}
		
        public Guid ProductGuid
		{
            get { return productGuid; }
            set { productGuid = value; }
		}
		
        public Guid TaxClassGuid
		{
            get { return taxClassGuid; }
            set { taxClassGuid = value; }
		}
		
		public decimal ProductPrice
		{
			get { return productPrice; }
			set { productPrice = value; }
		}
		
		public decimal Tax
		{
			get { return tax; }
			set { tax = value;}
		}
		
		public DateTime AddedToCart
		{
			get { return addedToCart; }
			set { addedToCart = value; }
		}
		
		public int Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}
		
        public bool IsDonation
		{
			get { return isDonation; }
			set { isDonation = value; }
		}
		
		#endregion


        private bool Create()
        {
            Guid newGuid = Guid.NewGuid();

            // A fresh Guid is created for every insert attempt and becomes the item's key only
            // when at least one row is reported added.
            int rowsAffected = eStore.Data.DBCartProduct.Add(
			    newGuid,
                cartGuid,
                productGuid,
                taxClassGuid,
                productPrice,
                addedToCart,
                quantity,
                tax,
                isDonation);

            // The Guid is kept only once the insert is stored, so a later Save takes the Update path.
            if (rowsAffected > 0) { this.itemGuid = newGuid; }

            return (rowsAffected > 0);

        }


        private bool Update()
        {
            // Update keys on itemGuid and does not pass cartGuid, so a changed CartGuid is not
            // sent by this call.
            return eStore.Data.DBCartProduct.Update(
                itemGuid,
                productGuid,
                taxClassGuid,
                productPrice,
                addedToCart,
                quantity,
                tax,
                isDonation);
        }
        
       
        public bool Save()
        {
            // An empty Guid marks an item that has not been stored yet: a new CartProduct goes to
            // Create, and once that succeeds a second Save goes to Update.
            if (itemGuid != Guid.Empty)
            {
                return Update();
            }
            else
            {
                return Create();
            }

        }

        public static List<CartProduct> GetByCart(Guid cartGuid)
        {
            IDataReader reader = eStore.Data.DBCartProduct.GetByCart(cartGuid);
            return LoadListFromReader(reader);
        }


        /// <summary>
        /// The reader is closed in the finally block even if a conversion throws, so callers must
        /// not use it afterwards.
        /// </summary>
        private static List<CartProduct> LoadListFromReader(IDataReader reader)
        {
            List<CartProduct> result = new List<CartProduct>();
            try
            {
                while (reader.Read())
                {
                    CartProduct cartProduct = new CartProduct();
                    // Guid columns are parsed from their string form, and a null column gives an
                    // empty string that the Guid constructor rejects with a FormatException.
                    cartProduct.itemGuid = new Guid(reader["ItemGuid"].ToString());
                    cartProduct.cartGuid = new Guid(reader["CartGuid"].ToString());
                    cartProduct.productGuid = new Guid(reader["ProductGuid"].ToString());
                    cartProduct.taxClassGuid = new Guid(reader["TaxClassGuid"].ToString());
                    cartProduct.productPrice = Convert.ToDecimal(reader["ProductPrice"]);
                    cartProduct.addedToCart = Convert.ToDateTime(reader["AddedToCart"]);
                    cartProduct.quantity = Convert.ToInt32(reader["Quantity"]);
                    cartProduct.name = reader["Name"].ToString();
                    // Tax is the only column checked for null; a null Tax leaves the field at its
                    // default of 0.
                    if (reader["Tax"] != DBNull.Value)
                    {
                        cartProduct.tax = Convert.ToDecimal(reader["Tax"]);
                    }
                    cartProduct.isDonation = Convert.ToBoolean(reader["IsDonation"]);
                    result.Add(cartProduct);

                }
            }
            finally
            {
                reader.Close();
            }
            return result;

        }


        public static bool DeleteByCart(Guid cartGuid)
        {
            return eStore.Data.DBCartProduct.DeleteByCart(cartGuid);
        }
	
        /// <summary>
        /// Passes the store and cutoff date straight to the data layer and returns its result
        /// unchanged.
        /// </summary>
        public static bool DeleteAnonymousByStore(Guid storeGuid, DateTime olderThan)
        {
            return eStore.Data.DBCartProduct.DeleteAnonymousByStore(storeGuid, olderThan);
        }

        public static bool DeleteByStore(Guid storeGuid, DateTime olderThan)
        {
            return eStore.Data.DBCartProduct.DeleteByStore(storeGuid, olderThan);
        }

    }
}
