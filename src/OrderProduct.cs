/*
 * Holds one order line and moves it to and from the data layer. A line is filled either by the
 * Guid constructor, which reads a single row, or by GetByOrder, which builds one object per row,
 * and Save then writes it back. Save picks an insert or an update from whether ItemGuid is still
 * empty, and a successful insert stores the new Guid so the next Save updates the same row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Globalization;
using mojoPortal.Business;

namespace eStore.Business
{
	/// <summary>
	/// Represents a product line of an order.
	/// </summary>
	public class OrderProduct
	{
		#region Private Variables
		/// <summary>
		/// Guid.Empty marks a line not yet stored, and Save relies on this to choose between insert
		/// and update.
		/// </summary>
		private Guid itemGuid = Guid.Empty;
		private Guid orderGuid = Guid.Empty;
		private Guid productGuid = Guid.Empty;
		private Guid taxClassGuid = Guid.Empty;
		private string name = String.Empty;
		private decimal productPrice;
		private DateTime addedToCart;
		private int quantity;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the class of type OrderProduct.
		/// </summary>
		public OrderProduct()
		{
		}

		/// <summary>
		/// Creates a new instance of the class of type OrderProduct.
		/// </summary>
		/// <param name="itemGuid">System.Guid</param>
		public OrderProduct(Guid itemGuid)
		{
            // If no row matches, every field keeps its default, ItemGuid stays empty and a later
            // Save inserts a new row.
            GetOrderProduct(itemGuid);
        }
		#endregion

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public Guid ItemGuid
		{
			get { return itemGuid; }
			set { itemGuid = value; }
		}

		public Guid OrderGuid
		{
			get { return orderGuid; }
			set { orderGuid = value; }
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

        private void GetOrderProduct(Guid itemGuid)
		{
            // The using block disposes the reader whether or not a row was read.
            using (IDataReader reader = eStore.Data.DBOrderProduct.Get(itemGuid))
			{
                // Only the first row is used; Name is not read on this path, so it keeps its empty
                // default.
                if (reader.Read())
				{
                    this.itemGuid = new Guid(reader["ItemGuid"].ToString());
                    orderGuid = new Guid(reader["OrderGuid"].ToString());
                    productGuid = new Guid(reader["ProductGuid"].ToString());
                    taxClassGuid = new Guid(reader["TaxClassGuid"].ToString());

					productPrice = Convert.ToDecimal(reader["ProductPrice"]);
					addedToCart = Convert.ToDateTime(reader["AddedToCart"]);
					quantity = Convert.ToInt32(reader["Quantity"]);
                }

            }

        }


        #region Persistance

		/// <summary>
		/// A fresh Guid is kept once the insert is stored, so later Save calls on this instance update
		/// instead of inserting again.
		/// </summary>
		private bool Create()
		{
			// The Guid is chosen before the insert and copied into itemGuid only when Add returns
			// a positive ID; on zero or less the instance stays unsaved, so a repeated Save tries
			// another insert.
			Guid newGuid = Guid.NewGuid();

            int newItemID = eStore.Data.DBOrderProduct.Add(
				newGuid,
				orderGuid,
				productGuid,
				taxClassGuid,
                productPrice,
				addedToCart,
				quantity
				);

			if (newItemID > 0) { itemGuid = newGuid; }

			return (newItemID > 0);
		}

		private bool Update()
		{

            bool result = eStore.Data.DBOrderProduct.Update(
				itemGuid,
				orderGuid,
				productGuid,
				taxClassGuid,
                productPrice,
				addedToCart,
				quantity
				);

			return result;
		}


        /// <summary>
        /// Saves this instance.
        /// </summary>
        public bool Save()
        {
            // For example, an object from new OrderProduct() has an empty ItemGuid and inserts,
            // while one loaded by GetByOrder carries its stored Guid and updates; setting ItemGuid
            // by hand also forces an update.
            if (itemGuid != Guid.Empty)
            {
                return Update();
            }
            else
            {
                return Create();
            }
        }

        #endregion


        public static bool DeleteByOrder(Guid orderGuid)
		{
			return eStore.Data.DBOrderProduct.DeleteByOrder(orderGuid);
		}

        public static List<OrderProduct> GetByOrder(Guid orderGuid)
		{
            // The reader is handed over and closed by LoadListFromReader.
            IDataReader reader = eStore.Data.DBOrderProduct.GetByOrder(orderGuid);
			return LoadListFromReader(reader);
		}


        private static List<OrderProduct> LoadListFromReader(IDataReader reader)
        {
            List<OrderProduct> products = new List<OrderProduct>();
            // The finally closes the reader even when a column conversion throws midway, in which
            // case no list is returned.
            try
            {
                // An order with no lines gives an empty list, not null.
                while (reader.Read())
                {
                    OrderProduct orderProduct = new OrderProduct();

                    orderProduct.itemGuid = new Guid(reader["ItemGuid"].ToString());
                    orderProduct.orderGuid = new Guid(reader["OrderGuid"].ToString());
                    orderProduct.productGuid = new Guid(reader["ProductGuid"].ToString());
                    orderProduct.taxClassGuid = new Guid(reader["TaxClassGuid"].ToString());
                    orderProduct.productPrice = Convert.ToDecimal(reader["ProductPrice"], CultureInfo.InvariantCulture);
                    orderProduct.addedToCart = Convert.ToDateTime(reader["AddedToCart"]);
                    orderProduct.quantity = Convert.ToInt32(reader["Quantity"]);
                    // Unlike the single-row load, this path also fills Name from the result.
                    orderProduct.name = reader["Name"].ToString();

                    products.Add(orderProduct);
                }
            }
            finally
            {
                reader.Close();
            }

            return products;
        }

    }
}
