/*
 * Maps one row of the dbo.ud_eStoreOrder table onto an object that LINQ to SQL can query, track
 * and write back. Each column property reads the private field named by its Column attribute's
 * Storage. Its setter acts only when the new value differs, and then runs these steps in order: a
 * partial Changing hook, PropertyChanging, the field write, PropertyChanged with the property
 * name, and a partial Changed hook. A DataContext listens to PropertyChanging to record original
 * values before the first edit, so that order is what lets it detect changes. Two EntitySet
 * collections hold child rows of two product types joined on OrderGuid, and their attach and
 * detach callbacks keep each child's back-reference to this order in step with membership.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace eStore.Business
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreOrder")]
    public partial class ud_eStoreOrder1 : INotifyPropertyChanging, INotifyPropertyChanged
    {
		/// <summary>
		/// One PropertyChangingEventArgs with an empty property name is shared by every
		/// PropertyChanging raise, so nothing is allocated per change. The cost is that listeners
		/// cannot learn from this event which property is about to change; they must wait for
		/// PropertyChanged, which does carry the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key value, and the field that ThisKey names for both associations below: a child
		/// row belongs to this order when its OrderGuid equals this value.
		/// </summary>
		private System.Guid _OrderGuid;
		
		/// <summary>
		/// Identity column value assigned by the database. It is 0 on a new instance unless set,
		/// and is replaced by the value the server assigns once an insert is submitted.
		/// </summary>
		private int _OrderNo;
		
		private System.Guid _StoreGuid;
		
		private System.Guid _UserGuid;
		
		private string _CustomerCompany;
		
		private string _CustomerAddressLine1;
		
		private string _CustomerAddressLine2;
		
		private string _CustomerSuburb;
		
		private string _CustomerCity;
		
		private string _CustomerPostalCode;
		
		private string _CustomerState;
		
		private string _CustomerCountry;
		
		private string _CustomerTelephoneDay;
		
		private string _CustomerTelephoneNight;
		
		private string _CustomerEmail;
		
		/// <summary>
		/// Non-nullable to match Bit NOT NULL, so a new order starts with false rather than with no
		/// value.
		/// </summary>
		private bool _CustomerEmailVerified;
		
		private string _DeliveryCompany;
		
		private string _DeliveryAddress1;
		
		private string _DeliveryAddress2;
		
		private string _DeliverySuburb;
		
		private string _DeliveryCity;
		
		private string _DeliveryPostalCode;
		
		private string _DeliveryState;
		
		private string _DeliveryCountry;
		
		private string _BillingCompany;
		
		private string _BillingAddress1;
		
		private string _BillingAddress2;
		
		private string _BillingSuburb;
		
		private string _BillingCity;
		
		private string _BillingPostalCode;
		
		private string _BillingState;
		
		private string _BillingCountry;
		
		private System.Guid _CardTypeGuid;
		
		private string _CardOwner;
		
		private string _CardNumber;
		
		private string _CardExpires;
		
		private string _CardSecurityCode;
		
		/// <summary>
		/// The money totals are nullable, so null (written as SQL NULL) and 0 are different states,
		/// and the setter treats assigning 0 over null as a change.
		/// </summary>
		private System.Nullable<decimal> _SubTotal;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private System.Nullable<decimal> _ShippingTotal;
		
		private System.Nullable<decimal> _OrderTotal;
		
		/// <summary>
		/// Non-nullable DateTime for a NOT NULL column. A new instance holds DateTime.MinValue,
		/// which lies below the range the SQL datetime type accepts, so Created must be set before
		/// the row is inserted or the server rejects the value.
		/// </summary>
		private System.DateTime _Created;
		
		private string _CreatedFromIP;
		
		/// <summary>
		/// Nullable, so null is written as SQL NULL, whereas Created above can never be null.
		/// </summary>
		private System.Nullable<System.DateTime> _Completed;
		
		private string _CompletedFromIP;
		
		private System.Nullable<System.DateTime> _LastModified;
		
		private System.Nullable<System.DateTime> _LastUserActivity;
		
		private System.Nullable<System.Guid> _StatusGuid;
		
		private string _GatewayTransID;
		
		private string _GatewayRawResponse;
		
		private string _GatewayAuthCode;
		
		private System.Nullable<System.Guid> _TaxZoneGuid;
		
		private string _CustomerFirstName;
		
		private string _CustomerLastName;
		
		private string _DeliveryFirstName;
		
		private string _DeliveryLastName;
		
		private string _BillingFirstName;
		
		private string _BillingLastName;
		
		private string _PaymentMethod;
		
		/// <summary>
		/// Three states, null, false and true; each is distinct to the setter check and is written
		/// as NULL, 0 or 1 in the Bit column.
		/// </summary>
		private System.Nullable<bool> _AnalyticsTracked;
		
		private string _CustomData;
		
		private string _DiscountCodesCsv;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<System.Guid> _ClerkGuid;
		
		/// <summary>
		/// Child rows of type ud_eStoreOrderProduct for this order. The constructor creates this
		/// set once and the property setter only replaces its contents, so the attach and detach
		/// callbacks stay wired for the object's whole life.
		/// </summary>
		private EntitySet<ud_eStoreOrderProduct> _ud_eStoreOrderProducts;
		
		/// <summary>
		/// Second child collection, of type ud_eStoreOrderProduct1. It is keyed on the same
		/// OrderGuid but held and tracked separately from the set above, with its own callbacks.
		/// </summary>
		private EntitySet<ud_eStoreOrderProduct1> _ud_eStoreOrderProduct1s;
		
    #region Extensibility Method Declarations
    /// <summary>
    /// Each partial method here has a body only if another part of this partial class supplies one;
    /// otherwise the compiler drops the declaration and every call to it, so the setters cost
    /// nothing extra. Partial methods return void, so a Changing hook cannot alter the incoming
    /// value, but it can reject it by throwing, which stops the setter before any event is raised
    /// or the field is written.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Receives the proposed key before it is stored; inside the hook the old key is still readable
    /// through OrderGuid, so old and new values can be compared.
    /// </summary>
    partial void OnOrderGuidChanging(System.Guid value);
    /// <summary>
    /// Changed hooks run after PropertyChanged has been raised, so every event listener has already
    /// seen the new value by the time this runs.
    /// </summary>
    partial void OnOrderGuidChanged();
    partial void OnOrderNoChanging(int value);
    partial void OnOrderNoChanged();
    partial void OnStoreGuidChanging(System.Guid value);
    partial void OnStoreGuidChanged();
    partial void OnUserGuidChanging(System.Guid value);
    partial void OnUserGuidChanged();
    partial void OnCustomerCompanyChanging(string value);
    partial void OnCustomerCompanyChanged();
    partial void OnCustomerAddressLine1Changing(string value);
    partial void OnCustomerAddressLine1Changed();
    partial void OnCustomerAddressLine2Changing(string value);
    partial void OnCustomerAddressLine2Changed();
    partial void OnCustomerSuburbChanging(string value);
    partial void OnCustomerSuburbChanged();
    partial void OnCustomerCityChanging(string value);
    partial void OnCustomerCityChanged();
    partial void OnCustomerPostalCodeChanging(string value);
    partial void OnCustomerPostalCodeChanged();
    partial void OnCustomerStateChanging(string value);
    partial void OnCustomerStateChanged();
    partial void OnCustomerCountryChanging(string value);
    partial void OnCustomerCountryChanged();
    partial void OnCustomerTelephoneDayChanging(string value);
    partial void OnCustomerTelephoneDayChanged();
    partial void OnCustomerTelephoneNightChanging(string value);
    partial void OnCustomerTelephoneNightChanged();
    partial void OnCustomerEmailChanging(string value);
    partial void OnCustomerEmailChanged();
    partial void OnCustomerEmailVerifiedChanging(bool value);
    partial void OnCustomerEmailVerifiedChanged();
    partial void OnDeliveryCompanyChanging(string value);
    partial void OnDeliveryCompanyChanged();
    partial void OnDeliveryAddress1Changing(string value);
    partial void OnDeliveryAddress1Changed();
    partial void OnDeliveryAddress2Changing(string value);
    partial void OnDeliveryAddress2Changed();
    partial void OnDeliverySuburbChanging(string value);
    partial void OnDeliverySuburbChanged();
    partial void OnDeliveryCityChanging(string value);
    partial void OnDeliveryCityChanged();
    partial void OnDeliveryPostalCodeChanging(string value);
    partial void OnDeliveryPostalCodeChanged();
    partial void OnDeliveryStateChanging(string value);
    partial void OnDeliveryStateChanged();
    partial void OnDeliveryCountryChanging(string value);
    partial void OnDeliveryCountryChanged();
    partial void OnBillingCompanyChanging(string value);
    partial void OnBillingCompanyChanged();
    partial void OnBillingAddress1Changing(string value);
    partial void OnBillingAddress1Changed();
    partial void OnBillingAddress2Changing(string value);
    partial void OnBillingAddress2Changed();
    partial void OnBillingSuburbChanging(string value);
    partial void OnBillingSuburbChanged();
    partial void OnBillingCityChanging(string value);
    partial void OnBillingCityChanged();
    partial void OnBillingPostalCodeChanging(string value);
    partial void OnBillingPostalCodeChanged();
    partial void OnBillingStateChanging(string value);
    partial void OnBillingStateChanged();
    partial void OnBillingCountryChanging(string value);
    partial void OnBillingCountryChanged();
    partial void OnCardTypeGuidChanging(System.Guid value);
    partial void OnCardTypeGuidChanged();
    partial void OnCardOwnerChanging(string value);
    partial void OnCardOwnerChanged();
    partial void OnCardNumberChanging(string value);
    partial void OnCardNumberChanged();
    partial void OnCardExpiresChanging(string value);
    partial void OnCardExpiresChanged();
    partial void OnCardSecurityCodeChanging(string value);
    partial void OnCardSecurityCodeChanged();
    partial void OnSubTotalChanging(System.Nullable<decimal> value);
    partial void OnSubTotalChanged();
    partial void OnTaxTotalChanging(System.Nullable<decimal> value);
    partial void OnTaxTotalChanged();
    partial void OnShippingTotalChanging(System.Nullable<decimal> value);
    partial void OnShippingTotalChanged();
    partial void OnOrderTotalChanging(System.Nullable<decimal> value);
    partial void OnOrderTotalChanged();
    /// <summary>
    /// OnCreatedChanging and OnCreatedChanged belong to the Created column and are unrelated to
    /// OnCreated above, which runs once from the constructor.
    /// </summary>
    partial void OnCreatedChanging(System.DateTime value);
    partial void OnCreatedChanged();
    partial void OnCreatedFromIPChanging(string value);
    partial void OnCreatedFromIPChanged();
    partial void OnCompletedChanging(System.Nullable<System.DateTime> value);
    partial void OnCompletedChanged();
    partial void OnCompletedFromIPChanging(string value);
    partial void OnCompletedFromIPChanged();
    partial void OnLastModifiedChanging(System.Nullable<System.DateTime> value);
    partial void OnLastModifiedChanged();
    partial void OnLastUserActivityChanging(System.Nullable<System.DateTime> value);
    partial void OnLastUserActivityChanged();
    partial void OnStatusGuidChanging(System.Nullable<System.Guid> value);
    partial void OnStatusGuidChanged();
    partial void OnGatewayTransIDChanging(string value);
    partial void OnGatewayTransIDChanged();
    partial void OnGatewayRawResponseChanging(string value);
    partial void OnGatewayRawResponseChanged();
    partial void OnGatewayAuthCodeChanging(string value);
    partial void OnGatewayAuthCodeChanged();
    partial void OnTaxZoneGuidChanging(System.Nullable<System.Guid> value);
    partial void OnTaxZoneGuidChanged();
    partial void OnCustomerFirstNameChanging(string value);
    partial void OnCustomerFirstNameChanged();
    partial void OnCustomerLastNameChanging(string value);
    partial void OnCustomerLastNameChanged();
    partial void OnDeliveryFirstNameChanging(string value);
    partial void OnDeliveryFirstNameChanged();
    partial void OnDeliveryLastNameChanging(string value);
    partial void OnDeliveryLastNameChanged();
    partial void OnBillingFirstNameChanging(string value);
    partial void OnBillingFirstNameChanged();
    partial void OnBillingLastNameChanging(string value);
    partial void OnBillingLastNameChanged();
    partial void OnPaymentMethodChanging(string value);
    partial void OnPaymentMethodChanged();
    partial void OnAnalyticsTrackedChanging(System.Nullable<bool> value);
    partial void OnAnalyticsTrackedChanged();
    partial void OnCustomDataChanging(string value);
    partial void OnCustomDataChanged();
    partial void OnDiscountCodesCsvChanging(string value);
    partial void OnDiscountCodesCsvChanged();
    partial void OnDiscountChanging(System.Nullable<decimal> value);
    partial void OnDiscountChanged();
    partial void OnClerkGuidChanging(System.Nullable<System.Guid> value);
    partial void OnClerkGuidChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL also uses this parameterless constructor when it materializes rows from a
		/// query, and then fills columns straight into the Storage fields, bypassing the setters.
		/// So neither the column hooks nor the change events fire while a row loads, but OnCreated
		/// does run for every loaded instance as well as every new one.
		/// </summary>
		public ud_eStoreOrder1()
		{
			// Each set gets delegates bound to this instance: the first runs when an entity is
			// added to the set, the second when one is removed.
			this._ud_eStoreOrderProducts = new EntitySet<ud_eStoreOrderProduct>(new Action<ud_eStoreOrderProduct>(this.attach_ud_eStoreOrderProducts), new Action<ud_eStoreOrderProduct>(this.detach_ud_eStoreOrderProducts));
			this._ud_eStoreOrderProduct1s = new EntitySet<ud_eStoreOrderProduct1>(new Action<ud_eStoreOrderProduct1>(this.attach_ud_eStoreOrderProduct1s), new Action<ud_eStoreOrderProduct1>(this.detach_ud_eStoreOrderProduct1s));
			// OnCreated runs after both sets exist, so an implementation can add children or read
			// the collections; called earlier, it would see null fields.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key and the identity LINQ to SQL uses to map rows to objects within one
		/// DataContext. A tracked entity's identity member cannot be changed, so assign it before
		/// the object is attached or inserted. No member here sets UpdateCheck or IsVersion, so by
		/// default the original column values are checked in the WHERE clause of UPDATE and DELETE,
		/// and a change by another writer since load makes SubmitChanges report a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderGuid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid OrderGuid
		{
			get
			{
				return this._OrderGuid;
			}
			set
			{
				// Guid equality compares all sixteen bytes. Assigning the key already held does
				// nothing, so no hook runs and the entity is not marked as changed.
				if ((this._OrderGuid != value))
				{
					// The Changing hook runs before PropertyChanging, so a hook that throws leaves
					// the tracker with nothing recorded and the field untouched.
					this.OnOrderGuidChanging(value);
					// This must come before the assignment. The change tracker copies the entity's
					// original values when it sees this event; raised after the write, it would
					// record the new value as original, and the UPDATE would miss this change.
					this.SendPropertyChanging();
					this._OrderGuid = value;
					// The string must match the property name exactly. The compiler does not check
					// it, so renaming the property without updating the string leaves listeners
					// waiting for a name that never arrives.
					this.SendPropertyChanged("OrderGuid");
					this.OnOrderGuidChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated leaves this column out of the INSERT so the server assigns it.
		/// AutoSync.Always reads the value back after both inserts and updates, overwriting
		/// whatever the field held before.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				if ((this._OrderNo != value))
				{
					this.OnOrderNoChanging(value);
					this.SendPropertyChanging();
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
					this.OnOrderNoChanged();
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
		
		/// <summary>
		/// String != compares by ordinal value, and null differs from an empty string. Replacing
		/// null with an empty string therefore counts as a change, raises both events and is
		/// written as an empty string rather than NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCompany", DbType="NVarChar(255)")]
		public string CustomerCompany
		{
			get
			{
				return this._CustomerCompany;
			}
			set
			{
				if ((this._CustomerCompany != value))
				{
					this.OnCustomerCompanyChanging(value);
					this.SendPropertyChanging();
					this._CustomerCompany = value;
					this.SendPropertyChanged("CustomerCompany");
					this.OnCustomerCompanyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerAddressLine1", DbType="NVarChar(255)")]
		public string CustomerAddressLine1
		{
			get
			{
				return this._CustomerAddressLine1;
			}
			set
			{
				if ((this._CustomerAddressLine1 != value))
				{
					this.OnCustomerAddressLine1Changing(value);
					this.SendPropertyChanging();
					this._CustomerAddressLine1 = value;
					this.SendPropertyChanged("CustomerAddressLine1");
					this.OnCustomerAddressLine1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerAddressLine2", DbType="NVarChar(255)")]
		public string CustomerAddressLine2
		{
			get
			{
				return this._CustomerAddressLine2;
			}
			set
			{
				if ((this._CustomerAddressLine2 != value))
				{
					this.OnCustomerAddressLine2Changing(value);
					this.SendPropertyChanging();
					this._CustomerAddressLine2 = value;
					this.SendPropertyChanged("CustomerAddressLine2");
					this.OnCustomerAddressLine2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerSuburb", DbType="NVarChar(255)")]
		public string CustomerSuburb
		{
			get
			{
				return this._CustomerSuburb;
			}
			set
			{
				if ((this._CustomerSuburb != value))
				{
					this.OnCustomerSuburbChanging(value);
					this.SendPropertyChanging();
					this._CustomerSuburb = value;
					this.SendPropertyChanged("CustomerSuburb");
					this.OnCustomerSuburbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCity", DbType="NVarChar(255)")]
		public string CustomerCity
		{
			get
			{
				return this._CustomerCity;
			}
			set
			{
				if ((this._CustomerCity != value))
				{
					this.OnCustomerCityChanging(value);
					this.SendPropertyChanging();
					this._CustomerCity = value;
					this.SendPropertyChanged("CustomerCity");
					this.OnCustomerCityChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter accepts a string of any length; the 20-character limit in DbType is enforced
		/// by the database when changes are submitted, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerPostalCode", DbType="NVarChar(20)")]
		public string CustomerPostalCode
		{
			get
			{
				return this._CustomerPostalCode;
			}
			set
			{
				if ((this._CustomerPostalCode != value))
				{
					this.OnCustomerPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._CustomerPostalCode = value;
					this.SendPropertyChanged("CustomerPostalCode");
					this.OnCustomerPostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerState", DbType="NVarChar(255)")]
		public string CustomerState
		{
			get
			{
				return this._CustomerState;
			}
			set
			{
				if ((this._CustomerState != value))
				{
					this.OnCustomerStateChanging(value);
					this.SendPropertyChanging();
					this._CustomerState = value;
					this.SendPropertyChanged("CustomerState");
					this.OnCustomerStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCountry", DbType="NVarChar(255)")]
		public string CustomerCountry
		{
			get
			{
				return this._CustomerCountry;
			}
			set
			{
				if ((this._CustomerCountry != value))
				{
					this.OnCustomerCountryChanging(value);
					this.SendPropertyChanging();
					this._CustomerCountry = value;
					this.SendPropertyChanged("CustomerCountry");
					this.OnCustomerCountryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerTelephoneDay", DbType="NVarChar(32)")]
		public string CustomerTelephoneDay
		{
			get
			{
				return this._CustomerTelephoneDay;
			}
			set
			{
				if ((this._CustomerTelephoneDay != value))
				{
					this.OnCustomerTelephoneDayChanging(value);
					this.SendPropertyChanging();
					this._CustomerTelephoneDay = value;
					this.SendPropertyChanged("CustomerTelephoneDay");
					this.OnCustomerTelephoneDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerTelephoneNight", DbType="NVarChar(32)")]
		public string CustomerTelephoneNight
		{
			get
			{
				return this._CustomerTelephoneNight;
			}
			set
			{
				if ((this._CustomerTelephoneNight != value))
				{
					this.OnCustomerTelephoneNightChanging(value);
					this.SendPropertyChanging();
					this._CustomerTelephoneNight = value;
					this.SendPropertyChanged("CustomerTelephoneNight");
					this.OnCustomerTelephoneNightChanged();
				}
			}
		}
		
		/// <summary>
		/// The comparison is case-sensitive, so changing only the letter case of the address still
		/// counts as a change and is written back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerEmail", DbType="NVarChar(96)")]
		public string CustomerEmail
		{
			get
			{
				return this._CustomerEmail;
			}
			set
			{
				if ((this._CustomerEmail != value))
				{
					this.OnCustomerEmailChanging(value);
					this.SendPropertyChanging();
					this._CustomerEmail = value;
					this.SendPropertyChanged("CustomerEmail");
					this.OnCustomerEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerEmailVerified", DbType="Bit NOT NULL")]
		public bool CustomerEmailVerified
		{
			get
			{
				return this._CustomerEmailVerified;
			}
			set
			{
				if ((this._CustomerEmailVerified != value))
				{
					this.OnCustomerEmailVerifiedChanging(value);
					this.SendPropertyChanging();
					this._CustomerEmailVerified = value;
					this.SendPropertyChanged("CustomerEmailVerified");
					this.OnCustomerEmailVerifiedChanged();
				}
			}
		}
		
		/// <summary>
		/// Each address field has its own setter that writes only its own column. Setting a
		/// delivery field leaves the matching customer and billing fields as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryCompany", DbType="NVarChar(255)")]
		public string DeliveryCompany
		{
			get
			{
				return this._DeliveryCompany;
			}
			set
			{
				if ((this._DeliveryCompany != value))
				{
					this.OnDeliveryCompanyChanging(value);
					this.SendPropertyChanging();
					this._DeliveryCompany = value;
					this.SendPropertyChanged("DeliveryCompany");
					this.OnDeliveryCompanyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress1", DbType="NVarChar(255)")]
		public string DeliveryAddress1
		{
			get
			{
				return this._DeliveryAddress1;
			}
			set
			{
				if ((this._DeliveryAddress1 != value))
				{
					this.OnDeliveryAddress1Changing(value);
					this.SendPropertyChanging();
					this._DeliveryAddress1 = value;
					this.SendPropertyChanged("DeliveryAddress1");
					this.OnDeliveryAddress1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress2", DbType="NVarChar(255)")]
		public string DeliveryAddress2
		{
			get
			{
				return this._DeliveryAddress2;
			}
			set
			{
				if ((this._DeliveryAddress2 != value))
				{
					this.OnDeliveryAddress2Changing(value);
					this.SendPropertyChanging();
					this._DeliveryAddress2 = value;
					this.SendPropertyChanged("DeliveryAddress2");
					this.OnDeliveryAddress2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliverySuburb", DbType="NVarChar(255)")]
		public string DeliverySuburb
		{
			get
			{
				return this._DeliverySuburb;
			}
			set
			{
				if ((this._DeliverySuburb != value))
				{
					this.OnDeliverySuburbChanging(value);
					this.SendPropertyChanging();
					this._DeliverySuburb = value;
					this.SendPropertyChanged("DeliverySuburb");
					this.OnDeliverySuburbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryCity", DbType="NVarChar(255)")]
		public string DeliveryCity
		{
			get
			{
				return this._DeliveryCity;
			}
			set
			{
				if ((this._DeliveryCity != value))
				{
					this.OnDeliveryCityChanging(value);
					this.SendPropertyChanging();
					this._DeliveryCity = value;
					this.SendPropertyChanged("DeliveryCity");
					this.OnDeliveryCityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryPostalCode", DbType="NVarChar(20)")]
		public string DeliveryPostalCode
		{
			get
			{
				return this._DeliveryPostalCode;
			}
			set
			{
				if ((this._DeliveryPostalCode != value))
				{
					this.OnDeliveryPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._DeliveryPostalCode = value;
					this.SendPropertyChanged("DeliveryPostalCode");
					this.OnDeliveryPostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryState", DbType="NVarChar(255)")]
		public string DeliveryState
		{
			get
			{
				return this._DeliveryState;
			}
			set
			{
				if ((this._DeliveryState != value))
				{
					this.OnDeliveryStateChanging(value);
					this.SendPropertyChanging();
					this._DeliveryState = value;
					this.SendPropertyChanged("DeliveryState");
					this.OnDeliveryStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryCountry", DbType="NVarChar(255)")]
		public string DeliveryCountry
		{
			get
			{
				return this._DeliveryCountry;
			}
			set
			{
				if ((this._DeliveryCountry != value))
				{
					this.OnDeliveryCountryChanging(value);
					this.SendPropertyChanging();
					this._DeliveryCountry = value;
					this.SendPropertyChanged("DeliveryCountry");
					this.OnDeliveryCountryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingCompany", DbType="NVarChar(255)")]
		public string BillingCompany
		{
			get
			{
				return this._BillingCompany;
			}
			set
			{
				if ((this._BillingCompany != value))
				{
					this.OnBillingCompanyChanging(value);
					this.SendPropertyChanging();
					this._BillingCompany = value;
					this.SendPropertyChanged("BillingCompany");
					this.OnBillingCompanyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingAddress1", DbType="NVarChar(255)")]
		public string BillingAddress1
		{
			get
			{
				return this._BillingAddress1;
			}
			set
			{
				if ((this._BillingAddress1 != value))
				{
					this.OnBillingAddress1Changing(value);
					this.SendPropertyChanging();
					this._BillingAddress1 = value;
					this.SendPropertyChanged("BillingAddress1");
					this.OnBillingAddress1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingAddress2", DbType="NVarChar(255)")]
		public string BillingAddress2
		{
			get
			{
				return this._BillingAddress2;
			}
			set
			{
				if ((this._BillingAddress2 != value))
				{
					this.OnBillingAddress2Changing(value);
					this.SendPropertyChanging();
					this._BillingAddress2 = value;
					this.SendPropertyChanged("BillingAddress2");
					this.OnBillingAddress2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingSuburb", DbType="NVarChar(255)")]
		public string BillingSuburb
		{
			get
			{
				return this._BillingSuburb;
			}
			set
			{
				if ((this._BillingSuburb != value))
				{
					this.OnBillingSuburbChanging(value);
					this.SendPropertyChanging();
					this._BillingSuburb = value;
					this.SendPropertyChanged("BillingSuburb");
					this.OnBillingSuburbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingCity", DbType="NVarChar(255)")]
		public string BillingCity
		{
			get
			{
				return this._BillingCity;
			}
			set
			{
				if ((this._BillingCity != value))
				{
					this.OnBillingCityChanging(value);
					this.SendPropertyChanging();
					this._BillingCity = value;
					this.SendPropertyChanged("BillingCity");
					this.OnBillingCityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingPostalCode", DbType="NVarChar(20)")]
		public string BillingPostalCode
		{
			get
			{
				return this._BillingPostalCode;
			}
			set
			{
				if ((this._BillingPostalCode != value))
				{
					this.OnBillingPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._BillingPostalCode = value;
					this.SendPropertyChanged("BillingPostalCode");
					this.OnBillingPostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingState", DbType="NVarChar(255)")]
		public string BillingState
		{
			get
			{
				return this._BillingState;
			}
			set
			{
				if ((this._BillingState != value))
				{
					this.OnBillingStateChanging(value);
					this.SendPropertyChanging();
					this._BillingState = value;
					this.SendPropertyChanged("BillingState");
					this.OnBillingStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingCountry", DbType="NVarChar(255)")]
		public string BillingCountry
		{
			get
			{
				return this._BillingCountry;
			}
			set
			{
				if ((this._BillingCountry != value))
				{
					this.OnBillingCountryChanging(value);
					this.SendPropertyChanging();
					this._BillingCountry = value;
					this.SendPropertyChanged("BillingCountry");
					this.OnBillingCountryChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, unlike StatusGuid, TaxZoneGuid and ClerkGuid below. It matches a NOT NULL
		/// column, so a value is sent on every insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardTypeGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CardTypeGuid
		{
			get
			{
				return this._CardTypeGuid;
			}
			set
			{
				if ((this._CardTypeGuid != value))
				{
					this.OnCardTypeGuidChanging(value);
					this.SendPropertyChanging();
					this._CardTypeGuid = value;
					this.SendPropertyChanged("CardTypeGuid");
					this.OnCardTypeGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardOwner", DbType="NVarChar(100)")]
		public string CardOwner
		{
			get
			{
				return this._CardOwner;
			}
			set
			{
				if ((this._CardOwner != value))
				{
					this.OnCardOwnerChanging(value);
					this.SendPropertyChanging();
					this._CardOwner = value;
					this.SendPropertyChanged("CardOwner");
					this.OnCardOwnerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumber", DbType="NVarChar(255)")]
		public string CardNumber
		{
			get
			{
				return this._CardNumber;
			}
			set
			{
				if ((this._CardNumber != value))
				{
					this.OnCardNumberChanging(value);
					this.SendPropertyChanging();
					this._CardNumber = value;
					this.SendPropertyChanged("CardNumber");
					this.OnCardNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// The column type limits this to six characters; the setter makes no format or length
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardExpires", DbType="NVarChar(6)")]
		public string CardExpires
		{
			get
			{
				return this._CardExpires;
			}
			set
			{
				if ((this._CardExpires != value))
				{
					this.OnCardExpiresChanging(value);
					this.SendPropertyChanging();
					this._CardExpires = value;
					this.SendPropertyChanged("CardExpires");
					this.OnCardExpiresChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardSecurityCode", DbType="NVarChar(50)")]
		public string CardSecurityCode
		{
			get
			{
				return this._CardSecurityCode;
			}
			set
			{
				if ((this._CardSecurityCode != value))
				{
					this.OnCardSecurityCodeChanging(value);
					this.SendPropertyChanging();
					this._CardSecurityCode = value;
					this.SendPropertyChanged("CardSecurityCode");
					this.OnCardSecurityCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,4) holds 15 digits with 4 after the point, which leaves at most 11 before it,
		/// so 99999999999.9999 is the largest value; anything with more than four decimal places
		/// does not come back from the database unchanged. Nullable decimal equality ignores scale:
		/// replacing 1.0m with 1.00m compares equal, so the setter keeps the old value and raises
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTotal", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> SubTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TaxTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingTotal", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> ShippingTotal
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
		
		/// <summary>
		/// Stored exactly as given. The setter does not compute it from SubTotal, TaxTotal,
		/// ShippingTotal or Discount, so it keeps whatever was last assigned even after those
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTotal", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> OrderTotal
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
		
		/// <summary>
		/// DateTime equality compares ticks and ignores Kind. Assigning a Utc value over a Local
		/// one with equal ticks counts as no change, and the stored Kind stays as before.
		/// </summary>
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
		
		/// <summary>
		/// The lifted comparison gives true for null != date and false for null != null. Clearing a
		/// Completed that is already null raises nothing, while setting or clearing a date raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Completed", DbType="DateTime")]
		public System.Nullable<System.DateTime> Completed
		{
			get
			{
				return this._Completed;
			}
			set
			{
				if ((this._Completed != value))
				{
					this.OnCompletedChanging(value);
					this.SendPropertyChanging();
					this._Completed = value;
					this.SendPropertyChanged("Completed");
					this.OnCompletedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletedFromIP", DbType="NVarChar(255)")]
		public string CompletedFromIP
		{
			get
			{
				return this._CompletedFromIP;
			}
			set
			{
				if ((this._CompletedFromIP != value))
				{
					this.OnCompletedFromIPChanging(value);
					this.SendPropertyChanging();
					this._CompletedFromIP = value;
					this.SendPropertyChanged("CompletedFromIP");
					this.OnCompletedFromIPChanged();
				}
			}
		}
		
		/// <summary>
		/// Not updated automatically when other columns change; it holds only what was last
		/// assigned or loaded.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusGuid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> StatusGuid
		{
			get
			{
				return this._StatusGuid;
			}
			set
			{
				if ((this._StatusGuid != value))
				{
					this.OnStatusGuidChanging(value);
					this.SendPropertyChanging();
					this._StatusGuid = value;
					this.SendPropertyChanged("StatusGuid");
					this.OnStatusGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayTransID", DbType="NVarChar(255)")]
		public string GatewayTransID
		{
			get
			{
				return this._GatewayTransID;
			}
			set
			{
				if ((this._GatewayTransID != value))
				{
					this.OnGatewayTransIDChanging(value);
					this.SendPropertyChanging();
					this._GatewayTransID = value;
					this.SendPropertyChanged("GatewayTransID");
					this.OnGatewayTransIDChanged();
				}
			}
		}
		
		/// <summary>
		/// No length limit in the column type, unlike GatewayTransID and GatewayAuthCode, which cap
		/// at 255 and 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayRawResponse", DbType="NVarChar(MAX)")]
		public string GatewayRawResponse
		{
			get
			{
				return this._GatewayRawResponse;
			}
			set
			{
				if ((this._GatewayRawResponse != value))
				{
					this.OnGatewayRawResponseChanging(value);
					this.SendPropertyChanging();
					this._GatewayRawResponse = value;
					this.SendPropertyChanged("GatewayRawResponse");
					this.OnGatewayRawResponseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayAuthCode", DbType="NVarChar(50)")]
		public string GatewayAuthCode
		{
			get
			{
				return this._GatewayAuthCode;
			}
			set
			{
				if ((this._GatewayAuthCode != value))
				{
					this.OnGatewayAuthCodeChanging(value);
					this.SendPropertyChanging();
					this._GatewayAuthCode = value;
					this.SendPropertyChanged("GatewayAuthCode");
					this.OnGatewayAuthCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxZoneGuid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> TaxZoneGuid
		{
			get
			{
				return this._TaxZoneGuid;
			}
			set
			{
				if ((this._TaxZoneGuid != value))
				{
					this.OnTaxZoneGuidChanging(value);
					this.SendPropertyChanging();
					this._TaxZoneGuid = value;
					this.SendPropertyChanged("TaxZoneGuid");
					this.OnTaxZoneGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerFirstName", DbType="NVarChar(100)")]
		public string CustomerFirstName
		{
			get
			{
				return this._CustomerFirstName;
			}
			set
			{
				if ((this._CustomerFirstName != value))
				{
					this.OnCustomerFirstNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerFirstName = value;
					this.SendPropertyChanged("CustomerFirstName");
					this.OnCustomerFirstNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerLastName", DbType="NVarChar(100)")]
		public string CustomerLastName
		{
			get
			{
				return this._CustomerLastName;
			}
			set
			{
				if ((this._CustomerLastName != value))
				{
					this.OnCustomerLastNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerLastName = value;
					this.SendPropertyChanged("CustomerLastName");
					this.OnCustomerLastNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryFirstName", DbType="NVarChar(100)")]
		public string DeliveryFirstName
		{
			get
			{
				return this._DeliveryFirstName;
			}
			set
			{
				if ((this._DeliveryFirstName != value))
				{
					this.OnDeliveryFirstNameChanging(value);
					this.SendPropertyChanging();
					this._DeliveryFirstName = value;
					this.SendPropertyChanged("DeliveryFirstName");
					this.OnDeliveryFirstNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryLastName", DbType="NVarChar(100)")]
		public string DeliveryLastName
		{
			get
			{
				return this._DeliveryLastName;
			}
			set
			{
				if ((this._DeliveryLastName != value))
				{
					this.OnDeliveryLastNameChanging(value);
					this.SendPropertyChanging();
					this._DeliveryLastName = value;
					this.SendPropertyChanged("DeliveryLastName");
					this.OnDeliveryLastNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingFirstName", DbType="NVarChar(100)")]
		public string BillingFirstName
		{
			get
			{
				return this._BillingFirstName;
			}
			set
			{
				if ((this._BillingFirstName != value))
				{
					this.OnBillingFirstNameChanging(value);
					this.SendPropertyChanging();
					this._BillingFirstName = value;
					this.SendPropertyChanged("BillingFirstName");
					this.OnBillingFirstNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingLastName", DbType="NVarChar(100)")]
		public string BillingLastName
		{
			get
			{
				return this._BillingLastName;
			}
			set
			{
				if ((this._BillingLastName != value))
				{
					this.OnBillingLastNameChanging(value);
					this.SendPropertyChanging();
					this._BillingLastName = value;
					this.SendPropertyChanged("BillingLastName");
					this.OnBillingLastNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentMethod", DbType="NVarChar(50)")]
		public string PaymentMethod
		{
			get
			{
				return this._PaymentMethod;
			}
			set
			{
				if ((this._PaymentMethod != value))
				{
					this.OnPaymentMethodChanging(value);
					this.SendPropertyChanging();
					this._PaymentMethod = value;
					this.SendPropertyChanged("PaymentMethod");
					this.OnPaymentMethodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalyticsTracked", DbType="Bit")]
		public System.Nullable<bool> AnalyticsTracked
		{
			get
			{
				return this._AnalyticsTracked;
			}
			set
			{
				if ((this._AnalyticsTracked != value))
				{
					this.OnAnalyticsTrackedChanging(value);
					this.SendPropertyChanging();
					this._AnalyticsTracked = value;
					this.SendPropertyChanged("AnalyticsTracked");
					this.OnAnalyticsTrackedChanged();
				}
			}
		}
		
		/// <summary>
		/// Free text of unlimited length, kept here as an opaque string; nothing in this class
		/// parses or validates it.
		/// </summary>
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
		
		/// <summary>
		/// Kept as one string with no splitting or validation here, and Discount below is not
		/// derived from it.
		/// </summary>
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
				// ClerkGuid accepts both null and a Guid. The lifted != treats moving between
				// them, in either direction, as a change.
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
		
		/// <summary>
		/// Joins child rows whose OrderGuid equals this order's OrderGuid. Under deferred loading,
		/// the DataContext fills the set from the database the first time it is enumerated, not
		/// when the order is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreOrder1_ud_eStoreOrderProduct", Storage="_ud_eStoreOrderProducts", ThisKey="OrderGuid", OtherKey="OrderGuid")]
		public EntitySet<ud_eStoreOrderProduct> ud_eStoreOrderProducts
		{
			get
			{
				return this._ud_eStoreOrderProducts;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// reference, so the field keeps the instance built in the constructor. Items
				// leaving the set go through detach_ud_eStoreOrderProducts, and items entering go
				// through attach_ud_eStoreOrderProducts.
				this._ud_eStoreOrderProducts.Assign(value);
			}
		}
		
		/// <summary>
		/// Same key and the same Assign behavior as the association above, but for
		/// ud_eStoreOrderProduct1 children with their own pair of callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ud_eStoreOrder1_ud_eStoreOrderProduct1", Storage="_ud_eStoreOrderProduct1s", ThisKey="OrderGuid", OtherKey="OrderGuid")]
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
		
		/// <summary>
		/// A DataContext subscribes to this event when it begins tracking the object. While nothing
		/// is subscribed, SendPropertyChanging raises nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every column write and before every child attach or detach, always with
		/// the shared empty-name arguments. The null check skips the raise when no listener is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call because each carries a different property name. The
		/// method is virtual, so a subclass can add work here, but an override that skips the base
		/// call stops every listener from hearing about changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet calls this when an item is added to ud_eStoreOrderProducts. PropertyChanging
		/// goes out on this order first, so a tracker records the order before the relation
		/// changes; then the child's ud_eStoreOrder1 property is pointed at this order so both
		/// sides of the association agree.
		/// </summary>
		private void attach_ud_eStoreOrderProducts(ud_eStoreOrderProduct entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreOrder1 = this;
		}
		
		/// <summary>
		/// Called when an item is removed from ud_eStoreOrderProducts. After PropertyChanging is
		/// raised on this order, the child's back-reference is set to null; only that reference is
		/// touched here.
		/// </summary>
		private void detach_ud_eStoreOrderProducts(ud_eStoreOrderProduct entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreOrder1 = null;
		}
		
		/// <summary>
		/// Same steps as attach_ud_eStoreOrderProducts, run by the ud_eStoreOrderProduct1s set when
		/// an item is added to it.
		/// </summary>
		private void attach_ud_eStoreOrderProduct1s(ud_eStoreOrderProduct1 entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreOrder1 = this;
		}
		
		/// <summary>
		/// Same steps as detach_ud_eStoreOrderProducts, run by the ud_eStoreOrderProduct1s set when
		/// an item is removed from it.
		/// </summary>
		private void detach_ud_eStoreOrderProduct1s(ud_eStoreOrderProduct1 entity)
		{
			this.SendPropertyChanging();
			entity.ud_eStoreOrder1 = null;
		}
	}
}
