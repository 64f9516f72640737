using System;
using System.Data.SqlClient;

using mojoPortal.Business;
using mojoPortal.Business.WebHelpers;

namespace eStore.Business
{
    /// <summary>
    /// Plain holder for a cart line's name, price and quantity. The lowercase guid property holds
    /// the line's product Guid.
    /// </summary>
    public class ProductSelect
    {
        private Guid _ProductGuid;
        private string _Name;
        private decimal _Price;
        private int _Quantity;
        public Guid guid
        {
            get { return _ProductGuid; }
            set { _ProductGuid = value; }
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
