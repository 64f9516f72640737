/*
 * Maps one row of the SQL Server table dbo.ud_eStoreOrder to an object for LINQ to SQL. It holds
 * the customer, delivery and billing details, card fields, money totals, timestamps, gateway
 * results and two collections of child product rows. Every mapped property setter compares the new
 * value with its backing field and, only when they differ, raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property name. A DataContext that tracks the entity
 * can then record which columns to update. The constructor must build the two EntitySet fields,
 * whose attach and detach callbacks set or clear each child's reference back to this order.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;


namespace eStore.Business
{
    /// <summary>
    /// The Table and Column attributes drive LINQ to SQL, which reads and writes each column
    /// through the field named in its Storage argument. Rows loaded from the database therefore
    /// fill the fields directly without running the setters or raising change events.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ud_eStoreOrder")]
    public class ud_eStoreOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One static, shared instance with an empty property name, allocated once for all orders.
        /// SendPropertyChanging passes it for every property, so a PropertyChanging handler learns
        /// that some member is about to change but not which one. Only PropertyChanged carries the
        /// name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing field for the primary key. It stays at its default until a caller or the loader
        /// assigns it, because nothing in this class generates a key.
        /// </summary>
        private System.Guid _OrderGuid;
        
        /// <summary>
        /// Filled by the database identity column; see OrderNo for when the value becomes
        /// available.
        /// </summary>
        private int _OrderNo;
        
        private System.Guid _StoreGuid;
        
        private System.Guid _UserGuid;
        
        /// <summary>
        /// The customer contact and address fields below are plain nullable strings. Their column
        /// widths are declared on the matching properties, and nothing in this class trims,
        /// validates or formats them.
        /// </summary>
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
        /// A Bit NOT NULL column maps to a non-nullable bool, so a new order starts as false until
        /// set.
        /// </summary>
        private bool _CustomerEmailVerified;
        
        /// <summary>
        /// The delivery address fields mirror the customer and billing groups field for field.
        /// Nothing in this class copies values from one group to another.
        /// </summary>
        private string _DeliveryCompany;
        
        private string _DeliveryAddress1;
        
        private string _DeliveryAddress2;
        
        private string _DeliverySuburb;
        
        private string _DeliveryCity;
        
        private string _DeliveryPostalCode;
        
        private string _DeliveryState;
        
        private string _DeliveryCountry;
        
        /// <summary>
        /// The billing address group has the same shape and column widths as the delivery group.
        /// </summary>
        private string _BillingCompany;
        
        private string _BillingAddress1;
        
        private string _BillingAddress2;
        
        private string _BillingSuburb;
        
        private string _BillingCity;
        
        private string _BillingPostalCode;
        
        private string _BillingState;
        
        private string _BillingCountry;
        
        /// <summary>
        /// A NOT NULL column, so it maps to a non-nullable Guid, unlike the nullable Guid fields
        /// further down.
        /// </summary>
        private System.Guid _CardTypeGuid;
        
        private string _CardOwner;
        
        private string _CardNumber;
        
        private string _CardExpires;
        
        private string _CardSecurityCode;
        
        /// <summary>
        /// The money fields are nullable, so null (no value) and zero are distinct states that are
        /// stored and compared separately.
        /// </summary>
        private System.Nullable<decimal> _SubTotal;
        
        private System.Nullable<decimal> _TaxTotal;
        
        private System.Nullable<decimal> _ShippingTotal;
        
        private System.Nullable<decimal> _OrderTotal;
        
        /// <summary>
        /// A non-nullable DateTime whose default is year 1. The SQL Server DateTime type starts in
        /// 1753, so a value must be assigned before the row can be inserted.
        /// </summary>
        private System.DateTime _Created;
        
        private string _CreatedFromIP;
        
        /// <summary>
        /// Null while the order has no completion time recorded.
        /// </summary>
        private System.Nullable<System.DateTime> _Completed;
        
        private string _CompletedFromIP;
        
        private System.Nullable<System.DateTime> _LastModified;
        
        private System.Nullable<System.DateTime> _LastUserActivity;
        
        /// <summary>
        /// Nullable, unlike StoreGuid and UserGuid, so an order can exist with no status reference.
        /// </summary>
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
        /// A nullable bool gives three states (null, false, true), and each transition between them
        /// counts as a change.
        /// </summary>
        private System.Nullable<bool> _AnalyticsTracked;
        
        private string _CustomData;
        
        private string _DiscountCodesCsv;
        
        private System.Nullable<decimal> _Discount;
        
        private System.Nullable<System.Guid> _ClerkGuid;


        /// <summary>
        /// Child rows of ud_eStoreOrderProduct linked by OrderGuid. The field is created once in
        /// the constructor and never replaced, so the attach and detach callbacks wired there stay
        /// in force.
        /// </summary>
        private EntitySet<ud_eStoreOrderProduct> _ud_eStoreOrderProducts;

        /// <summary>
        /// A second child collection of a different type, ud_eStoreOrderProduct1, joined on the
        /// same OrderGuid key. It is wired the same way in the constructor.
        /// </summary>
        private EntitySet<ud_eStoreOrderProduct1> _ud_eStoreOrderProduct1s;

        /// <summary>
        /// The primary key. LINQ to SQL uses it to identify the entity, and both associations at
        /// the end of the class match it against each child's OrderGuid.
        /// </summary>
        [Column(Storage="_OrderGuid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid OrderGuid
        {
            get
            {
                return this._OrderGuid;
            }
            set
            {
                // The inequality guard means assigning the value already held raises no events and
                // leaves the entity unchanged for tracking. For Guid this compares the 128-bit
                // values, not references.
                if ((this._OrderGuid != value))
                {
                    // Changing must fire before the field is written so a tracking DataContext can
                    // capture the original value. Raising it after the write would make the old
                    // and new values look the same.
                    this.SendPropertyChanging();
                    this._OrderGuid = value;
                    // The name passed here must match the property name exactly, because bound
                    // listeners use it to decide which value to refresh.
                    this.SendPropertyChanged("OrderGuid");
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated means the database supplies this value on insert, so a value set on a new
        /// order is not sent. AutoSync.Always makes the DataContext read the column back into
        /// _OrderNo after every insert and update, so the number is only meaningful after
        /// SubmitChanges has run.
        /// </summary>
        [Column(Storage="_OrderNo", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
                    this.SendPropertyChanging();
                    this._OrderNo = value;
                    this.SendPropertyChanged("OrderNo");
                }
            }
        }
        
        /// <summary>
        /// A NOT NULL uniqueidentifier mapped to a non-nullable Guid, so the row always carries
        /// some store value when inserted.
        /// </summary>
        [Column(Storage="_StoreGuid", DbType="UniqueIdentifier NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._StoreGuid = value;
                    this.SendPropertyChanged("StoreGuid");
                }
            }
        }
        
        /// <summary>
        /// A NOT NULL Guid like StoreGuid. It is assigned through the same notifying setter.
        /// </summary>
        [Column(Storage="_UserGuid", DbType="UniqueIdentifier NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._UserGuid = value;
                    this.SendPropertyChanged("UserGuid");
                }
            }
        }
        
        /// <summary>
        /// String setters compare with the string != operator, which is an ordinal value
        /// comparison. Setting an equal string raises nothing. Null and the empty string are
        /// different values, so switching from null to "" counts as a change and is written.
        /// </summary>
        [Column(Storage="_CustomerCompany", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CustomerCompany = value;
                    this.SendPropertyChanged("CustomerCompany");
                }
            }
        }
        
        /// <summary>
        /// The NVarChar(255) width is a database rule. The setter accepts any length, and a longer
        /// string is only rejected when the row is written.
        /// </summary>
        [Column(Storage="_CustomerAddressLine1", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CustomerAddressLine1 = value;
                    this.SendPropertyChanged("CustomerAddressLine1");
                }
            }
        }
        
        [Column(Storage="_CustomerAddressLine2", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CustomerAddressLine2 = value;
                    this.SendPropertyChanged("CustomerAddressLine2");
                }
            }
        }
        
        [Column(Storage="_CustomerSuburb", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CustomerSuburb = value;
                    this.SendPropertyChanged("CustomerSuburb");
                }
            }
        }
        
        [Column(Storage="_CustomerCity", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CustomerCity = value;
                    this.SendPropertyChanged("CustomerCity");
                }
            }
        }
        
        /// <summary>
        /// Postal codes get a narrower NVarChar(20) column than the 255-character address lines
        /// around them.
        /// </summary>
        [Column(Storage="_CustomerPostalCode", DbType="NVarChar(20)")]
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
                    this.SendPropertyChanging();
                    this._CustomerPostalCode = value;
                    this.SendPropertyChanged("CustomerPostalCode");
                }
            }
        }
        
        [Column(Storage="_CustomerState", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CustomerState = value;
                    this.SendPropertyChanged("CustomerState");
                }
            }
        }
        
        [Column(Storage="_CustomerCountry", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CustomerCountry = value;
                    this.SendPropertyChanged("CustomerCountry");
                }
            }
        }
        
        /// <summary>
        /// Day and night telephone numbers share an NVarChar(32) width. They are stored exactly as
        /// given, with no normalising of digits or separators.
        /// </summary>
        [Column(Storage="_CustomerTelephoneDay", DbType="NVarChar(32)")]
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
                    this.SendPropertyChanging();
                    this._CustomerTelephoneDay = value;
                    this.SendPropertyChanged("CustomerTelephoneDay");
                }
            }
        }
        
        [Column(Storage="_CustomerTelephoneNight", DbType="NVarChar(32)")]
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
                    this.SendPropertyChanging();
                    this._CustomerTelephoneNight = value;
                    this.SendPropertyChanged("CustomerTelephoneNight");
                }
            }
        }
        
        /// <summary>
        /// The email column is NVarChar(96), narrower than the address lines. CustomerEmailVerified
        /// below is an independent flag that this setter never resets.
        /// </summary>
        [Column(Storage="_CustomerEmail", DbType="NVarChar(96)")]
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
                    this.SendPropertyChanging();
                    this._CustomerEmail = value;
                    this.SendPropertyChanged("CustomerEmail");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable bool compared with !=, so only a true/false flip raises events.
        /// </summary>
        [Column(Storage="_CustomerEmailVerified", DbType="Bit NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._CustomerEmailVerified = value;
                    this.SendPropertyChanged("CustomerEmailVerified");
                }
            }
        }
        
        /// <summary>
        /// The first field of the delivery group. Its NVarChar(255) width matches the customer and
        /// billing company columns.
        /// </summary>
        [Column(Storage="_DeliveryCompany", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryCompany = value;
                    this.SendPropertyChanged("DeliveryCompany");
                }
            }
        }
        
        [Column(Storage="_DeliveryAddress1", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryAddress1 = value;
                    this.SendPropertyChanged("DeliveryAddress1");
                }
            }
        }
        
        [Column(Storage="_DeliveryAddress2", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryAddress2 = value;
                    this.SendPropertyChanged("DeliveryAddress2");
                }
            }
        }
        
        [Column(Storage="_DeliverySuburb", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._DeliverySuburb = value;
                    this.SendPropertyChanged("DeliverySuburb");
                }
            }
        }
        
        [Column(Storage="_DeliveryCity", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryCity = value;
                    this.SendPropertyChanged("DeliveryCity");
                }
            }
        }
        
        /// <summary>
        /// A 20-character postal code column, the same width as the customer and billing postal
        /// codes.
        /// </summary>
        [Column(Storage="_DeliveryPostalCode", DbType="NVarChar(20)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryPostalCode = value;
                    this.SendPropertyChanged("DeliveryPostalCode");
                }
            }
        }
        
        [Column(Storage="_DeliveryState", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryState = value;
                    this.SendPropertyChanged("DeliveryState");
                }
            }
        }
        
        [Column(Storage="_DeliveryCountry", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryCountry = value;
                    this.SendPropertyChanged("DeliveryCountry");
                }
            }
        }
        
        /// <summary>
        /// The first field of the billing group, laid out like the delivery group.
        /// </summary>
        [Column(Storage="_BillingCompany", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._BillingCompany = value;
                    this.SendPropertyChanged("BillingCompany");
                }
            }
        }
        
        [Column(Storage="_BillingAddress1", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._BillingAddress1 = value;
                    this.SendPropertyChanged("BillingAddress1");
                }
            }
        }
        
        [Column(Storage="_BillingAddress2", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._BillingAddress2 = value;
                    this.SendPropertyChanged("BillingAddress2");
                }
            }
        }
        
        [Column(Storage="_BillingSuburb", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._BillingSuburb = value;
                    this.SendPropertyChanged("BillingSuburb");
                }
            }
        }
        
        [Column(Storage="_BillingCity", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._BillingCity = value;
                    this.SendPropertyChanged("BillingCity");
                }
            }
        }
        
        /// <summary>
        /// A 20-character column like the other postal codes.
        /// </summary>
        [Column(Storage="_BillingPostalCode", DbType="NVarChar(20)")]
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
                    this.SendPropertyChanging();
                    this._BillingPostalCode = value;
                    this.SendPropertyChanged("BillingPostalCode");
                }
            }
        }
        
        [Column(Storage="_BillingState", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._BillingState = value;
                    this.SendPropertyChanged("BillingState");
                }
            }
        }
        
        [Column(Storage="_BillingCountry", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._BillingCountry = value;
                    this.SendPropertyChanged("BillingCountry");
                }
            }
        }
        
        /// <summary>
        /// A NOT NULL Guid, so every inserted order carries a card type value even when another
        /// payment method is in use.
        /// </summary>
        [Column(Storage="_CardTypeGuid", DbType="UniqueIdentifier NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._CardTypeGuid = value;
                    this.SendPropertyChanged("CardTypeGuid");
                }
            }
        }
        
        /// <summary>
        /// The card owner name column holds up to 100 characters, the same width as the first and
        /// last name columns.
        /// </summary>
        [Column(Storage="_CardOwner", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._CardOwner = value;
                    this.SendPropertyChanged("CardOwner");
                }
            }
        }
        
        /// <summary>
        /// Stored as NVarChar(255) text, not a number, so any formatting in the string is kept as
        /// given.
        /// </summary>
        [Column(Storage="_CardNumber", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CardNumber = value;
                    this.SendPropertyChanged("CardNumber");
                }
            }
        }
        
        /// <summary>
        /// An NVarChar(6) column, so the expiry text must fit in six characters when the row is
        /// written.
        /// </summary>
        [Column(Storage="_CardExpires", DbType="NVarChar(6)")]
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
                    this.SendPropertyChanging();
                    this._CardExpires = value;
                    this.SendPropertyChanged("CardExpires");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50) text, stored through the same notifying setter as the other card fields.
        /// </summary>
        [Column(Storage="_CardSecurityCode", DbType="NVarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._CardSecurityCode = value;
                    this.SendPropertyChanged("CardSecurityCode");
                }
            }
        }
        
        /// <summary>
        /// Decimal(15,4) allows 11 digits before the point and 4 after. The database rounds extra
        /// places, so 12.34567 is stored as 12.3457. The lifted != on nullable decimals treats null
        /// and 0 as different, so setting null to 0m raises both events.
        /// </summary>
        [Column(Storage="_SubTotal", DbType="Decimal(15,4)")]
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
                    this.SendPropertyChanging();
                    this._SubTotal = value;
                    this.SendPropertyChanged("SubTotal");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(15,4) shape and null handling as SubTotal. Nothing in this class derives it
        /// from other fields.
        /// </summary>
        [Column(Storage="_TaxTotal", DbType="Decimal(15,4)")]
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
                    this.SendPropertyChanging();
                    this._TaxTotal = value;
                    this.SendPropertyChanged("TaxTotal");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; this class does not compute it from order lines.
        /// </summary>
        [Column(Storage="_ShippingTotal", DbType="Decimal(15,4)")]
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
                    this.SendPropertyChanging();
                    this._ShippingTotal = value;
                    this.SendPropertyChanged("ShippingTotal");
                }
            }
        }
        
        /// <summary>
        /// This class never recomputes it from SubTotal, TaxTotal, ShippingTotal or Discount. It
        /// holds whatever the caller assigns, so keeping it consistent is the caller's job.
        /// </summary>
        [Column(Storage="_OrderTotal", DbType="Decimal(15,4)")]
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
                    this.SendPropertyChanging();
                    this._OrderTotal = value;
                    this.SendPropertyChanged("OrderTotal");
                }
            }
        }
        
        /// <summary>
        /// Nullable-free and NOT NULL. SQL Server DateTime keeps about 1/300 s precision, so a
        /// value read back can differ in milliseconds from the one assigned.
        /// </summary>
        [Column(Storage="_Created", DbType="DateTime NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._Created = value;
                    this.SendPropertyChanged("Created");
                }
            }
        }
        
        /// <summary>
        /// Free text of up to 255 characters. It is not parsed or validated as an address here.
        /// </summary>
        [Column(Storage="_CreatedFromIP", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CreatedFromIP = value;
                    this.SendPropertyChanged("CreatedFromIP");
                }
            }
        }
        
        /// <summary>
        /// The nullable DateTime lifts !=, so clearing a set time to null and setting a first time
        /// both count as changes.
        /// </summary>
        [Column(Storage="_Completed", DbType="DateTime")]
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
                    this.SendPropertyChanging();
                    this._Completed = value;
                    this.SendPropertyChanged("Completed");
                }
            }
        }
        
        /// <summary>
        /// Paired by name with Completed, but the two are set independently and nothing here ties
        /// one to the other.
        /// </summary>
        [Column(Storage="_CompletedFromIP", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._CompletedFromIP = value;
                    this.SendPropertyChanged("CompletedFromIP");
                }
            }
        }
        
        /// <summary>
        /// Not updated automatically on each change. It only changes when a caller assigns it.
        /// </summary>
        [Column(Storage="_LastModified", DbType="DateTime")]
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
                    this.SendPropertyChanging();
                    this._LastModified = value;
                    this.SendPropertyChanged("LastModified");
                }
            }
        }
        
        /// <summary>
        /// A nullable DateTime set only by callers, with no link to the change events in this
        /// class.
        /// </summary>
        [Column(Storage="_LastUserActivity", DbType="DateTime")]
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
                    this.SendPropertyChanging();
                    this._LastUserActivity = value;
                    this.SendPropertyChanged("LastUserActivity");
                }
            }
        }
        
        /// <summary>
        /// A nullable uniqueidentifier. Null and a set value compare as different, so clearing a
        /// status raises both events.
        /// </summary>
        [Column(Storage="_StatusGuid", DbType="UniqueIdentifier")]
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
                    this.SendPropertyChanging();
                    this._StatusGuid = value;
                    this.SendPropertyChanged("StatusGuid");
                }
            }
        }
        
        /// <summary>
        /// The gateway transaction id, auth code and raw response are stored as independent
        /// strings. This class never parses the raw response to fill the other two.
        /// </summary>
        [Column(Storage="_GatewayTransID", DbType="NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._GatewayTransID = value;
                    this.SendPropertyChanged("GatewayTransID");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) has no practical length bound, so the full raw response text is kept as
        /// given.
        /// </summary>
        [Column(Storage="_GatewayRawResponse", DbType="NVarChar(MAX)")]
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
                    this.SendPropertyChanging();
                    this._GatewayRawResponse = value;
                    this.SendPropertyChanged("GatewayRawResponse");
                }
            }
        }
        
        /// <summary>
        /// A 50-character column, set separately from GatewayTransID and GatewayRawResponse.
        /// </summary>
        [Column(Storage="_GatewayAuthCode", DbType="NVarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._GatewayAuthCode = value;
                    this.SendPropertyChanged("GatewayAuthCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an order may carry no tax zone reference.
        /// </summary>
        [Column(Storage="_TaxZoneGuid", DbType="UniqueIdentifier")]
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
                    this.SendPropertyChanging();
                    this._TaxZoneGuid = value;
                    this.SendPropertyChanged("TaxZoneGuid");
                }
            }
        }
        
        /// <summary>
        /// The split first and last name columns are each NVarChar(100). No combined full-name
        /// property exists in this class.
        /// </summary>
        [Column(Storage="_CustomerFirstName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._CustomerFirstName = value;
                    this.SendPropertyChanged("CustomerFirstName");
                }
            }
        }
        
        [Column(Storage="_CustomerLastName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._CustomerLastName = value;
                    this.SendPropertyChanged("CustomerLastName");
                }
            }
        }
        
        /// <summary>
        /// The delivery name pair has the same 100-character width as the customer names.
        /// </summary>
        [Column(Storage="_DeliveryFirstName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryFirstName = value;
                    this.SendPropertyChanged("DeliveryFirstName");
                }
            }
        }
        
        [Column(Storage="_DeliveryLastName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._DeliveryLastName = value;
                    this.SendPropertyChanged("DeliveryLastName");
                }
            }
        }
        
        /// <summary>
        /// The billing name pair follows the same pattern as the customer and delivery names.
        /// </summary>
        [Column(Storage="_BillingFirstName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._BillingFirstName = value;
                    this.SendPropertyChanged("BillingFirstName");
                }
            }
        }
        
        [Column(Storage="_BillingLastName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._BillingLastName = value;
                    this.SendPropertyChanged("BillingLastName");
                }
            }
        }
        
        /// <summary>
        /// Free text of up to 50 characters. Nothing here checks it against CardTypeGuid or the
        /// card fields.
        /// </summary>
        [Column(Storage="_PaymentMethod", DbType="NVarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._PaymentMethod = value;
                    this.SendPropertyChanged("PaymentMethod");
                }
            }
        }
        
        /// <summary>
        /// Nullable Bit column. Null means the flag was never set, which is distinct from false.
        /// </summary>
        [Column(Storage="_AnalyticsTracked", DbType="Bit")]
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
                    this.SendPropertyChanging();
                    this._AnalyticsTracked = value;
                    this.SendPropertyChanged("AnalyticsTracked");
                }
            }
        }
        
        /// <summary>
        /// Unbounded text. Any structure inside it is up to the callers, since this class only
        /// stores and compares the whole string.
        /// </summary>
        [Column(Storage="_CustomData", DbType="NVarChar(MAX)")]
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
                    this.SendPropertyChanging();
                    this._CustomData = value;
                    this.SendPropertyChanged("CustomData");
                }
            }
        }
        
        /// <summary>
        /// One string column. Any splitting of the codes happens outside this class, and reordering
        /// the same codes counts as a change because the comparison is on the whole string.
        /// </summary>
        [Column(Storage="_DiscountCodesCsv", DbType="NVarChar(MAX)")]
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
                    this.SendPropertyChanging();
                    this._DiscountCodesCsv = value;
                    this.SendPropertyChanged("DiscountCodesCsv");
                }
            }
        }
        
        /// <summary>
        /// Decimal(15,4) nullable. It is stored independently of OrderTotal, so assigning it does
        /// not adjust any total.
        /// </summary>
        [Column(Storage="_Discount", DbType="Decimal(15,4)")]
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
                    this.SendPropertyChanging();
                    this._Discount = value;
                    this.SendPropertyChanged("Discount");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an order can be stored with no clerk reference.
        /// </summary>
        [Column(Storage="_ClerkGuid", DbType="UniqueIdentifier")]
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
                    this.SendPropertyChanging();
                    this._ClerkGuid = value;
                    this.SendPropertyChanged("ClerkGuid");
                }
            }
        }


        /// <summary>
        /// Yields the ud_eStoreOrderProduct rows whose OrderGuid equals this order's OrderGuid.
        /// With a DataContext attached, LINQ to SQL loads the set on first enumeration rather than
        /// with the order.
        /// </summary>
        [Association(Name="ud_eStoreOrder_ud_eStoreOrderProduct", Storage="_ud_eStoreOrderProducts", ThisKey="OrderGuid", OtherKey="OrderGuid")]
        public EntitySet<ud_eStoreOrderProduct> ud_eStoreOrderProducts
        {
            get
            {
                return this._ud_eStoreOrderProducts;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of swapping the field.
                // Removed items go through detach and added items through attach, which keeps each
                // child's back reference in step.
                this._ud_eStoreOrderProducts.Assign(value);
            }
        }

        /// <summary>
        /// The same key pairing as the first association, over the ud_eStoreOrderProduct1 type,
        /// with its own callbacks.
        /// </summary>
        [Association(Name="ud_eStoreOrder_ud_eStoreOrderProduct1", Storage="_ud_eStoreOrderProduct1s", ThisKey="OrderGuid", OtherKey="OrderGuid")]
        public EntitySet<ud_eStoreOrderProduct1> ud_eStoreOrderProduct1s
        {
            get
            {
                return this._ud_eStoreOrderProduct1s;
            }
            set
            {
                // Replaces the contents of the existing set in place, so the attach and detach
                // callbacks set up in the constructor keep running for each added or removed
                // child.
                this._ud_eStoreOrderProduct1s.Assign(value);
            }
        }
        
        /// <summary>
        /// Raised before a mapped value changes, always with the shared nameless args.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a mapped value changes, carrying the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// LINQ to SQL creates loaded orders through this parameterless constructor, so both
        /// freshly made and materialized orders get working child sets.
        /// </summary>
        public ud_eStoreOrder()
        {
            // Each set is given attach and detach callbacks on this instance. Adding a child to
            // the set runs attach, and removing one runs detach.
            this._ud_eStoreOrderProducts = new EntitySet<ud_eStoreOrderProduct>(new Action<ud_eStoreOrderProduct>(this.attach_ud_eStoreOrderProducts), new Action<ud_eStoreOrderProduct>(this.detach_ud_eStoreOrderProducts));
            this._ud_eStoreOrderProduct1s = new EntitySet<ud_eStoreOrderProduct1>(new Action<ud_eStoreOrderProduct1>(this.attach_ud_eStoreOrderProduct1s), new Action<ud_eStoreOrderProduct1>(this.detach_ud_eStoreOrderProduct1s));
        }

        
        /// <summary>
        /// Virtual, so a subclass can change or extend notification. With no subscriber the call
        /// does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new args for each call because, unlike the changing case, the property name
        /// must travel with the event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Runs when a child is added to ud_eStoreOrderProducts. It raises PropertyChanging on the
        /// order first so tracking sees the parent as touched, then points the child at this order.
        /// </summary>
        private void attach_ud_eStoreOrderProducts(ud_eStoreOrderProduct entity)
        {
            this.SendPropertyChanging();
            entity.ud_eStoreOrder = this;
        }
        
        /// <summary>
        /// Runs when a child is removed. It raises PropertyChanging, then sets the child's order
        /// reference to null.
        /// </summary>
        private void detach_ud_eStoreOrderProducts(ud_eStoreOrderProduct entity)
        {
            this.SendPropertyChanging();
            entity.ud_eStoreOrder = null;
        }
        
        /// <summary>
        /// The same steps as attach_ud_eStoreOrderProducts, applied to the ud_eStoreOrderProduct1s
        /// collection.
        /// </summary>
        private void attach_ud_eStoreOrderProduct1s(ud_eStoreOrderProduct1 entity)
        {
            this.SendPropertyChanging();
            entity.ud_eStoreOrder = this;
        }
        
        /// <summary>
        /// Clears the back reference of a child removed from ud_eStoreOrderProduct1s, after raising
        /// PropertyChanging on the order.
        /// </summary>
        private void detach_ud_eStoreOrderProduct1s(ud_eStoreOrderProduct1 entity)
        {
            this.SendPropertyChanging();
            entity.ud_eStoreOrder = null;
        }
    }
}
