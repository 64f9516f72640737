namespace eStore.Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="eStore")]
	public partial class eStoreDC : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public eStoreDC() : 
				base(global::eStore.Data.DBConnection.Create(), mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ud_BankList> ud_BankLists
		{
			get
			{
				return this.GetTable<ud_BankList>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreCategory> ud_eStoreCategories
		{
			get
			{
				return this.GetTable<ud_eStoreCategory>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreProduct> ud_eStoreProducts
		{
			get
			{
				return this.GetTable<ud_eStoreProduct>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreProductImage> ud_eStoreProductImages
		{
			get
			{
				return this.GetTable<ud_eStoreProductImage>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreProperty> ud_eStoreProperties
		{
			get
			{
				return this.GetTable<ud_eStoreProperty>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStorePropertyValue> ud_eStorePropertyValues
		{
			get
			{
				return this.GetTable<ud_eStorePropertyValue>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStorePoint> ud_eStorePoints
		{
			get
			{
				return this.GetTable<ud_eStorePoint>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStorePointDiscount> ud_eStorePointDiscounts
		{
			get
			{
				return this.GetTable<ud_eStorePointDiscount>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreOrder> ud_eStoreOrders
		{
			get
			{
				return this.GetTable<ud_eStoreOrder>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreOrderProduct> ud_eStoreOrderProducts
		{
			get
			{
				return this.GetTable<ud_eStoreOrderProduct>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreCart> ud_eStoreCarts
		{
			get
			{
				return this.GetTable<ud_eStoreCart>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreCartProduct> ud_eStoreCartProducts
		{
			get
			{
				return this.GetTable<ud_eStoreCartProduct>();
			}
		}
		
		public System.Data.Linq.Table<ud_eStoreExchangeRate> ud_eStoreExchangeRates
		{
			get
			{
				return this.GetTable<ud_eStoreExchangeRate>();
			}
		}
	}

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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreCategory")]
	public partial class ud_eStoreCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CategoryID;
		
		private int _ModuleID;
		
		private string _Name;
		
		private System.Nullable<int> _ParentID;
		
		private int _OrderNumber;
		
		private bool _ShowInMenu;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCategoryIDChanging(int value);
    partial void OnCategoryIDChanged();
    partial void OnModuleIDChanging(int value);
    partial void OnModuleIDChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnParentIDChanging(System.Nullable<int> value);
    partial void OnParentIDChanged();
    partial void OnOrderNumberChanging(int value);
    partial void OnOrderNumberChanged();
    partial void OnShowInMenuChanging(bool value);
    partial void OnShowInMenuChanged();
    #endregion
		public ud_eStoreCategory()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="Int NOT NULL")]
		public int ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				if ((this._ModuleID != value))
				{
					this.OnModuleIDChanging(value);
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
					this.OnModuleIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentID", DbType="Int")]
		public System.Nullable<int> ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
					this.OnParentIDChanging(value);
					this.SendPropertyChanging();
					this._ParentID = value;
					this.SendPropertyChanged("ParentID");
					this.OnParentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNumber", DbType="Int NOT NULL")]
		public int OrderNumber
		{
			get
			{
				return this._OrderNumber;
			}
			set
			{
				if ((this._OrderNumber != value))
				{
					this.OnOrderNumberChanging(value);
					this.SendPropertyChanging();
					this._OrderNumber = value;
					this.SendPropertyChanged("OrderNumber");
					this.OnOrderNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInMenu", DbType="Bit NOT NULL")]
		public bool ShowInMenu
		{
			get
			{
				return this._ShowInMenu;
			}
			set
			{
				if ((this._ShowInMenu != value))
				{
					this.OnShowInMenuChanging(value);
					this.SendPropertyChanging();
					this._ShowInMenu = value;
					this.SendPropertyChanged("ShowInMenu");
					this.OnShowInMenuChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreExchangeRate")]
	public partial class ud_eStoreExchangeRate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private decimal _Rate;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnRateChanging(decimal value);
    partial void OnRateChanged();
    #endregion
		public ud_eStoreExchangeRate()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(18,4) NOT NULL")]
		public decimal Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this.OnRateChanging(value);
					this.SendPropertyChanging();
					this._Rate = value;
					this.SendPropertyChanged("Rate");
					this.OnRateChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStorePoint")]
	public partial class ud_eStorePoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Guid;
		
		private int _UserID;
		
		private long _Point;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnGuidChanging(System.Guid value);
    partial void OnGuidChanged();
    partial void OnUserIDChanging(int value);
    partial void OnUserIDChanged();
    partial void OnPointChanging(long value);
    partial void OnPointChanged();
    #endregion
		public ud_eStorePoint()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int NOT NULL")]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Point", DbType="BigInt NOT NULL")]
		public long Point
		{
			get
			{
				return this._Point;
			}
			set
			{
				if ((this._Point != value))
				{
					this.OnPointChanging(value);
					this.SendPropertyChanging();
					this._Point = value;
					this.SendPropertyChanged("Point");
					this.OnPointChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStorePointDiscount")]
	public partial class ud_eStorePointDiscount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Guid;
		
		private long _PointMin;
		
		private long _PointMax;
		
		private double _DiscountRate;
		
		private string _Rank;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnGuidChanging(System.Guid value);
    partial void OnGuidChanged();
    partial void OnPointMinChanging(long value);
    partial void OnPointMinChanged();
    partial void OnPointMaxChanging(long value);
    partial void OnPointMaxChanged();
    partial void OnDiscountRateChanging(double value);
    partial void OnDiscountRateChanged();
    partial void OnRankChanging(string value);
    partial void OnRankChanged();
    #endregion
		public ud_eStorePointDiscount()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointMin", DbType="BigInt NOT NULL")]
		public long PointMin
		{
			get
			{
				return this._PointMin;
			}
			set
			{
				if ((this._PointMin != value))
				{
					this.OnPointMinChanging(value);
					this.SendPropertyChanging();
					this._PointMin = value;
					this.SendPropertyChanged("PointMin");
					this.OnPointMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointMax", DbType="BigInt NOT NULL")]
		public long PointMax
		{
			get
			{
				return this._PointMax;
			}
			set
			{
				if ((this._PointMax != value))
				{
					this.OnPointMaxChanging(value);
					this.SendPropertyChanging();
					this._PointMax = value;
					this.SendPropertyChanged("PointMax");
					this.OnPointMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountRate", DbType="Float NOT NULL")]
		public double DiscountRate
		{
			get
			{
				return this._DiscountRate;
			}
			set
			{
				if ((this._DiscountRate != value))
				{
					this.OnDiscountRateChanging(value);
					this.SendPropertyChanging();
					this._DiscountRate = value;
					this.SendPropertyChanged("DiscountRate");
					this.OnDiscountRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="NVarChar(50)")]
		public string Rank
		{
			get
			{
				return this._Rank;
			}
			set
			{
				if ((this._Rank != value))
				{
					this.OnRankChanging(value);
					this.SendPropertyChanging();
					this._Rank = value;
					this.SendPropertyChanged("Rank");
					this.OnRankChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreProduct")]
	public partial class ud_eStoreProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Guid;
		
		private System.Guid _StoreGuid;
		
		private string _Name;
		
		private string _Abstract;
		
		private string _Description;
		
		private string _Url;
		
		private decimal _Price;
		
		private int _CategoryID;
		
		private string _CategoriesID;
		
		private bool _IsVisible;
		
		private bool _IsDeleted;
		
		private bool _IsSpecial;
		
		private bool _IsDonation;
		
		private int _SortRank1;
		
		private int _SortRank2;
		
		private int _ViewCount;
		
		private System.DateTime _LastModified;
		
		private EntitySet<ud_eStoreCartProduct> _ud_eStoreCartProducts;
		
		private EntitySet<ud_eStoreOrderProduct> _ud_eStoreOrderProducts;
		
		private EntitySet<ud_eStoreOrderProduct1> _ud_eStoreOrderProduct1s;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnGuidChanging(System.Guid value);
    partial void OnGuidChanged();
    partial void OnStoreGuidChanging(System.Guid value);
    partial void OnStoreGuidChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnAbstractChanging(string value);
    partial void OnAbstractChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnUrlChanging(string value);
    partial void OnUrlChanged();
    partial void OnPriceChanging(decimal value);
    partial void OnPriceChanged();
    partial void OnCategoryIDChanging(int value);
    partial void OnCategoryIDChanged();
    partial void OnCategoriesIDChanging(string value);
    partial void OnCategoriesIDChanged();
    partial void OnIsVisibleChanging(bool value);
    partial void OnIsVisibleChanged();
    partial void OnIsDeletedChanging(bool value);
    partial void OnIsDeletedChanged();
    partial void OnIsSpecialChanging(bool value);
    partial void OnIsSpecialChanged();
    partial void OnIsDonationChanging(bool value);
    partial void OnIsDonationChanged();
    partial void OnSortRank1Changing(int value);
    partial void OnSortRank1Changed();
    partial void OnSortRank2Changing(int value);
    partial void OnSortRank2Changed();
    partial void OnViewCountChanging(int value);
    partial void OnViewCountChanged();
    partial void OnLastModifiedChanging(System.DateTime value);
    partial void OnLastModifiedChanged();
    #endregion
		public ud_eStoreProduct()
		{
			this._ud_eStoreCartProducts = new EntitySet<ud_eStoreCartProduct>(new Action<ud_eStoreCartProduct>(this.attach_ud_eStoreCartProducts), new Action<ud_eStoreCartProduct>(this.detach_ud_eStoreCartProducts));
			this._ud_eStoreOrderProducts = new EntitySet<ud_eStoreOrderProduct>(new Action<ud_eStoreOrderProduct>(this.attach_ud_eStoreOrderProducts), new Action<ud_eStoreOrderProduct>(this.detach_ud_eStoreOrderProducts));
			this._ud_eStoreOrderProduct1s = new EntitySet<ud_eStoreOrderProduct1>(new Action<ud_eStoreOrderProduct1>(this.attach_ud_eStoreOrderProduct1s), new Action<ud_eStoreOrderProduct1>(this.detach_ud_eStoreOrderProduct1s));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abstract", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Abstract
		{
			get
			{
				return this._Abstract;
			}
			set
			{
				if ((this._Abstract != value))
				{
					this.OnAbstractChanging(value);
					this.SendPropertyChanging();
					this._Abstract = value;
					this.SendPropertyChanged("Abstract");
					this.OnAbstractChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(255)")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this.OnUrlChanging(value);
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
					this.OnUrlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(15,4) NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int NOT NULL")]
		public int CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoriesID", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string CategoriesID
		{
			get
			{
				return this._CategoriesID;
			}
			set
			{
				if ((this._CategoriesID != value))
				{
					this.OnCategoriesIDChanging(value);
					this.SendPropertyChanging();
					this._CategoriesID = value;
					this.SendPropertyChanged("CategoriesID");
					this.OnCategoriesIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible", DbType="Bit NOT NULL")]
		public bool IsVisible
		{
			get
			{
				return this._IsVisible;
			}
			set
			{
				if ((this._IsVisible != value))
				{
					this.OnIsVisibleChanging(value);
					this.SendPropertyChanging();
					this._IsVisible = value;
					this.SendPropertyChanged("IsVisible");
					this.OnIsVisibleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit NOT NULL")]
		public bool IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this.OnIsDeletedChanging(value);
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged("IsDeleted");
					this.OnIsDeletedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSpecial", DbType="Bit NOT NULL")]
		public bool IsSpecial
		{
			get
			{
				return this._IsSpecial;
			}
			set
			{
				if ((this._IsSpecial != value))
				{
					this.OnIsSpecialChanging(value);
					this.SendPropertyChanging();
					this._IsSpecial = value;
					this.SendPropertyChanged("IsSpecial");
					this.OnIsSpecialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDonation", DbType="Bit NOT NULL")]
		public bool IsDonation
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortRank1", DbType="Int NOT NULL")]
		public int SortRank1
		{
			get
			{
				return this._SortRank1;
			}
			set
			{
				if ((this._SortRank1 != value))
				{
					this.OnSortRank1Changing(value);
					this.SendPropertyChanging();
					this._SortRank1 = value;
					this.SendPropertyChanged("SortRank1");
					this.OnSortRank1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortRank2", DbType="Int NOT NULL")]
		public int SortRank2
		{
			get
			{
				return this._SortRank2;
			}
			set
			{
				if ((this._SortRank2 != value))
				{
					this.OnSortRank2Changing(value);
					this.SendPropertyChanging();
					this._SortRank2 = value;
					this.SendPropertyChanged("SortRank2");
					this.OnSortRank2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewCount", DbType="Int NOT NULL")]
		public int ViewCount
		{
			get
			{
				return this._ViewCount;
			}
			set
			{
				if ((this._ViewCount != value))
				{
					this.OnViewCountChanging(value);
					this.SendPropertyChanging();
					this._ViewCount = value;
					this.SendPropertyChanged("ViewCount");
					this.OnViewCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime NOT NULL")]
		public System.DateTime LastModified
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreProduct_ud_eStoreCartProduct", Storage="_ud_eStoreCartProducts", ThisKey="Guid", OtherKey="ProductGuid")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreProduct_ud_eStoreOrderProduct", Storage="_ud_eStoreOrderProducts", ThisKey="Guid", OtherKey="ProductGuid")]
		public EntitySet<ud_eStoreOrderProduct> ud_eStoreOrderProducts
		{
			get
			{
				return this._ud_eStoreOrderProducts;
			}
			set
			{
				this._ud_eStoreOrderProducts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreProduct_ud_eStoreOrderProduct1", Storage="_ud_eStoreOrderProduct1s", ThisKey="Guid", OtherKey="ProductGuid")]
		public EntitySet<ud_eStoreOrderProduct1> ud_eStoreOrderProduct1s
		{
			get
			{
				return this._ud_eStoreOrderProduct1s;
			}
			set
			{
				this._ud_eStoreOrderProduct1s.Assign(value);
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
			entity.ud_eStoreProduct = this;
		}
		
		private void detach_ud_eStoreCartProducts(ud_eStoreCartProduct entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreProduct = null;
		}
		
		private void attach_ud_eStoreOrderProducts(ud_eStoreOrderProduct entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreProduct = this;
		}
		
		private void detach_ud_eStoreOrderProducts(ud_eStoreOrderProduct entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreProduct = null;
		}
		
		private void attach_ud_eStoreOrderProduct1s(ud_eStoreOrderProduct1 entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreProduct = this;
		}
		
		private void detach_ud_eStoreOrderProduct1s(ud_eStoreOrderProduct1 entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreProduct = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreProductImage")]
	public partial class ud_eStoreProductImage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Guid;
		
		private int _ModuleID;
		
		private System.Guid _ProductGuid;
		
		private string _Description;
		
		private string _ImageUrl;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnGuidChanging(System.Guid value);
    partial void OnGuidChanged();
    partial void OnModuleIDChanging(int value);
    partial void OnModuleIDChanged();
    partial void OnProductGuidChanging(System.Guid value);
    partial void OnProductGuidChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnImageUrlChanging(string value);
    partial void OnImageUrlChanged();
    #endregion
		public ud_eStoreProductImage()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="Int NOT NULL")]
		public int ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				if ((this._ModuleID != value))
				{
					this.OnModuleIDChanging(value);
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
					this.OnModuleIDChanged();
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
					this.OnProductGuidChanging(value);
					this.SendPropertyChanging();
					this._ProductGuid = value;
					this.SendPropertyChanged("ProductGuid");
					this.OnProductGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageUrl", DbType="NVarChar(255)")]
		public string ImageUrl
		{
			get
			{
				return this._ImageUrl;
			}
			set
			{
				if ((this._ImageUrl != value))
				{
					this.OnImageUrlChanging(value);
					this.SendPropertyChanging();
					this._ImageUrl = value;
					this.SendPropertyChanged("ImageUrl");
					this.OnImageUrlChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreProperty")]
	public partial class ud_eStoreProperty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Guid;
		
		private int _ModuleID;
		
		private int _CategoryID;
		
		private string _Property;
		
		private string _Unit;
		
		private int _OrderNumber;
		
		private string _PropertyType;
		
		private string _PropertyDef;
		
		private bool _ShowPropertyName;
		
		private string _Position;
		
		private string _CssClass;
		
		private bool _IsGlobalProperty;
		
		private bool _IsSearchable;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnGuidChanging(System.Guid value);
    partial void OnGuidChanged();
    partial void OnModuleIDChanging(int value);
    partial void OnModuleIDChanged();
    partial void OnCategoryIDChanging(int value);
    partial void OnCategoryIDChanged();
    partial void OnPropertyChanging(string value);
    partial void OnPropertyChanged();
    partial void OnUnitChanging(string value);
    partial void OnUnitChanged();
    partial void OnOrderNumberChanging(int value);
    partial void OnOrderNumberChanged();
    partial void OnPropertyTypeChanging(string value);
    partial void OnPropertyTypeChanged();
    partial void OnPropertyDefChanging(string value);
    partial void OnPropertyDefChanged();
    partial void OnShowPropertyNameChanging(bool value);
    partial void OnShowPropertyNameChanged();
    partial void OnPositionChanging(string value);
    partial void OnPositionChanged();
    partial void OnCssClassChanging(string value);
    partial void OnCssClassChanged();
    partial void OnIsGlobalPropertyChanging(bool value);
    partial void OnIsGlobalPropertyChanged();
    partial void OnIsSearchableChanging(bool value);
    partial void OnIsSearchableChanged();
    #endregion
		public ud_eStoreProperty()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="Int NOT NULL")]
		public int ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				if ((this._ModuleID != value))
				{
					this.OnModuleIDChanging(value);
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
					this.OnModuleIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int NOT NULL")]
		public int CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Property", DbType="NVarChar(255)")]
		public string Property
		{
			get
			{
				return this._Property;
			}
			set
			{
				if ((this._Property != value))
				{
					this.OnPropertyChanging(value);
					this.SendPropertyChanging();
					this._Property = value;
					this.SendPropertyChanged("Property");
					this.OnPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="NVarChar(50)")]
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				if ((this._Unit != value))
				{
					this.OnUnitChanging(value);
					this.SendPropertyChanging();
					this._Unit = value;
					this.SendPropertyChanged("Unit");
					this.OnUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNumber", DbType="Int NOT NULL")]
		public int OrderNumber
		{
			get
			{
				return this._OrderNumber;
			}
			set
			{
				if ((this._OrderNumber != value))
				{
					this.OnOrderNumberChanging(value);
					this.SendPropertyChanging();
					this._OrderNumber = value;
					this.SendPropertyChanged("OrderNumber");
					this.OnOrderNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyType", DbType="NVarChar(50)")]
		public string PropertyType
		{
			get
			{
				return this._PropertyType;
			}
			set
			{
				if ((this._PropertyType != value))
				{
					this.OnPropertyTypeChanging(value);
					this.SendPropertyChanging();
					this._PropertyType = value;
					this.SendPropertyChanged("PropertyType");
					this.OnPropertyTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyDef", DbType="NVarChar(MAX)")]
		public string PropertyDef
		{
			get
			{
				return this._PropertyDef;
			}
			set
			{
				if ((this._PropertyDef != value))
				{
					this.OnPropertyDefChanging(value);
					this.SendPropertyChanging();
					this._PropertyDef = value;
					this.SendPropertyChanged("PropertyDef");
					this.OnPropertyDefChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPropertyName", DbType="Bit NOT NULL")]
		public bool ShowPropertyName
		{
			get
			{
				return this._ShowPropertyName;
			}
			set
			{
				if ((this._ShowPropertyName != value))
				{
					this.OnShowPropertyNameChanging(value);
					this.SendPropertyChanging();
					this._ShowPropertyName = value;
					this.SendPropertyChanged("ShowPropertyName");
					this.OnShowPropertyNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position", DbType="NVarChar(50)")]
		public string Position
		{
			get
			{
				return this._Position;
			}
			set
			{
				if ((this._Position != value))
				{
					this.OnPositionChanging(value);
					this.SendPropertyChanging();
					this._Position = value;
					this.SendPropertyChanged("Position");
					this.OnPositionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CssClass", DbType="NVarChar(50)")]
		public string CssClass
		{
			get
			{
				return this._CssClass;
			}
			set
			{
				if ((this._CssClass != value))
				{
					this.OnCssClassChanging(value);
					this.SendPropertyChanging();
					this._CssClass = value;
					this.SendPropertyChanged("CssClass");
					this.OnCssClassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGlobalProperty", DbType="Bit NOT NULL")]
		public bool IsGlobalProperty
		{
			get
			{
				return this._IsGlobalProperty;
			}
			set
			{
				if ((this._IsGlobalProperty != value))
				{
					this.OnIsGlobalPropertyChanging(value);
					this.SendPropertyChanging();
					this._IsGlobalProperty = value;
					this.SendPropertyChanged("IsGlobalProperty");
					this.OnIsGlobalPropertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSearchable", DbType="Bit NOT NULL")]
		public bool IsSearchable
		{
			get
			{
				return this._IsSearchable;
			}
			set
			{
				if ((this._IsSearchable != value))
				{
					this.OnIsSearchableChanging(value);
					this.SendPropertyChanging();
					this._IsSearchable = value;
					this.SendPropertyChanged("IsSearchable");
					this.OnIsSearchableChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStorePropertyValue")]
	public partial class ud_eStorePropertyValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Guid;
		
		private int _ModuleID;
		
		private System.Guid _ProductGuid;
		
		private System.Guid _PropertyGuid;
		
		private string _PropertyValue;
		
		private int _Count;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnGuidChanging(System.Guid value);
    partial void OnGuidChanged();
    partial void OnModuleIDChanging(int value);
    partial void OnModuleIDChanged();
    partial void OnProductGuidChanging(System.Guid value);
    partial void OnProductGuidChanged();
    partial void OnPropertyGuidChanging(System.Guid value);
    partial void OnPropertyGuidChanged();
    partial void OnPropertyValueChanging(string value);
    partial void OnPropertyValueChanged();
    partial void OnCountChanging(int value);
    partial void OnCountChanged();
    #endregion
		public ud_eStorePropertyValue()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="Int NOT NULL")]
		public int ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				if ((this._ModuleID != value))
				{
					this.OnModuleIDChanging(value);
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
					this.OnModuleIDChanged();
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
					this.OnProductGuidChanging(value);
					this.SendPropertyChanging();
					this._ProductGuid = value;
					this.SendPropertyChanged("ProductGuid");
					this.OnProductGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid PropertyGuid
		{
			get
			{
				return this._PropertyGuid;
			}
			set
			{
				if ((this._PropertyGuid != value))
				{
					this.OnPropertyGuidChanging(value);
					this.SendPropertyChanging();
					this._PropertyGuid = value;
					this.SendPropertyChanged("PropertyGuid");
					this.OnPropertyGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyValue", DbType="NVarChar(255)")]
		public string PropertyValue
		{
			get
			{
				return this._PropertyValue;
			}
			set
			{
				if ((this._PropertyValue != value))
				{
					this.OnPropertyValueChanging(value);
					this.SendPropertyChanging();
					this._PropertyValue = value;
					this.SendPropertyChanged("PropertyValue");
					this.OnPropertyValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Int NOT NULL")]
		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				if ((this._Count != value))
				{
					this.OnCountChanging(value);
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged("Count");
					this.OnCountChanged();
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
