/*
 * Builds every table description of the program in one static pass, then groups those descriptions
 * into lookup arrays. CreateTables assigns each static CTableInfo field from four parts: a
 * physical table name, a caption pair that GetText turns into a four-slot array, an array of
 * CFieldInfo made by NewField, RelationField or HiddenField, and a run of name arrays and flags.
 * Several fields reuse one physical table name with a different caption, a different subset of
 * fields or a trailing filter text. Only after every definition exists are they gathered into
 * Tables, DefinitionTables, the receipt arrays and three parallel counter arrays. Last, a few
 * column sizes are read back from the finished fields.
 */
using System;

namespace QuickShop
{
	/// <summary>
	/// Fills the catalogue declared in CTableInfos.cs: every table with its fields, worked out from
	/// the SQL, the forms and the data rows that use them. Dotted field names such as
	/// "Currents.CurrentName" are columns that the list queries join from another table; SetFieldTables
	/// resolves them. The program runs CreateTables, then SetFieldTables, SetFieldProperties and
	/// SetDetailTables once at start, before the first form reads the catalogue.
	/// </summary>
	public partial class CTableInfos
	{
		#region CreateTables
		/// <summary>
		/// Takes no input and only assigns static members. Running it a second time replaces every
		/// description with a new instance, while objects captured from an earlier run keep the old
		/// ones. The three phases must stay in this order: first every definition, then the
		/// grouping arrays that copy those references, then the column sizes that read fields back.
		/// If a list moved above a definition it names, it would store that member's earlier value
		/// instead of the new description.
		/// </summary>
		public static void CreateTables()
		{
			#region Default Fields
			// Every physical table except the lookup types carries these columns; GetListFields puts
			// them first and CDataProcesses fills them on each add and edit.
			DefaultFields = new CFieldInfo[]
			{
				NewField("RowID", "Kayıt No", "Row ID", typeof(int)),
				NewField("RowAddDateTime", "Ekleme Tarihi / Saati", "Add Date / Time", typeof(DateTime)),
				NewField("RowAddUserNo", "Ekleyen Kullanıcı No", "Add User No", typeof(int)),
				NewField("RowEditDateTime", "Değiştirme Tarihi / Saati", "Edit Date / Time", typeof(DateTime)),
				NewField("RowEditUserNo", "Değiştiren Kullanıcı No", "Edit User No", typeof(int)),
				NewField("RowDateTime", "Kayıt Tarihi / Saati", "Row Date / Time", typeof(DateTime))
			};
			#endregion Default Fields

			#region Definitions
			// Branches gets 24 columns of its own. The first name array, BranchNo, matches the
			// first row of CounterNumberFields. The jagged array lists BranchNo and BranchName as
			// two separate single-column groups. The numeric settings are typed by content:
			// SellType is a byte code, Area a double, and the three commission columns are float.
			// DefaultDepotNo is a plain int column with no Depots.DepotName relation column beside
			// it, so no depot name is brought into this table's list.
			Branches = new CTableInfo("Branches", GetText("Şubeler / Firmalar", "Branches"), new CFieldInfo[]
			{
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				NewField("BranchName", "Şube Adı", "Branch Name", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("DefaultDepotNo", "Varsayılan Depo / Mağaza", "Default Depot No", typeof(int)),
				NewField("SellType", "Satış Tipi", "Sell Type", typeof(byte)),
				NewField("Area", "Alanı (m²)", "Area", typeof(double)),
				NewField("CreditCardCommision", "Kredi Kartı Komisyonu", "Credit Card Commission", typeof(float)),
				NewField("TicketCommision", "Ticket Komisyonu", "Ticket Commission", typeof(float)),
				NewField("OnCreditCommision", "Veresiye Komisyonu", "On Credit Commission", typeof(float)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "BranchNo" }, new string[] { "BranchNo", "BranchName" }, new string[][] { new string[] { "BranchNo" }, new string[] { "BranchName" } }, new string[] { "BranchNo", "BranchName", "SpecialCode", "City" }, new string[] { "BranchNo", "BranchName", "SpecialCode" }, null, true);

			// Periods passes one combined group in its jagged array, BranchNo together with
			// PeriodNo. The first name array still names PeriodNo alone, which matches the second
			// CounterNumberFields row. BranchNo leads the second name array ahead of PeriodNo and
			// PeriodName. The fourth and fifth arrays leave BranchNo out and list only period
			// columns, with StartDate and EndDate added to the fourth.
			Periods = new CTableInfo("Periods", GetText("Dönemler", "Periods"), new CFieldInfo[]
			{
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				NewField("PeriodNo", "Dönem No", "Period No", typeof(int)),
				NewField("PeriodName", "Dönem Adı", "Period Name", typeof(string), 50),
				NewField("StartDate", "Başlangıç Tarihi", "Start Date", typeof(DateTime)),
				NewField("EndDate", "Bitiş Tarihi", "End Date", typeof(DateTime)),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "PeriodNo" }, new string[] { "BranchNo", "PeriodNo", "PeriodName" }, new string[][] { new string[] { "BranchNo", "PeriodNo" } }, new string[] { "PeriodNo", "PeriodName", "StartDate", "EndDate" }, new string[] { "PeriodNo", "PeriodName" }, null, true);

			// Depots carries three byte warning codes, for negative, minimum and maximum amounts.
			// These sit beside the MinimumAmount and MaximumAmount doubles of DepotAmounts. The
			// DepotName size of 50 is later copied into DepotNameColumnSize, so changing it here
			// also changes that shared size. DepotNo is the third counter row, and many receipt
			// headers store a DepotNo that shows Depots.DepotName.
			Depots = new CTableInfo("Depots", GetText("Depolar / Mağazalar", "Depots"), new CFieldInfo[]
			{
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("NegativeAmountWarnType", "Eksi Miktar Uyarısı", "Negative Amount Warn Type", typeof(byte)),
				NewField("MinimumAmountWarnType", "Minimum Miktar Uyarısı", "Minimum Amount Warn Type", typeof(byte)),
				NewField("MaximumAmountWarnType", "Maximum Miktar Uyarısı", "Maximum Amount Warn Type", typeof(byte)),
				NewField("Area", "Alanı (m²)", "Area", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "DepotNo" }, new string[] { "DepotNo", "DepotName" }, new string[][] { new string[] { "DepotNo" }, new string[] { "DepotName" } }, new string[] { "DepotNo", "DepotName", "City" }, new string[] { "DepotNo", "DepotName" }, null, true);

			// SourceDepots repeats every Depots column and array under its own caption. It passes
			// false for the flag that Depots passes as true. It names the same Depots table, but
			// its field array is written out separately, so a column change in Depots has to be
			// copied here and into TargetDepots by hand.
			SourceDepots = new CTableInfo("Depots", GetText("Kaynak Depolar / Mağazalar", "Source Depots"), new CFieldInfo[]
			{
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("NegativeAmountWarnType", "Eksi Miktar Uyarısı", "Negative Amount Warn Type", typeof(byte)),
				NewField("MinimumAmountWarnType", "Minimum Miktar Uyarısı", "Minimum Amount Warn Type", typeof(byte)),
				NewField("MaximumAmountWarnType", "Maximum Miktar Uyarısı", "Maximum Amount Warn Type", typeof(byte)),
				NewField("Area", "Alanı (m²)", "Area", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "DepotNo" }, new string[] { "DepotNo", "DepotName" }, new string[][] { new string[] { "DepotNo" }, new string[] { "DepotName" } }, new string[] { "DepotNo", "DepotName", "City" }, new string[] { "DepotNo", "DepotName" }, null, false);

			// TargetDepots is identical to SourceDepots except for the caption.
			// DepotReceiptsMaster and ChequeTransferReceiptsMaster each hold a SourceDepotNo and a
			// TargetDepotNo column. This entry and SourceDepots give the same Depots rows two
			// separately captioned descriptions with the flag set to false.
			TargetDepots = new CTableInfo("Depots", GetText("Hedef Depolar / Mağazalar", "Target Depots"), new CFieldInfo[]
			{
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("NegativeAmountWarnType", "Eksi Miktar Uyarısı", "Negative Amount Warn Type", typeof(byte)),
				NewField("MinimumAmountWarnType", "Minimum Miktar Uyarısı", "Minimum Amount Warn Type", typeof(byte)),
				NewField("MaximumAmountWarnType", "Maximum Miktar Uyarısı", "Maximum Amount Warn Type", typeof(byte)),
				NewField("Area", "Alanı (m²)", "Area", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "DepotNo" }, new string[] { "DepotNo", "DepotName" }, new string[][] { new string[] { "DepotNo" }, new string[] { "DepotName" } }, new string[] { "DepotNo", "DepotName", "City" }, new string[] { "DepotNo", "DepotName" }, null, false);

			// Companies marks each row with two independent booleans, Producer and Seller, and
			// both appear in the fourth name array. StockCards refers to companies twice, through
			// ProducerCompanyNo and SellerCompanyNo. CompanyName is sized 50, and that size is
			// later read into CompanyNameColumnSize. CompanyNo is the fourth counter row.
			Companies = new CTableInfo("Companies", GetText("Firmalar", "Companies"), new CFieldInfo[]
			{
				NewField("CompanyNo", "Firma No", "Company No", typeof(int)),
				NewField("CompanyName", "Firma Adı", "Company Name", typeof(string), 50),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("Producer", "Üretici", "Producer", typeof(bool)),
				NewField("Seller", "Satıcı", "Seller", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CompanyNo" }, new string[] { "CompanyNo", "CompanyName" }, new string[][] { new string[] { "CompanyNo" }, new string[] { "CompanyName" } }, new string[] { "CompanyNo", "CompanyName", "Concerned", "City", "Producer", "Seller" }, new string[] { "CompanyNo", "CompanyName", "Concerned" }, null, true);

			// ProducerCompanies is a full copy of Companies under a producer caption, with the
			// flag set to false. Unlike Incomes and Expenses, it passes no trailing filter text,
			// so nothing in this definition limits it to rows whose Producer column is set.
			ProducerCompanies = new CTableInfo("Companies", GetText("Üretici Firmalar", "Producer Companies"), new CFieldInfo[]
			{
				NewField("CompanyNo", "Firma No", "Company No", typeof(int)),
				NewField("CompanyName", "Firma Adı", "Company Name", typeof(string), 50),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("Producer", "Üretici", "Producer", typeof(bool)),
				NewField("Seller", "Satıcı", "Seller", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CompanyNo" }, new string[] { "CompanyNo", "CompanyName" }, new string[][] { new string[] { "CompanyNo" }, new string[] { "CompanyName" } }, new string[] { "CompanyNo", "CompanyName", "Concerned", "City", "Producer", "Seller" }, new string[] { "CompanyNo", "CompanyName", "Concerned" }, null, false);

			// SellerCompanies has the same columns and arrays as Companies and ProducerCompanies
			// and differs only in caption. Like ProducerCompanies, it carries no filter text, so
			// the Seller column is not applied by this description itself.
			SellerCompanies = new CTableInfo("Companies", GetText("Satıcı Firmalar", "Seller Companies"), new CFieldInfo[]
			{
				NewField("CompanyNo", "Firma No", "Company No", typeof(int)),
				NewField("CompanyName", "Firma Adı", "Company Name", typeof(string), 50),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("Producer", "Üretici", "Producer", typeof(bool)),
				NewField("Seller", "Satıcı", "Seller", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CompanyNo" }, new string[] { "CompanyNo", "CompanyName" }, new string[][] { new string[] { "CompanyNo" }, new string[] { "CompanyName" } }, new string[] { "CompanyNo", "CompanyName", "Concerned", "City", "Producer", "Seller" }, new string[] { "CompanyNo", "CompanyName", "Concerned" }, null, false);

			// Trademarks holds a CompanyNo column and, right after it, the dotted relation column
			// Companies.CompanyName. OwnTrademark is a boolean stored on the row. The fourth name
			// array lists CompanyNo but not the relation column. TrademarkNo and TrademarkName are
			// separate single-column groups, and TrademarkNo is the fifth counter row.
			Trademarks = new CTableInfo("Trademarks", GetText("Markalar", "Trademarks"), new CFieldInfo[]
			{
				NewField("TrademarkNo", "Marka No", "Trademark No", typeof(int)),
				NewField("TrademarkName", "Marka Adı", "Trademark Name", typeof(string), 50),
				NewField("OwnTrademark", "Kendi Markası", "Own Trademark", typeof(bool)),
				NewField("CompanyNo", "Firma No", "Company No", typeof(int)),
				RelationField("Companies.CompanyName", "Firma Adı", "Company Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "TrademarkNo" }, new string[] { "TrademarkNo", "TrademarkName" }, new string[][] { new string[] { "TrademarkNo" }, new string[] { "TrademarkName" } }, new string[] { "TrademarkNo", "TrademarkName", "OwnTrademark", "CompanyNo" }, new string[] { "TrademarkNo", "TrademarkName" }, null, true);

			// StockGroups, Seasons, Sections, Units, Colors and Sizes share one three-column
			// shape: an int number, a 50-character name and a 255-character Message. In each, the
			// number and the name are separate groups in the jagged array. StockCards stores the
			// number of each in GroupNo, SeasonNo and so on, and shows the names through dotted
			// relation columns such as StockGroups.GroupName.
			StockGroups = new CTableInfo("StockGroups", GetText("Ürün Grupları", "Stock Groups"), new CFieldInfo[]
			{
				NewField("GroupNo", "Grup No", "Group No", typeof(int)),
				NewField("GroupName", "Grup Adı", "Group Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "GroupNo" }, new string[] { "GroupNo", "GroupName" }, new string[][] { new string[] { "GroupNo" }, new string[] { "GroupName" } }, new string[] { "GroupNo", "GroupName" }, new string[] { "GroupNo", "GroupName" }, null, true);

			// Seasons follows the StockGroups shape. SeasonNo is the seventh counter row, and
			// StockCards and StockCards_Choose reach the name through Seasons.SeasonName.
			Seasons = new CTableInfo("Seasons", GetText("Sezonlar", "Seasons"), new CFieldInfo[]
			{
				NewField("SeasonNo", "Sezon No", "Season No", typeof(int)),
				NewField("SeasonName", "Sezon Adı", "Season Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "SeasonNo" }, new string[] { "SeasonNo", "SeasonName" }, new string[][] { new string[] { "SeasonNo" }, new string[] { "SeasonName" } }, new string[] { "SeasonNo", "SeasonName" }, new string[] { "SeasonNo", "SeasonName" }, null, true);

			// Sections follows the same three-column shape. SectionNo is the eighth counter row,
			// and StockCards shows Sections.SectionName next to its own SectionNo.
			Sections = new CTableInfo("Sections", GetText("Reyonlar", "Sections"), new CFieldInfo[]
			{
				NewField("SectionNo", "Reyon No", "Section No", typeof(int)),
				NewField("SectionName", "Reyon Adı", "Section Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "SectionNo" }, new string[] { "SectionNo", "SectionName" }, new string[][] { new string[] { "SectionNo" }, new string[] { "SectionName" } }, new string[] { "SectionNo", "SectionName" }, new string[] { "SectionNo", "SectionName" }, null, true);

			// VATs is keyed by the rate itself, a float VAT, rather than by a counter number. Its
			// first name array is null and it has no row in the counter arrays. Both the second
			// name array and the jagged array hold VAT alone. The BuyVAT and SellVAT columns of
			// StockCards and the VAT columns of the detail tables are floats of the same type.
			VATs = new CTableInfo("VATs", GetText("KDV'ler", "VATs"), new CFieldInfo[]
			{
				NewField("VAT", "KDV Oranı", "VAT", typeof(float)),
				NewField("VATName", "KDV Adı", "VAT Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "VAT" }, new string[][] { new string[] { "VAT" } }, new string[] { "VAT", "VATName" }, new string[] { "VAT", "VATName" }, null, true);

			// Units follows the StockGroups shape. UnitNo is the ninth counter row, and StockCards
			// shows Units.UnitName.
			Units = new CTableInfo("Units", GetText("Birimler", "Units"), new CFieldInfo[]
			{
				NewField("UnitNo", "Birim No", "Unit No", typeof(int)),
				NewField("UnitName", "Birim Adı", "Unit Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "UnitNo" }, new string[] { "UnitNo", "UnitName" }, new string[][] { new string[] { "UnitNo" }, new string[] { "UnitName" } }, new string[] { "UnitNo", "UnitName" }, new string[] { "UnitNo", "UnitName" }, null, true);

			// Colors follows the StockGroups shape. ColorNo is the tenth counter row, and
			// StockCards shows Colors.ColorName.
			Colors = new CTableInfo("Colors", GetText("Renkler", "Colors"), new CFieldInfo[]
			{
				NewField("ColorNo", "Renk No", "Color No", typeof(int)),
				NewField("ColorName", "Renk Adı", "Color Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ColorNo" }, new string[] { "ColorNo", "ColorName" }, new string[][] { new string[] { "ColorNo" }, new string[] { "ColorName" } }, new string[] { "ColorNo", "ColorName" }, new string[] { "ColorNo", "ColorName" }, null, true);

			// Sizes follows the StockGroups shape. SizeNo is the eleventh counter row, and
			// StockCards shows Sizes.SizeName.
			Sizes = new CTableInfo("Sizes", GetText("Boyutlar", "Sizes"), new CFieldInfo[]
			{
				NewField("SizeNo", "Boyut No", "Size No", typeof(int)),
				NewField("SizeName", "Boyut Adı", "Size Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "SizeNo" }, new string[] { "SizeNo", "SizeName" }, new string[][] { new string[] { "SizeNo" }, new string[] { "SizeName" } }, new string[] { "SizeNo", "SizeName" }, new string[] { "SizeNo", "SizeName" }, null, true);

			// Incomes and expenses share one table, told apart by the byte IncomeExpenseType. Both
			// jagged groups start with that column: the first pairs it with IncomeExpenseNo, the
			// second with IncomeExpenseName. The twelfth and thirteenth counter rows both point
			// here with IncomeExpenseNo. They differ only in their filters, IncomeExpenseType = 0
			// and IncomeExpenseType = 1, which are the same texts that Incomes and Expenses pass
			// below.
			IncomesExpenses = new CTableInfo("IncomesExpenses", GetText("Gelirler / Giderler", "Incomes / Expenses"), new CFieldInfo[]
			{
				NewField("IncomeExpenseType", "Gelir / Gider Tipi", "Income Expense Type", typeof(byte)),
				NewField("IncomeExpenseNo", "Gelir / Gider No", "Income Expense No", typeof(int)),
				NewField("IncomeExpenseName", "Gelir / Gider Adı", "Income Expense Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "IncomeExpenseNo" }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, new string[][] { new string[] { "IncomeExpenseType", "IncomeExpenseNo" }, new string[] { "IncomeExpenseType", "IncomeExpenseName" } }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, null, true);

			// Incomes reuses the IncomesExpenses table, columns and arrays, sets the flag to
			// false, and adds the trailing filter IncomeExpenseType = 0 as an extra argument. The
			// twelfth counter row pairs IncomesExpenses and IncomeExpenseNo with that same text,
			// so the two literals must stay identical.
			Incomes = new CTableInfo("IncomesExpenses", GetText("Gelirler", "Incomes"), new CFieldInfo[]
			{
				NewField("IncomeExpenseType", "Gelir / Gider Tipi", "Income Expense Type", typeof(byte)),
				NewField("IncomeExpenseNo", "Gelir / Gider No", "Income Expense No", typeof(int)),
				NewField("IncomeExpenseName", "Gelir / Gider Adı", "Income Expense Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "IncomeExpenseNo" }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, new string[][] { new string[] { "IncomeExpenseType", "IncomeExpenseNo" }, new string[] { "IncomeExpenseType", "IncomeExpenseName" } }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, null, false, "IncomeExpenseType = 0");

			// Expenses mirrors Incomes with the filter IncomeExpenseType = 1, which matches the
			// thirteenth counter row. This text and the counter filter are separate string
			// literals, so a change to one has to be made to the other as well.
			Expenses = new CTableInfo("IncomesExpenses", GetText("Giderler", "Expenses"), new CFieldInfo[]
			{
				NewField("IncomeExpenseType", "Gelir / Gider Tipi", "Income Expense Type", typeof(byte)),
				NewField("IncomeExpenseNo", "Gelir / Gider No", "Income Expense No", typeof(int)),
				NewField("IncomeExpenseName", "Gelir / Gider Adı", "Income Expense Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "IncomeExpenseNo" }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, new string[][] { new string[] { "IncomeExpenseType", "IncomeExpenseNo" }, new string[] { "IncomeExpenseType", "IncomeExpenseName" } }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, new string[] { "IncomeExpenseNo", "IncomeExpenseName" }, null, false, "IncomeExpenseType = 1");

			// Banks has both BankNo, which the fourteenth counter row numbers, and a separate int
			// BankCode. The fourth and fifth name arrays include both. The jagged array has BankNo
			// and BankName as two single-column groups and leaves BankCode out.
			Banks = new CTableInfo("Banks", GetText("Bankalar", "Banks"), new CFieldInfo[]
			{
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				NewField("BankCode", "Banka Kodu", "Bank Code", typeof(int)),
				NewField("BankName", "Banka Adı", "Bank Name", typeof(string), 50),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "BankNo" }, new string[] { "BankNo", "BankName" }, new string[][] { new string[] { "BankNo" }, new string[] { "BankName" } }, new string[] { "BankNo", "BankCode", "BankName" }, new string[] { "BankNo", "BankCode", "BankName" }, null, true);

			// BankBranches numbers branches within their bank. The first name array is null, it
			// has no counter row, and the single jagged group is BankNo with BranchNo. Its
			// BranchName is the column that BankAccounts and Cheques show through
			// BankBranches.BranchName, next to their own BankNo and BranchNo columns.
			BankBranches = new CTableInfo("BankBranches", GetText("Banka Şubeleri", "Bank Branches"), new CFieldInfo[]
			{
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				NewField("BranchCode", "Şube Kodu", "Branch Code", typeof(int)),
				NewField("BranchName", "Şube Adı", "Branch Name", typeof(string), 50),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "BankNo", "BranchNo", "BranchName" }, new string[][] { new string[] { "BankNo", "BranchNo" } }, new string[] { "BranchNo", "BranchCode", "BranchName", "City" }, new string[] { "BranchNo", "BranchCode", "BranchName" }, null, true);

			// BankCards stores BankNo and the byte CardType. Banks.BankName is a dotted relation
			// column. CardTypeName is a relation column with no table prefix, unlike the dotted
			// names that name another table. CardNo is numbered by the fifteenth counter row, and
			// SellReceiptsPayment stores a CardNo with a CardName relation column.
			BankCards = new CTableInfo("BankCards", GetText("Banka Kartları", "Bank Cards"), new CFieldInfo[]
			{
				NewField("CardNo", "Kart No", "Card No", typeof(int)),
				NewField("CardName", "Kart Adı", "Card Name", typeof(string), 50),
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				RelationField("Banks.BankName", "Banka Adı", "Bank Name", typeof(string), 50),
				NewField("CardType", "Kart Tipi", "Card Type", typeof(byte)),
				RelationField("CardTypeName", "Kart Tipi Adı", "Card Type Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CardNo" }, new string[] { "CardNo", "CardName" }, new string[][] { new string[] { "CardNo" }, new string[] { "CardName" } }, new string[] { "CardNo", "CardName", "BankNo", "CardType" }, new string[] { "CardNo", "CardName" }, null, true);

			// BankPOSDevices stores only BankAccountNo as its own link, and shows
			// BankAccounts.AccountName. BankNo here is itself a relation column with size 0,
			// followed by Banks.BankName, so neither is a stored column of this table. Password_
			// is made with HiddenField and sized 20, the same as in Users. DeviceNo is the
			// sixteenth counter row.
			BankPOSDevices = new CTableInfo("BankPOSDevices", GetText("Banka POS Cihazları", "Bank POS Devices"), new CFieldInfo[]
			{
				NewField("DeviceNo", "POS Cihazı No", "Device No", typeof(int)),
				NewField("DeviceName", "Cihaz Adı", "Device Name", typeof(string), 50),
				NewField("BankAccountNo", "Banka Hesabı No", "Bank Account No", typeof(int)),
				RelationField("BankAccounts.AccountName", "Hesap Adı", "Account Name", typeof(string), 50),
				RelationField("BankNo", "Banka No", "Bank No", typeof(int), 0),
				RelationField("Banks.BankName", "Banka Adı", "Bank Name", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				HiddenField("Password_", "Şifre", "Password", typeof(string), 20),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "DeviceNo" }, new string[] { "DeviceNo", "DeviceName" }, new string[][] { new string[] { "DeviceNo" }, new string[] { "DeviceName" } }, new string[] { "DeviceNo", "DeviceName", "BankAccountNo" }, new string[] { "DeviceNo", "DeviceName" }, null, true);

			// BankPOSDeviceCards lists the cards on a POS device, ordered by OrderNo. It gives two
			// groups: DeviceNo with OrderNo, and DeviceNo with CardNo. The first name array is
			// null and there is no counter row. The card name comes from BankCards.CardName.
			BankPOSDeviceCards = new CTableInfo("BankPOSDeviceCards", GetText("Banka POS Cihazı Kartları", "Bank POS Device Cards"), new CFieldInfo[]
			{
				NewField("DeviceNo", "POS Cihazı No", "Device No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("CardNo", "Kart No", "Card No", typeof(int)),
				RelationField("BankCards.CardName", "Kart Adı", "Card Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "DeviceNo", "OrderNo", "CardNo" }, new string[][] { new string[] { "DeviceNo", "OrderNo" }, new string[] { "DeviceNo", "CardNo" } }, new string[] { "CardNo" }, new string[] { "CardNo" }, null, true);

			// Installment options per device card use a three-part group of DeviceNo, OrderNo and
			// InstallmentNo, plus a second group of DeviceNo, OrderNo and InstallmentCount.
			// InstallmentCount, MaturityDayCount and the float CommisionPercentage reappear in
			// SellReceiptsPayment as stored columns of that table.
			BankPOSDeviceCardInstallments = new CTableInfo("BankPOSDeviceCardInstallments", GetText("Banka POS Cihazı Kartı Taksitleri", "Bank POS Device Card Installments"), new CFieldInfo[]
			{
				NewField("DeviceNo", "POS Cihazı No", "Device No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("InstallmentNo", "Taksit No", "Installment No", typeof(int)),
				NewField("InstallmentCount", "Taksit Sayısı", "Installment Count", typeof(int)),
				NewField("MaturityDayCount", "Hesaba Geçiş Gün Sayısı", "Maturity Day Count", typeof(int)),
				NewField("CommisionPercentage", "Komisyon Oranı (%)", "Commission Percentage", typeof(float)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "DeviceNo", "OrderNo", "InstallmentNo", "InstallmentCount" }, new string[][] { new string[] { "DeviceNo", "OrderNo", "InstallmentNo" }, new string[] { "DeviceNo", "OrderNo", "InstallmentCount" } }, new string[] { "InstallmentCount" }, new string[] { "InstallmentCount" }, null, true);

			// Prizes ties a reward to a product through a Barcode string rather than a number, and
			// takes the product name from StockCards.StockName. SellTotal is decimal, Points int
			// and Amount double. Only PrizeNo forms a group in the jagged array, so Barcode is not
			// in it. PrizeNo is the seventeenth counter row.
			Prizes = new CTableInfo("Prizes", GetText("Ödüller", "Prizes"), new CFieldInfo[]
			{
				NewField("PrizeNo", "Ödül No", "Prize No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SellTotal", "Satış Toplamı", "Sell Total", typeof(decimal)),
				NewField("Points", "Puan", "Points", typeof(int)),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "PrizeNo" }, new string[] { "PrizeNo", "Barcode" }, new string[][] { new string[] { "PrizeNo" } }, new string[] { "PrizeNo", "Barcode", "SellTotal", "Points" }, new string[] { "PrizeNo", "Barcode" }, null, true);

			// Shortcuts hold only a number and a Barcode, plus two dotted relation columns from
			// StockCards. ShortcutNo and Barcode are separate single-column groups. Unlike most
			// definitions, this one has no Message column.
			StockCardShortcuts = new CTableInfo("StockCardShortcuts", GetText("Ürün Kısayolları", "Stock Card Shortcuts"), new CFieldInfo[]
			{
				NewField("ShortcutNo", "Kısayol No", "Shortcut No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				RelationField("StockCards.SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20)
			}, new string[] { "ShortcutNo" }, new string[] { "ShortcutNo", "Barcode" }, new string[][] { new string[] { "ShortcutNo" }, new string[] { "Barcode" } }, new string[] { "ShortcutNo", "Barcode" }, new string[] { "ShortcutNo", "Barcode" }, null, true);

			// Discount headers carry a byte DiscountType ahead of DiscountNo, and the single group
			// joins the two. The nineteenth and twentieth counter rows both number DiscountNo here
			// and differ by the filters DiscountType = 0 and DiscountType = 1. Validity is stored
			// on the row: UseDateTimeRange with its start and end, plus seven weekday booleans.
			DiscountsMaster = new CTableInfo("DiscountsMaster", GetText("İndirimler", "Discounts"), new CFieldInfo[]
			{
				NewField("DiscountType", "İndirim Tipi", "Discount Type", typeof(byte)),
				NewField("DiscountNo", "İndirim No", "Discount No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("UseDateTimeRange", "Tarih / Saat Aralığında Geçerli", "Use Date Time Range", typeof(bool)),
				NewField("StartDateTime", "Başlangıç Tarihi / Saati", "Start Date Time", typeof(DateTime)),
				NewField("EndDateTime", "Bitiş Tarihi / Saati", "End Date Time", typeof(DateTime)),
				NewField("Monday", "Pazartesi", "Monday", typeof(bool)),
				NewField("Tuesday", "Salı", "Tuesday", typeof(bool)),
				NewField("Wednesday", "Çarşamba", "Wednesday", typeof(bool)),
				NewField("Thursday", "Perşembe", "Thursday", typeof(bool)),
				NewField("Friday", "Cuma", "Friday", typeof(bool)),
				NewField("Saturday", "Cumartesi", "Saturday", typeof(bool)),
				NewField("Sunday", "Pazar", "Sunday", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "DiscountNo" }, new string[] { "DiscountType", "DiscountNo" }, new string[][] { new string[] { "DiscountType", "DiscountNo" } }, new string[] { "DiscountNo", "CurrentNo", "Active", "StartDateTime", "EndDateTime" }, new string[] { "DiscountNo", "CurrentNo" }, null, true);

			// Discount lines are grouped by DiscountType, DiscountNo and OrderNo, so the type is
			// repeated on every line as it is in the master. Eight price columns come from
			// StockCards as dotted relation fields with size 0. Five float percentages,
			// DiscountPerc to DiscountPerc5, follow. Barcode is the only column in the fourth and
			// fifth name arrays.
			DiscountsDetail = new CTableInfo("DiscountsDetail", GetText("İndirim Detayları", "Discount Details"), new CFieldInfo[]
			{
				NewField("DiscountType", "İndirim Tipi", "Discount Type", typeof(byte)),
				NewField("DiscountNo", "İndirim No", "Discount No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				RelationField("StockCards.SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				RelationField("StockCards.BuyPrice", "Alış Fiyatı", "Buy Price", typeof(decimal), 0),
				RelationField("StockCards.SellPrice", "Satış Fiyatı", "Sell Price", typeof(decimal), 0),
				RelationField("StockCards.SellPrice2", "Satış Fiyatı 2", "Sell Price 2", typeof(decimal), 0),
				RelationField("StockCards.SellPrice3", "Satış Fiyatı 3", "Sell Price 3", typeof(decimal), 0),
				RelationField("StockCards.WSBuyPrice", "Toptan Alış Fiyatı", "WS Buy Price", typeof(decimal), 0),
				RelationField("StockCards.WSSellPrice", "Toptan Satış Fiyatı", "WS Sell Price", typeof(decimal), 0),
				RelationField("StockCards.WSSellPrice2", "Toptan Satış Fiyatı 2", "WS Sell Price 2", typeof(decimal), 0),
				RelationField("StockCards.WSSellPrice3", "Toptan Satış Fiyatı 3", "WS Sell Price 3", typeof(decimal), 0),
				NewField("DiscountPerc", "İndirim % 1", "Discount % 1", typeof(float)),
				NewField("DiscountPerc2", "İndirim % 2", "Discount % 2", typeof(float)),
				NewField("DiscountPerc3", "İndirim % 3", "Discount % 3", typeof(float)),
				NewField("DiscountPerc4", "İndirim % 4", "Discount % 4", typeof(float)),
				NewField("DiscountPerc5", "İndirim % 5", "Discount % 5", typeof(float))
			}, null, new string[] { "DiscountType", "DiscountNo", "OrderNo", "Barcode" }, new string[][] { new string[] { "DiscountType", "DiscountNo", "OrderNo" } }, new string[] { "Barcode" }, new string[] { "Barcode" }, null, true);

			// Campaign headers follow the DiscountsMaster pattern, CampaignType plus CampaignNo.
			// The twenty-first and twenty-second counter rows filter them by CampaignType = 0 and
			// CampaignType = 1. Beyond the weekday flags, each header adds four payment-kind
			// booleans (Cash, CreditCard, Ticket and OnCredit) and two doubles, Amount and
			// FreeAmount.
			CampaignsMaster = new CTableInfo("CampaignsMaster", GetText("Kampanyalar", "Campaigns"), new CFieldInfo[]
			{
				NewField("CampaignType", "Kampanya Tipi", "Campaign Type", typeof(byte)),
				NewField("CampaignNo", "Kampanya No", "Campaign No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("UseDateTimeRange", "Tarih / Saat Aralığında Geçerli", "Use Date Time Range", typeof(bool)),
				NewField("StartDateTime", "Başlangıç Tarihi / Saati", "Start Date Time", typeof(DateTime)),
				NewField("EndDateTime", "Bitiş Tarihi / Saati", "End Date Time", typeof(DateTime)),
				NewField("Monday", "Pazartesi", "Monday", typeof(bool)),
				NewField("Tuesday", "Salı", "Tuesday", typeof(bool)),
				NewField("Wednesday", "Çarşamba", "Wednesday", typeof(bool)),
				NewField("Thursday", "Perşembe", "Thursday", typeof(bool)),
				NewField("Friday", "Cuma", "Friday", typeof(bool)),
				NewField("Saturday", "Cumartesi", "Saturday", typeof(bool)),
				NewField("Sunday", "Pazar", "Sunday", typeof(bool)),
				NewField("Cash", "Nakit", "Cash", typeof(bool)),
				NewField("CreditCard", "Kredi Kartı", "Credit Card", typeof(bool)),
				NewField("Ticket", "Ticket", "Ticket", typeof(bool)),
				NewField("OnCredit", "Veresiye", "On Credit", typeof(bool)),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("FreeAmount", "Bedava Miktar", "Free Amount", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CampaignNo" }, new string[] { "CampaignType", "CampaignNo" }, new string[][] { new string[] { "CampaignType", "CampaignNo" } }, new string[] { "CampaignNo", "CurrentNo", "Active", "StartDateTime", "EndDateTime" }, new string[] { "CampaignNo", "CurrentNo" }, null, true);

			// Campaign lines carry only the product reference and its two StockCards relation
			// columns. Unlike DiscountsDetail, there are no per-line percentages or price columns.
			// The group is CampaignType, CampaignNo and OrderNo.
			CampaignsDetail = new CTableInfo("CampaignsDetail", GetText("Kampanya Detayları", "Campaign Details"), new CFieldInfo[]
			{
				NewField("CampaignType", "Kampanya Tipi", "Campaign Type", typeof(byte)),
				NewField("CampaignNo", "Kampanya No", "Campaign No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				RelationField("StockCards.SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20)
			}, null, new string[] { "CampaignType", "CampaignNo", "OrderNo", "Barcode" }, new string[][] { new string[] { "CampaignType", "CampaignNo", "OrderNo" } }, new string[] { "Barcode" }, new string[] { "Barcode" }, null, true);

			// A rent definition has a decimal GuarantyPrice next to the TakeGuarantyPrice boolean.
			// DefinitionNo is the twenty-third counter row, and StockCards refers to a definition
			// through its int RentDefinitionNo.
			RentDefinitionsMaster = new CTableInfo("RentDefinitionsMaster", GetText("Kira Tanımları", "Rent Definitions"), new CFieldInfo[]
			{
				NewField("DefinitionNo", "Tanım No", "Definition No", typeof(int)),
				NewField("DefinitionName", "Tanım Adı", "Definition Name", typeof(string), 50),
				NewField("TakeGuarantyPrice", "Teminat Bedeli Alınacak", "Take Guaranty Price", typeof(bool)),
				NewField("GuarantyPrice", "Teminat Bedeli", "Guaranty Price", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "DefinitionNo" }, new string[] { "DefinitionNo", "DefinitionName" }, new string[][] { new string[] { "DefinitionNo" }, new string[] { "DefinitionName" } }, new string[] { "DefinitionNo", "DefinitionName" }, new string[] { "DefinitionNo", "DefinitionName" }, null, true);

			// Each row of a rent definition gives a decimal Price for a DayCount. Besides the
			// DefinitionNo-with-OrderNo group, a second group pairs DefinitionNo with DayCount.
			// Default is a boolean stored on each row.
			RentDefinitionsDetail = new CTableInfo("RentDefinitionsDetail", GetText("Kira Tanımı Detayları", "Rent Definition Details"), new CFieldInfo[]
			{
				NewField("DefinitionNo", "Tanım No", "Definition No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("DayCount", "Gün Sayısı", "Day Count", typeof(int)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Default", "Varsayılan", "Default", typeof(bool))
			}, null, new string[] { "DefinitionNo", "OrderNo", "DayCount" }, new string[][] { new string[] { "DefinitionNo", "OrderNo" }, new string[] { "DefinitionNo", "DayCount" } }, new string[] { "DayCount", "Price" }, new string[] { "DayCount" }, null, true);

			// This table uses the column name DefinitionNo, as RentDefinitionsMaster does, but the
			// twenty-fourth counter row ties it to this table. ReportName is an undotted relation
			// column sized 255, the same as in ReportAssignments. Unlike most tables, EMail and
			// Fax here are booleans rather than strings. SendTime and LastSendDateTime are
			// DateTime columns.
			AutomaticReportSendDefinitionsMaster = new CTableInfo("AutomaticReportSendDefinitionsMaster", GetText("Otomatik Rapor Gönderim Tanımları", "Automatic Report Send Definitions"), new CFieldInfo[]
			{
				NewField("DefinitionNo", "Tanım No", "Definition No", typeof(int)),
				NewField("ReportNo", "Rapor No", "Report No", typeof(int)),
				RelationField("ReportName", "Rapor Adı", "Report Name", typeof(string), 255),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("UseDateRange", "Tarih Aralığında Geçerli", "Use Date Range", typeof(bool)),
				NewField("StartDate", "Başlangıç Tarihi", "Start Date", typeof(DateTime)),
				NewField("EndDate", "Bitiş Tarihi", "End Date", typeof(DateTime)),
				NewField("SendTime", "Gönderim Saati", "Send Time", typeof(DateTime)),
				NewField("LastSendDateTime", "Son Gönderim Tarihi / Saati", "Last Send Date Time", typeof(DateTime)),
				NewField("Monday", "Pazartesi", "Monday", typeof(bool)),
				NewField("Tuesday", "Salı", "Tuesday", typeof(bool)),
				NewField("Wednesday", "Çarşamba", "Wednesday", typeof(bool)),
				NewField("Thursday", "Perşembe", "Thursday", typeof(bool)),
				NewField("Friday", "Cuma", "Friday", typeof(bool)),
				NewField("Saturday", "Cumartesi", "Saturday", typeof(bool)),
				NewField("Sunday", "Pazar", "Sunday", typeof(bool)),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(bool)),
				NewField("Fax", "Faks", "Fax", typeof(bool)),
				NewField("SMS", "SMS", "SMS", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "DefinitionNo" }, new string[] { "DefinitionNo", "ReportNo" }, new string[][] { new string[] { "DefinitionNo" } }, new string[] { "DefinitionNo", "ReportNo", "Active" }, new string[] { "DefinitionNo", "ReportNo" }, null, true);

			// This table lists the recipients of each report-send definition, one CurrentNo per
			// OrderNo, with the name from Currents.CurrentName. A second group pairs DefinitionNo
			// with CurrentNo, beside the DefinitionNo-with-OrderNo group.
			AutomaticReportSendDefinitionsDetail = new CTableInfo("AutomaticReportSendDefinitionsDetail", GetText("Otomatik Rapor Gönderim Tanımı Detayları", "Automatic Report Send Definition Details"), new CFieldInfo[]
			{
				NewField("DefinitionNo", "Tanım No", "Definition No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50)
			}, null, new string[] { "DefinitionNo", "OrderNo", "CurrentNo" }, new string[][] { new string[] { "DefinitionNo", "OrderNo" }, new string[] { "DefinitionNo", "CurrentNo" } }, new string[] { "CurrentNo" }, new string[] { "CurrentNo" }, null, true);

			// StockCards is keyed by the Barcode string, so its first name array is null and it
			// has no counter row. The Barcode size of 20 is later copied into BarcodeColumnSize.
			// The table stores numbers for seven lookup tables and brings in their names through
			// the seven dotted relation columns at the end. Properties is the one string made with
			// the four-argument NewField, so it gets no size. Property1 to Property10 mix
			// DateTime, int, decimal and 50-character strings.
			StockCards = new CTableInfo("StockCards", GetText("Ürünler", "Stock Cards"), new CFieldInfo[]
			{
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				NewField("StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("StockName2", "Ürün Adı 2", "Stock Name 2", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("StockCardType", "Ürün Tipi", "Stock Card Type", typeof(byte)),
				NewField("StockSellType", "Satış Tipi", "Stock Sell Type", typeof(byte)),
				NewField("FollowMethod", "Takip Yöntemi", "Follow Method", typeof(byte)),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("SubBarcode", "Alt Ürün Barkodu", "Sub Barcode", typeof(string), 20),
				NewField("SubAmount", "Alt Ürün Miktarı", "Sub Amount", typeof(double)),
				NewField("BuyVATInside", "Alış KDV Dahil", "Buy VAT Inside", typeof(bool)),
				NewField("SellVATInside", "Satış KDV Dahil", "Sell VAT Inside", typeof(bool)),
				NewField("WSBuyVATInside", "Toptan Alış KDV Dahil", "WS Buy VAT Inside", typeof(bool)),
				NewField("WSSellVATInside", "Toptan Satış KDV Dahil", "WS Sell VAT Inside", typeof(bool)),
				NewField("BuyVAT", "Alış KDV'si", "Buy VAT", typeof(float)),
				NewField("SellVAT", "Satış KDV'si", "Sell VAT", typeof(float)),
				NewField("BuyPrice", "Alış Fiyatı", "Buy Price", typeof(decimal)),
				NewField("BuyPrice2", "Alış Fiyatı 2", "Buy Price 2", typeof(decimal)),
				NewField("BuyPrice3", "Alış Fiyatı 3", "Buy Price 3", typeof(decimal)),
				NewField("SellPrice", "Satış Fiyatı", "Sell Price", typeof(decimal)),
				NewField("SellPrice2", "Satış Fiyatı 2", "Sell Price 2", typeof(decimal)),
				NewField("SellPrice3", "Satış Fiyatı 3", "Sell Price 3", typeof(decimal)),
				NewField("WSBuyPrice", "Toptan Alış Fiyatı", "WS Buy Price", typeof(decimal)),
				NewField("WSBuyPrice2", "Toptan Alış Fiyatı 2", "WS Buy Price 2", typeof(decimal)),
				NewField("WSBuyPrice3", "Toptan Alış Fiyatı 3", "WS Buy Price 3", typeof(decimal)),
				NewField("WSSellPrice", "Toptan Satış Fiyatı", "WS Sell Price", typeof(decimal)),
				NewField("WSSellPrice2", "Toptan Satış Fiyatı 2", "WS Sell Price 2", typeof(decimal)),
				NewField("WSSellPrice3", "Toptan Satış Fiyatı 3", "WS Sell Price 3", typeof(decimal)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyNo2", "Döviz No 2", "Currency No 2", typeof(int)),
				NewField("CurrencyNo3", "Döviz No 3", "Currency No 3", typeof(int)),
				NewField("ProducerCompanyNo", "Üretici Firma No", "Producer Company No", typeof(int)),
				NewField("SellerCompanyNo", "Satıcı Firma No", "Seller Company No", typeof(int)),
				NewField("TrademarkNo", "Marka No", "Trademark No", typeof(int)),
				NewField("GroupNo", "Grup No", "Group No", typeof(int)),
				NewField("SeasonNo", "Sezon No", "Season No", typeof(int)),
				NewField("SectionNo", "Reyon No", "Section No", typeof(int)),
				NewField("UnitNo", "Birim No", "Unit No", typeof(int)),
				NewField("ColorNo", "Renk No", "Color No", typeof(int)),
				NewField("SizeNo", "Boyut No", "Size No", typeof(int)),
				NewField("BarcodeType", "Barkod Tipi", "Barcode Type", typeof(byte)),
				NewField("Scale", "Terazi Ürünü", "Scale", typeof(bool)),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("PackageAmount", "Paket Miktarı", "Package Amount", typeof(double)),
				NewField("DepositAmount", "Depozito Miktarı", "Deposit Amount", typeof(double)),
				NewField("RentedAmount", "Kiradaki Miktar", "Rented Amount", typeof(double)),
				NewField("DepositBuyPrice", "Depozito Alış Fiyatı", "Deposit Buy Price", typeof(decimal)),
				NewField("DepositSellPrice", "Depozito Satış Fiyatı", "Deposit Sell Price", typeof(decimal)),
				NewField("Points", "Puan", "Points", typeof(int)),
				NewField("InScore", "Puanlamaya Dahil", "In Score", typeof(bool)),
				NewField("CreditCardCommision", "Kredi Kartı Komisyonu", "Credit Card Commission", typeof(float)),
				NewField("TicketCommision", "Ticket Komisyonu", "Ticket Commission", typeof(float)),
				NewField("OnCreditCommision", "Veresiye Komisyonu", "On Credit Commission", typeof(float)),
				NewField("CreditCard", "Kredi Kartı", "Credit Card", typeof(bool)),
				NewField("Ticket", "Ticket", "Ticket", typeof(bool)),
				NewField("OnCredit", "Veresiye", "On Credit", typeof(bool)),
				NewField("RentDefinitionNo", "Kira Tanımı No", "Rent Definition No", typeof(int)),
				NewField("PictureFileName", "Resim Dosyası", "Picture File Name", typeof(string), 255),
				NewField("Property1", "Özellik 1", "Property 1", typeof(DateTime)),
				NewField("Property2", "Özellik 2", "Property 2", typeof(int)),
				NewField("Property3", "Özellik 3", "Property 3", typeof(int)),
				NewField("Property4", "Özellik 4", "Property 4", typeof(decimal)),
				NewField("Property5", "Özellik 5", "Property 5", typeof(decimal)),
				NewField("Property6", "Özellik 6", "Property 6", typeof(string), 50),
				NewField("Property7", "Özellik 7", "Property 7", typeof(string), 50),
				NewField("Property8", "Özellik 8", "Property 8", typeof(string), 50),
				NewField("Property9", "Özellik 9", "Property 9", typeof(string), 50),
				NewField("Property10", "Özellik 10", "Property 10", typeof(string), 50),
				NewField("Properties", "Özellikler", "Properties", typeof(string)),
				RelationField("Trademarks.TrademarkName", "Marka Adı", "Trademark Name", typeof(string), 50),
				RelationField("StockGroups.GroupName", "Grup Adı", "Group Name", typeof(string), 50),
				RelationField("Seasons.SeasonName", "Sezon Adı", "Season Name", typeof(string), 50),
				RelationField("Sections.SectionName", "Reyon Adı", "Section Name", typeof(string), 50),
				RelationField("Units.UnitName", "Birim Adı", "Unit Name", typeof(string), 50),
				RelationField("Colors.ColorName", "Renk Adı", "Color Name", typeof(string), 50),
				RelationField("Sizes.SizeName", "Boyut Adı", "Size Name", typeof(string), 50)
			}, null, new string[] { "Barcode", "StockName" }, new string[][] { new string[] { "Barcode" } }, new string[] { "Barcode", "StockName", "StockName2", "SpecialCode", "StockCardType", "Active", "Scale", "GroupNo", "TrademarkNo", "SeasonNo", "SectionNo", "ColorNo", "SizeNo", "ProducerCompanyNo", "SellerCompanyNo", "SellPrice", "BuyPrice", "Amount" }, new string[] { "Barcode", "StockName", "StockName2", "SpecialCode" }, null, true);

			// A narrower view of StockCards with 14 fields: seven stored columns, including
			// SellPrice, BuyPrice and Amount, plus the same seven relation columns. The flag here
			// is false, where StockCards passes true. Barcode alone fills the second name array.
			StockCards_Choose = new CTableInfo("StockCards", GetText("Ürünler", "Stock Cards"), new CFieldInfo[]
			{
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				NewField("StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("StockName2", "Ürün Adı 2", "Stock Name 2", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("SellPrice", "Satış Fiyatı", "Sell Price", typeof(decimal)),
				NewField("BuyPrice", "Alış Fiyatı", "Buy Price", typeof(decimal)),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				RelationField("Trademarks.TrademarkName", "Marka Adı", "Trademark Name", typeof(string), 50),
				RelationField("StockGroups.GroupName", "Grup Adı", "Group Name", typeof(string), 50),
				RelationField("Seasons.SeasonName", "Sezon Adı", "Season Name", typeof(string), 50),
				RelationField("Sections.SectionName", "Reyon Adı", "Section Name", typeof(string), 50),
				RelationField("Units.UnitName", "Birim Adı", "Unit Name", typeof(string), 50),
				RelationField("Colors.ColorName", "Renk Adı", "Color Name", typeof(string), 50),
				RelationField("Sizes.SizeName", "Boyut Adı", "Size Name", typeof(string), 50)
			}, null, new string[] { "Barcode" }, new string[][] { new string[] { "Barcode" } }, new string[] { "Barcode", "StockName", "StockName2", "SpecialCode", "SellPrice", "BuyPrice", "Amount" }, new string[] { "Barcode", "StockName", "StockName2", "SpecialCode" }, null, false);

			// This view adds three computed doubles with no table prefix (DepotAmount,
			// BranchAmount and Difference) to four StockCards columns. All three are relation
			// fields of size 0, so none of them is a stored column of StockCards.
			StockCards_AmountControl = new CTableInfo("StockCards", GetText("Ürün Miktar Kontrolü", "Stock Card Amount Control"), new CFieldInfo[]
			{
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				NewField("StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				RelationField("DepotAmount", "Depo Miktarı", "Depot Amount", typeof(double), 0),
				RelationField("BranchAmount", "Şube Miktarı", "Branch Amount", typeof(double), 0),
				RelationField("Difference", "Fark", "Difference", typeof(double), 0)
			}, null, new string[] { "Barcode" }, new string[][] { new string[] { "Barcode" } }, new string[] { "Barcode", "StockName", "SpecialCode", "Amount" }, new string[] { "Barcode", "StockName", "SpecialCode" }, null, false);

			// This view reads the same table ordered by code: SpecialCode comes first and is the
			// only entry of both the second name array and the jagged array, where the other
			// StockCards entries use Barcode.
			StockCards_SpecialCode = new CTableInfo("StockCards", GetText("Ürünler (Özel Kod)", "Stock Cards (Special Code)"), new CFieldInfo[]
			{
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				NewField("StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("StockName2", "Ürün Adı 2", "Stock Name 2", typeof(string), 50),
				NewField("SellPrice", "Satış Fiyatı", "Sell Price", typeof(decimal)),
				NewField("Amount", "Miktar", "Amount", typeof(double))
			}, null, new string[] { "SpecialCode" }, new string[][] { new string[] { "SpecialCode" } }, new string[] { "SpecialCode", "Barcode", "StockName" }, new string[] { "SpecialCode", "Barcode", "StockName" }, null, false);

			// DepotAmounts holds the stock of each product per depot. Its single group is Barcode
			// together with DepotNo. Amount, DepositAmount and RentedAmount repeat the names of
			// StockCards columns. MinimumAmount and MaximumAmount sit beside the warning codes of
			// Depots. The depot name comes from Depots.DepotName.
			DepotAmounts = new CTableInfo("DepotAmounts", GetText("Depo Miktarları", "Depot Amounts"), new CFieldInfo[]
			{
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				RelationField("Depots.DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("DepositAmount", "Depozito Miktarı", "Deposit Amount", typeof(double)),
				NewField("RentedAmount", "Kiradaki Miktar", "Rented Amount", typeof(double)),
				NewField("MinimumAmount", "Minimum Miktar", "Minimum Amount", typeof(double)),
				NewField("MaximumAmount", "Maximum Miktar", "Maximum Amount", typeof(double))
			}, null, new string[] { "Barcode", "DepotNo" }, new string[][] { new string[] { "Barcode", "DepotNo" } }, new string[] { "DepotNo", "Amount" }, new string[] { "DepotNo" }, null, true);

			// Components of a product are grouped by ParentBarcode and OrderNo, while the second
			// name array pairs ParentBarcode with the component's Barcode. The component's name
			// comes from StockCards.StockName, and Amount is a double.
			ProductComponents = new CTableInfo("ProductComponents", GetText("Ürün Bileşenleri", "Product Components"), new CFieldInfo[]
			{
				NewField("ParentBarcode", "Ana Ürün Barkodu", "Parent Barcode", typeof(string), 20),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double))
			}, null, new string[] { "ParentBarcode", "Barcode" }, new string[][] { new string[] { "ParentBarcode", "OrderNo" } }, new string[] { "Barcode" }, new string[] { "Barcode" }, null, true);

			// Current accounts hold 43 columns. CurrentTypeName is an undotted relation column
			// next to the byte CurrentType and has the same name as the name column of
			// _CurrentTypes. CurrentName and Concerned, both sized 50, are later read into
			// CurrentNameColumnSize and ConcernedNameColumnSize. Payment rules are spread over
			// PaymentControlType, MinPaymentPerc and PaymentDay, then ControlLimit with Limit,
			// then ControlPaymentType with the Ticket, CreditCard and OnCredit booleans.
			Currents = new CTableInfo("Currents", GetText("Cari Hesaplar", "Currents"), new CFieldInfo[]
			{
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				NewField("CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("CurrentType", "Hesap Tipi", "Current Type", typeof(byte)),
				RelationField("CurrentTypeName", "Hesap Tipi Adı", "Current Type Name", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("Remainder", "Bakiye", "Remainder", typeof(decimal)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("PaymentControlType", "Ödeme Kontrol Tipi", "Payment Control Type", typeof(byte)),
				NewField("MinPaymentPerc", "Minimum Ödeme Yüzdesi", "Min Payment Perc", typeof(float)),
				NewField("PaymentDay", "Ödeme Günü", "Payment Day", typeof(byte)),
				NewField("UsedSellPrice", "Kullanılacak Satış Fiyatı", "Used Sell Price", typeof(byte)),
				NewField("UsedBuyPrice", "Kullanılacak Alış Fiyatı", "Used Buy Price", typeof(byte)),
				NewField("DiscountPercentage", "İndirim Oranı (%)", "Discount Percentage", typeof(float)),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("BirthDate", "Doğum Tarihi", "Birth Date", typeof(DateTime)),
				NewField("SellTotal", "Satış Toplamı", "Sell Total", typeof(decimal)),
				NewField("Points", "Puan", "Points", typeof(int)),
				NewField("ControlLimit", "Limit Kontrolü", "Control Limit", typeof(bool)),
				NewField("Limit", "Limit", "Limit", typeof(decimal)),
				NewField("ControlPaymentType", "Ödeme Tipi Kontrolü", "Control Payment Type", typeof(bool)),
				NewField("Ticket", "Ticket", "Ticket", typeof(bool)),
				NewField("CreditCard", "Kredi Kartı", "Credit Card", typeof(bool)),
				NewField("OnCredit", "Veresiye", "On Credit", typeof(bool)),
				NewField("Property1", "Özellik 1", "Property 1", typeof(DateTime)),
				NewField("Property2", "Özellik 2", "Property 2", typeof(int)),
				NewField("Property3", "Özellik 3", "Property 3", typeof(int)),
				NewField("Property4", "Özellik 4", "Property 4", typeof(decimal)),
				NewField("Property5", "Özellik 5", "Property 5", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrentNo" }, new string[] { "CurrentNo", "CurrentName" }, new string[][] { new string[] { "CurrentNo" }, new string[] { "CurrentName" } }, new string[] { "CurrentNo", "CurrentName", "CurrentType", "SpecialCode", "Remainder", "Active", "Concerned", "City", "Phone" }, new string[] { "CurrentNo", "CurrentName", "SpecialCode", "Concerned" }, null, true);

			// TargetCurrents is a copy of Currents under a target caption, with the flag set to
			// false. CurrentReceipts holds TargetCurrentNo and TargetCurrentCurrencyPrice. Both
			// field arrays are written out separately, so they have to be kept in step by hand.
			TargetCurrents = new CTableInfo("Currents", GetText("Hedef Cari Hesaplar", "Target Currents"), new CFieldInfo[]
			{
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				NewField("CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("CurrentType", "Hesap Tipi", "Current Type", typeof(byte)),
				RelationField("CurrentTypeName", "Hesap Tipi Adı", "Current Type Name", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("Remainder", "Bakiye", "Remainder", typeof(decimal)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("PaymentControlType", "Ödeme Kontrol Tipi", "Payment Control Type", typeof(byte)),
				NewField("MinPaymentPerc", "Minimum Ödeme Yüzdesi", "Min Payment Perc", typeof(float)),
				NewField("PaymentDay", "Ödeme Günü", "Payment Day", typeof(byte)),
				NewField("UsedSellPrice", "Kullanılacak Satış Fiyatı", "Used Sell Price", typeof(byte)),
				NewField("UsedBuyPrice", "Kullanılacak Alış Fiyatı", "Used Buy Price", typeof(byte)),
				NewField("DiscountPercentage", "İndirim Oranı (%)", "Discount Percentage", typeof(float)),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("BirthDate", "Doğum Tarihi", "Birth Date", typeof(DateTime)),
				NewField("SellTotal", "Satış Toplamı", "Sell Total", typeof(decimal)),
				NewField("Points", "Puan", "Points", typeof(int)),
				NewField("ControlLimit", "Limit Kontrolü", "Control Limit", typeof(bool)),
				NewField("Limit", "Limit", "Limit", typeof(decimal)),
				NewField("ControlPaymentType", "Ödeme Tipi Kontrolü", "Control Payment Type", typeof(bool)),
				NewField("Ticket", "Ticket", "Ticket", typeof(bool)),
				NewField("CreditCard", "Kredi Kartı", "Credit Card", typeof(bool)),
				NewField("OnCredit", "Veresiye", "On Credit", typeof(bool)),
				NewField("Property1", "Özellik 1", "Property 1", typeof(DateTime)),
				NewField("Property2", "Özellik 2", "Property 2", typeof(int)),
				NewField("Property3", "Özellik 3", "Property 3", typeof(int)),
				NewField("Property4", "Özellik 4", "Property 4", typeof(decimal)),
				NewField("Property5", "Özellik 5", "Property 5", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrentNo" }, new string[] { "CurrentNo", "CurrentName" }, new string[][] { new string[] { "CurrentNo" }, new string[] { "CurrentName" } }, new string[] { "CurrentNo", "CurrentName", "CurrentType", "SpecialCode", "Remainder", "Active", "Concerned", "City", "Phone" }, new string[] { "CurrentNo", "CurrentName", "SpecialCode", "Concerned" }, null, false);

			// Personnel rows split the name into Name and Surname, 30 characters each. Users and
			// PersonnelReceipts show both through Personnels.Name and Personnels.Surname. Only
			// PersonnelNo forms a group. Salary is decimal and CommisionPercentage float.
			// PersonnelNo is the twenty-sixth counter row.
			Personnels = new CTableInfo("Personnels", GetText("Personeller", "Personnels"), new CFieldInfo[]
			{
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("Name", "Adı", "Name", typeof(string), 30),
				NewField("Surname", "Soyadı", "Surname", typeof(string), 30),
				NewField("Duty", "Görevi", "Duty", typeof(string), 30),
				NewField("Department", "Bölümü", "Department", typeof(string), 30),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Remainder", "Bakiye", "Remainder", typeof(decimal)),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("Concerned", "İlgili", "Concerned", typeof(string), 50),
				NewField("Phone", "Telefon", "Phone", typeof(string), 20),
				NewField("Phone2", "Telefon 2", "Phone 2", typeof(string), 20),
				NewField("Phone3", "Telefon 3 (GSM)", "Phone 3", typeof(string), 20),
				NewField("Fax", "Faks", "Fax", typeof(string), 20),
				NewField("Address", "Adres", "Address", typeof(string), 255),
				NewField("PostCode", "Posta Kodu", "Post Code", typeof(string), 10),
				NewField("District", "İlçe", "District", typeof(string), 30),
				NewField("City", "İl", "City", typeof(string), 30),
				NewField("EMail", "e-Posta Adresi", "E-Mail", typeof(string), 50),
				NewField("WebAddress", "İnternet Adresi", "Web Address", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("StartDate", "Başlangıç Tarihi", "Start Date", typeof(DateTime)),
				NewField("WorkDurationType", "Çalışma Aralığı", "Work Duration Type", typeof(byte)),
				NewField("Salary", "Maaşı", "Salary", typeof(decimal)),
				NewField("CommisionPercentage", "Komisyon Oranı (%)", "Commission Percentage", typeof(float)),
				NewField("Property1", "Özellik 1", "Property 1", typeof(DateTime)),
				NewField("Property2", "Özellik 2", "Property 2", typeof(int)),
				NewField("Property3", "Özellik 3", "Property 3", typeof(int)),
				NewField("Property4", "Özellik 4", "Property 4", typeof(decimal)),
				NewField("Property5", "Özellik 5", "Property 5", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "PersonnelNo" }, new string[] { "PersonnelNo", "Name" }, new string[][] { new string[] { "PersonnelNo" } }, new string[] { "PersonnelNo", "Name", "Surname", "Duty", "Department", "SpecialCode", "Active" }, new string[] { "PersonnelNo", "Name", "Surname", "SpecialCode" }, null, true);

			// A bank account carries its own int BankAccountNo, counted by the twenty-seventh
			// counter row, separate from the 30-character AccountNo text. It stores BankNo and
			// BranchNo and shows their names through Banks.BankName and BankBranches.BranchName.
			// BankAccountNo and AccountName are separate groups.
			BankAccounts = new CTableInfo("BankAccounts", GetText("Banka Hesapları", "Bank Accounts"), new CFieldInfo[]
			{
				NewField("BankAccountNo", "Banka Hesabı No", "Bank Account No", typeof(int)),
				NewField("AccountNo", "Hesap Numarası", "Account No", typeof(string), 30),
				NewField("AccountName", "Hesap Adı", "Account Name", typeof(string), 50),
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				RelationField("Banks.BankName", "Banka Adı", "Bank Name", typeof(string), 50),
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				RelationField("BankBranches.BranchName", "Şube Adı", "Branch Name", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Remainder", "Bakiye", "Remainder", typeof(decimal)),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "BankAccountNo" }, new string[] { "BankAccountNo", "AccountName" }, new string[][] { new string[] { "BankAccountNo" }, new string[] { "AccountName" } }, new string[] { "BankAccountNo", "AccountNo", "AccountName", "BankNo", "SpecialCode", "Active" }, new string[] { "BankAccountNo", "AccountNo", "AccountName" }, null, true);

			// TargetBankAccounts is a copy of BankAccounts under a target caption, with the flag
			// set to false. BankAccountReceipts holds a TargetBankAccountNo column beside its
			// BankAccountNo.
			TargetBankAccounts = new CTableInfo("BankAccounts", GetText("Hedef Banka Hesapları", "Target Bank Accounts"), new CFieldInfo[]
			{
				NewField("BankAccountNo", "Banka Hesabı No", "Bank Account No", typeof(int)),
				NewField("AccountNo", "Hesap Numarası", "Account No", typeof(string), 30),
				NewField("AccountName", "Hesap Adı", "Account Name", typeof(string), 50),
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				RelationField("Banks.BankName", "Banka Adı", "Bank Name", typeof(string), 50),
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				RelationField("BankBranches.BranchName", "Şube Adı", "Branch Name", typeof(string), 50),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Remainder", "Bakiye", "Remainder", typeof(decimal)),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "BankAccountNo" }, new string[] { "BankAccountNo", "AccountName" }, new string[][] { new string[] { "BankAccountNo" }, new string[] { "AccountName" } }, new string[] { "BankAccountNo", "AccountNo", "AccountName", "BankNo", "SpecialCode", "Active" }, new string[] { "BankAccountNo", "AccountNo", "AccountName" }, null, false);

			// Each cheque is numbered twice. WalletNo is in the first name array and is the
			// twenty-eighth counter row; PursuitNo has the twenty-ninth counter row for the same
			// table. The fourth name array lists BankName and BranchName without the Banks. and
			// BankBranches. prefixes used in the field array. PrevCurrentCurrencyPrice is a
			// relation column here but a stored column in ChequeReceiptsDetail.
			Cheques = new CTableInfo("Cheques", GetText("Çekler / Senetler", "Cheques"), new CFieldInfo[]
			{
				NewField("WalletNo", "Portföy No", "Wallet No", typeof(int)),
				NewField("ChequeType", "Evrak Tipi", "Cheque Type", typeof(byte)),
				RelationField("ChequeName", "Evrak Tipi Adı", "Cheque Name", typeof(string), 50),
				NewField("PursuitNo", "Takip No", "Pursuit No", typeof(int)),
				NewField("OwnCheque", "Kendi Çeki", "Own Cheque", typeof(bool)),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("ArrangeDate", "Tanzim Tarihi", "Arrange Date", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				RelationField("PrevCurrentCurrencyPrice", "Önceki C/H Döviz Kuru", "Prev Current Currency Price", typeof(decimal), 0),
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				RelationField("StatusName", "Durum Adı", "Status Name", typeof(string), 50),
				NewField("EndorsementType", "Ciro Tipi", "Endorsement Type", typeof(byte)),
				RelationField("EndorsementName", "Ciro Tipi Adı", "Endorsement Name", typeof(string), 50),
				NewField("BankAccountNo", "Banka Hesabı No", "Bank Account No", typeof(int)),
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				RelationField("Banks.BankName", "Banka Adı", "Bank Name", typeof(string), 50),
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				RelationField("BankBranches.BranchName", "Şube Adı", "Branch Name", typeof(string), 50),
				NewField("AccountNo", "Hesap Numarası", "Account No", typeof(string), 30),
				NewField("ChequeNo", "Çek / Senet No", "Cheque No", typeof(string), 30),
				NewField("DebtorName", "Borçlu Adı", "Debtor Name", typeof(string), 50),
				NewField("PaymentPlace", "Ödeme Yeri", "Payment Place", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("InBlackList", "Kara Listede", "In Black List", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "WalletNo" }, new string[] { "WalletNo", "ChequeType", "MaturityDate" }, new string[][] { new string[] { "WalletNo" } }, new string[] { "WalletNo", "PursuitNo", "ChequeType", "SpecialCode", "StatusType", "EndorsementType", "MaturityDate", "Price", "BankName", "BranchName", "AccountNo", "ChequeNo", "DebtorName", "DepotNo", "InBlackList" }, new string[] { "WalletNo", "PursuitNo", "ChequeNo", "DebtorName" }, null, true);
			#endregion Definitions

			#region Receipts
			// A sale header stores both the receipt's CurrencyPrice and the account's
			// CurrentCurrencyPrice, plus totals from RowDiscount through CurrencyTotalPrice.
			// ReceiptName, DocumentName, StatusName and PaymentName are undotted relation columns;
			// PaymentName is sized 255. CurrentName and DepotName come dotted from Currents and
			// Depots. The Message size of 255 is later read into MessageColumnSize. TotalPoints is
			// stored here and does not appear in BuyReceiptsMaster.
			SellReceiptsMaster = new CTableInfo("SellReceiptsMaster", GetText("Satış Fişleri", "Sell Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("LastRemainder", "Önceki Bakiye", "Last Remainder", typeof(decimal)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("CurrentCurrencyPrice", "C/H Döviz Kuru", "Current Currency Price", typeof(decimal)),
				NewField("DocumentType", "Evrak Tipi", "Document Type", typeof(byte)),
				RelationField("DocumentName", "Evrak Tipi Adı", "Document Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DocumentNo2", "İrsaliye No", "Document No 2", typeof(int)),
				NewField("DocumentDateTime2", "İrsaliye Tarihi / Saati", "Document Date Time 2", typeof(DateTime)),
				NewField("SendDateTime", "Sevk Tarihi / Saati", "Send Date Time", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				RelationField("MaturityDay", "Vade Günü", "Maturity Day", typeof(int), 0),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				RelationField("Depots.DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				RelationField("StatusName", "Durum Adı", "Status Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255),
				NewField("Message2", "Açıklama 2", "Message 2", typeof(string), 255),
				NewField("RowDiscount", "Satır İndirimleri", "Row Discount", typeof(decimal)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				NewField("TotalDiscount", "Toplam İndirim", "Total Discount", typeof(decimal)),
				NewField("TotalVAT", "Toplam KDV", "Total VAT", typeof(decimal)),
				NewField("TotalPrice", "Toplam Tutar", "Total Price", typeof(decimal)),
				NewField("NetTotalPrice", "Net Toplam Tutar", "Net Total Price", typeof(decimal)),
				NewField("CurrencyTotalPrice", "Döviz Toplam Tutarı", "Currency Total Price", typeof(decimal)),
				RelationField("TotalAmount", "Toplam Miktar", "Total Amount", typeof(double), 0),
				RelationField("TotalSubAmount", "Toplam Alt Ürün Miktarı", "Total Sub Amount", typeof(double), 0),
				NewField("TotalPoints", "Toplam Puan", "Total Points", typeof(int)),
				RelationField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "CurrentNo", "DocumentType", "DocumentNo", "DepotNo", "StatusType", "NetTotalPrice" }, new string[] { "ReceiptNo", "DocumentNo", "CurrentNo" }, null, true);

			// Sale lines are grouped by ReceiptNo and OrderNo, and Barcode joins them in the
			// second name array. NetPrice, TotalDiscount, TotalVAT and TotalPoints are relation
			// columns of size 0. NetTotalDiscount, TotalPrice and NetTotalPrice are stored. The
			// sizes of SerialNo (30) and ExtraInfo (50) are later copied into SerialNoColumnSize
			// and ExtraInfoColumnSize.
			SellReceiptsDetail = new CTableInfo("SellReceiptsDetail", GetText("Satış Fişi Detayları", "Sell Receipt Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("BuyPrice", "Alış Fiyatı", "Buy Price", typeof(decimal)),
				NewField("VAT", "KDV Oranı", "VAT", typeof(float)),
				NewField("VATPrice", "KDV Tutarı", "VAT Price", typeof(decimal)),
				NewField("DiscountPerc", "İndirim % 1", "Discount % 1", typeof(float)),
				NewField("DiscountPerc2", "İndirim % 2", "Discount % 2", typeof(float)),
				NewField("DiscountPerc3", "İndirim % 3", "Discount % 3", typeof(float)),
				NewField("DiscountPerc4", "İndirim % 4", "Discount % 4", typeof(float)),
				NewField("DiscountPerc5", "İndirim % 5", "Discount % 5", typeof(float)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				RelationField("NetPrice", "Net Tutar", "Net Price", typeof(decimal), 0),
				RelationField("TotalDiscount", "Toplam İndirim", "Total Discount", typeof(decimal), 0),
				RelationField("TotalVAT", "Toplam KDV", "Total VAT", typeof(decimal), 0),
				NewField("NetTotalDiscount", "Net Toplam İndirim", "Net Total Discount", typeof(decimal)),
				NewField("TotalPrice", "Toplam Tutar", "Total Price", typeof(decimal)),
				NewField("NetTotalPrice", "Net Toplam Tutar", "Net Total Price", typeof(decimal)),
				NewField("Points", "Puan", "Points", typeof(int)),
				RelationField("TotalPoints", "Toplam Puan", "Total Points", typeof(int), 0),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int))
			}, null, new string[] { "ReceiptNo", "OrderNo", "Barcode" }, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "Barcode", "SerialNo", "ExtraInfo", "Amount", "Price" }, new string[] { "Barcode", "SerialNo", "ExtraInfo" }, null, true);

			// This listing of sale lines has both leading name arrays null, and its jagged array
			// groups ReceiptNo alone. ReceiptDateTime, ReceiptName and DocumentNo are undotted
			// relation columns here, although ReceiptDateTime and DocumentNo are stored columns of
			// SellReceiptsMaster.
			SellReceiptsDetail_Movement = new CTableInfo("SellReceiptsDetail", GetText("Satış Fişi Hareketleri", "Sell Receipt Movements"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				RelationField("DocumentNo", "Evrak No", "Document No", typeof(int), 0),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				NewField("TotalPrice", "Toplam Tutar", "Total Price", typeof(decimal))
			}, null, null, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "SerialNo", "ExtraInfo" }, new string[] { "ReceiptNo" }, null, false);

			// This view gives the price history of sale lines: Amount, Price and Discount, a
			// computed NetPrice, and the receipt date, type name and document number as relation
			// columns. ReceiptNo is the only column in each of the later name arrays.
			SellReceiptsDetail_Price = new CTableInfo("SellReceiptsDetail", GetText("Satış Fiyatları", "Sell Prices"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				RelationField("DocumentNo", "Evrak No", "Document No", typeof(int), 0),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				RelationField("NetPrice", "Net Tutar", "Net Price", typeof(decimal), 0)
			}, null, null, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo" }, null, false);

			// This view lists rented items, grouped by ReceiptNo with Barcode. StockName,
			// RentedAmount, NetPrice and CurrentName are all undotted relation columns, so this
			// description names no other table for them.
			SellReceiptsDetail_Rented = new CTableInfo("SellReceiptsDetail", GetText("Kiralanan Ürünler", "Rented Stock Cards"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				RelationField("RentedAmount", "Kiradaki Miktar", "Rented Amount", typeof(double), 0),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				RelationField("NetPrice", "Net Tutar", "Net Price", typeof(decimal), 0),
				RelationField("CurrentName", "C/H Adı", "Current Name", typeof(string), 50)
			}, null, null, new string[][] { new string[] { "ReceiptNo", "Barcode" } }, new string[] { "Barcode", "SerialNo" }, new string[] { "Barcode", "SerialNo" }, null, false);

			// These are serial or lot rows below a sale line, grouped three deep by ReceiptNo,
			// OrderNo and DetailNo. Each row has an int Type, a 30-character Value1 and a double
			// Value2. The same six-column shape repeats for buy, stock and depot receipts, while
			// count receipts put CountNo in front.
			SellReceiptsDetailDetail = new CTableInfo("SellReceiptsDetailDetail", GetText("Satış Fişi Seri / Lot Detayları", "Sell Receipt Detail Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("DetailNo", "Detay No", "Detail No", typeof(int)),
				NewField("Type", "Tipi", "Type", typeof(int)),
				NewField("Value1", "Değer", "Value 1", typeof(string), 30),
				NewField("Value2", "Sayısal Değer", "Value 2", typeof(double))
			}, null, new string[] { "ReceiptNo", "OrderNo", "DetailNo" }, new string[][] { new string[] { "ReceiptNo", "OrderNo", "DetailNo" } }, new string[] { "Value1" }, new string[] { "Value1" }, null, true);

			// Payments on a sale are grouped by ReceiptNo and OrderNo, with PaymentType in the
			// second name array. Card payments add DeviceNo and CardNo, plus InstallmentCount,
			// MaturityDayCount and CommisionPercentage, which are also column names in
			// BankPOSDeviceCardInstallments. Four installment sums are relation columns of size 0.
			SellReceiptsPayment = new CTableInfo("SellReceiptsPayment", GetText("Satış Fişi Ödemeleri", "Sell Receipt Payments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("PaymentType", "Ödeme Tipi", "Payment Type", typeof(byte)),
				RelationField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Commision", "Komisyon", "Commission", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal)),
				NewField("DeviceNo", "POS Cihazı No", "Device No", typeof(int)),
				NewField("CardNo", "Kart No", "Card No", typeof(int)),
				RelationField("CardName", "Kart Adı", "Card Name", typeof(string), 50),
				NewField("InstallmentCount", "Taksit Sayısı", "Installment Count", typeof(int)),
				NewField("MaturityDayCount", "Hesaba Geçiş Gün Sayısı", "Maturity Day Count", typeof(int)),
				NewField("CommisionPercentage", "Komisyon Oranı (%)", "Commission Percentage", typeof(float)),
				RelationField("InstallmentTotal", "Taksit Toplamı", "Installment Total", typeof(decimal), 0),
				RelationField("RemainingPrice", "Kalan Tutar", "Remaining Price", typeof(decimal), 0),
				RelationField("PaidInstallmentTotal", "Ödenmiş Taksit Toplamı", "Paid Installment Total", typeof(decimal), 0),
				RelationField("UnPaidInstallmentTotal", "Ödenmemiş Taksit Toplamı", "Un Paid Installment Total", typeof(decimal), 0),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "ReceiptNo", "OrderNo", "PaymentType" }, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "PaymentType", "DocumentNo", "Price", "Paid" }, new string[] { "DocumentNo" }, null, true);

			// This selection view of sale payments has both leading arrays null. It adds
			// ReceiptDateTime as a relation column, drops the card and installment columns, and
			// keeps Price, NetPrice and Paid.
			SellReceiptsPayment_Choose = new CTableInfo("SellReceiptsPayment", GetText("Satış Fişi Ödemeleri", "Sell Receipt Payments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("PaymentType", "Ödeme Tipi", "Payment Type", typeof(byte)),
				RelationField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal)),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, null, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "ReceiptNo", "PaymentType", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, false);

			// Installments sit below a payment row, so the group is ReceiptNo, OrderNo and
			// InstallmentNo. Each installment carries its own MaturityDate, Price and Paid flag.
			// CurrentReceipts holds three ints, InstallmentReceiptNo, InstallmentPaymentNo and
			// InstallmentNo, in the same order as this group.
			SellReceiptsInstallment = new CTableInfo("SellReceiptsInstallment", GetText("Satış Fişi Taksitleri", "Sell Receipt Installments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("InstallmentNo", "Taksit No", "Installment No", typeof(int)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "ReceiptNo", "OrderNo", "InstallmentNo" }, new string[][] { new string[] { "ReceiptNo", "OrderNo", "InstallmentNo" } }, new string[] { "InstallmentNo", "MaturityDate", "Price", "Paid" }, new string[] { "InstallmentNo", "DocumentNo" }, null, true);

			// This selection view of sale installments has both leading name arrays null and adds
			// ReceiptDateTime as a relation column. Its fourth array holds ReceiptNo, MaturityDate
			// and Price.
			SellReceiptsInstallment_Choose = new CTableInfo("SellReceiptsInstallment", GetText("Satış Fişi Taksitleri", "Sell Receipt Installments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("InstallmentNo", "Taksit No", "Installment No", typeof(int)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, null, new string[][] { new string[] { "ReceiptNo", "OrderNo", "InstallmentNo" } }, new string[] { "ReceiptNo", "MaturityDate", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, false);

			// This purchase header has the same columns and arrays as SellReceiptsMaster, except
			// that it has no TotalPoints column. The two headers are written out separately, so a
			// change to one has to be checked against the other.
			BuyReceiptsMaster = new CTableInfo("BuyReceiptsMaster", GetText("Alış Fişleri", "Buy Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("LastRemainder", "Önceki Bakiye", "Last Remainder", typeof(decimal)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("CurrentCurrencyPrice", "C/H Döviz Kuru", "Current Currency Price", typeof(decimal)),
				NewField("DocumentType", "Evrak Tipi", "Document Type", typeof(byte)),
				RelationField("DocumentName", "Evrak Tipi Adı", "Document Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DocumentNo2", "İrsaliye No", "Document No 2", typeof(int)),
				NewField("DocumentDateTime2", "İrsaliye Tarihi / Saati", "Document Date Time 2", typeof(DateTime)),
				NewField("SendDateTime", "Sevk Tarihi / Saati", "Send Date Time", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				RelationField("MaturityDay", "Vade Günü", "Maturity Day", typeof(int), 0),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				RelationField("Depots.DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				RelationField("StatusName", "Durum Adı", "Status Name", typeof(string), 50),
				NewField("Message", "Açıklama", "Message", typeof(string), 255),
				NewField("Message2", "Açıklama 2", "Message 2", typeof(string), 255),
				NewField("RowDiscount", "Satır İndirimleri", "Row Discount", typeof(decimal)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				NewField("TotalDiscount", "Toplam İndirim", "Total Discount", typeof(decimal)),
				NewField("TotalVAT", "Toplam KDV", "Total VAT", typeof(decimal)),
				NewField("TotalPrice", "Toplam Tutar", "Total Price", typeof(decimal)),
				NewField("NetTotalPrice", "Net Toplam Tutar", "Net Total Price", typeof(decimal)),
				NewField("CurrencyTotalPrice", "Döviz Toplam Tutarı", "Currency Total Price", typeof(decimal)),
				RelationField("TotalAmount", "Toplam Miktar", "Total Amount", typeof(double), 0),
				RelationField("TotalSubAmount", "Toplam Alt Ürün Miktarı", "Total Sub Amount", typeof(double), 0),
				RelationField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "CurrentNo", "DocumentType", "DocumentNo", "DepotNo", "StatusType", "NetTotalPrice" }, new string[] { "ReceiptNo", "DocumentNo", "CurrentNo" }, null, true);

			// Purchase lines match SellReceiptsDetail column for column, except that Points and
			// TotalPoints are absent. The last column is PersonnelNo in both.
			BuyReceiptsDetail = new CTableInfo("BuyReceiptsDetail", GetText("Alış Fişi Detayları", "Buy Receipt Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("BuyPrice", "Alış Fiyatı", "Buy Price", typeof(decimal)),
				NewField("VAT", "KDV Oranı", "VAT", typeof(float)),
				NewField("VATPrice", "KDV Tutarı", "VAT Price", typeof(decimal)),
				NewField("DiscountPerc", "İndirim % 1", "Discount % 1", typeof(float)),
				NewField("DiscountPerc2", "İndirim % 2", "Discount % 2", typeof(float)),
				NewField("DiscountPerc3", "İndirim % 3", "Discount % 3", typeof(float)),
				NewField("DiscountPerc4", "İndirim % 4", "Discount % 4", typeof(float)),
				NewField("DiscountPerc5", "İndirim % 5", "Discount % 5", typeof(float)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				RelationField("NetPrice", "Net Tutar", "Net Price", typeof(decimal), 0),
				RelationField("TotalDiscount", "Toplam İndirim", "Total Discount", typeof(decimal), 0),
				RelationField("TotalVAT", "Toplam KDV", "Total VAT", typeof(decimal), 0),
				NewField("NetTotalDiscount", "Net Toplam İndirim", "Net Total Discount", typeof(decimal)),
				NewField("TotalPrice", "Toplam Tutar", "Total Price", typeof(decimal)),
				NewField("NetTotalPrice", "Net Toplam Tutar", "Net Total Price", typeof(decimal)),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int))
			}, null, new string[] { "ReceiptNo", "OrderNo", "Barcode" }, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "Barcode", "SerialNo", "ExtraInfo", "Amount", "Price" }, new string[] { "Barcode", "SerialNo", "ExtraInfo" }, null, true);

			// This purchase movement listing has the same shape as SellReceiptsDetail_Movement but
			// reads BuyReceiptsDetail.
			BuyReceiptsDetail_Movement = new CTableInfo("BuyReceiptsDetail", GetText("Alış Fişi Hareketleri", "Buy Receipt Movements"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				RelationField("DocumentNo", "Evrak No", "Document No", typeof(int), 0),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				NewField("TotalPrice", "Toplam Tutar", "Total Price", typeof(decimal))
			}, null, null, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "SerialNo", "ExtraInfo" }, new string[] { "ReceiptNo" }, null, false);

			// This purchase price history is the buy-side counterpart of SellReceiptsDetail_Price,
			// with the same eight fields.
			BuyReceiptsDetail_Price = new CTableInfo("BuyReceiptsDetail", GetText("Alış Fiyatları", "Buy Prices"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				RelationField("DocumentNo", "Evrak No", "Document No", typeof(int), 0),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				RelationField("NetPrice", "Net Tutar", "Net Price", typeof(decimal), 0)
			}, null, null, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo" }, null, false);

			// Serial or lot rows below purchase lines, with the same columns and three-part group
			// as SellReceiptsDetailDetail.
			BuyReceiptsDetailDetail = new CTableInfo("BuyReceiptsDetailDetail", GetText("Alış Fişi Seri / Lot Detayları", "Buy Receipt Detail Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("DetailNo", "Detay No", "Detail No", typeof(int)),
				NewField("Type", "Tipi", "Type", typeof(int)),
				NewField("Value1", "Değer", "Value 1", typeof(string), 30),
				NewField("Value2", "Sayısal Değer", "Value 2", typeof(double))
			}, null, new string[] { "ReceiptNo", "OrderNo", "DetailNo" }, new string[][] { new string[] { "ReceiptNo", "OrderNo", "DetailNo" } }, new string[] { "Value1" }, new string[] { "Value1" }, null, true);

			// Purchase payments keep the sale payment layout but lack DeviceNo, CardNo, CardName,
			// MaturityDayCount and CommisionPercentage. InstallmentCount and the four relation
			// sums remain.
			BuyReceiptsPayment = new CTableInfo("BuyReceiptsPayment", GetText("Alış Fişi Ödemeleri", "Buy Receipt Payments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("PaymentType", "Ödeme Tipi", "Payment Type", typeof(byte)),
				RelationField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Commision", "Komisyon", "Commission", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal)),
				NewField("InstallmentCount", "Taksit Sayısı", "Installment Count", typeof(int)),
				RelationField("InstallmentTotal", "Taksit Toplamı", "Installment Total", typeof(decimal), 0),
				RelationField("RemainingPrice", "Kalan Tutar", "Remaining Price", typeof(decimal), 0),
				RelationField("PaidInstallmentTotal", "Ödenmiş Taksit Toplamı", "Paid Installment Total", typeof(decimal), 0),
				RelationField("UnPaidInstallmentTotal", "Ödenmemiş Taksit Toplamı", "Un Paid Installment Total", typeof(decimal), 0),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "ReceiptNo", "OrderNo", "PaymentType" }, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "PaymentType", "DocumentNo", "Price", "Paid" }, new string[] { "DocumentNo" }, null, true);

			// This selection view of purchase payments has the same eleven fields and arrays as
			// SellReceiptsPayment_Choose.
			BuyReceiptsPayment_Choose = new CTableInfo("BuyReceiptsPayment", GetText("Alış Fişi Ödemeleri", "Buy Receipt Payments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("PaymentType", "Ödeme Tipi", "Payment Type", typeof(byte)),
				RelationField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal)),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, null, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "ReceiptNo", "PaymentType", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, false);

			// Purchase installments use the three-part group ReceiptNo, OrderNo and InstallmentNo
			// and have the same columns as the sale installments.
			BuyReceiptsInstallment = new CTableInfo("BuyReceiptsInstallment", GetText("Alış Fişi Taksitleri", "Buy Receipt Installments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("InstallmentNo", "Taksit No", "Installment No", typeof(int)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "ReceiptNo", "OrderNo", "InstallmentNo" }, new string[][] { new string[] { "ReceiptNo", "OrderNo", "InstallmentNo" } }, new string[] { "InstallmentNo", "MaturityDate", "Price", "Paid" }, new string[] { "InstallmentNo", "DocumentNo" }, null, true);

			// This selection view of purchase installments matches SellReceiptsInstallment_Choose
			// field for field.
			BuyReceiptsInstallment_Choose = new CTableInfo("BuyReceiptsInstallment", GetText("Alış Fişi Taksitleri", "Buy Receipt Installments"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("InstallmentNo", "Taksit No", "Installment No", typeof(int)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Paid", "Ödendi", "Paid", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, null, new string[][] { new string[] { "ReceiptNo", "OrderNo", "InstallmentNo" } }, new string[] { "ReceiptNo", "MaturityDate", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, false);

			// Stock receipt headers carry no account or money columns. They hold a byte
			// ReceiptType with its undotted ReceiptName, one DepotNo with Depots.DepotName, and a
			// stored double TotalAmount.
			StockReceiptsMaster = new CTableInfo("StockReceiptsMaster", GetText("Ürün Fişleri", "Stock Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				RelationField("Depots.DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("TotalAmount", "Toplam Miktar", "Total Amount", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "DocumentNo" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Stock receipt lines hold Barcode, SerialNo, ExtraInfo and a double Amount, grouped
			// by ReceiptNo and OrderNo, with no price columns.
			StockReceiptsDetail = new CTableInfo("StockReceiptsDetail", GetText("Ürün Fişi Detayları", "Stock Receipt Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double))
			}, null, new string[] { "ReceiptNo", "OrderNo", "Barcode" }, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "Barcode", "SerialNo", "ExtraInfo", "Amount" }, new string[] { "Barcode", "SerialNo", "ExtraInfo" }, null, true);

			// This movement listing over StockReceiptsDetail takes the header's date, type name
			// and document number as relation columns.
			StockReceiptsDetail_Movement = new CTableInfo("StockReceiptsDetail", GetText("Ürün Fişi Hareketleri", "Stock Receipt Movements"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				RelationField("DocumentNo", "Evrak No", "Document No", typeof(int), 0),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double))
			}, null, null, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "SerialNo", "ExtraInfo" }, new string[] { "ReceiptNo" }, null, false);

			// Serial or lot rows below stock receipt lines, with the same six columns and
			// three-part group as the sale version.
			StockReceiptsDetailDetail = new CTableInfo("StockReceiptsDetailDetail", GetText("Ürün Fişi Seri / Lot Detayları", "Stock Receipt Detail Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("DetailNo", "Detay No", "Detail No", typeof(int)),
				NewField("Type", "Tipi", "Type", typeof(int)),
				NewField("Value1", "Değer", "Value 1", typeof(string), 30),
				NewField("Value2", "Sayısal Değer", "Value 2", typeof(double))
			}, null, new string[] { "ReceiptNo", "OrderNo", "DetailNo" }, new string[][] { new string[] { "ReceiptNo", "OrderNo", "DetailNo" } }, new string[] { "Value1" }, new string[] { "Value1" }, null, true);

			// Depot transfer headers store SourceDepotNo and TargetDepotNo as ints, with no
			// relation columns for their names. Beside the byte ReceiptType there is no
			// ReceiptName relation column, which StockReceiptsMaster has.
			DepotReceiptsMaster = new CTableInfo("DepotReceiptsMaster", GetText("Depo / Mağaza Fişleri", "Depot Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("SourceDepotNo", "Kaynak Depo No", "Source Depot No", typeof(int)),
				NewField("TargetDepotNo", "Hedef Depo No", "Target Depot No", typeof(int)),
				NewField("TotalAmount", "Toplam Miktar", "Total Amount", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "DocumentNo" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Depot transfer lines have the same columns and groups as StockReceiptsDetail.
			DepotReceiptsDetail = new CTableInfo("DepotReceiptsDetail", GetText("Depo / Mağaza Fişi Detayları", "Depot Receipt Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double))
			}, null, new string[] { "ReceiptNo", "OrderNo", "Barcode" }, new string[][] { new string[] { "ReceiptNo", "OrderNo" } }, new string[] { "Barcode", "SerialNo", "ExtraInfo", "Amount" }, new string[] { "Barcode", "SerialNo", "ExtraInfo" }, null, true);

			// Like the other movement views, this listing over depot transfer lines takes
			// ReceiptDateTime, ReceiptName and DocumentNo as undotted relation columns.
			DepotReceiptsDetail_Movement = new CTableInfo("DepotReceiptsDetail", GetText("Depo / Mağaza Fişi Hareketleri", "Depot Receipt Movements"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				RelationField("DocumentNo", "Evrak No", "Document No", typeof(int), 0),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double))
			}, null, null, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "SerialNo", "ExtraInfo" }, new string[] { "ReceiptNo" }, null, false);

			// Serial or lot rows below depot transfer lines, with the same six-column shape and
			// three-part group.
			DepotReceiptsDetailDetail = new CTableInfo("DepotReceiptsDetailDetail", GetText("Depo / Mağaza Fişi Seri / Lot Detayları", "Depot Receipt Detail Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("DetailNo", "Detay No", "Detail No", typeof(int)),
				NewField("Type", "Tipi", "Type", typeof(int)),
				NewField("Value1", "Değer", "Value 1", typeof(string), 30),
				NewField("Value2", "Sayısal Değer", "Value 2", typeof(double))
			}, null, new string[] { "ReceiptNo", "OrderNo", "DetailNo" }, new string[][] { new string[] { "ReceiptNo", "OrderNo", "DetailNo" } }, new string[] { "Value1" }, new string[] { "Value1" }, null, true);

			// A stock count has its CountNo numbered by the forty-third counter row. StartDateTime
			// and EndDateTime bound it, and two booleans, ZerounCounted and Finished, are stored
			// with it. The jagged group is CountNo alone, while the second name array lists
			// CountNo, StartDateTime and DepotNo.
			Counts = new CTableInfo("Counts", GetText("Sayımlar", "Counts"), new CFieldInfo[]
			{
				NewField("CountNo", "Sayım No", "Count No", typeof(int)),
				NewField("StartDateTime", "Başlangıç Tarihi / Saati", "Start Date Time", typeof(DateTime)),
				NewField("EndDateTime", "Bitiş Tarihi / Saati", "End Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				RelationField("Depots.DepotName", "Depo / Mağaza Adı", "Depot Name", typeof(string), 50),
				NewField("TotalAmount", "Toplam Miktar", "Total Amount", typeof(double)),
				NewField("ZerounCounted", "Sayılmamışlar Sıfırlansın", "Zero Uncounted", typeof(bool)),
				NewField("Finished", "Sonlandırıldı", "Finished", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CountNo" }, new string[] { "CountNo", "StartDateTime", "DepotNo" }, new string[][] { new string[] { "CountNo" } }, new string[] { "CountNo", "StartDateTime", "EndDateTime", "DepotNo", "Finished" }, new string[] { "CountNo" }, null, true);

			// Count receipts belong to a count, so the group is CountNo with ReceiptNo. The first
			// name array still names ReceiptNo alone, and that matches the forty-fourth counter
			// row.
			CountReceiptsMaster = new CTableInfo("CountReceiptsMaster", GetText("Sayım Fişleri", "Count Receipts"), new CFieldInfo[]
			{
				NewField("CountNo", "Sayım No", "Count No", typeof(int)),
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("TotalAmount", "Toplam Miktar", "Total Amount", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "CountNo", "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "CountNo", "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "DocumentNo" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Count lines put CountNo in front of the usual ReceiptNo and OrderNo, so their group
			// has three parts. Barcode joins these in the second name array.
			CountReceiptsDetail = new CTableInfo("CountReceiptsDetail", GetText("Sayım Fişi Detayları", "Count Receipt Details"), new CFieldInfo[]
			{
				NewField("CountNo", "Sayım No", "Count No", typeof(int)),
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(double))
			}, null, new string[] { "CountNo", "ReceiptNo", "OrderNo", "Barcode" }, new string[][] { new string[] { "CountNo", "ReceiptNo", "OrderNo" } }, new string[] { "Barcode", "SerialNo", "ExtraInfo", "Amount" }, new string[] { "Barcode", "SerialNo", "ExtraInfo" }, null, true);

			// Serial or lot rows of count lines, with the four-part group CountNo, ReceiptNo,
			// OrderNo and DetailNo.
			CountReceiptsDetailDetail = new CTableInfo("CountReceiptsDetailDetail", GetText("Sayım Fişi Seri / Lot Detayları", "Count Receipt Detail Details"), new CFieldInfo[]
			{
				NewField("CountNo", "Sayım No", "Count No", typeof(int)),
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("OrderNo", "Sıra No", "Order No", typeof(int)),
				NewField("DetailNo", "Detay No", "Detail No", typeof(int)),
				NewField("Type", "Tipi", "Type", typeof(int)),
				NewField("Value1", "Değer", "Value 1", typeof(string), 30),
				NewField("Value2", "Sayısal Değer", "Value 2", typeof(double))
			}, null, new string[] { "CountNo", "ReceiptNo", "OrderNo", "DetailNo" }, new string[][] { new string[] { "CountNo", "ReceiptNo", "OrderNo", "DetailNo" } }, new string[] { "Value1" }, new string[] { "Value1" }, null, true);

			// Each account receipt records one payment: PaymentType with an undotted PaymentName,
			// then Price, Discount, Commision and NetPrice. TargetCurrentNo comes with its own
			// TargetCurrentCurrencyPrice, beside CurrentCurrencyPrice for the main account. The
			// row ends with three int installment references.
			CurrentReceipts = new CTableInfo("CurrentReceipts", GetText("Cari Hesap Fişleri", "Current Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("CurrentCurrencyPrice", "C/H Döviz Kuru", "Current Currency Price", typeof(decimal)),
				NewField("LastRemainder", "Önceki Bakiye", "Last Remainder", typeof(decimal)),
				NewField("PaymentType", "Ödeme Tipi", "Payment Type", typeof(byte)),
				RelationField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 50),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Discount", "İndirim", "Discount", typeof(decimal)),
				NewField("Commision", "Komisyon", "Commission", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal)),
				NewField("CurrencyTotalPrice", "Döviz Toplam Tutarı", "Currency Total Price", typeof(decimal)),
				NewField("TargetCurrentNo", "Hedef C/H No", "Target Current No", typeof(int)),
				NewField("TargetCurrentCurrencyPrice", "Hedef C/H Döviz Kuru", "Target Current Currency Price", typeof(decimal)),
				NewField("InstallmentReceiptNo", "Taksit Fiş No", "Installment Receipt No", typeof(int)),
				NewField("InstallmentPaymentNo", "Taksit Ödeme No", "Installment Payment No", typeof(int)),
				NewField("InstallmentNo", "Taksit No", "Installment No", typeof(int)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "CurrentNo", "PaymentType", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Personnel receipts show the person's Name and Surname through Personnels relation
			// columns. They store a PersonnelCurrencyPrice beside the receipt's CurrencyPrice, and
			// CurrencyTotalPrice is stored as well.
			PersonnelReceipts = new CTableInfo("PersonnelReceipts", GetText("Personel Fişleri", "Personnel Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				RelationField("Personnels.Name", "Adı", "Name", typeof(string), 30),
				RelationField("Personnels.Surname", "Soyadı", "Surname", typeof(string), 30),
				NewField("PersonnelCurrencyPrice", "Personel Döviz Kuru", "Personnel Currency Price", typeof(decimal)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("CurrencyTotalPrice", "Döviz Toplam Tutarı", "Currency Total Price", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "PersonnelNo", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Cheque receipt headers take CurrentName as an undotted relation column, where
			// CurrentReceipts uses Currents.CurrentName. UpdateCurrent is a boolean next to the
			// byte UpdateType, whose UpdateName shares its column name with
			// _ChequeCurrentUpdateTypes. Totals are split into TotalPrice, TotalExpense and
			// NetTotalPrice. ReadOnly appears in the fourth name array.
			ChequeReceiptsMaster = new CTableInfo("ChequeReceiptsMaster", GetText("Çek / Senet Fişleri", "Cheque Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("CurrentCurrencyPrice", "C/H Döviz Kuru", "Current Currency Price", typeof(decimal)),
				NewField("LastRemainder", "Önceki Bakiye", "Last Remainder", typeof(decimal)),
				NewField("UpdateCurrent", "Hesaba İşle", "Update Current", typeof(bool)),
				NewField("UpdateType", "C/H Güncelleme Tipi", "Update Type", typeof(byte)),
				RelationField("UpdateName", "C/H Güncelleme Tipi Adı", "Update Name", typeof(string), 50),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("AverageDay", "Ortalama Gün", "Average Day", typeof(int)),
				NewField("ChequeCount", "Çek / Senet Sayısı", "Cheque Count", typeof(int)),
				NewField("TotalPrice", "Toplam Tutar", "Total Price", typeof(decimal)),
				NewField("TotalExpense", "Toplam Masraf", "Total Expense", typeof(decimal)),
				NewField("NetTotalPrice", "Net Toplam Tutar", "Net Total Price", typeof(decimal)),
				NewField("CurrencyTotalPrice", "Döviz Toplam Tutarı", "Currency Total Price", typeof(decimal)),
				NewField("ReadOnly", "Salt Okunur", "Read Only", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "CurrentNo", "DocumentNo", "NetTotalPrice", "ReadOnly" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Cheque lines repeat most Cheques columns, grouped by ReceiptNo and WalletNo, and add
			// Choosen, Expense and NetPrice. Here PrevCurrentCurrencyPrice is a stored column, and
			// there are no Banks.BankName or BankBranches.BranchName relation columns.
			ChequeReceiptsDetail = new CTableInfo("ChequeReceiptsDetail", GetText("Çek / Senet Fişi Detayları", "Cheque Receipt Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ChequeType", "Evrak Tipi", "Cheque Type", typeof(byte)),
				RelationField("ChequeName", "Evrak Tipi Adı", "Cheque Name", typeof(string), 50),
				NewField("WalletNo", "Portföy No", "Wallet No", typeof(int)),
				NewField("PursuitNo", "Takip No", "Pursuit No", typeof(int)),
				NewField("OwnCheque", "Kendi Çeki", "Own Cheque", typeof(bool)),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("ArrangeDate", "Tanzim Tarihi", "Arrange Date", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("PrevCurrentCurrencyPrice", "Önceki C/H Döviz Kuru", "Prev Current Currency Price", typeof(decimal)),
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				RelationField("StatusName", "Durum Adı", "Status Name", typeof(string), 50),
				NewField("EndorsementType", "Ciro Tipi", "Endorsement Type", typeof(byte)),
				RelationField("EndorsementName", "Ciro Tipi Adı", "Endorsement Name", typeof(string), 50),
				NewField("BankAccountNo", "Banka Hesabı No", "Bank Account No", typeof(int)),
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				NewField("AccountNo", "Hesap Numarası", "Account No", typeof(string), 30),
				NewField("ChequeNo", "Çek / Senet No", "Cheque No", typeof(string), 30),
				NewField("DebtorName", "Borçlu Adı", "Debtor Name", typeof(string), 50),
				NewField("PaymentPlace", "Ödeme Yeri", "Payment Place", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("InBlackList", "Kara Listede", "In Black List", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255),
				NewField("Choosen", "Seçildi", "Chosen", typeof(bool)),
				NewField("Expense", "Masraf", "Expense", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal))
			}, null, new string[] { "ReceiptNo", "WalletNo" }, new string[][] { new string[] { "ReceiptNo", "WalletNo" } }, new string[] { "WalletNo", "ChequeNo", "MaturityDate", "Price" }, new string[] { "WalletNo", "ChequeNo", "DebtorName" }, null, true);

			// This history view of cheque lines has both leading arrays null. The header's date,
			// type name, account number and account name come in as undotted relation columns.
			// StatusType, Price, Expense and NetPrice are the line's own columns.
			ChequeReceiptsDetail_History = new CTableInfo("ChequeReceiptsDetail", GetText("Çek / Senet Hareketleri", "Cheque History"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				RelationField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime), 0),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				RelationField("CurrentNo", "C/H No", "Current No", typeof(int), 0),
				RelationField("CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				RelationField("StatusName", "Durum Adı", "Status Name", typeof(string), 50),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Expense", "Masraf", "Expense", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal))
			}, null, null, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo" }, null, false);

			// Cheque transfer headers store SourceDepotNo, TargetDepotNo and an int ChequeCount.
			// They have no ReceiptType column. The fourth name array includes both depot numbers.
			ChequeTransferReceiptsMaster = new CTableInfo("ChequeTransferReceiptsMaster", GetText("Çek / Senet Transfer Fişleri", "Cheque Transfer Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("SourceDepotNo", "Kaynak Depo No", "Source Depot No", typeof(int)),
				NewField("TargetDepotNo", "Hedef Depo No", "Target Depot No", typeof(int)),
				NewField("ChequeCount", "Çek / Senet Sayısı", "Cheque Count", typeof(int)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "DocumentNo", "SourceDepotNo", "TargetDepotNo" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Transfer lines repeat the cheque layout, grouped by ReceiptNo with WalletNo. They do
			// not have the Choosen, Expense and NetPrice columns that ChequeReceiptsDetail adds.
			ChequeTransferReceiptsDetail = new CTableInfo("ChequeTransferReceiptsDetail", GetText("Çek / Senet Transfer Fişi Detayları", "Cheque Transfer Receipt Details"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ChequeType", "Evrak Tipi", "Cheque Type", typeof(byte)),
				RelationField("ChequeName", "Evrak Tipi Adı", "Cheque Name", typeof(string), 50),
				NewField("WalletNo", "Portföy No", "Wallet No", typeof(int)),
				NewField("PursuitNo", "Takip No", "Pursuit No", typeof(int)),
				NewField("OwnCheque", "Kendi Çeki", "Own Cheque", typeof(bool)),
				NewField("SpecialCode", "Özel Kodu", "Special Code", typeof(string), 20),
				NewField("ArrangeDate", "Tanzim Tarihi", "Arrange Date", typeof(DateTime)),
				NewField("MaturityDate", "Vade Tarihi", "Maturity Date", typeof(DateTime)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("PrevCurrentCurrencyPrice", "Önceki C/H Döviz Kuru", "Prev Current Currency Price", typeof(decimal)),
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				RelationField("StatusName", "Durum Adı", "Status Name", typeof(string), 50),
				NewField("EndorsementType", "Ciro Tipi", "Endorsement Type", typeof(byte)),
				RelationField("EndorsementName", "Ciro Tipi Adı", "Endorsement Name", typeof(string), 50),
				NewField("BankAccountNo", "Banka Hesabı No", "Bank Account No", typeof(int)),
				NewField("BankNo", "Banka No", "Bank No", typeof(int)),
				NewField("BranchNo", "Şube No", "Branch No", typeof(int)),
				NewField("AccountNo", "Hesap Numarası", "Account No", typeof(string), 30),
				NewField("ChequeNo", "Çek / Senet No", "Cheque No", typeof(string), 30),
				NewField("DebtorName", "Borçlu Adı", "Debtor Name", typeof(string), 50),
				NewField("PaymentPlace", "Ödeme Yeri", "Payment Place", typeof(string), 50),
				NewField("TaxDepartment", "Vergi Dairesi", "Tax Department", typeof(string), 30),
				NewField("TaxNo", "Vergi Numarası", "Tax No", typeof(string), 20),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("InBlackList", "Kara Listede", "In Black List", typeof(bool)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, null, new string[] { "ReceiptNo", "WalletNo" }, new string[][] { new string[] { "ReceiptNo", "WalletNo" } }, new string[] { "WalletNo", "ChequeNo", "MaturityDate", "Price" }, new string[] { "WalletNo", "ChequeNo", "DebtorName" }, null, true);

			// Bank account receipts keep two previous balances: LastRemainder for the bank account
			// and CurrentLastRemainder for the current account. They store Price, Expense and
			// NetPrice. TargetBankAccountNo and the PaymentReceiptNo and PaymentNo pair are plain
			// int columns with no relation columns.
			BankAccountReceipts = new CTableInfo("BankAccountReceipts", GetText("Banka Hesabı Fişleri", "Bank Account Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("BankAccountNo", "Banka Hesabı No", "Bank Account No", typeof(int)),
				RelationField("BankAccounts.AccountName", "Hesap Adı", "Account Name", typeof(string), 50),
				NewField("LastRemainder", "Önceki Bakiye", "Last Remainder", typeof(decimal)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("CurrentLastRemainder", "C/H Önceki Bakiye", "Current Last Remainder", typeof(decimal)),
				NewField("TargetBankAccountNo", "Hedef Banka Hesabı No", "Target Bank Account No", typeof(int)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Expense", "Masraf", "Expense", typeof(decimal)),
				NewField("NetPrice", "Net Tutar", "Net Price", typeof(decimal)),
				NewField("PaymentReceiptNo", "Ödeme Fiş No", "Payment Receipt No", typeof(int)),
				NewField("PaymentNo", "Ödeme No", "Payment No", typeof(int)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "BankAccountNo", "CurrentNo", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Income and expense receipts share one table split by the byte IncomeExpenseType, and
			// the group is IncomeExpenseType with ReceiptNo. The thirty-ninth and fortieth counter
			// rows both number ReceiptNo here, with the filters IncomeExpenseType = 0 and
			// IncomeExpenseType = 1. IncomeReceipts and ExpenseReceipts pass those same texts
			// below. The name comes from IncomesExpenses.IncomeExpenseName.
			IncomeExpenseReceipts = new CTableInfo("IncomeExpenseReceipts", GetText("Gelir / Gider Fişleri", "Income / Expense Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("IncomeExpenseType", "Gelir / Gider Tipi", "Income Expense Type", typeof(byte)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("IncomeExpenseNo", "Gelir / Gider No", "Income Expense No", typeof(int)),
				RelationField("IncomesExpenses.IncomeExpenseName", "Gelir / Gider Adı", "Income Expense Name", typeof(string), 50),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime", "IncomeExpenseNo" }, new string[][] { new string[] { "IncomeExpenseType", "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "IncomeExpenseNo", "PersonnelNo", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// IncomeReceipts reuses the IncomeExpenseReceipts table, columns and arrays, with the
			// flag set to false and the filter IncomeExpenseType = 0. That filter matches the
			// thirty-ninth counter filter.
			IncomeReceipts = new CTableInfo("IncomeExpenseReceipts", GetText("Gelir Fişleri", "Income Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("IncomeExpenseType", "Gelir / Gider Tipi", "Income Expense Type", typeof(byte)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("IncomeExpenseNo", "Gelir / Gider No", "Income Expense No", typeof(int)),
				RelationField("IncomesExpenses.IncomeExpenseName", "Gelir / Gider Adı", "Income Expense Name", typeof(string), 50),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime", "IncomeExpenseNo" }, new string[][] { new string[] { "IncomeExpenseType", "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "IncomeExpenseNo", "PersonnelNo", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, false, "IncomeExpenseType = 0");

			// ExpenseReceipts is the same view filtered by IncomeExpenseType = 1, which matches
			// the fortieth counter filter. These literals are separate copies, so they have to be
			// changed together.
			ExpenseReceipts = new CTableInfo("IncomeExpenseReceipts", GetText("Gider Fişleri", "Expense Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("IncomeExpenseType", "Gelir / Gider Tipi", "Income Expense Type", typeof(byte)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("IncomeExpenseNo", "Gelir / Gider No", "Income Expense No", typeof(int)),
				RelationField("IncomesExpenses.IncomeExpenseName", "Gelir / Gider Adı", "Income Expense Name", typeof(string), 50),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime", "IncomeExpenseNo" }, new string[][] { new string[] { "IncomeExpenseType", "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "IncomeExpenseNo", "PersonnelNo", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, false, "IncomeExpenseType = 1");

			// Each prize receipt holds one product. Barcode, SerialNo and ExtraInfo are stored on
			// the receipt row itself, and SellTotal, Points and Amount mirror the Prizes columns.
			// The stock and current names come dotted from StockCards and Currents.
			PrizeReceipts = new CTableInfo("PrizeReceipts", GetText("Ödül Fişleri", "Prize Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("CurrentNo", "C/H No", "Current No", typeof(int)),
				RelationField("Currents.CurrentName", "C/H Adı", "Current Name", typeof(string), 50),
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("SerialNo", "Seri No", "Serial No", typeof(string), 30),
				NewField("ExtraInfo", "Ek Bilgi", "Extra Info", typeof(string), 50),
				NewField("SellTotal", "Satış Toplamı", "Sell Total", typeof(decimal)),
				NewField("Points", "Puan", "Points", typeof(int)),
				NewField("Amount", "Miktar", "Amount", typeof(double)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "CurrentNo", "Barcode", "DocumentNo" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);

			// Case receipts hold a type with its undotted ReceiptName, document fields, a depot, a
			// currency with its CurrencyPrice, and a decimal Price.
			CaseReceipts = new CTableInfo("CaseReceipts", GetText("Kasa Fişleri", "Case Receipts"), new CFieldInfo[]
			{
				NewField("ReceiptNo", "Fiş No", "Receipt No", typeof(int)),
				NewField("ReceiptDateTime", "Fiş Tarihi / Saati", "Receipt Date Time", typeof(DateTime)),
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				RelationField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50),
				NewField("DocumentNo", "Evrak No", "Document No", typeof(int)),
				NewField("DocumentDateTime", "Evrak Tarihi / Saati", "Document Date Time", typeof(DateTime)),
				NewField("DepotNo", "Depo / Mağaza No", "Depot No", typeof(int)),
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyPrice", "Döviz Kuru", "Currency Price", typeof(decimal)),
				NewField("Price", "Tutar", "Price", typeof(decimal)),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "ReceiptNo" }, new string[] { "ReceiptNo", "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptNo" } }, new string[] { "ReceiptNo", "ReceiptDateTime", "ReceiptType", "DocumentNo", "Price" }, new string[] { "ReceiptNo", "DocumentNo" }, null, true);
			#endregion Receipts

			#region Prints
			// Currencies have a 5-character CurrencyCode beside the CurrencyNo that the
			// forty-fifth counter row numbers. The number and the code are separate single-column
			// groups.
			Currencies = new CTableInfo("Currencies", GetText("Döviz Cinsleri", "Currencies"), new CFieldInfo[]
			{
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyCode", "Döviz Kodu", "Currency Code", typeof(string), 5),
				NewField("CurrencyName", "Döviz Adı", "Currency Name", typeof(string), 30),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrencyNo" }, new string[] { "CurrencyNo", "CurrencyCode" }, new string[][] { new string[] { "CurrencyNo" }, new string[] { "CurrencyCode" } }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, null, true);

			// This is a copy of Currencies under its own caption with the flag set to false.
			// Currencies3, CurrentCurrencies, TargetCurrentCurrencies and PersonnelCurrencies are
			// further identical copies, so a column change must be made in all six.
			Currencies2 = new CTableInfo("Currencies", GetText("Döviz Cinsleri 2", "Currencies 2"), new CFieldInfo[]
			{
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyCode", "Döviz Kodu", "Currency Code", typeof(string), 5),
				NewField("CurrencyName", "Döviz Adı", "Currency Name", typeof(string), 30),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrencyNo" }, new string[] { "CurrencyNo", "CurrencyCode" }, new string[][] { new string[] { "CurrencyNo" }, new string[] { "CurrencyCode" } }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, null, false);

			// A third caption over the Currencies table; it is otherwise identical to Currencies2.
			Currencies3 = new CTableInfo("Currencies", GetText("Döviz Cinsleri 3", "Currencies 3"), new CFieldInfo[]
			{
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyCode", "Döviz Kodu", "Currency Code", typeof(string), 5),
				NewField("CurrencyName", "Döviz Adı", "Currency Name", typeof(string), 30),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrencyNo" }, new string[] { "CurrencyNo", "CurrencyCode" }, new string[][] { new string[] { "CurrencyNo" }, new string[] { "CurrencyCode" } }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, null, false);

			// CurrentCurrencies is another identical Currencies copy, captioned for current
			// accounts. Current account rows carry their own CurrencyNo.
			CurrentCurrencies = new CTableInfo("Currencies", GetText("Cari Hesap Döviz Cinsleri", "Current Currencies"), new CFieldInfo[]
			{
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyCode", "Döviz Kodu", "Currency Code", typeof(string), 5),
				NewField("CurrencyName", "Döviz Adı", "Currency Name", typeof(string), 30),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrencyNo" }, new string[] { "CurrencyNo", "CurrencyCode" }, new string[][] { new string[] { "CurrencyNo" }, new string[] { "CurrencyCode" } }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, null, false);

			// TargetCurrentCurrencies is captioned for target accounts. CurrentReceipts carries a
			// TargetCurrentCurrencyPrice column.
			TargetCurrentCurrencies = new CTableInfo("Currencies", GetText("Hedef Cari Hesap Döviz Cinsleri", "Target Current Currencies"), new CFieldInfo[]
			{
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyCode", "Döviz Kodu", "Currency Code", typeof(string), 5),
				NewField("CurrencyName", "Döviz Adı", "Currency Name", typeof(string), 30),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrencyNo" }, new string[] { "CurrencyNo", "CurrencyCode" }, new string[][] { new string[] { "CurrencyNo" }, new string[] { "CurrencyCode" } }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, null, false);

			// PersonnelCurrencies is captioned for personnel. Personnels store a CurrencyNo, and
			// PersonnelReceipts store a PersonnelCurrencyPrice.
			PersonnelCurrencies = new CTableInfo("Currencies", GetText("Personel Döviz Cinsleri", "Personnel Currencies"), new CFieldInfo[]
			{
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("CurrencyCode", "Döviz Kodu", "Currency Code", typeof(string), 5),
				NewField("CurrencyName", "Döviz Adı", "Currency Name", typeof(string), 30),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "CurrencyNo" }, new string[] { "CurrencyNo", "CurrencyCode" }, new string[][] { new string[] { "CurrencyNo" }, new string[] { "CurrencyCode" } }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, new string[] { "CurrencyNo", "CurrencyCode", "CurrencyName" }, null, false);

			// Rates are grouped by CurrencyNo together with PriceDateTime and hold buy, sell, cash
			// buy and cash sell prices as decimals. The first name array is null and there is no
			// counter row.
			CurrencyPrices = new CTableInfo("CurrencyPrices", GetText("Döviz Kurları", "Currency Prices"), new CFieldInfo[]
			{
				NewField("CurrencyNo", "Döviz No", "Currency No", typeof(int)),
				NewField("PriceDateTime", "Kur Tarihi / Saati", "Price Date Time", typeof(DateTime)),
				NewField("BuyPrice", "Alış Fiyatı", "Buy Price", typeof(decimal)),
				NewField("SellPrice", "Satış Fiyatı", "Sell Price", typeof(decimal)),
				NewField("CashBuyPrice", "Efektif Alış Fiyatı", "Cash Buy Price", typeof(decimal)),
				NewField("CashSellPrice", "Efektif Satış Fiyatı", "Cash Sell Price", typeof(decimal))
			}, null, new string[] { "CurrencyNo", "PriceDateTime" }, new string[][] { new string[] { "CurrencyNo", "PriceDateTime" } }, new string[] { "PriceDateTime" }, new string[] { "PriceDateTime" }, null, true);

			// Named print layouts: SettingNo, the forty-sixth counter row, and SettingName are
			// visible. The layout itself is in the hidden Setting string, made with size 0. That
			// column name equals the table name of ReceiptPrintSettings_Setting.
			ReceiptPrintSettings = new CTableInfo("ReceiptPrintSettings", GetText("Fiş Yazdırma Ayarları", "Receipt Print Settings"), new CFieldInfo[]
			{
				NewField("SettingNo", "Ayar No", "Setting No", typeof(int)),
				NewField("SettingName", "Ayar Adı", "Setting Name", typeof(string), 50),
				HiddenField("Setting", "Ayarlar", "Setting", typeof(string), 0)
			}, new string[] { "SettingNo" }, new string[] { "SettingNo", "SettingName" }, new string[][] { new string[] { "SettingNo" }, new string[] { "SettingName" } }, new string[] { "SettingNo", "SettingName" }, new string[] { "SettingNo", "SettingName" }, null, true);

			// This description lists the layout held in that Setting column, one field per
			// position or switch. Most fields are float offsets with Left and Top suffixes or bool
			// Show flags; there is also a byte Orientation and 255-character Font and
			// FixedExplanation strings. Every caption is empty, all name arrays are null, the
			// jagged array is empty rather than null, and the flag is false. Several names exist
			// twice, with and without a trailing underscore, such as TotalPriceLeft and
			// TotalPriceLeft_.
			ReceiptPrintSettings_Setting = new CTableInfo("Setting", GetText("Fiş Yazdırma Ayarı", "Receipt Print Setting"), new CFieldInfo[]
			{
				NewField("AddressLeft", "", "", typeof(float)),
				NewField("AddressTop", "", "", typeof(float)),
				NewField("AmountLeft", "", "", typeof(float)),
				NewField("ApplyDiscountToRows", "", "", typeof(bool)),
				NewField("BarcodeLeft", "", "", typeof(float)),
				NewField("CardNameLeft", "", "", typeof(float)),
				NewField("CityLeft", "", "", typeof(float)),
				NewField("CityTop", "", "", typeof(float)),
				NewField("ColorNameLeft", "", "", typeof(float)),
				NewField("ConcernedLeft", "", "", typeof(float)),
				NewField("ConcernedTop", "", "", typeof(float)),
				NewField("CurrencyPriceLeft", "", "", typeof(float)),
				NewField("CurrencyPriceTop", "", "", typeof(float)),
				NewField("CurrentNameLeft", "", "", typeof(float)),
				NewField("CurrentNameTop", "", "", typeof(float)),
				NewField("DetailEndLineLeft", "", "", typeof(float)),
				NewField("DetailEndLineTop", "", "", typeof(float)),
				NewField("DetailEndLineWidth", "", "", typeof(float)),
				NewField("DetailStartLineLeft", "", "", typeof(float)),
				NewField("DetailStartLineTop", "", "", typeof(float)),
				NewField("DetailStartLineWidth", "", "", typeof(float)),
				NewField("DetailsBottom", "", "", typeof(float)),
				NewField("DetailsLabelTop", "", "", typeof(float)),
				NewField("DetailsTop", "", "", typeof(float)),
				NewField("DiscountLabelLeft", "", "", typeof(float)),
				NewField("DiscountLabelTop", "", "", typeof(float)),
				NewField("DiscountLeft", "", "", typeof(float)),
				NewField("DiscountLeft_", "", "", typeof(float)),
				NewField("DiscountPercentagesLeft", "", "", typeof(float)),
				NewField("DiscountTop", "", "", typeof(float)),
				NewField("DiscountedTotalPriceLabelLeft", "", "", typeof(float)),
				NewField("DiscountedTotalPriceLabelTop", "", "", typeof(float)),
				NewField("DiscountedTotalPriceLeft", "", "", typeof(float)),
				NewField("DiscountedTotalPriceTop", "", "", typeof(float)),
				NewField("DistrictLeft", "", "", typeof(float)),
				NewField("DistrictTop", "", "", typeof(float)),
				NewField("DocumentDate2LabelLeft", "", "", typeof(float)),
				NewField("DocumentDate2LabelTop", "", "", typeof(float)),
				NewField("DocumentDate2Left", "", "", typeof(float)),
				NewField("DocumentDate2Top", "", "", typeof(float)),
				NewField("DocumentDateLabelLeft", "", "", typeof(float)),
				NewField("DocumentDateLabelTop", "", "", typeof(float)),
				NewField("DocumentDateLeft", "", "", typeof(float)),
				NewField("DocumentDateTop", "", "", typeof(float)),
				NewField("DocumentNo2LabelLeft", "", "", typeof(float)),
				NewField("DocumentNo2LabelTop", "", "", typeof(float)),
				NewField("DocumentNo2Left", "", "", typeof(float)),
				NewField("DocumentNo2Top", "", "", typeof(float)),
				NewField("DocumentNoLabelLeft", "", "", typeof(float)),
				NewField("DocumentNoLabelTop", "", "", typeof(float)),
				NewField("DocumentNoLeft", "", "", typeof(float)),
				NewField("DocumentNoTop", "", "", typeof(float)),
				NewField("DocumentTime2LabelLeft", "", "", typeof(float)),
				NewField("DocumentTime2LabelTop", "", "", typeof(float)),
				NewField("DocumentTime2Left", "", "", typeof(float)),
				NewField("DocumentTime2Top", "", "", typeof(float)),
				NewField("DocumentTimeLabelLeft", "", "", typeof(float)),
				NewField("DocumentTimeLabelTop", "", "", typeof(float)),
				NewField("DocumentTimeLeft", "", "", typeof(float)),
				NewField("DocumentTimeTop", "", "", typeof(float)),
				NewField("ExtraInfoLeft", "", "", typeof(float)),
				NewField("FixedExplanation", "", "", typeof(string), 255),
				NewField("FixedExplanationLeft", "", "", typeof(float)),
				NewField("FixedExplanationTop", "", "", typeof(float)),
				NewField("Font", "", "", typeof(string), 255),
				NewField("GroupDetails", "", "", typeof(bool)),
				NewField("GroupNameLeft", "", "", typeof(float)),
				NewField("InstallmentCountLeft", "", "", typeof(float)),
				NewField("MessageLeft", "", "", typeof(float)),
				NewField("MessageTop", "", "", typeof(float)),
				NewField("NetPriceLeft", "", "", typeof(float)),
				NewField("NetTotalPriceLabelLeft", "", "", typeof(float)),
				NewField("NetTotalPriceLabelTop", "", "", typeof(float)),
				NewField("NetTotalPriceLeft", "", "", typeof(float)),
				NewField("NetTotalPriceLeft_", "", "", typeof(float)),
				NewField("NetTotalPriceTextLeft", "", "", typeof(float)),
				NewField("NetTotalPriceTextTop", "", "", typeof(float)),
				NewField("NetTotalPriceTop", "", "", typeof(float)),
				NewField("NetTotalTLPriceLabelLeft", "", "", typeof(float)),
				NewField("NetTotalTLPriceLabelTop", "", "", typeof(float)),
				NewField("NetTotalTLPriceLeft", "", "", typeof(float)),
				NewField("NetTotalTLPriceTextLeft", "", "", typeof(float)),
				NewField("NetTotalTLPriceTextTop", "", "", typeof(float)),
				NewField("NetTotalTLPriceTop", "", "", typeof(float)),
				NewField("Orientation", "", "", typeof(byte)),
				NewField("PagesTotalLabelLeft", "", "", typeof(float)),
				NewField("PagesTotalLabelTop", "", "", typeof(float)),
				NewField("PagesTotalLeft", "", "", typeof(float)),
				NewField("PagesTotalTop", "", "", typeof(float)),
				NewField("PaperHeight", "", "", typeof(float)),
				NewField("PaperLeftSpace", "", "", typeof(float)),
				NewField("PaperTopSpace", "", "", typeof(float)),
				NewField("PaperWidth", "", "", typeof(float)),
				NewField("PaymentPriceLeft", "", "", typeof(float)),
				NewField("PaymentStartLineLeft", "", "", typeof(float)),
				NewField("PaymentStartLineTop", "", "", typeof(float)),
				NewField("PaymentStartLineWidth", "", "", typeof(float)),
				NewField("PaymentTypeLeft", "", "", typeof(float)),
				NewField("PaymentsLabelTop", "", "", typeof(float)),
				NewField("PaymentsTop", "", "", typeof(float)),
				NewField("PersonnelNoNameLabelLeft", "", "", typeof(float)),
				NewField("PersonnelNoNameLabelTop", "", "", typeof(float)),
				NewField("PersonnelNoNameLeft", "", "", typeof(float)),
				NewField("PersonnelNoNameTop", "", "", typeof(float)),
				NewField("PostCodeLeft", "", "", typeof(float)),
				NewField("PostCodeTop", "", "", typeof(float)),
				NewField("PrevPagesTotalLabelLeft", "", "", typeof(float)),
				NewField("PrevPagesTotalLabelTop", "", "", typeof(float)),
				NewField("PrevPagesTotalLeft", "", "", typeof(float)),
				NewField("PrevPagesTotalTop", "", "", typeof(float)),
				NewField("PriceLeft", "", "", typeof(float)),
				NewField("ReceiptDateLabelLeft", "", "", typeof(float)),
				NewField("ReceiptDateLabelTop", "", "", typeof(float)),
				NewField("ReceiptDateLeft", "", "", typeof(float)),
				NewField("ReceiptDateTop", "", "", typeof(float)),
				NewField("ReceiptNoLabelLeft", "", "", typeof(float)),
				NewField("ReceiptNoLabelTop", "", "", typeof(float)),
				NewField("ReceiptNoLeft", "", "", typeof(float)),
				NewField("ReceiptNoTop", "", "", typeof(float)),
				NewField("ReceiptTimeLabelLeft", "", "", typeof(float)),
				NewField("ReceiptTimeLabelTop", "", "", typeof(float)),
				NewField("ReceiptTimeLeft", "", "", typeof(float)),
				NewField("ReceiptTimeTop", "", "", typeof(float)),
				NewField("RowDiscountLabelLeft", "", "", typeof(float)),
				NewField("RowDiscountLabelTop", "", "", typeof(float)),
				NewField("RowDiscountLeft", "", "", typeof(float)),
				NewField("RowDiscountTop", "", "", typeof(float)),
				NewField("RowHeight", "", "", typeof(float)),
				NewField("SendDateLabelLeft", "", "", typeof(float)),
				NewField("SendDateLabelTop", "", "", typeof(float)),
				NewField("SendDateLeft", "", "", typeof(float)),
				NewField("SendDateTop", "", "", typeof(float)),
				NewField("SendTimeLabelLeft", "", "", typeof(float)),
				NewField("SendTimeLabelTop", "", "", typeof(float)),
				NewField("SendTimeLeft", "", "", typeof(float)),
				NewField("SendTimeTop", "", "", typeof(float)),
				NewField("SerialNoLeft", "", "", typeof(float)),
				NewField("ShowAddress", "", "", typeof(bool)),
				NewField("ShowAmount", "", "", typeof(bool)),
				NewField("ShowAmountLabel", "", "", typeof(bool)),
				NewField("ShowBarcode", "", "", typeof(bool)),
				NewField("ShowBarcodeLabel", "", "", typeof(bool)),
				NewField("ShowCardName", "", "", typeof(bool)),
				NewField("ShowCardNameLabel", "", "", typeof(bool)),
				NewField("ShowCity", "", "", typeof(bool)),
				NewField("ShowColorName", "", "", typeof(bool)),
				NewField("ShowColorNameLabel", "", "", typeof(bool)),
				NewField("ShowConcerned", "", "", typeof(bool)),
				NewField("ShowCurrencyPrice", "", "", typeof(bool)),
				NewField("ShowCurrentName", "", "", typeof(bool)),
				NewField("ShowDetailEndLine", "", "", typeof(bool)),
				NewField("ShowDetailEndLineAfterDetails", "", "", typeof(bool)),
				NewField("ShowDetailStartLine", "", "", typeof(bool)),
				NewField("ShowDetails", "", "", typeof(bool)),
				NewField("ShowDiscount", "", "", typeof(bool)),
				NewField("ShowDiscountLabel", "", "", typeof(bool)),
				NewField("ShowDiscountLabel_", "", "", typeof(bool)),
				NewField("ShowDiscountPercentages", "", "", typeof(bool)),
				NewField("ShowDiscountPercentagesLabel", "", "", typeof(bool)),
				NewField("ShowDiscount_", "", "", typeof(bool)),
				NewField("ShowDiscountedTotalPrice", "", "", typeof(bool)),
				NewField("ShowDiscountedTotalPriceLabel", "", "", typeof(bool)),
				NewField("ShowDistrict", "", "", typeof(bool)),
				NewField("ShowDocumentDate", "", "", typeof(bool)),
				NewField("ShowDocumentDate2", "", "", typeof(bool)),
				NewField("ShowDocumentDate2Label", "", "", typeof(bool)),
				NewField("ShowDocumentDateLabel", "", "", typeof(bool)),
				NewField("ShowDocumentNo", "", "", typeof(bool)),
				NewField("ShowDocumentNo2", "", "", typeof(bool)),
				NewField("ShowDocumentNo2Label", "", "", typeof(bool)),
				NewField("ShowDocumentNoLabel", "", "", typeof(bool)),
				NewField("ShowDocumentTime", "", "", typeof(bool)),
				NewField("ShowDocumentTime2", "", "", typeof(bool)),
				NewField("ShowDocumentTime2Label", "", "", typeof(bool)),
				NewField("ShowDocumentTimeLabel", "", "", typeof(bool)),
				NewField("ShowExtraInfo", "", "", typeof(bool)),
				NewField("ShowExtraInfoLabel", "", "", typeof(bool)),
				NewField("ShowFixedExplanation", "", "", typeof(bool)),
				NewField("ShowGroupName", "", "", typeof(bool)),
				NewField("ShowGroupNameLabel", "", "", typeof(bool)),
				NewField("ShowInstallmentCount", "", "", typeof(bool)),
				NewField("ShowInstallmentCountLabel", "", "", typeof(bool)),
				NewField("ShowMessage", "", "", typeof(bool)),
				NewField("ShowNetPrice", "", "", typeof(bool)),
				NewField("ShowNetPriceLabel", "", "", typeof(bool)),
				NewField("ShowNetTotalPrice", "", "", typeof(bool)),
				NewField("ShowNetTotalPriceLabel", "", "", typeof(bool)),
				NewField("ShowNetTotalPriceLabel_", "", "", typeof(bool)),
				NewField("ShowNetTotalPriceText", "", "", typeof(bool)),
				NewField("ShowNetTotalPrice_", "", "", typeof(bool)),
				NewField("ShowNetTotalTLPrice", "", "", typeof(bool)),
				NewField("ShowNetTotalTLPriceLabel", "", "", typeof(bool)),
				NewField("ShowNetTotalTLPriceText", "", "", typeof(bool)),
				NewField("ShowPagesTotal", "", "", typeof(bool)),
				NewField("ShowPagesTotalLabel", "", "", typeof(bool)),
				NewField("ShowPaymentPrice", "", "", typeof(bool)),
				NewField("ShowPaymentPriceLabel", "", "", typeof(bool)),
				NewField("ShowPaymentStartLine", "", "", typeof(bool)),
				NewField("ShowPaymentType", "", "", typeof(bool)),
				NewField("ShowPaymentTypeLabel", "", "", typeof(bool)),
				NewField("ShowPayments", "", "", typeof(bool)),
				NewField("ShowPaymentsAfterDetails", "", "", typeof(bool)),
				NewField("ShowPersonnelNoName", "", "", typeof(bool)),
				NewField("ShowPersonnelNoNameLabel", "", "", typeof(bool)),
				NewField("ShowPostCode", "", "", typeof(bool)),
				NewField("ShowPrevPagesTotal", "", "", typeof(bool)),
				NewField("ShowPrevPagesTotalLabel", "", "", typeof(bool)),
				NewField("ShowPrice", "", "", typeof(bool)),
				NewField("ShowPriceLabel", "", "", typeof(bool)),
				NewField("ShowReceiptDate", "", "", typeof(bool)),
				NewField("ShowReceiptDateLabel", "", "", typeof(bool)),
				NewField("ShowReceiptNo", "", "", typeof(bool)),
				NewField("ShowReceiptNoLabel", "", "", typeof(bool)),
				NewField("ShowReceiptTime", "", "", typeof(bool)),
				NewField("ShowReceiptTimeLabel", "", "", typeof(bool)),
				NewField("ShowRowDiscount", "", "", typeof(bool)),
				NewField("ShowRowDiscountLabel", "", "", typeof(bool)),
				NewField("ShowSendDate", "", "", typeof(bool)),
				NewField("ShowSendDateLabel", "", "", typeof(bool)),
				NewField("ShowSendTime", "", "", typeof(bool)),
				NewField("ShowSendTimeLabel", "", "", typeof(bool)),
				NewField("ShowSerialNo", "", "", typeof(bool)),
				NewField("ShowSerialNoLabel", "", "", typeof(bool)),
				NewField("ShowSizeName", "", "", typeof(bool)),
				NewField("ShowSizeNameLabel", "", "", typeof(bool)),
				NewField("ShowSpecialCode", "", "", typeof(bool)),
				NewField("ShowSpecialCodeLabel", "", "", typeof(bool)),
				NewField("ShowStockName", "", "", typeof(bool)),
				NewField("ShowStockNameLabel", "", "", typeof(bool)),
				NewField("ShowTaxDepartment", "", "", typeof(bool)),
				NewField("ShowTaxNo", "", "", typeof(bool)),
				NewField("ShowTotalDiscount", "", "", typeof(bool)),
				NewField("ShowTotalDiscountLabel", "", "", typeof(bool)),
				NewField("ShowTotalDiscountLabel_", "", "", typeof(bool)),
				NewField("ShowTotalDiscount_", "", "", typeof(bool)),
				NewField("ShowTotalPrice", "", "", typeof(bool)),
				NewField("ShowTotalPriceLabel", "", "", typeof(bool)),
				NewField("ShowTotalPriceLabel_", "", "", typeof(bool)),
				NewField("ShowTotalPrice_", "", "", typeof(bool)),
				NewField("ShowTotalVAT", "", "", typeof(bool)),
				NewField("ShowTotalVATLabel", "", "", typeof(bool)),
				NewField("ShowTotalVATLabel_", "", "", typeof(bool)),
				NewField("ShowTotalVAT_", "", "", typeof(bool)),
				NewField("ShowTotalsAfterDetails", "", "", typeof(bool)),
				NewField("ShowUnitName", "", "", typeof(bool)),
				NewField("ShowUnitNameLabel", "", "", typeof(bool)),
				NewField("ShowUserNoName", "", "", typeof(bool)),
				NewField("ShowUserNoNameLabel", "", "", typeof(bool)),
				NewField("ShowVAT", "", "", typeof(bool)),
				NewField("ShowVATAllocation", "", "", typeof(bool)),
				NewField("ShowVATAllocationLabel", "", "", typeof(bool)),
				NewField("ShowVATAllocations", "", "", typeof(bool)),
				NewField("ShowVATAllocationsAfterDetails", "", "", typeof(bool)),
				NewField("ShowVATLabel", "", "", typeof(bool)),
				NewField("ShowVATPrice", "", "", typeof(bool)),
				NewField("ShowVATPriceLabel", "", "", typeof(bool)),
				NewField("ShowWithoutVATPrice", "", "", typeof(bool)),
				NewField("SizeNameLeft", "", "", typeof(float)),
				NewField("SpecialCodeLeft", "", "", typeof(float)),
				NewField("StockNameLeft", "", "", typeof(float)),
				NewField("TaxDepartmentLeft", "", "", typeof(float)),
				NewField("TaxDepartmentTop", "", "", typeof(float)),
				NewField("TaxNoLeft", "", "", typeof(float)),
				NewField("TaxNoTop", "", "", typeof(float)),
				NewField("TotalDiscountLabelLeft", "", "", typeof(float)),
				NewField("TotalDiscountLabelTop", "", "", typeof(float)),
				NewField("TotalDiscountLeft", "", "", typeof(float)),
				NewField("TotalDiscountLeft_", "", "", typeof(float)),
				NewField("TotalDiscountTop", "", "", typeof(float)),
				NewField("TotalPriceLabelLeft", "", "", typeof(float)),
				NewField("TotalPriceLabelTop", "", "", typeof(float)),
				NewField("TotalPriceLeft", "", "", typeof(float)),
				NewField("TotalPriceLeft_", "", "", typeof(float)),
				NewField("TotalPriceTop", "", "", typeof(float)),
				NewField("TotalVATLabelLeft", "", "", typeof(float)),
				NewField("TotalVATLabelTop", "", "", typeof(float)),
				NewField("TotalVATLeft", "", "", typeof(float)),
				NewField("TotalVATLeft_", "", "", typeof(float)),
				NewField("TotalVATTop", "", "", typeof(float)),
				NewField("UnitNameLeft", "", "", typeof(float)),
				NewField("UserNoNameLabelLeft", "", "", typeof(float)),
				NewField("UserNoNameLabelTop", "", "", typeof(float)),
				NewField("UserNoNameLeft", "", "", typeof(float)),
				NewField("UserNoNameTop", "", "", typeof(float)),
				NewField("VATAllocationLabelLeft", "", "", typeof(float)),
				NewField("VATAllocationLeft", "", "", typeof(float)),
				NewField("VATAllocationsTop", "", "", typeof(float)),
				NewField("VATLeft", "", "", typeof(float)),
				NewField("VATPriceLeft", "", "", typeof(float)),
				NewField("WithoutVATPriceLeft", "", "", typeof(float)),
				NewField("ZeroAfterVisibleDecimalPlaces", "", "", typeof(bool))
			}, null, null, new string[0][], null, null, null, false);

			// This table has the same shape as ReceiptPrintSettings. Its SettingNo is numbered by
			// the forty-seventh counter row, so both print setting tables use SettingNo as their
			// counter column.
			BarcodePrintSettings = new CTableInfo("BarcodePrintSettings", GetText("Barkod Yazdırma Ayarları", "Barcode Print Settings"), new CFieldInfo[]
			{
				NewField("SettingNo", "Ayar No", "Setting No", typeof(int)),
				NewField("SettingName", "Ayar Adı", "Setting Name", typeof(string), 50),
				HiddenField("Setting", "Ayarlar", "Setting", typeof(string), 0)
			}, new string[] { "SettingNo" }, new string[] { "SettingNo", "SettingName" }, new string[][] { new string[] { "SettingNo" }, new string[] { "SettingName" } }, new string[] { "SettingNo", "SettingName" }, new string[] { "SettingNo", "SettingName" }, null, true);

			// Barcode label layout fields: paper and spacing floats, two used-price codes with
			// their names, font strings paired with int ForeColor values, and Show flags. As with
			// the receipt layout, captions are empty, the name arrays are null and the jagged
			// array is empty.
			BarcodePrintSettings_Setting = new CTableInfo("Setting", GetText("Barkod Yazdırma Ayarı", "Barcode Print Setting"), new CFieldInfo[]
			{
				NewField("PaperWidth", "", "", typeof(float)),
				NewField("PaperHeight", "", "", typeof(float)),
				NewField("PaperLeftSpace", "", "", typeof(float)),
				NewField("PaperTopSpace", "", "", typeof(float)),
				NewField("Orientation", "", "", typeof(byte)),
				NewField("BarcodeWidth", "", "", typeof(float)),
				NewField("BarcodeHeight", "", "", typeof(float)),
				NewField("LeftSpace", "", "", typeof(float)),
				NewField("TopSpace", "", "", typeof(float)),
				NewField("HorizontalSpace", "", "", typeof(float)),
				NewField("VerticalSpace", "", "", typeof(float)),
				NewField("UsedPrice", "", "", typeof(byte)),
				NewField("UsedPriceName", "", "", typeof(string), 50),
				NewField("UsedPrice2", "", "", typeof(byte)),
				NewField("UsedPrice2Name", "", "", typeof(string), 50),
				NewField("BarcodeFont", "", "", typeof(string), 255),
				NewField("BarcodeForeColor", "", "", typeof(int)),
				NewField("StockInfoFont", "", "", typeof(string), 255),
				NewField("StockInfoForeColor", "", "", typeof(int)),
				NewField("StockPriceFont", "", "", typeof(string), 255),
				NewField("StockPriceForeColor", "", "", typeof(int)),
				NewField("StockPriceNameFont", "", "", typeof(string), 255),
				NewField("StockPriceNameForeColor", "", "", typeof(int)),
				NewField("StockPrice2Font", "", "", typeof(string), 255),
				NewField("StockPrice2ForeColor", "", "", typeof(int)),
				NewField("StockPrice2NameFont", "", "", typeof(string), 255),
				NewField("StockPrice2NameForeColor", "", "", typeof(int)),
				NewField("CompanyNameFont", "", "", typeof(string), 255),
				NewField("CompanyNameForeColor", "", "", typeof(int)),
				NewField("ShowUpdateDate", "", "", typeof(bool)),
				NewField("ShowStockName", "", "", typeof(bool)),
				NewField("ShowStockName2", "", "", typeof(bool)),
				NewField("ShowSpecialCode", "", "", typeof(bool)),
				NewField("ShowGroupName", "", "", typeof(bool)),
				NewField("ShowColorName", "", "", typeof(bool)),
				NewField("ShowSizeName", "", "", typeof(bool)),
				NewField("ShowStockPrice", "", "", typeof(bool)),
				NewField("ShowStockPriceName", "", "", typeof(bool)),
				NewField("ShowStockPrice2", "", "", typeof(bool)),
				NewField("ShowStockPrice2Name", "", "", typeof(bool)),
				NewField("ShowCompanyName", "", "", typeof(bool)),
				NewField("ShowStockPicture", "", "", typeof(bool)),
				NewField("StockPictureWidth", "", "", typeof(float))
			}, null, null, new string[0][], null, null, null, false);

			// LastPrintedBarcodes is keyed by Barcode alone and takes the name from
			// StockCards.StockName. Amount is an int here, while the Amount of StockCards is a
			// double.
			LastPrintedBarcodes = new CTableInfo("LastPrintedBarcodes", GetText("Son Yazdırılan Barkodlar", "Last Printed Barcodes"), new CFieldInfo[]
			{
				NewField("Barcode", "Barkod", "Barcode", typeof(string), 20),
				RelationField("StockCards.StockName", "Ürün Adı", "Stock Name", typeof(string), 50),
				NewField("Amount", "Miktar", "Amount", typeof(int))
			}, null, new string[] { "Barcode" }, new string[][] { new string[] { "Barcode" } }, new string[] { "Barcode" }, new string[] { "Barcode" }, null, true);
			#endregion Prints

			#region Settings
			// User rows store UserName_ and two HiddenField columns: Password_, sized 20, and
			// Rights, sized 0. The person's name comes through Personnels.Name and
			// Personnels.Surname. UserNo is the forty-eighth and last counter row, and UserNo and
			// UserName_ are separate groups.
			Users = new CTableInfo("Users", GetText("Kullanıcılar", "Users"), new CFieldInfo[]
			{
				NewField("UserNo", "Kullanıcı No", "User No", typeof(int)),
				NewField("UserName_", "Kullanıcı Adı", "User Name", typeof(string), 20),
				HiddenField("Password_", "Şifre", "Password", typeof(string), 20),
				NewField("PersonnelNo", "Personel No", "Personnel No", typeof(int)),
				RelationField("Personnels.Name", "Adı", "Name", typeof(string), 30),
				RelationField("Personnels.Surname", "Soyadı", "Surname", typeof(string), 30),
				NewField("Active", "Aktif", "Active", typeof(bool)),
				HiddenField("Rights", "Yetkiler", "Rights", typeof(string), 0),
				NewField("Message", "Açıklama", "Message", typeof(string), 255)
			}, new string[] { "UserNo" }, new string[] { "UserNo", "UserName_" }, new string[][] { new string[] { "UserNo" }, new string[] { "UserName_" } }, new string[] { "UserNo", "UserName_", "PersonnelNo", "Active" }, new string[] { "UserNo", "UserName_" }, null, true);

			// Settings is a plain int Type with a hidden Value_ string. Only the second name array
			// and the jagged array are set, each holding Type. The fourth and fifth arrays are
			// null, and the table has no counter row.
			Settings = new CTableInfo("Settings", GetText("Ayarlar", "Settings"), new CFieldInfo[]
			{
				NewField("Type", "Tipi", "Type", typeof(int)),
				HiddenField("Value_", "Değer", "Value", typeof(string), 0)
			}, null, new string[] { "Type" }, new string[][] { new string[] { "Type" } }, null, null, null, true);

			// Report parts are keyed by the 50-character PartName string and carry a 255-character
			// Caption. Every name array except the jagged one is null, the flag is false, and this
			// entry is not listed in Tables.
			ReportAssignmentParts = new CTableInfo("ReportAssignmentParts", GetText("Rapor Atama Bölümleri", "Report Assignment Parts"), new CFieldInfo[]
			{
				NewField("PartName", "Bölüm", "Part Name", typeof(string), 50),
				NewField("Caption", "Bölüm Adı", "Caption", typeof(string), 255)
			}, null, null, new string[][] { new string[] { "PartName" } }, null, null, null, false);

			// Assignments list reports per part. They are grouped by PartName with SeqNo, while
			// the second name array pairs PartName with ReportNo. Shortcut is an int and
			// DirectPrint a boolean. ReportName is an undotted relation column sized 255.
			ReportAssignments = new CTableInfo("ReportAssignments", GetText("Rapor Atamaları", "Report Assignments"), new CFieldInfo[]
			{
				NewField("PartName", "Bölüm", "Part Name", typeof(string), 50),
				NewField("SeqNo", "Sıra No", "Seq No", typeof(int)),
				NewField("ReportNo", "Rapor No", "Report No", typeof(int)),
				RelationField("ReportName", "Rapor Adı", "Report Name", typeof(string), 255),
				NewField("Shortcut", "Kısayol", "Shortcut", typeof(int)),
				NewField("DirectPrint", "Direkt Yazdır", "Direct Print", typeof(bool))
			}, null, new string[] { "PartName", "ReportNo" }, new string[][] { new string[] { "PartName", "SeqNo" } }, new string[] { "ReportNo" }, new string[] { "ReportNo" }, null, true);
			#endregion Settings

			#region Types
			// This table lists the kinds of bank account receipt. Every type table below has the
			// same two-column shape: a byte code and a 50-character name, with the code as the
			// only group and the name alone in the fifth array. They are collected in
			// DefinitionTables rather than Tables. The ReceiptName relation column of
			// BankAccountReceipts has the same name as this table's text column.
			_BankAccountReceiptTypes = new CTableInfo("_BankAccountReceiptTypes", GetText("Banka Hesabı Fiş Cinsleri", "Bank Account Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Card kinds are keyed by a byte CardType, the same column type that BankCards stores.
			// This table names its text column CardName.
			_BankCardTypes = new CTableInfo("_BankCardTypes", GetText("Banka Kartı Cinsleri", "Bank Card Types"), new CFieldInfo[]
			{
				NewField("CardType", "Kart Tipi", "Card Type", typeof(byte)),
				NewField("CardName", "Kart Adı", "Card Name", typeof(string), 50)
			}, null, new string[] { "CardType" }, new string[][] { new string[] { "CardType" } }, new string[] { "CardType", "CardName" }, new string[] { "CardName" }, null, true);

			// Barcode kinds. StockCards stores the code in its byte BarcodeType column and defines
			// no BarcodeName relation column.
			_BarcodeTypes = new CTableInfo("_BarcodeTypes", GetText("Barkod Cinsleri", "Barcode Types"), new CFieldInfo[]
			{
				NewField("BarcodeType", "Barkod Tipi", "Barcode Type", typeof(byte)),
				NewField("BarcodeName", "Barkod Tipi Adı", "Barcode Name", typeof(string), 50)
			}, null, new string[] { "BarcodeType" }, new string[][] { new string[] { "BarcodeType" } }, new string[] { "BarcodeType", "BarcodeName" }, new string[] { "BarcodeName" }, null, true);

			// Purchase receipt kinds, for the byte ReceiptType of BuyReceiptsMaster.
			_BuyReceiptTypes = new CTableInfo("_BuyReceiptTypes", GetText("Alış Fişi Cinsleri", "Buy Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Cheque document kinds. Cheques and the cheque detail tables store ChequeType and
			// show ChequeName as an undotted relation column with this table's column name.
			_ChequeTypes = new CTableInfo("_ChequeTypes", GetText("Çek / Senet Cinsleri", "Cheque Types"), new CFieldInfo[]
			{
				NewField("ChequeType", "Evrak Tipi", "Cheque Type", typeof(byte)),
				NewField("ChequeName", "Evrak Tipi Adı", "Cheque Name", typeof(string), 50)
			}, null, new string[] { "ChequeType" }, new string[][] { new string[] { "ChequeType" } }, new string[] { "ChequeType", "ChequeName" }, new string[] { "ChequeName" }, null, true);

			// Kinds for the UpdateType of ChequeReceiptsMaster, whose UpdateName relation column
			// uses this table's column name.
			_ChequeCurrentUpdateTypes = new CTableInfo("_ChequeCurrentUpdateTypes", GetText("Çek / Senet Cari Güncelleme Cinsleri", "Cheque Current Update Types"), new CFieldInfo[]
			{
				NewField("UpdateType", "C/H Güncelleme Tipi", "Update Type", typeof(byte)),
				NewField("UpdateName", "C/H Güncelleme Tipi Adı", "Update Name", typeof(string), 50)
			}, null, new string[] { "UpdateType" }, new string[][] { new string[] { "UpdateType" } }, new string[] { "UpdateType", "UpdateName" }, new string[] { "UpdateName" }, null, true);

			// Endorsement kinds, matching the EndorsementType and EndorsementName pair in Cheques
			// and the cheque detail tables.
			_ChequeEndorsementTypes = new CTableInfo("_ChequeEndorsementTypes", GetText("Çek / Senet Ciro Cinsleri", "Cheque Endorsement Types"), new CFieldInfo[]
			{
				NewField("EndorsementType", "Ciro Tipi", "Endorsement Type", typeof(byte)),
				NewField("EndorsementName", "Ciro Tipi Adı", "Endorsement Name", typeof(string), 50)
			}, null, new string[] { "EndorsementType" }, new string[][] { new string[] { "EndorsementType" } }, new string[] { "EndorsementType", "EndorsementName" }, new string[] { "EndorsementName" }, null, true);

			// Cheque receipt kinds, for the ReceiptType of ChequeReceiptsMaster.
			_ChequeReceiptTypes = new CTableInfo("_ChequeReceiptTypes", GetText("Çek / Senet Fişi Cinsleri", "Cheque Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Cheque status kinds. StatusType and StatusName carry the same names in Cheques,
			// while _ReceiptStatusTypes uses the same pair of column names for receipt headers.
			_ChequeStatusTypes = new CTableInfo("_ChequeStatusTypes", GetText("Çek / Senet Durumları", "Cheque Status Types"), new CFieldInfo[]
			{
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				NewField("StatusName", "Durum Adı", "Status Name", typeof(string), 50)
			}, null, new string[] { "StatusType" }, new string[][] { new string[] { "StatusType" } }, new string[] { "StatusType", "StatusName" }, new string[] { "StatusName" }, null, true);

			// Company receipt kinds, with the same two-column layout as the other type tables.
			_CompanyReceiptTypes = new CTableInfo("_CompanyReceiptTypes", GetText("Firma Fişi Cinsleri", "Company Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Count receipt kinds, for the ReceiptType of CountReceiptsMaster.
			_CountReceiptTypes = new CTableInfo("_CountReceiptTypes", GetText("Sayım Fişi Cinsleri", "Count Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Account kinds. Currents and TargetCurrents store CurrentType and take
			// CurrentTypeName as an undotted relation column with this table's column name.
			_CurrentTypes = new CTableInfo("_CurrentTypes", GetText("Cari Hesap Cinsleri", "Current Types"), new CFieldInfo[]
			{
				NewField("CurrentType", "Hesap Tipi", "Current Type", typeof(byte)),
				NewField("CurrentTypeName", "Hesap Tipi Adı", "Current Type Name", typeof(string), 50)
			}, null, new string[] { "CurrentType" }, new string[][] { new string[] { "CurrentType" } }, new string[] { "CurrentType", "CurrentTypeName" }, new string[] { "CurrentTypeName" }, null, true);

			// Account receipt kinds, for the ReceiptType of CurrentReceipts.
			_CurrentReceiptTypes = new CTableInfo("_CurrentReceiptTypes", GetText("Cari Hesap Fişi Cinsleri", "Current Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Document kinds, for the DocumentType of the sale and purchase headers, whose
			// DocumentName relation column has this table's column name.
			_DocumentTypes = new CTableInfo("_DocumentTypes", GetText("Evrak Cinsleri", "Document Types"), new CFieldInfo[]
			{
				NewField("DocumentType", "Evrak Tipi", "Document Type", typeof(byte)),
				NewField("DocumentName", "Evrak Tipi Adı", "Document Name", typeof(string), 50)
			}, null, new string[] { "DocumentType" }, new string[][] { new string[] { "DocumentType" } }, new string[] { "DocumentType", "DocumentName" }, new string[] { "DocumentName" }, null, true);

			// Payment control kinds. This table calls its columns ControlType and ControlName,
			// while Currents stores the value as a byte PaymentControlType.
			_PaymentControlTypes = new CTableInfo("_PaymentControlTypes", GetText("Ödeme Kontrol Cinsleri", "Payment Control Types"), new CFieldInfo[]
			{
				NewField("ControlType", "Kontrol Tipi", "Control Type", typeof(byte)),
				NewField("ControlName", "Kontrol Tipi Adı", "Control Name", typeof(string), 50)
			}, null, new string[] { "ControlType" }, new string[][] { new string[] { "ControlType" } }, new string[] { "ControlType", "ControlName" }, new string[] { "ControlName" }, null, true);

			// Payment kinds, for PaymentType in the payment tables and in CurrentReceipts, where
			// PaymentName is the relation column name.
			_PaymentTypes = new CTableInfo("_PaymentTypes", GetText("Ödeme Cinsleri", "Payment Types"), new CFieldInfo[]
			{
				NewField("PaymentType", "Ödeme Tipi", "Payment Type", typeof(byte)),
				NewField("PaymentName", "Ödeme Tipi Adı", "Payment Name", typeof(string), 50)
			}, null, new string[] { "PaymentType" }, new string[][] { new string[] { "PaymentType" } }, new string[] { "PaymentType", "PaymentName" }, new string[] { "PaymentName" }, null, true);

			// Price kinds. _BuyPriceTypes and _SellPriceTypes below read the same _PriceTypes
			// table with the same columns and differ only in caption. All three pass true as the
			// flag.
			_PriceTypes = new CTableInfo("_PriceTypes", GetText("Fiyat Cinsleri", "Price Types"), new CFieldInfo[]
			{
				NewField("PriceType", "Fiyat Tipi", "Price Type", typeof(byte)),
				NewField("PriceName", "Fiyat Tipi Adı", "Price Name", typeof(string), 50)
			}, null, new string[] { "PriceType" }, new string[][] { new string[] { "PriceType" } }, new string[] { "PriceType", "PriceName" }, new string[] { "PriceName" }, null, true);

			// A copy of _PriceTypes with a buy-price caption; its columns and arrays are the same.
			_BuyPriceTypes = new CTableInfo("_PriceTypes", GetText("Alış Fiyatı Cinsleri", "Buy Price Types"), new CFieldInfo[]
			{
				NewField("PriceType", "Fiyat Tipi", "Price Type", typeof(byte)),
				NewField("PriceName", "Fiyat Tipi Adı", "Price Name", typeof(string), 50)
			}, null, new string[] { "PriceType" }, new string[][] { new string[] { "PriceType" } }, new string[] { "PriceType", "PriceName" }, new string[] { "PriceName" }, null, true);

			// A copy of _PriceTypes with a sell-price caption, the third entry over the same
			// physical table.
			_SellPriceTypes = new CTableInfo("_PriceTypes", GetText("Satış Fiyatı Cinsleri", "Sell Price Types"), new CFieldInfo[]
			{
				NewField("PriceType", "Fiyat Tipi", "Price Type", typeof(byte)),
				NewField("PriceName", "Fiyat Tipi Adı", "Price Name", typeof(string), 50)
			}, null, new string[] { "PriceType" }, new string[][] { new string[] { "PriceType" } }, new string[] { "PriceType", "PriceName" }, new string[] { "PriceName" }, null, true);

			// Sale receipt kinds, for the ReceiptType of SellReceiptsMaster.
			_SellReceiptTypes = new CTableInfo("_SellReceiptTypes", GetText("Satış Fişi Cinsleri", "Sell Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Receipt status kinds, for StatusType in the sale and purchase headers, whose
			// StatusName relation column has the same name.
			_ReceiptStatusTypes = new CTableInfo("_ReceiptStatusTypes", GetText("Fiş Durumları", "Receipt Status Types"), new CFieldInfo[]
			{
				NewField("StatusType", "Durumu", "Status Type", typeof(byte)),
				NewField("StatusName", "Durum Adı", "Status Name", typeof(string), 50)
			}, null, new string[] { "StatusType" }, new string[][] { new string[] { "StatusType" } }, new string[] { "StatusType", "StatusName" }, new string[] { "StatusName" }, null, true);

			// Product kinds, for the byte StockCardType of StockCards, which is also in the fourth
			// name array of StockCards.
			_StockCardTypes = new CTableInfo("_StockCardTypes", GetText("Ürün Cinsleri", "Stock Card Types"), new CFieldInfo[]
			{
				NewField("StockCardType", "Ürün Tipi", "Stock Card Type", typeof(byte)),
				NewField("StockCardTypeName", "Ürün Tipi Adı", "Stock Card Type Name", typeof(string), 50)
			}, null, new string[] { "StockCardType" }, new string[][] { new string[] { "StockCardType" } }, new string[] { "StockCardType", "StockCardTypeName" }, new string[] { "StockCardTypeName" }, null, true);

			// Stock receipt kinds, for the ReceiptType of StockReceiptsMaster.
			_StockReceiptTypes = new CTableInfo("_StockReceiptTypes", GetText("Ürün Fişi Cinsleri", "Stock Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);

			// Sale kinds, for the byte StockSellType of StockCards. The name column here is
			// StockSellName.
			_StockSellTypes = new CTableInfo("_StockSellTypes", GetText("Ürün Satış Cinsleri", "Stock Sell Types"), new CFieldInfo[]
			{
				NewField("StockSellType", "Satış Tipi", "Stock Sell Type", typeof(byte)),
				NewField("StockSellName", "Satış Tipi Adı", "Stock Sell Name", typeof(string), 50)
			}, null, new string[] { "StockSellType" }, new string[][] { new string[] { "StockSellType" } }, new string[] { "StockSellType", "StockSellName" }, new string[] { "StockSellName" }, null, true);

			// Follow methods, for the byte FollowMethod of StockCards.
			_StockCardFollowMethods = new CTableInfo("_StockCardFollowMethods", GetText("Ürün Takip Yöntemleri", "Stock Card Follow Methods"), new CFieldInfo[]
			{
				NewField("FollowMethod", "Takip Yöntemi", "Follow Method", typeof(byte)),
				NewField("FollowMethodName", "Takip Yöntemi Adı", "Follow Method Name", typeof(string), 50)
			}, null, new string[] { "FollowMethod" }, new string[][] { new string[] { "FollowMethod" } }, new string[] { "FollowMethod", "FollowMethodName" }, new string[] { "FollowMethodName" }, null, true);

			// Personnel receipt kinds, for the ReceiptType of PersonnelReceipts; this is the last
			// of the 26 type tables.
			_PersonnelReceiptTypes = new CTableInfo("_PersonnelReceiptTypes", GetText("Personel Fişi Cinsleri", "Personnel Receipt Types"), new CFieldInfo[]
			{
				NewField("ReceiptType", "Fiş Tipi", "Receipt Type", typeof(byte)),
				NewField("ReceiptName", "Fiş Tipi Adı", "Receipt Name", typeof(string), 50)
			}, null, new string[] { "ReceiptType" }, new string[][] { new string[] { "ReceiptType" } }, new string[] { "ReceiptType", "ReceiptName" }, new string[] { "ReceiptName" }, null, true);
			#endregion Types

			#region Lists
			// Base tables come before the views derived from them, so a dotted field and GetTableInfo
			// find the physical table first. ReportAssignments lives in the reports database and the
			// print setting tables only describe XML, so they stay out of Tables.
			Tables = new CTableInfo[]
			{
				Branches,
				Periods,
				Depots,
				Companies,
				Trademarks,
				StockGroups,
				Seasons,
				Sections,
				VATs,
				Units,
				Colors,
				Sizes,
				IncomesExpenses,
				Banks,
				BankBranches,
				BankCards,
				BankPOSDevices,
				BankPOSDeviceCards,
				BankPOSDeviceCardInstallments,
				Prizes,
				StockCardShortcuts,
				DiscountsMaster,
				DiscountsDetail,
				CampaignsMaster,
				CampaignsDetail,
				RentDefinitionsMaster,
				RentDefinitionsDetail,
				AutomaticReportSendDefinitionsMaster,
				AutomaticReportSendDefinitionsDetail,
				StockCards,
				DepotAmounts,
				ProductComponents,
				Currents,
				Personnels,
				BankAccounts,
				Cheques,
				SellReceiptsMaster,
				SellReceiptsDetail,
				SellReceiptsDetailDetail,
				SellReceiptsPayment,
				SellReceiptsInstallment,
				BuyReceiptsMaster,
				BuyReceiptsDetail,
				BuyReceiptsDetailDetail,
				BuyReceiptsPayment,
				BuyReceiptsInstallment,
				StockReceiptsMaster,
				StockReceiptsDetail,
				StockReceiptsDetailDetail,
				DepotReceiptsMaster,
				DepotReceiptsDetail,
				DepotReceiptsDetailDetail,
				Counts,
				CountReceiptsMaster,
				CountReceiptsDetail,
				CountReceiptsDetailDetail,
				CurrentReceipts,
				PersonnelReceipts,
				ChequeReceiptsMaster,
				ChequeReceiptsDetail,
				ChequeTransferReceiptsMaster,
				ChequeTransferReceiptsDetail,
				BankAccountReceipts,
				IncomeExpenseReceipts,
				PrizeReceipts,
				CaseReceipts,
				Currencies,
				CurrencyPrices,
				ReceiptPrintSettings,
				BarcodePrintSettings,
				LastPrintedBarcodes,
				Users,
				Settings,
				Incomes,
				Expenses,
				StockCards_Choose,
				StockCards_AmountControl,
				StockCards_SpecialCode,
				SellReceiptsDetail_Movement,
				SellReceiptsDetail_Price,
				SellReceiptsDetail_Rented,
				SellReceiptsPayment_Choose,
				SellReceiptsInstallment_Choose,
				BuyReceiptsDetail_Movement,
				BuyReceiptsDetail_Price,
				BuyReceiptsPayment_Choose,
				BuyReceiptsInstallment_Choose,
				StockReceiptsDetail_Movement,
				DepotReceiptsDetail_Movement,
				ChequeReceiptsDetail_History,
				IncomeReceipts,
				ExpenseReceipts,
				Currencies2,
				Currencies3,
				CurrentCurrencies,
				TargetCurrentCurrencies,
				PersonnelCurrencies,
				SourceDepots,
				TargetDepots,
				ProducerCompanies,
				SellerCompanies,
				TargetCurrents,
				TargetBankAccounts
			};

			// Holds all 26 type tables in the order they were defined, and none of them is in
			// Tables. _PriceTypes, _BuyPriceTypes and _SellPriceTypes are three entries over one
			// physical table.
			DefinitionTables = new CTableInfo[]
			{
				_BankAccountReceiptTypes,
				_BankCardTypes,
				_BarcodeTypes,
				_BuyReceiptTypes,
				_ChequeTypes,
				_ChequeCurrentUpdateTypes,
				_ChequeEndorsementTypes,
				_ChequeReceiptTypes,
				_ChequeStatusTypes,
				_CompanyReceiptTypes,
				_CountReceiptTypes,
				_CurrentTypes,
				_CurrentReceiptTypes,
				_DocumentTypes,
				_PaymentControlTypes,
				_PaymentTypes,
				_PriceTypes,
				_BuyPriceTypes,
				_SellPriceTypes,
				_SellReceiptTypes,
				_ReceiptStatusTypes,
				_StockCardTypes,
				_StockReceiptTypes,
				_StockSellTypes,
				_StockCardFollowMethods,
				_PersonnelReceiptTypes
			};

			// Lists the 13 receipt headers; no detail, payment or installment tables are included.
			// CardReceiptTables below takes 8 of them, leaving out PersonnelReceipts,
			// CountReceiptsMaster, ChequeTransferReceiptsMaster, IncomeExpenseReceipts and
			// CaseReceipts. DeleteOnTransferTables takes 10, leaving out CountReceiptsMaster,
			// ChequeReceiptsMaster and ChequeTransferReceiptsMaster.
			ReceiptTables = new CTableInfo[]
			{
				SellReceiptsMaster,
				BuyReceiptsMaster,
				StockReceiptsMaster,
				DepotReceiptsMaster,
				CountReceiptsMaster,
				CurrentReceipts,
				PersonnelReceipts,
				ChequeReceiptsMaster,
				ChequeTransferReceiptsMaster,
				BankAccountReceipts,
				IncomeExpenseReceipts,
				PrizeReceipts,
				CaseReceipts
			};

			// Indexed by CCardReceiptType.
			CardReceiptTables = new CTableInfo[]
			{
				SellReceiptsMaster,
				BuyReceiptsMaster,
				StockReceiptsMaster,
				DepotReceiptsMaster,
				CurrentReceipts,
				ChequeReceiptsMaster,
				BankAccountReceipts,
				PrizeReceipts
			};

			// Receipt masters emptied by the period transfer; their detail tables follow through
			// DetailTables.
			DeleteOnTransferTables = new CTableInfo[]
			{
				SellReceiptsMaster,
				BuyReceiptsMaster,
				StockReceiptsMaster,
				DepotReceiptsMaster,
				CurrentReceipts,
				PersonnelReceipts,
				BankAccountReceipts,
				IncomeExpenseReceipts,
				PrizeReceipts,
				CaseReceipts
			};

			// One entry per CCounterNumberType value, in the order of the enum.
			CounterNumberTables = new CTableInfo[][]
			{
				new CTableInfo[] { Branches }, // Branches
				new CTableInfo[] { Periods }, // Periods
				new CTableInfo[] { Depots }, // Depots
				new CTableInfo[] { Companies }, // Companies
				new CTableInfo[] { Trademarks }, // Trademarks
				new CTableInfo[] { StockGroups }, // StockGroups
				new CTableInfo[] { Seasons }, // Seasons
				new CTableInfo[] { Sections }, // Sections
				new CTableInfo[] { Units }, // Units
				new CTableInfo[] { Colors }, // Colors
				new CTableInfo[] { Sizes }, // Sizes
				new CTableInfo[] { IncomesExpenses }, // Incomes
				new CTableInfo[] { IncomesExpenses }, // Expenses
				new CTableInfo[] { Banks }, // Banks
				new CTableInfo[] { BankCards }, // BankCards
				new CTableInfo[] { BankPOSDevices }, // BankPOSDevices
				new CTableInfo[] { Prizes }, // Prizes
				new CTableInfo[] { StockCardShortcuts }, // StockCardShortcuts
				new CTableInfo[] { DiscountsMaster }, // SellDiscounts
				new CTableInfo[] { DiscountsMaster }, // BuyDiscounts
				new CTableInfo[] { CampaignsMaster }, // SellCampaigns
				new CTableInfo[] { CampaignsMaster }, // BuyCampaigns
				new CTableInfo[] { RentDefinitionsMaster }, // RentDefinitions
				new CTableInfo[] { AutomaticReportSendDefinitionsMaster }, // AutomaticReportSendDefinitions
				new CTableInfo[] { Currents }, // Currents
				new CTableInfo[] { Personnels }, // Personnels
				new CTableInfo[] { BankAccounts }, // BankAccounts
				new CTableInfo[] { Cheques }, // Cheques_WalletNo
				new CTableInfo[] { Cheques }, // Cheques_PursuitNo
				new CTableInfo[] { SellReceiptsMaster }, // SellReceipts
				new CTableInfo[] { BuyReceiptsMaster }, // BuyReceipts
				new CTableInfo[] { StockReceiptsMaster }, // StockReceipts
				new CTableInfo[] { DepotReceiptsMaster }, // DepotReceipts
				new CTableInfo[] { CurrentReceipts }, // CurrentReceipts
				new CTableInfo[] { PersonnelReceipts }, // PersonnelReceipts
				new CTableInfo[] { ChequeReceiptsMaster }, // ChequeReceipts
				new CTableInfo[] { ChequeTransferReceiptsMaster }, // ChequeTransferReceipts
				new CTableInfo[] { BankAccountReceipts }, // BankAccountReceipts
				new CTableInfo[] { IncomeExpenseReceipts }, // IncomeReceipts
				new CTableInfo[] { IncomeExpenseReceipts }, // ExpenseReceipts
				new CTableInfo[] { PrizeReceipts }, // PrizeReceipts
				new CTableInfo[] { CaseReceipts }, // CaseReceipts
				new CTableInfo[] { Counts }, // Counts
				new CTableInfo[] { CountReceiptsMaster }, // CountReceipts
				new CTableInfo[] { Currencies }, // Currencies
				new CTableInfo[] { ReceiptPrintSettings }, // ReceiptPrintSettings
				new CTableInfo[] { BarcodePrintSettings }, // BarcodePrintSettings
				new CTableInfo[] { Users } // Users
			};
			// Lines up by position with CounterNumberTables and CounterNumberFilters. All three
			// have 48 rows of one element each, and the same row of each describes one counter.
			// For example, the twelfth rows give IncomesExpenses, IncomeExpenseNo and
			// IncomeExpenseType = 0, and the thirteenth rows give the same table and column with
			// IncomeExpenseType = 1. Inserting or removing a row in one array alone shifts every
			// later row against the other two.
			CounterNumberFields = new string[][]
			{
				new string[] { "BranchNo" },
				new string[] { "PeriodNo" },
				new string[] { "DepotNo" },
				new string[] { "CompanyNo" },
				new string[] { "TrademarkNo" },
				new string[] { "GroupNo" },
				new string[] { "SeasonNo" },
				new string[] { "SectionNo" },
				new string[] { "UnitNo" },
				new string[] { "ColorNo" },
				new string[] { "SizeNo" },
				new string[] { "IncomeExpenseNo" },
				new string[] { "IncomeExpenseNo" },
				new string[] { "BankNo" },
				new string[] { "CardNo" },
				new string[] { "DeviceNo" },
				new string[] { "PrizeNo" },
				new string[] { "ShortcutNo" },
				new string[] { "DiscountNo" },
				new string[] { "DiscountNo" },
				new string[] { "CampaignNo" },
				new string[] { "CampaignNo" },
				new string[] { "DefinitionNo" },
				new string[] { "DefinitionNo" },
				new string[] { "CurrentNo" },
				new string[] { "PersonnelNo" },
				new string[] { "BankAccountNo" },
				new string[] { "WalletNo" },
				new string[] { "PursuitNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "ReceiptNo" },
				new string[] { "CountNo" },
				new string[] { "ReceiptNo" },
				new string[] { "CurrencyNo" },
				new string[] { "SettingNo" },
				new string[] { "SettingNo" },
				new string[] { "UserNo" }
			};
			// The filter texts line up with the same rows. Only eight rows carry a condition, in
			// pairs that split one table by a type column: IncomeExpenseType for rows twelve,
			// thirteen, thirty-nine and forty, DiscountType for rows nineteen and twenty, and
			// CampaignType for rows twenty-one and twenty-two. Rows twenty-three and twenty-four
			// share the column name DefinitionNo but point at different tables, and they hold the
			// same entry as the other unfiltered rows.
			CounterNumberFilters = new string[][]
			{
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "IncomeExpenseType = 0" },
				new string[] { "IncomeExpenseType = 1" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "DiscountType = 0" },
				new string[] { "DiscountType = 1" },
				new string[] { "CampaignType = 0" },
				new string[] { "CampaignType = 1" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "IncomeExpenseType = 0" },
				new string[] { "IncomeExpenseType = 1" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" },
				new string[] { "" }
			};
			#endregion Lists

			#region Column Sizes
			// Reads the DataSize of the DepotName field that Depots declared with 50. This must
			// run after Depots is assigned above.
			DepotNameColumnSize = Depots["DepotName"].DataSize;
			// Takes the size of the StockCards Barcode field, declared with 20, which is also the
			// Barcode size used in every detail table here.
			BarcodeColumnSize = StockCards["Barcode"].DataSize;
			// Reads SerialNo from SellReceiptsDetail, declared with 30. The other detail tables
			// declare SerialNo with the same 30.
			SerialNoColumnSize = SellReceiptsDetail["SerialNo"].DataSize;
			// Reads ExtraInfo from SellReceiptsDetail, declared with 50. The buy, stock, depot and
			// count lines use 50 as well.
			ExtraInfoColumnSize = SellReceiptsDetail["ExtraInfo"].DataSize;
			// Takes CurrentName from Currents, declared with 50, the same size as the
			// Currents.CurrentName relation columns elsewhere.
			CurrentNameColumnSize = Currents["CurrentName"].DataSize;
			// Reads the Concerned size from Currents, declared with 50, the same size used by the
			// other address-style tables.
			ConcernedNameColumnSize = Currents["Concerned"].DataSize;
			// Takes CompanyName from Companies, declared with 50.
			CompanyNameColumnSize = Companies["CompanyName"].DataSize;
			// Reads Message from SellReceiptsMaster, declared with 255, the size given to every
			// Message column in this catalogue.
			MessageColumnSize = SellReceiptsMaster["Message"].DataSize;
			#endregion Column Sizes
		}
		#endregion CreateTables

		#region Helpers
		/// <summary>
		/// Captions in the order of CCommon.LanguageIndex: Turkish, English, German, Russian.
		/// </summary>
		private static string[] GetText(string Turkish, string English)
		{
			// Builds a new array on every call, so no two captions share an instance. Only the
			// first two slots come from the arguments; the other two are the same constants for
			// every caption.
			return new string[] { Turkish, English, "", "RS" };
		}

		private static CFieldInfo NewField(string FieldName, string Turkish, string English, Type DataType)
		{
			// This overload is for columns without a size: every non-string type, and the
			// Properties string of StockCards. It forwards to the three-argument CFieldInfo
			// constructor.
			return new CFieldInfo(FieldName, GetText(Turkish, English), DataType);
		}

		private static CFieldInfo NewField(string FieldName, string Turkish, string English, Type DataType, int DataSize)
		{
			// This overload is used for every sized string, such as the 50-character names and the
			// 255-character Message columns. The size is forwarded as given.
			return new CFieldInfo(FieldName, GetText(Turkish, English), DataType, DataSize);
		}

		/// <summary>
		/// A column that the list queries take from another table or compute; it is not selected
		/// from the table itself and stays read-only.
		/// </summary>
		private static CFieldInfo RelationField(string FieldName, string Turkish, string English, Type DataType, int DataSize)
		{
			// Differs from the sized NewField only by the false passed after the size. Callers
			// give 0 as the size for non-string relation columns, such as StockCards.BuyPrice or
			// MaturityDay.
			return new CFieldInfo(FieldName, GetText(Turkish, English), DataType, DataSize, false);
		}

		/// <summary>
		/// A stored column that lists and grids do not show (passwords, serialized settings).
		/// </summary>
		private static CFieldInfo HiddenField(string FieldName, string Turkish, string English, Type DataType, int DataSize)
		{
			// Passes false twice after the size, one flag more than RelationField. Setting, Rights
			// and Value_ are made with size 0, and Password_ with 20.
			return new CFieldInfo(FieldName, GetText(Turkish, English), DataType, DataSize, false, false);
		}
		#endregion Helpers
	}
}
