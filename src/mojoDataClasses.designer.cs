namespace eStore.Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_BankList")]
	public partial class ud_BankList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _AccountNumber;
		
		private string _Bank;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnAccountNumberChanging(string value);
    partial void OnAccountNumberChanged();
    partial void OnBankChanging(string value);
    partial void OnBankChanged();
    #endregion
		public ud_BankList()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumber", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string AccountNumber
		{
			get
			{
				return this._AccountNumber;
			}
			set
			{
				if ((this._AccountNumber != value))
				{
					this.OnAccountNumberChanging(value);
					this.SendPropertyChanging();
					this._AccountNumber = value;
					this.SendPropertyChanged("AccountNumber");
					this.OnAccountNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Bank
		{
			get
			{
				return this._Bank;
			}
			set
			{
				if ((this._Bank != value))
				{
					this.OnBankChanging(value);
					this.SendPropertyChanging();
					this._Bank = value;
					this.SendPropertyChanged("Bank");
					this.OnBankChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreCart")]
	public partial class ud_eStoreCart : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _CartGuid;
		
		private System.Guid _StoreGuid;
		
		private System.Guid _UserGuid;
		
		private decimal _SubTotal;
		
		private decimal _TaxTotal;
		
		private decimal _ShippingTotal;
		
		private decimal _OrderTotal;
		
		private System.DateTime _Created;
		
		private string _CreatedFromIP;
		
		private System.Nullable<System.DateTime> _LastModified;
		
		private System.Nullable<System.DateTime> _LastUserActivity;
		
		private string _CustomData;
		
		private string _DiscountCodesCsv;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<System.Guid> _ClerkGuid;
		
		private EntitySet<ud_eStoreCartProduct> _ud_eStoreCartProducts;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCartGuidChanging(System.Guid value);
    partial void OnCartGuidChanged();
    partial void OnStoreGuidChanging(System.Guid value);
    partial void OnStoreGuidChanged();
    partial void OnUserGuidChanging(System.Guid value);
    partial void OnUserGuidChanged();
    partial void OnSubTotalChanging(decimal value);
    partial void OnSubTotalChanged();
    partial void OnTaxTotalChanging(decimal value);
    partial void OnTaxTotalChanged();
    partial void OnShippingTotalChanging(decimal value);
    partial void OnShippingTotalChanged();
    partial void OnOrderTotalChanging(decimal value);
    partial void OnOrderTotalChanged();
    partial void OnCreatedChanging(System.DateTime value);
    partial void OnCreatedChanged();
    partial void OnCreatedFromIPChanging(string value);
    partial void OnCreatedFromIPChanged();
    partial void OnLastModifiedChanging(System.Nullable<System.DateTime> value);
    partial void OnLastModifiedChanged();
    partial void OnLastUserActivityChanging(System.Nullable<System.DateTime> value);
    partial void OnLastUserActivityChanged();
    partial void OnCustomDataChanging(string value);
    partial void OnCustomDataChanged();
    partial void OnDiscountCodesCsvChanging(string value);
    partial void OnDiscountCodesCsvChanged();
    partial void OnDiscountChanging(System.Nullable<decimal> value);
    partial void OnDiscountChanged();
    partial void OnClerkGuidChanging(System.Nullable<System.Guid> value);
    partial void OnClerkGuidChanged();
    #endregion
		public ud_eStoreCart()
		{
			this._ud_eStoreCartProducts = new EntitySet<ud_eStoreCartProduct>(new Action<ud_eStoreCartProduct>(this.attach_ud_eStoreCartProducts), new Action<ud_eStoreCartProduct>(this.detach_ud_eStoreCartProducts));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CartGuid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid CartGuid
		{
			get
			{
				return this._CartGuid;
			}
			set
			{
				if ((this._CartGuid != value))
				{
					this.OnCartGuidChanging(value);
					this.SendPropertyChanging();
					this._CartGuid = value;
					this.SendPropertyChanged("CartGuid");
					this.OnCartGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid StoreGuid
		{
			get
			{
				return this._StoreGuid;
			}
			set
			{
				if ((this._StoreGuid != value))
				{
					this.OnStoreGuidChanging(value);
					this.SendPropertyChanging();
					this._StoreGuid = value;
					this.SendPropertyChanged("StoreGuid");
					this.OnStoreGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid UserGuid
		{
			get
			{
				return this._UserGuid;
			}
			set
			{
				if ((this._UserGuid != value))
				{
					this.OnUserGuidChanging(value);
					this.SendPropertyChanging();
					this._UserGuid = value;
					this.SendPropertyChanged("UserGuid");
					this.OnUserGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTotal", DbType="Decimal(15,4) NOT NULL")]
		public decimal SubTotal
		{
			get
			{
				return this._SubTotal;
			}
			set
			{
				if ((this._SubTotal != value))
				{
					this.OnSubTotalChanging(value);
					this.SendPropertyChanging();
					this._SubTotal = value;
					this.SendPropertyChanged("SubTotal");
					this.OnSubTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(15,4) NOT NULL")]
		public decimal TaxTotal
		{
			get
			{
				return this._TaxTotal;
			}
			set
			{
				if ((this._TaxTotal != value))
				{
					this.OnTaxTotalChanging(value);
					this.SendPropertyChanging();
					this._TaxTotal = value;
					this.SendPropertyChanged("TaxTotal");
					this.OnTaxTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingTotal", DbType="Decimal(15,4) NOT NULL")]
		public decimal ShippingTotal
		{
			get
			{
				return this._ShippingTotal;
			}
			set
			{
				if ((this._ShippingTotal != value))
				{
					this.OnShippingTotalChanging(value);
					this.SendPropertyChanging();
					this._ShippingTotal = value;
					this.SendPropertyChanged("ShippingTotal");
					this.OnShippingTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTotal", DbType="Decimal(15,4) NOT NULL")]
		public decimal OrderTotal
		{
			get
			{
				return this._OrderTotal;
			}
			set
			{
				if ((this._OrderTotal != value))
				{
					this.OnOrderTotalChanging(value);
					this.SendPropertyChanging();
					this._OrderTotal = value;
					this.SendPropertyChanged("OrderTotal");
					this.OnOrderTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime NOT NULL")]
		public System.DateTime Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.OnCreatedChanging(value);
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
					this.OnCreatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedFromIP", DbType="NVarChar(255)")]
		public string CreatedFromIP
		{
			get
			{
				return this._CreatedFromIP;
			}
			set
			{
				if ((this._CreatedFromIP != value))
				{
					this.OnCreatedFromIPChanging(value);
					this.SendPropertyChanging();
					this._CreatedFromIP = value;
					this.SendPropertyChanged("CreatedFromIP");
					this.OnCreatedFromIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastModified
		{
			get
			{
				return this._LastModified;
			}
			set
			{
				if ((this._LastModified != value))
				{
					this.OnLastModifiedChanging(value);
					this.SendPropertyChanging();
					this._LastModified = value;
					this.SendPropertyChanged("LastModified");
					this.OnLastModifiedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUserActivity", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUserActivity
		{
			get
			{
				return this._LastUserActivity;
			}
			set
			{
				if ((this._LastUserActivity != value))
				{
					this.OnLastUserActivityChanging(value);
					this.SendPropertyChanging();
					this._LastUserActivity = value;
					this.SendPropertyChanged("LastUserActivity");
					this.OnLastUserActivityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomData", DbType="NVarChar(MAX)")]
		public string CustomData
		{
			get
			{
				return this._CustomData;
			}
			set
			{
				if ((this._CustomData != value))
				{
					this.OnCustomDataChanging(value);
					this.SendPropertyChanging();
					this._CustomData = value;
					this.SendPropertyChanged("CustomData");
					this.OnCustomDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountCodesCsv", DbType="NVarChar(MAX)")]
		public string DiscountCodesCsv
		{
			get
			{
				return this._DiscountCodesCsv;
			}
			set
			{
				if ((this._DiscountCodesCsv != value))
				{
					this.OnDiscountCodesCsvChanging(value);
					this.SendPropertyChanging();
					this._DiscountCodesCsv = value;
					this.SendPropertyChanged("DiscountCodesCsv");
					this.OnDiscountCodesCsvChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this.OnDiscountChanging(value);
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
					this.OnDiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClerkGuid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ClerkGuid
		{
			get
			{
				return this._ClerkGuid;
			}
			set
			{
				if ((this._ClerkGuid != value))
				{
					this.OnClerkGuidChanging(value);
					this.SendPropertyChanging();
					this._ClerkGuid = value;
					this.SendPropertyChanged("ClerkGuid");
					this.OnClerkGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreCart_ud_eStoreCartProduct", Storage="_ud_eStoreCartProducts", ThisKey="CartGuid", OtherKey="CartGuid")]
		public EntitySet<ud_eStoreCartProduct> ud_eStoreCartProducts
		{
			get
			{
				return this._ud_eStoreCartProducts;
			}
			set
			{
				this._ud_eStoreCartProducts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ud_eStoreCartProducts(ud_eStoreCartProduct entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreCart = this;
		}
		
		private void detach_ud_eStoreCartProducts(ud_eStoreCartProduct entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreCart = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreCartProducts")]
	public partial class ud_eStoreCartProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ItemGuid;
		
		private System.Guid _CartGuid;
		
		private System.Guid _ProductGuid;
		
		private System.Nullable<System.Guid> _TaxClassGuid;
		
		private decimal _ProductPrice;
		
		private System.DateTime _AddedToCart;
		
		private int _Quantity;
		
		private decimal _Tax;
		
		private System.Nullable<bool> _IsDonation;
		
		private EntityRef<ud_eStoreCart> _ud_eStoreCart;
		
		private EntityRef<ud_eStoreProduct> _ud_eStoreProduct;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnItemGuidChanging(System.Guid value);
    partial void OnItemGuidChanged();
    partial void OnCartGuidChanging(System.Guid value);
    partial void OnCartGuidChanged();
    partial void OnProductGuidChanging(System.Guid value);
    partial void OnProductGuidChanged();
    partial void OnTaxClassGuidChanging(System.Nullable<System.Guid> value);
    partial void OnTaxClassGuidChanged();
    partial void OnProductPriceChanging(decimal value);
    partial void OnProductPriceChanged();
    partial void OnAddedToCartChanging(System.DateTime value);
    partial void OnAddedToCartChanged();
    partial void OnQuantityChanging(int value);
    partial void OnQuantityChanged();
    partial void OnTaxChanging(decimal value);
    partial void OnTaxChanged();
    partial void OnIsDonationChanging(System.Nullable<bool> value);
    partial void OnIsDonationChanged();
    #endregion
		public ud_eStoreCartProduct()
		{
			this._ud_eStoreCart = default(EntityRef<ud_eStoreCart>);
			this._ud_eStoreProduct = default(EntityRef<ud_eStoreProduct>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemGuid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ItemGuid
		{
			get
			{
				return this._ItemGuid;
			}
			set
			{
				if ((this._ItemGuid != value))
				{
					this.OnItemGuidChanging(value);
					this.SendPropertyChanging();
					this._ItemGuid = value;
					this.SendPropertyChanged("ItemGuid");
					this.OnItemGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CartGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CartGuid
		{
			get
			{
				return this._CartGuid;
			}
			set
			{
				if ((this._CartGuid != value))
				{
					if (this._ud_eStoreCart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCartGuidChanging(value);
					this.SendPropertyChanging();
					this._CartGuid = value;
					this.SendPropertyChanged("CartGuid");
					this.OnCartGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid ProductGuid
		{
			get
			{
				return this._ProductGuid;
			}
			set
			{
				if ((this._ProductGuid != value))
				{
					if (this._ud_eStoreProduct.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProductGuidChanging(value);
					this.SendPropertyChanging();
					this._ProductGuid = value;
					this.SendPropertyChanged("ProductGuid");
					this.OnProductGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxClassGuid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> TaxClassGuid
		{
			get
			{
				return this._TaxClassGuid;
			}
			set
			{
				if ((this._TaxClassGuid != value))
				{
					this.OnTaxClassGuidChanging(value);
					this.SendPropertyChanging();
					this._TaxClassGuid = value;
					this.SendPropertyChanged("TaxClassGuid");
					this.OnTaxClassGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductPrice", DbType="Decimal(15,4) NOT NULL")]
		public decimal ProductPrice
		{
			get
			{
				return this._ProductPrice;
			}
			set
			{
				if ((this._ProductPrice != value))
				{
					this.OnProductPriceChanging(value);
					this.SendPropertyChanging();
					this._ProductPrice = value;
					this.SendPropertyChanged("ProductPrice");
					this.OnProductPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddedToCart", DbType="DateTime NOT NULL")]
		public System.DateTime AddedToCart
		{
			get
			{
				return this._AddedToCart;
			}
			set
			{
				if ((this._AddedToCart != value))
				{
					this.OnAddedToCartChanging(value);
					this.SendPropertyChanging();
					this._AddedToCart = value;
					this.SendPropertyChanged("AddedToCart");
					this.OnAddedToCartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(15,4) NOT NULL")]
		public decimal Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				if ((this._Tax != value))
				{
					this.OnTaxChanging(value);
					this.SendPropertyChanging();
					this._Tax = value;
					this.SendPropertyChanged("Tax");
					this.OnTaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDonation", DbType="Bit")]
		public System.Nullable<bool> IsDonation
		{
			get
			{
				return this._IsDonation;
			}
			set
			{
				if ((this._IsDonation != value))
				{
					this.OnIsDonationChanging(value);
					this.SendPropertyChanging();
					this._IsDonation = value;
					this.SendPropertyChanged("IsDonation");
					this.OnIsDonationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreCart_ud_eStoreCartProduct", Storage="_ud_eStoreCart", ThisKey="CartGuid", OtherKey="CartGuid", IsForeignKey=true)]
		public ud_eStoreCart ud_eStoreCart
		{
			get
			{
				return this._ud_eStoreCart.Entity;
			}
			set
			{
				ud_eStoreCart previousValue = this._ud_eStoreCart.Entity;
				if (((previousValue != value) 
							|| (this._ud_eStoreCart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ud_eStoreCart.Entity = null;
						previousValue.ud_eStoreCartProducts.Remove(this);
					}
					this._ud_eStoreCart.Entity = value;
					if ((value != null))
					{
						value.ud_eStoreCartProducts.Add(this);
						this._CartGuid = value.CartGuid;
					}
					else
					{
						this._CartGuid = default(System.Guid);
					}
					this.SendPropertyChanged("ud_eStoreCart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreProduct_ud_eStoreCartProduct", Storage="_ud_eStoreProduct", ThisKey="ProductGuid", OtherKey="Guid", IsForeignKey=true)]
		public ud_eStoreProduct ud_eStoreProduct
		{
			get
			{
				return this._ud_eStoreProduct.Entity;
			}
			set
			{
				ud_eStoreProduct previousValue = this._ud_eStoreProduct.Entity;
				if (((previousValue != value) 
							|| (this._ud_eStoreProduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ud_eStoreProduct.Entity = null;
						previousValue.ud_eStoreCartProducts.Remove(this);
					}
					this._ud_eStoreProduct.Entity = value;
					if ((value != null))
					{
						value.ud_eStoreCartProducts.Add(this);
						this._ProductGuid = value.Guid;
					}
					else
					{
						this._ProductGuid = default(System.Guid);
					}
					this.SendPropertyChanged("ud_eStoreProduct");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
