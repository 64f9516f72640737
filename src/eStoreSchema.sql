-- Tables of the store's business and data layer, for SQL Server. Each statement ends with a semicolon.

CREATE TABLE [dbo].[ud_BankList] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AccountNumber] nvarchar(500) NOT NULL,
	[Bank] ntext NOT NULL
);

CREATE TABLE [dbo].[ud_eStoreCart] (
	[CartGuid] uniqueidentifier NOT NULL PRIMARY KEY,
	[StoreGuid] uniqueidentifier NOT NULL,
	[UserGuid] uniqueidentifier NOT NULL,
	[SubTotal] decimal(15,4) NOT NULL,
	[TaxTotal] decimal(15,4) NOT NULL,
	[ShippingTotal] decimal(15,4) NOT NULL,
	[OrderTotal] decimal(15,4) NOT NULL,
	[Created] datetime NOT NULL,
	[CreatedFromIP] nvarchar(255) NULL,
	[LastModified] datetime NULL,
	[LastUserActivity] datetime NULL,
	[CustomData] nvarchar(max) NULL,
	[DiscountCodesCsv] nvarchar(max) NULL,
	[Discount] decimal(15,4) NULL,
	[ClerkGuid] uniqueidentifier NULL
);

CREATE TABLE [dbo].[ud_eStoreCartProducts] (
	[ItemGuid] uniqueidentifier NOT NULL PRIMARY KEY,
	[CartGuid] uniqueidentifier NOT NULL,
	[ProductGuid] uniqueidentifier NOT NULL,
	[TaxClassGuid] uniqueidentifier NULL,
	[ProductPrice] decimal(15,4) NOT NULL,
	[AddedToCart] datetime NOT NULL,
	[Quantity] int NOT NULL,
	[Tax] decimal(15,4) NOT NULL,
	[IsDonation] bit NULL
);

CREATE TABLE [dbo].[ud_eStoreCategory] (
	[CategoryID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ModuleID] int NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[ParentID] int NULL,
	[OrderNumber] int NOT NULL,
	[ShowInMenu] bit NOT NULL
);

CREATE TABLE [dbo].[ud_eStoreExchangeRate] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Rate] decimal(18,4) NOT NULL
);

CREATE TABLE [dbo].[ud_eStorePoint] (
	[Guid] uniqueidentifier NOT NULL PRIMARY KEY,
	[UserID] int NOT NULL,
	[Point] bigint NOT NULL
);

CREATE TABLE [dbo].[ud_eStorePointDiscount] (
	[Guid] uniqueidentifier NOT NULL PRIMARY KEY,
	[PointMin] bigint NOT NULL,
	[PointMax] bigint NOT NULL,
	[DiscountRate] float NOT NULL,
	[Rank] nvarchar(50) NULL
);

CREATE TABLE [dbo].[ud_eStoreProduct] (
	[Guid] uniqueidentifier NOT NULL PRIMARY KEY,
	[StoreGuid] uniqueidentifier NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[Abstract] nvarchar(max) NOT NULL,
	[Description] nvarchar(max) NULL,
	[Url] nvarchar(255) NULL,
	[Price] decimal(15,4) NOT NULL,
	[CategoryID] int NOT NULL,
	[CategoriesID] nvarchar(255) NOT NULL,
	[IsVisible] bit NOT NULL,
	[IsDeleted] bit NOT NULL,
	[IsSpecial] bit NOT NULL,
	[IsDonation] bit NOT NULL,
	[SortRank1] int NOT NULL,
	[SortRank2] int NOT NULL,
	[ViewCount] int NOT NULL,
	[LastModified] datetime NOT NULL
);

CREATE TABLE [dbo].[ud_eStoreProductImage] (
	[Guid] uniqueidentifier NOT NULL PRIMARY KEY,
	[ModuleID] int NOT NULL,
	[ProductGuid] uniqueidentifier NOT NULL,
	[Description] nvarchar(255) NULL,
	[ImageUrl] nvarchar(255) NULL
);

CREATE TABLE [dbo].[ud_eStoreProperty] (
	[Guid] uniqueidentifier NOT NULL PRIMARY KEY,
	[ModuleID] int NOT NULL,
	[CategoryID] int NOT NULL,
	[Property] nvarchar(255) NULL,
	[Unit] nvarchar(50) NULL,
	[OrderNumber] int NOT NULL,
	[PropertyType] nvarchar(50) NULL,
	[PropertyDef] nvarchar(max) NULL,
	[ShowPropertyName] bit NOT NULL,
	[Position] nvarchar(50) NULL,
	[CssClass] nvarchar(50) NULL,
	[IsGlobalProperty] bit NOT NULL,
	[IsSearchable] bit NOT NULL
);

CREATE TABLE [dbo].[ud_eStorePropertyValue] (
	[Guid] uniqueidentifier NOT NULL PRIMARY KEY,
	[ModuleID] int NOT NULL,
	[ProductGuid] uniqueidentifier NOT NULL,
	[PropertyGuid] uniqueidentifier NOT NULL,
	[PropertyValue] nvarchar(255) NULL,
	[Count] int NOT NULL
);

CREATE TABLE [dbo].[ud_eStoreOrder] (
	[OrderGuid] uniqueidentifier NOT NULL PRIMARY KEY,
	[OrderNo] int IDENTITY(1,1) NOT NULL,
	[StoreGuid] uniqueidentifier NOT NULL,
	[UserGuid] uniqueidentifier NOT NULL,
	[CustomerCompany] nvarchar(255) NULL,
	[CustomerAddressLine1] nvarchar(255) NULL,
	[CustomerAddressLine2] nvarchar(255) NULL,
	[CustomerSuburb] nvarchar(255) NULL,
	[CustomerCity] nvarchar(255) NULL,
	[CustomerPostalCode] nvarchar(20) NULL,
	[CustomerState] nvarchar(255) NULL,
	[CustomerCountry] nvarchar(255) NULL,
	[CustomerTelephoneDay] nvarchar(32) NULL,
	[CustomerTelephoneNight] nvarchar(32) NULL,
	[CustomerEmail] nvarchar(96) NULL,
	[CustomerEmailVerified] bit NOT NULL,
	[DeliveryCompany] nvarchar(255) NULL,
	[DeliveryAddress1] nvarchar(255) NULL,
	[DeliveryAddress2] nvarchar(255) NULL,
	[DeliverySuburb] nvarchar(255) NULL,
	[DeliveryCity] nvarchar(255) NULL,
	[DeliveryPostalCode] nvarchar(20) NULL,
	[DeliveryState] nvarchar(255) NULL,
	[DeliveryCountry] nvarchar(255) NULL,
	[BillingCompany] nvarchar(255) NULL,
	[BillingAddress1] nvarchar(255) NULL,
	[BillingAddress2] nvarchar(255) NULL,
	[BillingSuburb] nvarchar(255) NULL,
	[BillingCity] nvarchar(255) NULL,
	[BillingPostalCode] nvarchar(20) NULL,
	[BillingState] nvarchar(255) NULL,
	[BillingCountry] nvarchar(255) NULL,
	[CardTypeGuid] uniqueidentifier NOT NULL,
	[CardOwner] nvarchar(100) NULL,
	[CardNumber] nvarchar(255) NULL,
	[CardExpires] nvarchar(6) NULL,
	[CardSecurityCode] nvarchar(50) NULL,
	[SubTotal] decimal(15,4) NULL,
	[TaxTotal] decimal(15,4) NULL,
	[ShippingTotal] decimal(15,4) NULL,
	[OrderTotal] decimal(15,4) NULL,
	[Created] datetime NOT NULL,
	[CreatedFromIP] nvarchar(255) NULL,
	[Completed] datetime NULL,
	[CompletedFromIP] nvarchar(255) NULL,
	[LastModified] datetime NULL,
	[LastUserActivity] datetime NULL,
	[StatusGuid] uniqueidentifier NULL,
	[GatewayTransID] nvarchar(255) NULL,
	[GatewayRawResponse] nvarchar(max) NULL,
	[GatewayAuthCode] nvarchar(50) NULL,
	[TaxZoneGuid] uniqueidentifier NULL,
	[CustomerFirstName] nvarchar(100) NULL,
	[CustomerLastName] nvarchar(100) NULL,
	[DeliveryFirstName] nvarchar(100) NULL,
	[DeliveryLastName] nvarchar(100) NULL,
	[BillingFirstName] nvarchar(100) NULL,
	[BillingLastName] nvarchar(100) NULL,
	[PaymentMethod] nvarchar(50) NULL,
	[AnalyticsTracked] bit NULL,
	[CustomData] nvarchar(max) NULL,
	[DiscountCodesCsv] nvarchar(max) NULL,
	[Discount] decimal(15,4) NULL,
	[ClerkGuid] uniqueidentifier NULL
);

CREATE TABLE [dbo].[ud_eStoreOrderProducts] (
	[ItemGuid] uniqueidentifier NOT NULL PRIMARY KEY,
	[OrderGuid] uniqueidentifier NOT NULL,
	[ProductGuid] uniqueidentifier NOT NULL,
	[TaxClassGuid] uniqueidentifier NOT NULL,
	[ProductPrice] decimal(15,4) NOT NULL,
	[AddedToCart] datetime NOT NULL,
	[Quantity] int NOT NULL
);

CREATE TABLE [dbo].[ud_eStoreProductAvailability] (
	[Guid] uniqueidentifier NOT NULL PRIMARY KEY,
	[ProductGuid] uniqueidentifier NOT NULL,
	[BeginUTC] datetime NOT NULL,
	[EndUTC] datetime NOT NULL,
	[RequiresProductCode] bit NOT NULL,
	[ProductCode] nvarchar(50) NULL,
	[MaxAllowedPerCustomer] int NOT NULL,
	[Created] datetime NOT NULL,
	[CreatedBy] uniqueidentifier NOT NULL,
	[CreatedFromIP] nvarchar(255) NULL,
	[IsDeleted] bit NOT NULL,
	[DeletedBy] uniqueidentifier NULL,
	[DeletedTime] datetime NULL,
	[DeletedFromIP] nvarchar(255) NULL,
	[LastModified] datetime NOT NULL,
	[LastModifedBy] uniqueidentifier NOT NULL,
	[LastModifedFromIP] nvarchar(255) NULL
);

CREATE TABLE [dbo].[ud_eStoreProductAvailabilityHistory] (
	[HistoryGuid] uniqueidentifier NOT NULL PRIMARY KEY,
	[Guid] uniqueidentifier NOT NULL,
	[ProductGuid] uniqueidentifier NOT NULL,
	[BeginUTC] datetime NOT NULL,
	[EndUTC] datetime NOT NULL,
	[RequiresProductCode] bit NOT NULL,
	[ProductCode] nvarchar(50) NULL,
	[MaxAllowedPerCustomer] int NOT NULL,
	[Created] datetime NOT NULL,
	[CreatedBy] uniqueidentifier NOT NULL,
	[CreatedFromIP] nvarchar(255) NULL,
	[IsDeleted] bit NOT NULL,
	[DeletedBy] uniqueidentifier NULL,
	[DeletedTime] datetime NULL,
	[DeletedFromIP] nvarchar(255) NULL,
	[LastModified] datetime NOT NULL,
	[LastModifedBy] uniqueidentifier NOT NULL,
	[LastModifedFromIP] nvarchar(255) NULL,
	[LogTime] datetime NOT NULL
);
