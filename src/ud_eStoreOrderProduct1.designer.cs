namespace eStore.Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreOrderProducts")]
	public class ud_eStoreOrderProduct1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _ItemGuid;

		private System.Guid _OrderGuid;

		private System.Guid _ProductGuid;

		private System.Guid _TaxClassGuid;

		private decimal _ProductPrice;

		private System.DateTime _AddedToCart;

		private int _Quantity;

		private EntityRef<ud_eStoreOrder> _ud_eStoreOrder;

		private EntityRef<ud_eStoreOrder1> _ud_eStoreOrder1;

		private EntityRef<ud_eStoreProduct> _ud_eStoreProduct;

		public ud_eStoreOrderProduct1()
		{
			this._ud_eStoreOrder = default(EntityRef<ud_eStoreOrder>);
			this._ud_eStoreOrder1 = default(EntityRef<ud_eStoreOrder1>);
			this._ud_eStoreProduct = default(EntityRef<ud_eStoreProduct>);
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
					this.SendPropertyChanging();
					this._ItemGuid = value;
					this.SendPropertyChanged("ItemGuid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrderGuid
		{
			get
			{
				return this._OrderGuid;
			}
			set
			{
				if ((this._OrderGuid != value))
				{
					if (this._ud_eStoreOrder.HasLoadedOrAssignedValue || this._ud_eStoreOrder1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderGuid = value;
					this.SendPropertyChanged("OrderGuid");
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
					this.SendPropertyChanging();
					this._ProductGuid = value;
					this.SendPropertyChanged("ProductGuid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxClassGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid TaxClassGuid
		{
			get
			{
				return this._TaxClassGuid;
			}
			set
			{
				if ((this._TaxClassGuid != value))
				{
					this.SendPropertyChanging();
					this._TaxClassGuid = value;
					this.SendPropertyChanged("TaxClassGuid");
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
					this.SendPropertyChanging();
					this._ProductPrice = value;
					this.SendPropertyChanged("ProductPrice");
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
					this.SendPropertyChanging();
					this._AddedToCart = value;
					this.SendPropertyChanged("AddedToCart");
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
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreOrder_ud_eStoreOrderProduct1", Storage="_ud_eStoreOrder", ThisKey="OrderGuid", OtherKey="OrderGuid", IsForeignKey=true)]
		public ud_eStoreOrder ud_eStoreOrder
		{
			get
			{
				return this._ud_eStoreOrder.Entity;
			}
			set
			{
				ud_eStoreOrder previousValue = this._ud_eStoreOrder.Entity;
				if (((previousValue != value) 
							|| (this._ud_eStoreOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ud_eStoreOrder.Entity = null;
						previousValue.ud_eStoreOrderProduct1s.Remove(this);
					}
					this._ud_eStoreOrder.Entity = value;
					if ((value != null))
					{
						value.ud_eStoreOrderProduct1s.Add(this);
						this._OrderGuid = value.OrderGuid;
					}
					else
					{
						this._OrderGuid = default(System.Guid);
					}
					this.SendPropertyChanged("ud_eStoreOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreOrder1_ud_eStoreOrderProduct1", Storage="_ud_eStoreOrder1", ThisKey="OrderGuid", OtherKey="OrderGuid", IsForeignKey=true)]
		public ud_eStoreOrder1 ud_eStoreOrder1
		{
			get
			{
				return this._ud_eStoreOrder1.Entity;
			}
			set
			{
				ud_eStoreOrder1 previousValue = this._ud_eStoreOrder1.Entity;
				if (((previousValue != value) 
							|| (this._ud_eStoreOrder1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ud_eStoreOrder1.Entity = null;
						previousValue.ud_eStoreOrderProduct1s.Remove(this);
					}
					this._ud_eStoreOrder1.Entity = value;
					if ((value != null))
					{
						value.ud_eStoreOrderProduct1s.Add(this);
						this._OrderGuid = value.OrderGuid;
					}
					else
					{
						this._OrderGuid = default(System.Guid);
					}
					this.SendPropertyChanged("ud_eStoreOrder1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreProduct_ud_eStoreOrderProduct1", Storage="_ud_eStoreProduct", ThisKey="ProductGuid", OtherKey="Guid", IsForeignKey=true)]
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
						previousValue.ud_eStoreOrderProduct1s.Remove(this);
					}
					this._ud_eStoreProduct.Entity = value;
					if ((value != null))
					{
						value.ud_eStoreOrderProduct1s.Add(this);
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
