/*
 * Maps one row of the dbo.ud_eStoreCartOrderInfo table to a LINQ to SQL entity that holds a cart's
 * customer, delivery, billing, card and completion details, keyed by CartGuid. Every column is a
 * private field behind a public property, and the Column attributes tie each field to its database
 * column and type. Each setter follows one fixed sequence: it compares the new value with the
 * current one, calls a partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property's name, and calls a partial Changed hook. The two events are
 * the object's only shared outward state, and change tracking relies on their order.
 */
namespace eStore.Business
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreCartOrderInfo")]
	public partial class ud_eStoreCartOrderInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging notification, so no object is
		/// allocated per change. It carries String.Empty instead of a property name, so a
		/// PropertyChanging handler can't tell which property is about to change. Only the later
		/// PropertyChanged event names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. Being a Guid, it can never be null. The empty
		/// constructor assigns nothing, so a caller must set CartGuid before the row is inserted.
		/// </summary>
		private System.Guid _CartGuid;
		
		private string _CustomerName;
		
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
		/// A plain bool because the column is declared NOT NULL. A new instance therefore starts
		/// with false rather than an unknown state.
		/// </summary>
		private bool _CustomerEmailVerified;
		
		private string _DeliveryName;
		
		private string _DeliveryCompany;
		
		private string _DeliveryAddress1;
		
		private string _DeliveryAddress2;
		
		private string _DeliverySuburb;
		
		private string _DeliveryCity;
		
		private string _DeliveryPostalCode;
		
		private string _DeliveryState;
		
		private string _DeliveryCountry;
		
		private string _BillingName;
		
		private string _BillingCompany;
		
		private string _BillingAddress1;
		
		private string _BillingAddress2;
		
		private string _BillingSuburb;
		
		private string _BillingCity;
		
		private string _BillingPostalCode;
		
		private string _BillingState;
		
		private string _BillingCountry;
		
		/// <summary>
		/// Non-nullable because its column is UniqueIdentifier NOT NULL, unlike TaxZoneGuid below,
		/// which may be null.
		/// </summary>
		private System.Guid _CardTypeGuid;
		
		private string _CardOwner;
		
		private string _CardNumber;
		
		private string _CardExpires;
		
		private string _CardSecurityCode;
		
		/// <summary>
		/// Nullable because the Completed column allows NULL. A null value and a set timestamp are
		/// the two states this entity can express here.
		/// </summary>
		private System.Nullable<System.DateTime> _Completed;
		
		private string _CompletedFromIP;
		
		/// <summary>
		/// Nullable to match the column, which has no NOT NULL. Null here is a distinct value from
		/// any Guid in the equality checks the setters make.
		/// </summary>
		private System.Nullable<System.Guid> _TaxZoneGuid;
		
		private string _CustomerFirstName;
		
		private string _CustomerLastName;
		
		private string _DeliveryFirstName;
		
		private string _DeliveryLastName;
		
		private string _BillingFirstName;

		private string _BillingLastName;

		/// <summary>
		/// Raised before a field is overwritten. A DataContext tracking this entity subscribes here
		/// so it can capture the original values before the first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a field has been overwritten, with the property name, for data binding and
		/// other observers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Leaves every field at its default: Guids at their default value, the bool false, strings
		/// and nullable fields null. No event fires until a setter actually changes a value.
		/// </summary>
		public ud_eStoreCartOrderInfo()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes CartGuid the identity LINQ to SQL uses to match this object to its
		/// row in updates, deletes and identity-map lookups. Changing it on an attached entity
		/// changes which row the object stands for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CartGuid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid CartGuid
		{
			// Returns the stored field as is. No lookup or conversion happens on read.
			get
			{
				return this._CartGuid;
			}
			set
			{
				// Skips the whole sequence when the value is unchanged, so re-assigning the same
				// key raises no events and leaves the change tracker unaware of any modification.
				if ((this._CartGuid != value))
				{
					// Runs before anything else, with the incoming value, while the field still
					// holds the old one. If a hook implementation throws, the field stays as it
					// was and no event fires.
					this.OnCartGuidChanging(value);
					// This must come before the assignment. Change tracking copies the entity's
					// original state when it hears this event, so raising it after the store would
					// record the new value as the original, and SubmitChanges would not see an
					// update.
					this.SendPropertyChanging();
					// The store happens only between the two events, so observers of
					// PropertyChanging see the old value and observers of PropertyChanged see the
					// new one.
					this._CartGuid = value;
					// The name is a string literal. Renaming the property without updating this
					// literal would make bound controls and listeners miss the change.
					this.SendPropertyChanged("CartGuid");
					// Runs last, after listeners have been told, so a hook implementation here
					// sees the committed value.
					this.OnCartGuidChanged();
				}
			}
		}
		
		/// <summary>
		/// Storage names the private field, so LINQ to SQL writes straight into _CustomerName when
		/// it materializes a row from a query. That bypasses the setter, so loading data raises no
		/// change events and calls no hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(255)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				// String != compares contents, not references. Assigning "Smith" over an existing
				// "Smith" that is a different string instance does nothing. Assigning null over
				// "Smith", or "Smith" over null, counts as a change.
				if ((this._CustomerName != value))
				{
					this.OnCustomerNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
					this.OnCustomerNameChanged();
				}
			}
		}
		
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
		/// The class does not check length. The 20-character limit belongs only to the column, so a
		/// longer value is accepted here and only meets the limit when changes are sent to the
		/// database.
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
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so this property can't represent a missing
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerEmailVerified", DbType="Bit NOT NULL")]
		public bool CustomerEmailVerified
		{
			get
			{
				return this._CustomerEmailVerified;
			}
			set
			{
				// Bool comparison, so only an actual flip between true and false raises events.
				// Setting true on a row that is already true does nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryName", DbType="NVarChar(255)")]
		public string DeliveryName
		{
			get
			{
				return this._DeliveryName;
			}
			set
			{
				if ((this._DeliveryName != value))
				{
					this.OnDeliveryNameChanging(value);
					this.SendPropertyChanging();
					this._DeliveryName = value;
					this.SendPropertyChanged("DeliveryName");
					this.OnDeliveryNameChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingName", DbType="NVarChar(255)")]
		public string BillingName
		{
			get
			{
				return this._BillingName;
			}
			set
			{
				if ((this._BillingName != value))
				{
					this.OnBillingNameChanging(value);
					this.SendPropertyChanging();
					this._BillingName = value;
					this.SendPropertyChanged("BillingName");
					this.OnBillingNameChanged();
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
		/// UniqueIdentifier NOT NULL, so the property type is a plain Guid. An unset value is the
		/// Guid default, not null.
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
		
		/// <summary>
		/// Card owner allows up to 100 characters in the column, matching the first-name and
		/// last-name columns below rather than the 255-character name columns.
		/// </summary>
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
		/// The column allows at most 6 characters. No format or length is applied in this class, so
		/// whatever string a caller sets is what gets sent.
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
		
		/// <summary>
		/// Held as a string column of up to 50 characters. This class applies no parsing or
		/// masking, and the getter returns the stored value unchanged.
		/// </summary>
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
		/// Maps to SQL DateTime, whose range starts in 1753. A .NET DateTime earlier than that,
		/// such as DateTime.MinValue, is accepted by this property but can't be stored by the
		/// column.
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
				// Nullable comparison: null against null is equal, so nothing fires. Null against
				// a timestamp, or two different timestamps, counts as a change. For example, going
				// from null to a completion time raises both events once.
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
		
		/// <summary>
		/// Stored as text of up to 255 characters. The class does not parse or validate the
		/// address.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxZoneGuid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> TaxZoneGuid
		{
			get
			{
				return this._TaxZoneGuid;
			}
			set
			{
				// Same lifted comparison as Completed. Setting null when the field is already null
				// is a no-op, while clearing a set Guid to null raises both events.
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
		
		/// <summary>
		/// A separate column from CustomerName. This setter changes only _CustomerFirstName and
		/// never writes CustomerName, so keeping the two consistent is up to the code that sets
		/// them.
		/// </summary>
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
		
		/// <summary>
		/// Delivery first and last names are separate columns from DeliveryName. This setter
		/// touches only its own field.
		/// </summary>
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
		
		/// <summary>
		/// Billing first and last names are separate columns from BillingName, and like the others
		/// they are set independently.
		/// </summary>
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
		
		/// <summary>
		/// Sends the shared argument object. Because it carries no property name, any handler that
		/// needs to know what changed must wait for PropertyChanged. It is virtual, so a subclass
		/// can change how notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, the event field is null and invoking it would throw. The check
			// lets an entity that no DataContext or binding is watching be changed freely.
			if ((this.PropertyChanging != null))
			{
				// Passes the same static instance on every call. A handler must not rely on
				// receiving a fresh object per change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter with its own property name after the field is stored. It is
		/// virtual, so a subclass can add behavior around the notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this one allocates new arguments each time so that
				// the name reaches the handlers.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial method declarations. When no other part of the class implements one, the
		/// language removes both the declaration and every call to it, including evaluation of the
		/// argument, so a setter costs nothing extra. Because partial methods return void and have
		/// no access modifier, an implementation can only react or throw; it cannot replace the
		/// value being stored.
		/// </summary>
		partial void OnCustomerNameChanging(string value);

		partial void OnCustomerNameChanged();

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

		/// <summary>
		/// The Changing hooks take the property's own type, so this one receives a bool and the
		/// nullable hooks below receive a Nullable value, which may be null.
		/// </summary>
		partial void OnCustomerEmailVerifiedChanging(bool value);

		partial void OnCustomerEmailVerifiedChanged();

		partial void OnDeliveryNameChanging(string value);

		partial void OnDeliveryNameChanged();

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

		partial void OnBillingNameChanging(string value);

		partial void OnBillingNameChanged();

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

		/// <summary>
		/// Receives the incoming Guid before it is stored, so an implementation can compare it with
		/// _CardTypeGuid, which still holds the previous value.
		/// </summary>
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

		/// <summary>
		/// Receives a value that may be null, since Completed can be cleared back to null through
		/// its setter.
		/// </summary>
		partial void OnCompletedChanging(System.Nullable<System.DateTime> value);

		partial void OnCompletedChanged();

		partial void OnCompletedFromIPChanging(string value);

		partial void OnCompletedFromIPChanged();

		/// <summary>
		/// Like the Completed hook, this gets a Nullable value that may be null when TaxZoneGuid is
		/// being cleared.
		/// </summary>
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

		/// <summary>
		/// The key's hooks are declared last, but order in this region has no effect. Each pair
		/// runs only from the CartGuid setter, in the sequence the setter sets out.
		/// </summary>
		partial void OnCartGuidChanging(System.Guid value);

		partial void OnCartGuidChanged();
		#endregion
	}
}
