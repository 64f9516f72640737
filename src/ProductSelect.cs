using System;
using System.Data.SqlClient;

using mojoPortal.Business;
using mojoPortal.Business.WebHelpers;

namespace eStore.Business
{
    /// <summary>
    /// Plain holder for a cart line's name, price and quantity. The lowercase guid property reads
    /// and writes the cart Guid field.
    /// </summary>
    public class ProductSelect
    {
        private Guid _GuidCart;
        private string _Name;
        private decimal _Price;
        private int _Quantity;
        public Guid guid
        {
            get { return _GuidCart; }
            set { _GuidCart = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
    }
}
