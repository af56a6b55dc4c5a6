-- QuickShop empty main database (Data/Empty/QuickShop.mdb), SQLite.
-- Column type names map to the CLR types the code casts to through Mono.Data.Sqlite:
-- INT Int32, SMALLINT Int16, TINYINT Byte, BIT Boolean, REAL Single, DOUBLE Double,
-- CURRENCY Decimal, DATETIME DateTime, VARCHAR(n)/TEXT String, IMAGE Byte[].
-- Text columns are COLLATE NOCASE: Jet compares and sorts text without regard to case, and the
-- Jet stand-in (stubs/OleDb/CJetText.cs) makes NOCASE fold the case of every letter, not only ASCII.

CREATE TABLE [Branches] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[BranchNo] INT,
	[BranchName] VARCHAR(50) COLLATE NOCASE,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[Active] BIT DEFAULT 0,
	[Concerned] VARCHAR(50) COLLATE NOCASE,
	[Phone] VARCHAR(20) COLLATE NOCASE,
	[Phone2] VARCHAR(20) COLLATE NOCASE,
	[Phone3] VARCHAR(20) COLLATE NOCASE,
	[Fax] VARCHAR(20) COLLATE NOCASE,
	[Address] VARCHAR(255) COLLATE NOCASE,
	[PostCode] VARCHAR(10) COLLATE NOCASE,
	[District] VARCHAR(30) COLLATE NOCASE,
	[City] VARCHAR(30) COLLATE NOCASE,
	[EMail] VARCHAR(50) COLLATE NOCASE,
	[WebAddress] VARCHAR(50) COLLATE NOCASE,
	[TaxDepartment] VARCHAR(30) COLLATE NOCASE,
	[TaxNo] VARCHAR(20) COLLATE NOCASE,
	[DefaultDepotNo] INT,
	[SellType] TINYINT,
	[Area] DOUBLE,
	[CreditCardCommision] REAL,
	[TicketCommision] REAL,
	[OnCreditCommision] REAL,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Periods] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[BranchNo] INT,
	[PeriodNo] INT,
	[PeriodName] VARCHAR(50) COLLATE NOCASE,
	[StartDate] DATETIME,
	[EndDate] DATETIME,
	[Active] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Depots] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DepotNo] INT,
	[DepotName] VARCHAR(50) COLLATE NOCASE,
	[Concerned] VARCHAR(50) COLLATE NOCASE,
	[Phone] VARCHAR(20) COLLATE NOCASE,
	[Phone2] VARCHAR(20) COLLATE NOCASE,
	[Phone3] VARCHAR(20) COLLATE NOCASE,
	[Fax] VARCHAR(20) COLLATE NOCASE,
	[Address] VARCHAR(255) COLLATE NOCASE,
	[PostCode] VARCHAR(10) COLLATE NOCASE,
	[District] VARCHAR(30) COLLATE NOCASE,
	[City] VARCHAR(30) COLLATE NOCASE,
	[EMail] VARCHAR(50) COLLATE NOCASE,
	[WebAddress] VARCHAR(50) COLLATE NOCASE,
	[NegativeAmountWarnType] TINYINT,
	[MinimumAmountWarnType] TINYINT,
	[MaximumAmountWarnType] TINYINT,
	[Area] DOUBLE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Companies] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CompanyNo] INT,
	[CompanyName] VARCHAR(50) COLLATE NOCASE,
	[Concerned] VARCHAR(50) COLLATE NOCASE,
	[Phone] VARCHAR(20) COLLATE NOCASE,
	[Phone2] VARCHAR(20) COLLATE NOCASE,
	[Phone3] VARCHAR(20) COLLATE NOCASE,
	[Fax] VARCHAR(20) COLLATE NOCASE,
	[Address] VARCHAR(255) COLLATE NOCASE,
	[PostCode] VARCHAR(10) COLLATE NOCASE,
	[District] VARCHAR(30) COLLATE NOCASE,
	[City] VARCHAR(30) COLLATE NOCASE,
	[EMail] VARCHAR(50) COLLATE NOCASE,
	[WebAddress] VARCHAR(50) COLLATE NOCASE,
	[TaxDepartment] VARCHAR(30) COLLATE NOCASE,
	[TaxNo] VARCHAR(20) COLLATE NOCASE,
	[Producer] BIT DEFAULT 0,
	[Seller] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Trademarks] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[TrademarkNo] INT,
	[TrademarkName] VARCHAR(50) COLLATE NOCASE,
	[OwnTrademark] BIT DEFAULT 0,
	[CompanyNo] INT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [StockGroups] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[GroupNo] INT,
	[GroupName] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Seasons] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[SeasonNo] INT,
	[SeasonName] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Sections] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[SectionNo] INT,
	[SectionName] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [VATs] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[VAT] REAL,
	[VATName] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Units] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[UnitNo] INT,
	[UnitName] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Colors] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ColorNo] INT,
	[ColorName] VARCHAR(50) COLLATE NOCASE,
	[Color] INT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Sizes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[SizeNo] INT,
	[SizeName] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [IncomesExpenses] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[IncomeExpenseType] TINYINT,
	[IncomeExpenseNo] INT,
	[IncomeExpenseName] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Banks] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[BankNo] INT,
	[BankCode] INT,
	[BankName] VARCHAR(50) COLLATE NOCASE,
	[EMail] VARCHAR(50) COLLATE NOCASE,
	[WebAddress] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BankBranches] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[BankNo] INT,
	[BranchNo] INT,
	[BranchCode] INT,
	[BranchName] VARCHAR(50) COLLATE NOCASE,
	[Concerned] VARCHAR(50) COLLATE NOCASE,
	[Phone] VARCHAR(20) COLLATE NOCASE,
	[Phone2] VARCHAR(20) COLLATE NOCASE,
	[Phone3] VARCHAR(20) COLLATE NOCASE,
	[Fax] VARCHAR(20) COLLATE NOCASE,
	[Address] VARCHAR(255) COLLATE NOCASE,
	[PostCode] VARCHAR(10) COLLATE NOCASE,
	[District] VARCHAR(30) COLLATE NOCASE,
	[City] VARCHAR(30) COLLATE NOCASE,
	[EMail] VARCHAR(50) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BankCards] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CardNo] INT,
	[CardName] VARCHAR(50) COLLATE NOCASE,
	[BankNo] INT,
	[CardType] TINYINT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BankPOSDevices] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DeviceNo] INT,
	[DeviceName] VARCHAR(50) COLLATE NOCASE,
	[BankAccountNo] INT,
	[Phone] VARCHAR(20) COLLATE NOCASE,
	[Password_] VARCHAR(20) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BankPOSDeviceCards] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DeviceNo] INT,
	[OrderNo] INT,
	[CardNo] INT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BankPOSDeviceCardInstallments] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DeviceNo] INT,
	[OrderNo] INT,
	[InstallmentNo] INT,
	[InstallmentCount] INT,
	[MaturityDayCount] INT,
	[CommisionPercentage] REAL,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Prizes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[PrizeNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[SellTotal] CURRENCY,
	[Points] INT,
	[Amount] DOUBLE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [StockCardShortcuts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ShortcutNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [DiscountsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DiscountType] TINYINT,
	[DiscountNo] INT,
	[CurrentNo] INT,
	[Active] BIT DEFAULT 0,
	[UseDateTimeRange] BIT DEFAULT 0,
	[StartDateTime] DATETIME,
	[EndDateTime] DATETIME,
	[Monday] BIT DEFAULT 0,
	[Tuesday] BIT DEFAULT 0,
	[Wednesday] BIT DEFAULT 0,
	[Thursday] BIT DEFAULT 0,
	[Friday] BIT DEFAULT 0,
	[Saturday] BIT DEFAULT 0,
	[Sunday] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [DiscountsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DiscountType] TINYINT,
	[DiscountNo] INT,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[DiscountPerc] REAL,
	[DiscountPerc2] REAL,
	[DiscountPerc3] REAL,
	[DiscountPerc4] REAL,
	[DiscountPerc5] REAL,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CampaignsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CampaignType] TINYINT,
	[CampaignNo] INT,
	[CurrentNo] INT,
	[Active] BIT DEFAULT 0,
	[UseDateTimeRange] BIT DEFAULT 0,
	[StartDateTime] DATETIME,
	[EndDateTime] DATETIME,
	[Monday] BIT DEFAULT 0,
	[Tuesday] BIT DEFAULT 0,
	[Wednesday] BIT DEFAULT 0,
	[Thursday] BIT DEFAULT 0,
	[Friday] BIT DEFAULT 0,
	[Saturday] BIT DEFAULT 0,
	[Sunday] BIT DEFAULT 0,
	[Cash] BIT DEFAULT 0,
	[CreditCard] BIT DEFAULT 0,
	[Ticket] BIT DEFAULT 0,
	[OnCredit] BIT DEFAULT 0,
	[Amount] DOUBLE,
	[FreeAmount] DOUBLE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CampaignsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CampaignType] TINYINT,
	[CampaignNo] INT,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [RentDefinitionsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DefinitionNo] INT,
	[DefinitionName] VARCHAR(50) COLLATE NOCASE,
	[TakeGuarantyPrice] BIT DEFAULT 0,
	[GuarantyPrice] CURRENCY,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [RentDefinitionsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DefinitionNo] INT,
	[OrderNo] INT,
	[DayCount] INT,
	[Price] CURRENCY,
	[Default] BIT DEFAULT 0,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [AutomaticReportSendDefinitionsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DefinitionNo] INT,
	[ReportNo] INT,
	[ReportName] VARCHAR(255) COLLATE NOCASE,
	[Active] BIT DEFAULT 0,
	[UseDateRange] BIT DEFAULT 0,
	[StartDate] DATETIME,
	[EndDate] DATETIME,
	[SendTime] DATETIME,
	[LastSendDateTime] DATETIME,
	[Monday] BIT DEFAULT 0,
	[Tuesday] BIT DEFAULT 0,
	[Wednesday] BIT DEFAULT 0,
	[Thursday] BIT DEFAULT 0,
	[Friday] BIT DEFAULT 0,
	[Saturday] BIT DEFAULT 0,
	[Sunday] BIT DEFAULT 0,
	[EMail] BIT DEFAULT 0,
	[Fax] BIT DEFAULT 0,
	[SMS] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [AutomaticReportSendDefinitionsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DefinitionNo] INT,
	[OrderNo] INT,
	[CurrentNo] INT,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [StockCards] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[StockName] VARCHAR(50) COLLATE NOCASE,
	[StockName2] VARCHAR(50) COLLATE NOCASE,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[StockCardType] TINYINT,
	[StockSellType] TINYINT,
	[FollowMethod] TINYINT,
	[Active] BIT DEFAULT 0,
	[SubBarcode] VARCHAR(20) COLLATE NOCASE,
	[SubAmount] DOUBLE,
	[BuyVATInside] BIT DEFAULT 0,
	[SellVATInside] BIT DEFAULT 0,
	[WSBuyVATInside] BIT DEFAULT 0,
	[WSSellVATInside] BIT DEFAULT 0,
	[BuyVAT] REAL,
	[SellVAT] REAL,
	[BuyPrice] CURRENCY,
	[BuyPrice2] CURRENCY,
	[BuyPrice3] CURRENCY,
	[SellPrice] CURRENCY,
	[SellPrice2] CURRENCY,
	[SellPrice3] CURRENCY,
	[WSBuyPrice] CURRENCY,
	[WSBuyPrice2] CURRENCY,
	[WSBuyPrice3] CURRENCY,
	[WSSellPrice] CURRENCY,
	[WSSellPrice2] CURRENCY,
	[WSSellPrice3] CURRENCY,
	[CurrencyNo] INT,
	[CurrencyNo2] INT,
	[CurrencyNo3] INT,
	[ProducerCompanyNo] INT,
	[SellerCompanyNo] INT,
	[TrademarkNo] INT,
	[GroupNo] INT,
	[SeasonNo] INT,
	[SectionNo] INT,
	[UnitNo] INT,
	[ColorNo] INT,
	[SizeNo] INT,
	[BarcodeType] TINYINT,
	[Scale] BIT DEFAULT 0,
	[Amount] DOUBLE,
	[PackageAmount] DOUBLE,
	[DepositAmount] DOUBLE,
	[RentedAmount] DOUBLE,
	[DepositBuyPrice] CURRENCY,
	[DepositSellPrice] CURRENCY,
	[Points] INT,
	[InScore] BIT DEFAULT 0,
	[CreditCardCommision] REAL,
	[TicketCommision] REAL,
	[OnCreditCommision] REAL,
	[CreditCard] BIT DEFAULT 0,
	[Ticket] BIT DEFAULT 0,
	[OnCredit] BIT DEFAULT 0,
	[RentDefinitionNo] INT,
	[PictureFileName] VARCHAR(255) COLLATE NOCASE,
	[Property1] DATETIME,
	[Property2] INT,
	[Property3] INT,
	[Property4] CURRENCY,
	[Property5] CURRENCY,
	[Property6] VARCHAR(50) COLLATE NOCASE,
	[Property7] VARCHAR(50) COLLATE NOCASE,
	[Property8] VARCHAR(50) COLLATE NOCASE,
	[Property9] VARCHAR(50) COLLATE NOCASE,
	[Property10] VARCHAR(50) COLLATE NOCASE,
	[Properties] TEXT COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [DepotAmounts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[DepotNo] INT,
	[Amount] DOUBLE,
	[DepositAmount] DOUBLE,
	[RentedAmount] DOUBLE,
	[MinimumAmount] DOUBLE,
	[MaximumAmount] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [ProductComponents] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ParentBarcode] VARCHAR(20) COLLATE NOCASE,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[Amount] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Currents] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CurrentNo] INT,
	[CurrentName] VARCHAR(50) COLLATE NOCASE,
	[CurrentType] TINYINT,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[Remainder] CURRENCY,
	[CurrencyNo] INT,
	[Active] BIT DEFAULT 0,
	[Concerned] VARCHAR(50) COLLATE NOCASE,
	[Phone] VARCHAR(20) COLLATE NOCASE,
	[Phone2] VARCHAR(20) COLLATE NOCASE,
	[Phone3] VARCHAR(20) COLLATE NOCASE,
	[Fax] VARCHAR(20) COLLATE NOCASE,
	[Address] VARCHAR(255) COLLATE NOCASE,
	[PostCode] VARCHAR(10) COLLATE NOCASE,
	[District] VARCHAR(30) COLLATE NOCASE,
	[City] VARCHAR(30) COLLATE NOCASE,
	[EMail] VARCHAR(50) COLLATE NOCASE,
	[WebAddress] VARCHAR(50) COLLATE NOCASE,
	[TaxDepartment] VARCHAR(30) COLLATE NOCASE,
	[TaxNo] VARCHAR(20) COLLATE NOCASE,
	[PaymentControlType] TINYINT,
	[MinPaymentPerc] REAL,
	[PaymentDay] TINYINT,
	[UsedSellPrice] TINYINT,
	[UsedBuyPrice] TINYINT,
	[DiscountPercentage] REAL,
	[PersonnelNo] INT,
	[BirthDate] DATETIME,
	[SellTotal] CURRENCY,
	[Points] INT,
	[ControlLimit] BIT DEFAULT 0,
	[Limit] CURRENCY,
	[ControlPaymentType] BIT DEFAULT 0,
	[Ticket] BIT DEFAULT 0,
	[CreditCard] BIT DEFAULT 0,
	[OnCredit] BIT DEFAULT 0,
	[Property1] DATETIME,
	[Property2] INT,
	[Property3] INT,
	[Property4] CURRENCY,
	[Property5] CURRENCY,
	[PictureFileName] VARCHAR(255) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Personnels] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[PersonnelNo] INT,
	[Name] VARCHAR(30) COLLATE NOCASE,
	[Surname] VARCHAR(30) COLLATE NOCASE,
	[Duty] VARCHAR(30) COLLATE NOCASE,
	[Department] VARCHAR(30) COLLATE NOCASE,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[CurrencyNo] INT,
	[Remainder] CURRENCY,
	[Active] BIT DEFAULT 0,
	[Concerned] VARCHAR(50) COLLATE NOCASE,
	[Phone] VARCHAR(20) COLLATE NOCASE,
	[Phone2] VARCHAR(20) COLLATE NOCASE,
	[Phone3] VARCHAR(20) COLLATE NOCASE,
	[Fax] VARCHAR(20) COLLATE NOCASE,
	[Address] VARCHAR(255) COLLATE NOCASE,
	[PostCode] VARCHAR(10) COLLATE NOCASE,
	[District] VARCHAR(30) COLLATE NOCASE,
	[City] VARCHAR(30) COLLATE NOCASE,
	[EMail] VARCHAR(50) COLLATE NOCASE,
	[WebAddress] VARCHAR(50) COLLATE NOCASE,
	[TaxDepartment] VARCHAR(30) COLLATE NOCASE,
	[TaxNo] VARCHAR(20) COLLATE NOCASE,
	[StartDate] DATETIME,
	[WorkDurationType] TINYINT,
	[Salary] CURRENCY,
	[CommisionPercentage] REAL,
	[Property1] DATETIME,
	[Property2] INT,
	[Property3] INT,
	[Property4] CURRENCY,
	[Property5] CURRENCY,
	[PictureFileName] VARCHAR(255) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BankAccounts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[BankAccountNo] INT,
	[AccountNo] VARCHAR(30) COLLATE NOCASE,
	[AccountName] VARCHAR(50) COLLATE NOCASE,
	[BankNo] INT,
	[BranchNo] INT,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[CurrencyNo] INT,
	[Remainder] CURRENCY,
	[Active] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Cheques] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[WalletNo] INT,
	[ChequeType] TINYINT,
	[PursuitNo] INT,
	[OwnCheque] BIT DEFAULT 0,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[ArrangeDate] DATETIME,
	[MaturityDate] DATETIME,
	[CurrencyNo] INT,
	[Price] CURRENCY,
	[StatusType] TINYINT,
	[EndorsementType] TINYINT,
	[BankAccountNo] INT,
	[BankNo] INT,
	[BranchNo] INT,
	[AccountNo] VARCHAR(30) COLLATE NOCASE,
	[ChequeNo] VARCHAR(30) COLLATE NOCASE,
	[DebtorName] VARCHAR(50) COLLATE NOCASE,
	[PaymentPlace] VARCHAR(50) COLLATE NOCASE,
	[TaxDepartment] VARCHAR(30) COLLATE NOCASE,
	[TaxNo] VARCHAR(20) COLLATE NOCASE,
	[DepotNo] INT,
	[InBlackList] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [SellReceiptsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[PersonnelNo] INT,
	[CurrentNo] INT,
	[LastRemainder] CURRENCY,
	[CurrencyNo] INT,
	[CurrencyPrice] CURRENCY,
	[CurrentCurrencyPrice] CURRENCY,
	[DocumentType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DocumentNo2] INT,
	[DocumentDateTime2] DATETIME,
	[SendDateTime] DATETIME,
	[MaturityDate] DATETIME,
	[DepotNo] INT,
	[StatusType] TINYINT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[Message2] VARCHAR(255) COLLATE NOCASE,
	[RowDiscount] CURRENCY,
	[Discount] CURRENCY,
	[TotalDiscount] CURRENCY,
	[TotalVAT] CURRENCY,
	[TotalPrice] CURRENCY,
	[NetTotalPrice] CURRENCY,
	[CurrencyTotalPrice] CURRENCY,
	[TotalPoints] INT,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [SellReceiptsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[SerialNo] VARCHAR(30) COLLATE NOCASE,
	[ExtraInfo] VARCHAR(50) COLLATE NOCASE,
	[Amount] DOUBLE,
	[Price] CURRENCY,
	[BuyPrice] CURRENCY,
	[VAT] REAL,
	[VATPrice] CURRENCY,
	[DiscountPerc] REAL,
	[DiscountPerc2] REAL,
	[DiscountPerc3] REAL,
	[DiscountPerc4] REAL,
	[DiscountPerc5] REAL,
	[Discount] CURRENCY,
	[NetTotalDiscount] CURRENCY,
	[TotalPrice] CURRENCY,
	[NetTotalPrice] CURRENCY,
	[Points] INT,
	[PersonnelNo] INT,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [SellReceiptsDetailDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[DetailNo] INT,
	[Type] INT,
	[Value1] VARCHAR(30) COLLATE NOCASE,
	[Value2] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [SellReceiptsPayment] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[PaymentType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[Price] CURRENCY,
	[Commision] CURRENCY,
	[NetPrice] CURRENCY,
	[DeviceNo] INT,
	[CardNo] INT,
	[InstallmentCount] INT,
	[MaturityDayCount] INT,
	[CommisionPercentage] REAL,
	[Paid] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [SellReceiptsInstallment] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[InstallmentNo] INT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[MaturityDate] DATETIME,
	[Price] CURRENCY,
	[Paid] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BuyReceiptsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[PersonnelNo] INT,
	[CurrentNo] INT,
	[LastRemainder] CURRENCY,
	[CurrencyNo] INT,
	[CurrencyPrice] CURRENCY,
	[CurrentCurrencyPrice] CURRENCY,
	[DocumentType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DocumentNo2] INT,
	[DocumentDateTime2] DATETIME,
	[SendDateTime] DATETIME,
	[MaturityDate] DATETIME,
	[DepotNo] INT,
	[StatusType] TINYINT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[Message2] VARCHAR(255) COLLATE NOCASE,
	[RowDiscount] CURRENCY,
	[Discount] CURRENCY,
	[TotalDiscount] CURRENCY,
	[TotalVAT] CURRENCY,
	[TotalPrice] CURRENCY,
	[NetTotalPrice] CURRENCY,
	[CurrencyTotalPrice] CURRENCY,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BuyReceiptsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[SerialNo] VARCHAR(30) COLLATE NOCASE,
	[ExtraInfo] VARCHAR(50) COLLATE NOCASE,
	[Amount] DOUBLE,
	[Price] CURRENCY,
	[BuyPrice] CURRENCY,
	[VAT] REAL,
	[VATPrice] CURRENCY,
	[DiscountPerc] REAL,
	[DiscountPerc2] REAL,
	[DiscountPerc3] REAL,
	[DiscountPerc4] REAL,
	[DiscountPerc5] REAL,
	[Discount] CURRENCY,
	[NetTotalDiscount] CURRENCY,
	[TotalPrice] CURRENCY,
	[NetTotalPrice] CURRENCY,
	[PersonnelNo] INT,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BuyReceiptsDetailDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[DetailNo] INT,
	[Type] INT,
	[Value1] VARCHAR(30) COLLATE NOCASE,
	[Value2] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BuyReceiptsPayment] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[PaymentType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[Price] CURRENCY,
	[Commision] CURRENCY,
	[NetPrice] CURRENCY,
	[InstallmentCount] INT,
	[Paid] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BuyReceiptsInstallment] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[InstallmentNo] INT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[MaturityDate] DATETIME,
	[Price] CURRENCY,
	[Paid] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [StockReceiptsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[TotalAmount] DOUBLE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [StockReceiptsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[SerialNo] VARCHAR(30) COLLATE NOCASE,
	[ExtraInfo] VARCHAR(50) COLLATE NOCASE,
	[Amount] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [StockReceiptsDetailDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[DetailNo] INT,
	[Type] INT,
	[Value1] VARCHAR(30) COLLATE NOCASE,
	[Value2] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [DepotReceiptsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[SourceDepotNo] INT,
	[TargetDepotNo] INT,
	[TotalAmount] DOUBLE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [DepotReceiptsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[SerialNo] VARCHAR(30) COLLATE NOCASE,
	[ExtraInfo] VARCHAR(50) COLLATE NOCASE,
	[Amount] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [DepotReceiptsDetailDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[DetailNo] INT,
	[Type] INT,
	[Value1] VARCHAR(30) COLLATE NOCASE,
	[Value2] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Counts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CountNo] INT,
	[StartDateTime] DATETIME,
	[EndDateTime] DATETIME,
	[DepotNo] INT,
	[TotalAmount] DOUBLE,
	[ZerounCounted] BIT DEFAULT 0,
	[Finished] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CountReceiptsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CountNo] INT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[TotalAmount] DOUBLE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CountReceiptsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CountNo] INT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[SerialNo] VARCHAR(30) COLLATE NOCASE,
	[ExtraInfo] VARCHAR(50) COLLATE NOCASE,
	[Amount] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CountReceiptsDetailDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CountNo] INT,
	[ReceiptNo] INT,
	[OrderNo] INT,
	[DetailNo] INT,
	[Type] INT,
	[Value1] VARCHAR(30) COLLATE NOCASE,
	[Value2] DOUBLE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CurrentReceipts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[CurrentNo] INT,
	[CurrentCurrencyPrice] CURRENCY,
	[LastRemainder] CURRENCY,
	[PaymentType] TINYINT,
	[CurrencyNo] INT,
	[CurrencyPrice] CURRENCY,
	[Price] CURRENCY,
	[Discount] CURRENCY,
	[Commision] CURRENCY,
	[NetPrice] CURRENCY,
	[CurrencyTotalPrice] CURRENCY,
	[TargetCurrentNo] INT,
	[TargetCurrentCurrencyPrice] CURRENCY,
	[InstallmentReceiptNo] INT,
	[InstallmentPaymentNo] INT,
	[InstallmentNo] INT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [PersonnelReceipts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[PersonnelNo] INT,
	[PersonnelCurrencyPrice] CURRENCY,
	[CurrencyNo] INT,
	[CurrencyPrice] CURRENCY,
	[Price] CURRENCY,
	[CurrencyTotalPrice] CURRENCY,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [ChequeReceiptsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[CurrentNo] INT,
	[CurrentCurrencyPrice] CURRENCY,
	[LastRemainder] CURRENCY,
	[UpdateCurrent] BIT DEFAULT 0,
	[UpdateType] TINYINT,
	[CurrencyNo] INT,
	[CurrencyPrice] CURRENCY,
	[AverageDay] INT,
	[ChequeCount] INT,
	[TotalPrice] CURRENCY,
	[TotalExpense] CURRENCY,
	[NetTotalPrice] CURRENCY,
	[CurrencyTotalPrice] CURRENCY,
	[ReadOnly] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [ChequeReceiptsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ChequeType] TINYINT,
	[WalletNo] INT,
	[PursuitNo] INT,
	[OwnCheque] BIT DEFAULT 0,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[ArrangeDate] DATETIME,
	[MaturityDate] DATETIME,
	[CurrencyNo] INT,
	[Price] CURRENCY,
	[PrevCurrentCurrencyPrice] CURRENCY,
	[StatusType] TINYINT,
	[EndorsementType] TINYINT,
	[BankAccountNo] INT,
	[BankNo] INT,
	[BranchNo] INT,
	[AccountNo] VARCHAR(30) COLLATE NOCASE,
	[ChequeNo] VARCHAR(30) COLLATE NOCASE,
	[DebtorName] VARCHAR(50) COLLATE NOCASE,
	[PaymentPlace] VARCHAR(50) COLLATE NOCASE,
	[TaxDepartment] VARCHAR(30) COLLATE NOCASE,
	[TaxNo] VARCHAR(20) COLLATE NOCASE,
	[DepotNo] INT,
	[InBlackList] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[Choosen] BIT DEFAULT 0,
	[Expense] CURRENCY,
	[NetPrice] CURRENCY,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [ChequeTransferReceiptsMaster] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[SourceDepotNo] INT,
	[TargetDepotNo] INT,
	[ChequeCount] INT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [ChequeTransferReceiptsDetail] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ChequeType] TINYINT,
	[WalletNo] INT,
	[PursuitNo] INT,
	[OwnCheque] BIT DEFAULT 0,
	[SpecialCode] VARCHAR(20) COLLATE NOCASE,
	[ArrangeDate] DATETIME,
	[MaturityDate] DATETIME,
	[CurrencyNo] INT,
	[Price] CURRENCY,
	[PrevCurrentCurrencyPrice] CURRENCY,
	[StatusType] TINYINT,
	[EndorsementType] TINYINT,
	[BankAccountNo] INT,
	[BankNo] INT,
	[BranchNo] INT,
	[AccountNo] VARCHAR(30) COLLATE NOCASE,
	[ChequeNo] VARCHAR(30) COLLATE NOCASE,
	[DebtorName] VARCHAR(50) COLLATE NOCASE,
	[PaymentPlace] VARCHAR(50) COLLATE NOCASE,
	[TaxDepartment] VARCHAR(30) COLLATE NOCASE,
	[TaxNo] VARCHAR(20) COLLATE NOCASE,
	[DepotNo] INT,
	[InBlackList] BIT DEFAULT 0,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BankAccountReceipts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[BankAccountNo] INT,
	[LastRemainder] CURRENCY,
	[CurrentNo] INT,
	[CurrentLastRemainder] CURRENCY,
	[TargetBankAccountNo] INT,
	[Price] CURRENCY,
	[Expense] CURRENCY,
	[NetPrice] CURRENCY,
	[PaymentReceiptNo] INT,
	[PaymentNo] INT,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [IncomeExpenseReceipts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[IncomeExpenseType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[IncomeExpenseNo] INT,
	[PersonnelNo] INT,
	[CurrencyNo] INT,
	[CurrencyPrice] CURRENCY,
	[Price] CURRENCY,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [PrizeReceipts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[CurrentNo] INT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[SerialNo] VARCHAR(30) COLLATE NOCASE,
	[ExtraInfo] VARCHAR(50) COLLATE NOCASE,
	[SellTotal] CURRENCY,
	[Points] INT,
	[Amount] DOUBLE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CaseReceipts] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptNo] INT,
	[ReceiptDateTime] DATETIME,
	[ReceiptType] TINYINT,
	[DocumentNo] INT,
	[DocumentDateTime] DATETIME,
	[DepotNo] INT,
	[CurrencyNo] INT,
	[CurrencyPrice] CURRENCY,
	[Price] CURRENCY,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Currencies] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CurrencyNo] INT,
	[CurrencyCode] VARCHAR(5) COLLATE NOCASE,
	[CurrencyName] VARCHAR(30) COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [CurrencyPrices] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CurrencyNo] INT,
	[PriceDateTime] DATETIME,
	[BuyPrice] CURRENCY,
	[SellPrice] CURRENCY,
	[CashBuyPrice] CURRENCY,
	[CashSellPrice] CURRENCY,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [ReceiptPrintSettings] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[SettingNo] INT,
	[SettingName] VARCHAR(50) COLLATE NOCASE,
	[Setting] TEXT COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [BarcodePrintSettings] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[SettingNo] INT,
	[SettingName] VARCHAR(50) COLLATE NOCASE,
	[Setting] TEXT COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [LastPrintedBarcodes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[Barcode] VARCHAR(20) COLLATE NOCASE,
	[Amount] INT,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Users] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[UserNo] INT,
	[UserName_] VARCHAR(20) COLLATE NOCASE,
	[Password_] VARCHAR(20) COLLATE NOCASE,
	[PersonnelNo] INT,
	[Active] BIT DEFAULT 0,
	[Rights] TEXT COLLATE NOCASE,
	[Message] VARCHAR(255) COLLATE NOCASE,
	[PictureFileName] VARCHAR(255) COLLATE NOCASE DEFAULT '',
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [Settings] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[Type] INT,
	[Value_] TEXT COLLATE NOCASE,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);

CREATE TABLE [_BankAccountReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_BankCardTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CardType] TINYINT,
	[CardName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_BarcodeTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[BarcodeType] TINYINT,
	[BarcodeName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_BuyReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_ChequeTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ChequeType] TINYINT,
	[ChequeName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_ChequeCurrentUpdateTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[UpdateType] TINYINT,
	[UpdateName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_ChequeEndorsementTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[EndorsementType] TINYINT,
	[EndorsementName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_ChequeReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(100) COLLATE NOCASE
);

CREATE TABLE [_ChequeStatusTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[StatusType] TINYINT,
	[StatusName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_CompanyReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_CountReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_CurrentTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[CurrentType] TINYINT,
	[CurrentTypeName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_CurrentReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_DocumentTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DocumentType] TINYINT,
	[DocumentName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_PaymentControlTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ControlType] TINYINT,
	[ControlName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_PaymentTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[PaymentType] TINYINT,
	[PaymentName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_PriceTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[PriceType] TINYINT,
	[PriceName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_SellReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_ReceiptStatusTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[StatusType] TINYINT,
	[StatusName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_StockCardTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[StockCardType] TINYINT,
	[StockCardTypeName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_StockReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_StockSellTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[StockSellType] TINYINT,
	[StockSellName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_StockCardFollowMethods] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[FollowMethod] TINYINT,
	[FollowMethodName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_PersonnelReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_CaseReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_CurrentPaymentTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[PaymentType] TINYINT,
	[PaymentName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_DepotReceiptTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReceiptType] TINYINT,
	[ReceiptName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [_WorkDurationTypes] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[DurationType] TINYINT,
	[DurationName] VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE [Version] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[Major] INT,
	[Minor] INT,
	[Build] INT,
	[Revision] INT
);

-- The version that CDatabase.GetAndCheckDatabaseVersion requires (CCommon.DatabaseVersion).
INSERT INTO [Version] ([Major], [Minor], [Build], [Revision]) VALUES (2, 5, 0, 42);

-- System administrator, as CfrmDatabaseEmpty creates it when Users is empty.
INSERT INTO [Users] ([UserNo], [UserName_], [Password_], [PersonnelNo], [Active], [Message]) VALUES (1, 'sa', '', 0, 1, 'System Administrator');

-- Lookup rows: value = index of the CDefinitions row, name = its Turkish text.
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Borç Açılış');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Alacak Açılış');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'Para Yatırma');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (3, 'Para Çekme');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (4, 'Havale Gönderme');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (5, 'Havale Alma');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (6, 'EFT Gönderme');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (7, 'EFT Alma');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (8, 'Virman');
INSERT INTO [_BankAccountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (9, 'POS''tan Geçiş');
INSERT INTO [_BankCardTypes] ([CardType], [CardName]) VALUES (0, 'Telekart');
INSERT INTO [_BankCardTypes] ([CardType], [CardName]) VALUES (1, 'Visa');
INSERT INTO [_BankCardTypes] ([CardType], [CardName]) VALUES (2, 'Master');
INSERT INTO [_BankCardTypes] ([CardType], [CardName]) VALUES (3, 'AMEX');
INSERT INTO [_BankCardTypes] ([CardType], [CardName]) VALUES (4, 'Diğer');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (0, 'EAN-13');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (1, 'EAN-8');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (2, 'UPC-A');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (3, 'Code 39 Check');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (4, 'Codabar');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (5, 'Code 39');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (6, 'Code 2 of 5');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (7, 'Interleaved 2 of 5');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (8, 'UPC-E');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (9, 'EAN-13 + 2');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (10, 'EAN-13 + 5');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (11, 'EAN-8 + 2');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (12, 'EAN-8 + 5');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (13, 'UPC-A + 2');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (14, 'UPC-A + 5');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (15, 'UPC-E + 2');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (16, 'UPC-E + 5');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (17, 'EAN-128 A');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (18, 'EAN-128 B');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (19, 'EAN-128 C');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (20, 'Code 93');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (21, 'POSTNET');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (22, 'Code-128 A');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (23, 'Code-128 B');
INSERT INTO [_BarcodeTypes] ([BarcodeType], [BarcodeName]) VALUES (24, 'Code-128 C');
INSERT INTO [_BuyReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Alış');
INSERT INTO [_BuyReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Sipariş');
INSERT INTO [_BuyReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'İade');
INSERT INTO [_BuyReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (3, 'Depozito İade');
INSERT INTO [_ChequeTypes] ([ChequeType], [ChequeName]) VALUES (0, 'Çek');
INSERT INTO [_ChequeTypes] ([ChequeType], [ChequeName]) VALUES (1, 'Senet');
INSERT INTO [_ChequeCurrentUpdateTypes] ([UpdateType], [UpdateName]) VALUES (0, 'Hemen Güncelle');
INSERT INTO [_ChequeCurrentUpdateTypes] ([UpdateType], [UpdateName]) VALUES (1, 'Hemen Güncelle (Vadesinde Kur Farklı Fişi Oluştur)');
INSERT INTO [_ChequeCurrentUpdateTypes] ([UpdateType], [UpdateName]) VALUES (2, 'Vadesinde Güncelle');
INSERT INTO [_ChequeEndorsementTypes] ([EndorsementType], [EndorsementName]) VALUES (0, 'Müşteri');
INSERT INTO [_ChequeEndorsementTypes] ([EndorsementType], [EndorsementName]) VALUES (1, 'Kendi');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Giriş (Cari Hesaptan)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Çıkış (Cari Hesaba)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'Çıkış (Banka Tahsile)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (3, 'Çıkış (Banka Takasa)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (4, 'Çıkış (Banka Teminata)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (5, 'İade (Cari Hesaba)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (6, 'İade (Cari Hesaptan)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (7, 'İade (Bankadan)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (8, 'Karşılıksızlar');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (9, 'Alınan, Vadesi Gelenler İçin Kur Farkı (Cari Hesaba)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (10, 'Alınan, Vadesi Gelenlerin Güncellemesi (Cari Hesaba)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (11, 'Verilen, Vadesi Gelenler İçin Kur Farkı (Cari Hesaba)');
INSERT INTO [_ChequeReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (12, 'Verilen, Vadesi Gelenlerin Güncellemesi (Cari Hesaba)');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (0, 'Portföyde');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (1, 'Ciro Edildi');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (2, 'Tahsil Edildi');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (3, 'Takasta');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (4, 'Teminatta');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (5, 'İade');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (6, 'Karşılıksız');
INSERT INTO [_ChequeStatusTypes] ([StatusType], [StatusName]) VALUES (7, 'Güncellendi');
INSERT INTO [_CountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Sayım');
INSERT INTO [_CountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Depozito Sayım');
INSERT INTO [_CountReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'Kira Sayım');
INSERT INTO [_CurrentTypes] ([CurrentType], [CurrentTypeName]) VALUES (0, 'Alıcı');
INSERT INTO [_CurrentTypes] ([CurrentType], [CurrentTypeName]) VALUES (1, 'Satıcı');
INSERT INTO [_CurrentTypes] ([CurrentType], [CurrentTypeName]) VALUES (2, 'Alıcı / Satıcı');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Borç Açılış');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Alacak Açılış');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'Tahsilat');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (3, 'Ödeme');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (4, 'Borç Dekontu');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (5, 'Alacak Dekontu');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (6, 'İndirim');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (7, 'Mütabakat');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (8, 'Virman');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (9, 'Taksit Tahsilatı');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (10, 'Satış Toplamı Açılış');
INSERT INTO [_CurrentReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (11, 'Puan Açılış');
INSERT INTO [_DocumentTypes] ([DocumentType], [DocumentName]) VALUES (0, 'Fiş');
INSERT INTO [_DocumentTypes] ([DocumentType], [DocumentName]) VALUES (1, 'İrsaliye');
INSERT INTO [_DocumentTypes] ([DocumentType], [DocumentName]) VALUES (2, 'Fatura');
INSERT INTO [_DocumentTypes] ([DocumentType], [DocumentName]) VALUES (3, 'İrsaliyeli Fatura');
INSERT INTO [_PaymentControlTypes] ([ControlType], [ControlName]) VALUES (0, 'Uyarma');
INSERT INTO [_PaymentControlTypes] ([ControlType], [ControlName]) VALUES (1, 'Uyar');
INSERT INTO [_PaymentControlTypes] ([ControlType], [ControlName]) VALUES (2, 'İşlemi Durdur');
INSERT INTO [_PaymentTypes] ([PaymentType], [PaymentName]) VALUES (0, 'Nakit');
INSERT INTO [_PaymentTypes] ([PaymentType], [PaymentName]) VALUES (1, 'Kredi Kartı');
INSERT INTO [_PaymentTypes] ([PaymentType], [PaymentName]) VALUES (2, 'Ticket');
INSERT INTO [_PaymentTypes] ([PaymentType], [PaymentName]) VALUES (3, 'Veresiye');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (0, 'Alış Fiyatı');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (1, 'Alış Fiyatı 2');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (2, 'Alış Fiyatı 3');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (3, 'Satış Fiyatı');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (4, 'Satış Fiyatı 2');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (5, 'Satış Fiyatı 3');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (6, 'Toptan Alış Fiyatı');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (7, 'Toptan Alış Fiyatı 2');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (8, 'Toptan Alış Fiyatı 3');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (9, 'Toptan Satış Fiyatı');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (10, 'Toptan Satış Fiyatı 2');
INSERT INTO [_PriceTypes] ([PriceType], [PriceName]) VALUES (11, 'Toptan Satış Fiyatı 3');
INSERT INTO [_SellReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Satış');
INSERT INTO [_SellReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Sipariş');
INSERT INTO [_SellReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'İade');
INSERT INTO [_SellReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (3, 'Depozito İade');
INSERT INTO [_SellReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (4, 'Kira');
INSERT INTO [_SellReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (5, 'Kiradan İade');
INSERT INTO [_ReceiptStatusTypes] ([StatusType], [StatusName]) VALUES (0, 'Kontrol Edilmedi');
INSERT INTO [_ReceiptStatusTypes] ([StatusType], [StatusName]) VALUES (1, 'Kontrol Edildi');
INSERT INTO [_ReceiptStatusTypes] ([StatusType], [StatusName]) VALUES (2, 'Onaylandı');
INSERT INTO [_ReceiptStatusTypes] ([StatusType], [StatusName]) VALUES (3, 'Onaylanmadı');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (0, 'Ticari');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (1, 'Depozitolu');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (2, 'Sabit Kıymet');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (3, 'Hammadde');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (4, 'Yarı Mamül');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (5, 'Mamül');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (6, 'Tüketim');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (7, 'Hizmet');
INSERT INTO [_StockCardTypes] ([StockCardType], [StockCardTypeName]) VALUES (8, 'Kiralık');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Giriş');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Çıkış');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'Depozito Giriş');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (3, 'Depozito Çıkış');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (4, 'Kira Giriş');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (5, 'Kira Çıkış');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (6, 'Üretimden Giriş');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (7, 'Üretime Çıkış');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (8, 'Fire');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (9, 'Depozito Fire');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (10, 'Kira Fire');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (11, 'Sayım Fazlası');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (12, 'Sayım Eksiği');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (13, 'Depozito Sayım Fazlası');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (14, 'Depozito Sayım Eksiği');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (15, 'Kira Sayım Fazlası');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (16, 'Kira Sayım Eksiği');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (17, 'Açılış');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (18, 'Depozito Açılış');
INSERT INTO [_StockReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (19, 'Kira Açılış');
INSERT INTO [_StockSellTypes] ([StockSellType], [StockSellName]) VALUES (0, 'Perakende');
INSERT INTO [_StockSellTypes] ([StockSellType], [StockSellName]) VALUES (1, 'Toptan');
INSERT INTO [_StockSellTypes] ([StockSellType], [StockSellName]) VALUES (2, 'Perakende / Toptan');
INSERT INTO [_StockCardFollowMethods] ([FollowMethod], [FollowMethodName]) VALUES (0, 'Yok');
INSERT INTO [_StockCardFollowMethods] ([FollowMethod], [FollowMethodName]) VALUES (1, 'Seri Numarası');
INSERT INTO [_StockCardFollowMethods] ([FollowMethod], [FollowMethodName]) VALUES (2, 'Lot Numarası');
INSERT INTO [_StockCardFollowMethods] ([FollowMethod], [FollowMethodName]) VALUES (3, 'Top Miktarı');
INSERT INTO [_PersonnelReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Maaş');
INSERT INTO [_PersonnelReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Avans');
INSERT INTO [_PersonnelReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'Diğer');
INSERT INTO [_CaseReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Giriş');
INSERT INTO [_CaseReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (1, 'Çıkış');
INSERT INTO [_CaseReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (2, 'Devir');
INSERT INTO [_CurrentPaymentTypes] ([PaymentType], [PaymentName]) VALUES (0, 'Nakit');
INSERT INTO [_CurrentPaymentTypes] ([PaymentType], [PaymentName]) VALUES (1, 'Kredi Kartı');
INSERT INTO [_CurrentPaymentTypes] ([PaymentType], [PaymentName]) VALUES (2, 'Ticket');
INSERT INTO [_DepotReceiptTypes] ([ReceiptType], [ReceiptName]) VALUES (0, 'Transfer');
INSERT INTO [_WorkDurationTypes] ([DurationType], [DurationName]) VALUES (0, 'Tam Zamanlı');
INSERT INTO [_WorkDurationTypes] ([DurationType], [DurationName]) VALUES (1, 'Yarı Zamanlı');
INSERT INTO [_WorkDurationTypes] ([DurationType], [DurationName]) VALUES (2, 'Dönemsel');
INSERT INTO [_WorkDurationTypes] ([DurationType], [DurationName]) VALUES (3, 'Sürekli');
INSERT INTO [_WorkDurationTypes] ([DurationType], [DurationName]) VALUES (4, 'Diğer');
