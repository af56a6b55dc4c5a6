/*
 * Holds the localized text tables for a shop program's screens: prize receipts, product
 * components, program settings, quick price analysis and change, the quick sale and purchase
 * screens with their settings, quick product creation, card recalculation and receipt entry. Each
 * public static field is a jagged array, and every row in it holds four strings: Turkish text
 * first, English second, then two empty strings. Nothing here chooses a row or a column, so text
 * is reached by array position. That makes the row order the contract: inserting or deleting a row
 * moves the index of every row after it. The static field initializers build all the arrays before
 * any of them is first read.
 */
namespace QuickShop
{
	public partial class CRegional
	{
		#region Prize Receipt Info

		/// <summary>
		/// Four validation texts for the prize receipt entry form, at rows 0 to 3. Rows 0 and 3
		/// both concern the barcode / code: one says it must be entered and the other says it
		/// cannot be empty. Row 2 reports that no product matched. Every row ends with a space and
		/// an exclamation mark in both languages, the pattern most error texts in this file follow;
		/// keeping it on new rows keeps the two languages alike.
		/// </summary>
		public static string[][] PrizeReceiptInfo_Messages = new string[][]
		{
			new string[] { "Barkodu / Kodu girmelisiniz !", "You must enter the barcode / code !", "", "" },
			new string[] { "Miktarı girmelisiniz !", "You must enter the amount !", "", "" },
			new string[] { "Ürün bulunamadı !", "Product not found !", "", "" },
			new string[] { "Barkod / Kod boş olamaz !", "Barcode / code cannot be empty !", "", "" },
		};

		#endregion

		#region Prize Receipts

		/// <summary>
		/// One-row table holding only the prize receipts title, so index 0 is its only valid
		/// position. Reading index 1 or higher throws IndexOutOfRangeException. Columns 0 and 1
		/// carry Turkish and English as in every other table here.
		/// </summary>
		public static string[][] PrizeReceipts = new string[][]
		{
			new string[] { "Ödül Fişleri", "Prize Receipts", "", "" },
		};

		#endregion

		#region Prizes

		/// <summary>
		/// A one-row title table like the prize receipts table. Index 0 carries the heading for the
		/// prizes screen and is the only valid row. It has the same four-string row shape as every
		/// other table, so reading it by row and column works the same way.
		/// </summary>
		public static string[][] Prizes = new string[][]
		{
			new string[] { "Ödüller", "Prizes", "", "" },
		};

		#endregion

		#region Product Component Info

		/// <summary>
		/// Captions for the product component entry form. Row 0 is the window title, and rows 1 to
		/// 3 label the barcode / code, product name and amount fields in that order. The caption
		/// 'Miktarı' / 'Amount' also appears in several other tables of this file. Each table keeps
		/// its own copy, so a wording change here does not carry over to them.
		/// </summary>
		public static string[][] ProductComponentInfo = new string[][]
		{
			new string[] { "Ürün Bileşen Bilgisi", "Product Component Info", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
		};

		/// <summary>
		/// Three validation texts for the component form. Row 1 rejects a product that is already
		/// listed among the components, and rows 0 and 2 ask for the amount and the barcode / code.
		/// The order is amount, duplicate, barcode, which differs from the field order in the
		/// caption table above. Row positions here therefore cannot be worked out from field
		/// positions there.
		/// </summary>
		public static string[][] ProductComponentInfo_Messages = new string[][]
		{
			new string[] { "Miktarı girmelisiniz !", "You must enter the amount !", "", "" },
			new string[] { "Bu ürün zaten bileşenler arasında var !", "This product is already among the components !", "", "" },
			new string[] { "Barkodu / Kodu girmelisiniz !", "You must enter the barcode / code !", "", "" },
		};

		#endregion

		#region Program Settings

		/// <summary>
		/// Seventy-six captions for the program settings window, with the title at index 0. Section
		/// headings sit among the field captions, each followed by that section's fields: 3
		/// General, 15 Products, 25 Cheques / Bills, 29 Branches / Companies, 33 Discount, 39
		/// Choice Screens, 50 e-Mail and 60 Warnings. Several captions state a value rule in their
		/// own text. Rows 8 to 10 say 0 means no limit, rows 62 and 63 say 0 means off, and rows 65
		/// to 69 and 71 to 75 say -1 means off. The rows carry only that wording. The \' and \"
		/// escapes simply produce quote marks.
		/// </summary>
		public static string[][] ProgramSettings = new string[][]
		{
			new string[] { "Program Ayarları", "Program Settings", "", "" },
			new string[] { "Veritabanı Klasörü", "Database Folder", "", "" },
			new string[] { "Dili", "Language", "", "" },
			new string[] { "Genel", "General", "", "" },
			new string[] { "Varsayılan / Mağaza Depo", "Default / Store Depot", "", "" },
			new string[] { "Kullanılacak Alış Fiyatı", "Buy Price To Use", "", "" },
			new string[] { "Kullanılacak Satış Fiyatı", "Sell Price To Use", "", "" },
			new string[] { "Kullanılacak Döviz Fiyatı", "Currency Price To Use", "", "" },
			new string[] { "En Fazla Listelenecek Ürün Sayısı (0 İse Sınır Yok)", "Maximum Number Of Products To List (0 Means No Limit)", "", "" },
			new string[] { "En Fazla Listelenecek Fiş Sayısı (0 İse Sınır Yok)", "Maximum Number Of Receipts To List (0 Means No Limit)", "", "" },
			new string[] { "Fişlerde Default Fiş Tarihi Filtre Gün Sınırı (0 İse Sınır Yok)", "Default Receipt Date Filter Day Limit In Receipts (0 Means No Limit)", "", "" },
			new string[] { "Son Yapılan Aramayı Sakla ve Yükle", "Save And Load The Last Search", "", "" },
			new string[] { "Son Yapılan Filtreyi Sakla ve Yükle", "Save And Load The Last Filter", "", "" },
			new string[] { "Fişlerde Otomatik Evrak Numarası Oluştur", "Create Document Numbers Automatically In Receipts", "", "" },
			new string[] { "Kartlarda Default Olarak \'Aktif\' Olanlar Yüklensin. (\'Ürünler\', \'Cari Hesaplar\', \'Personeller\', \'Banka Hesapları\' Bölümlerinde Geçerlidir.)", "Load Only \'Active\' Cards By Default. (Applies To \'Products\', \'Current Accounts\', \'Personnel\', \'Bank Accounts\' Sections.)", "", "" },
			new string[] { "Ürünler", "Products", "", "" },
			new string[] { "Varsayılan Ürün Tipi", "Default Product Type", "", "" },
			new string[] { "Varsayılan Satış Tipi", "Default Sell Type", "", "" },
			new string[] { "Varsayılan Barkod Tipi", "Default Barcode Type", "", "" },
			new string[] { "Varsayılan Döviz Türü", "Default Currency", "", "" },
			new string[] { "Varsayılan Döviz Türü 2", "Default Currency 2", "", "" },
			new string[] { "Varsayılan Döviz Türü 3", "Default Currency 3", "", "" },
			new string[] { "Varsayılan Alış KDV\' si", "Default Buy VAT", "", "" },
			new string[] { "Varsayılan Satış KDV\' si", "Default Sell VAT", "", "" },
			new string[] { "Ürünler Bölümünde Ürünlere Ait Tüm Alanları Yükle", "Load All Product Fields In The Products Section", "", "" },
			new string[] { "Çekler / Senetler", "Cheques / Bills", "", "" },
			new string[] { "Çekler / Senetler kayıt edilirken \"Portföy\" ve \"Takip\" numaralarındaki otomatik yapılan değişiklikleri göster.", "Show the automatic changes made to the \"Portfolio\" and \"Tracking\" numbers while saving cheques / bills.", "", "" },
			new string[] { "Çek okuyucudan çek okutulduğunda çek numarasını \"Özel Kod\" alanına ata.", "When a cheque is read by the cheque reader, put the cheque number into the \"Special Code\" field.", "", "" },
			new string[] { "Varsayılan C/H Güncelleme Tipi", "Default C/A Update Type", "", "" },
			new string[] { "Şubeler / Firmalar", "Branches / Companies", "", "" },
			new string[] { "Ana Şube / Firmada ürünler ve ürünlerle ilgili tanımlarda yapılan değişiklikler diğer Şube / Firmalara da uygulansın", "Apply the changes made to products and product definitions in the main branch / company to the other branches / companies too", "", "" },
			new string[] { "Diğer Şube / Firmalara da uygulanırken uyar", "Warn while applying to the other branches / companies", "", "" },
			new string[] { "Değişikliklerin Uygulanacağı Şubeler / Firmalar", "Branches / Companies To Apply The Changes To", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Max. Nakit İndirimi (%)", "Max. Cash Discount (%)", "", "" },
			new string[] { "Max. Kredi Kartı İndirimi (%)", "Max. Credit Card Discount (%)", "", "" },
			new string[] { "Max. Taksitli Kredi Kartı İndirimi (%)", "Max. Credit Card With Installments Discount (%)", "", "" },
			new string[] { "Max. Ticket İndirimi (%)", "Max. Ticket Discount (%)", "", "" },
			new string[] { "Max. Veresiye İndirimi (%)", "Max. On Credit Discount (%)", "", "" },
			new string[] { "Seçim Ekranları", "Choice Screens", "", "" },
			new string[] { "Kayıt seçimi yapılan ekranlarda filtre veya arama ekranlarının otomatik açılıp açılmayacağını ve bu ekranlara girişte ilk hangi alana göre işlem yapılacağını ayarlayabilirsiniz.", "You can set whether the filter or search screens open automatically on the record choice screens and which field is used first when they open.", "", "" },
			new string[] { "Seçim Ekranı", "Choice Screen", "", "" },
			new string[] { "Otomatik Açılsın", "Open Automatically", "", "" },
			new string[] { "Otomatik Açılacak Ekran", "Screen To Open Automatically", "", "" },
			new string[] { "Konumlanılacak Filtre Alanı", "Filter Field To Focus", "", "" },
			new string[] { "Konumlanılacak Arama Alanı", "Search Field To Focus", "", "" },
			new string[] { "Ürün Seçimi", "Choose Product", "", "" },
			new string[] { "Cari Hesap Seçimi", "Choose Current Account", "", "" },
			new string[] { "Personel Seçimi", "Choose Personnel", "", "" },
			new string[] { "Çek / Senet Seçimi", "Choose Cheque / Bill", "", "" },
			new string[] { "e-Posta", "e-Mail", "", "" },
			new string[] { "Sunucu", "Server", "", "" },
			new string[] { "Port", "Port", "", "" },
			new string[] { "Görünecek İsim", "Display Name", "", "" },
			new string[] { "Kimden", "From", "", "" },
			new string[] { "Kime", "To", "", "" },
			new string[] { "Perakende Kime", "Retail To", "", "" },
			new string[] { "Toptan Kime", "Wholesale To", "", "" },
			new string[] { "Gönderme Yöntemi", "Send Method", "", "" },
			new string[] { "Dosya Kontrol Klasörü", "File Control Folder", "", "" },
			new string[] { "Uyarılar", "Warnings", "", "" },
			new string[] { "Sistem Uyarıları", "System Warnings", "", "" },
			new string[] { "Otomatik Veritabanı Yedekleme Gün Aralığı (0 İse Çalışmaz)", "Automatic Database Backup Day Interval (0 Means Off)", "", "" },
			new string[] { "Otomatik Döviz Güncelleme Gün Aralığı (0 İse Çalışmaz)", "Automatic Currency Update Day Interval (0 Means Off)", "", "" },
			new string[] { "Çek / Senet Uyarıları", "Cheque / Bill Warnings", "", "" },
			new string[] { "Portföydeki çekler / senetler, vadesi gelmeden kaç gün önce uyarılacak ? (-1 ise çalışmaz)", "How many days before their maturity should cheques / bills in the portfolio be warned about ? (-1 means off)", "", "" },
			new string[] { "Verilmiş kendi çeklerimiz / senetlerimiz, vadesi gelmeden kaç gün önce uyarılacak ? (-1 ise çalışmaz)", "How many days before their maturity should our own given cheques / bills be warned about ? (-1 means off)", "", "" },
			new string[] { "Verilmiş müşteri çekleri / senetleri, vadesi gelmeden kaç gün önce uyarılacak ? (-1 ise çalışmaz)", "How many days before their maturity should given customer cheques / bills be warned about ? (-1 means off)", "", "" },
			new string[] { "Bankadaki çekler / senetler, vadesi gelmeden kaç gün önce uyarılacak ? (-1 ise çalışmaz)", "How many days before their maturity should cheques / bills in the bank be warned about ? (-1 means off)", "", "" },
			new string[] { "Banka teminatındaki çekler / senetler, vadesi gelmeden kaç gün önce uyarılacak ? (-1 ise çalışmaz)", "How many days before their maturity should cheques / bills held as bank guaranty be warned about ? (-1 means off)", "", "" },
			new string[] { "Otomatik Çek / Senet İşlemleri", "Automatic Cheque / Bill Processes", "", "" },
			new string[] { "Portföydeki, vadesi gelen çeklerin / senetlerin kontrolü vadesinden kaç gün sonra yapılacak ? (-1 ise çalışmaz)", "How many days after their maturity should matured cheques / bills in the portfolio be checked ? (-1 means off)", "", "" },
			new string[] { "Alınan, vadesinde kur farkı oluşturulacak çeklerin / senetlerin kontrolü vadesinden kaç gün sonra yapılacak ? (-1 ise çalışmaz)", "How many days after their maturity should received cheques / bills that create an exchange difference be checked ? (-1 means off)", "", "" },
			new string[] { "Alınan, vadesinde cari hesabı güncelleyecek çeklerin / senetlerin kontrolü vadesinden kaç gün sonra yapılacak ? (-1 ise çalışmaz)", "How many days after their maturity should received cheques / bills that update the current account be checked ? (-1 means off)", "", "" },
			new string[] { "Verilen, vadesinde kur farkı oluşturulacak çeklerin / senetlerin kontrolü vadesinden kaç gün sonra yapılacak ? (-1 ise çalışmaz)", "How many days after their maturity should given cheques / bills that create an exchange difference be checked ? (-1 means off)", "", "" },
			new string[] { "Verilen, vadesinde cari hesabı güncelleyecek çeklerin / senetlerin kontrolü vadesinden kaç gün sonra yapılacak ? (-1 ise çalışmaz)", "How many days after their maturity should given cheques / bills that update the current account be checked ? (-1 means off)", "", "" },
		};

		/// <summary>
		/// Eight messages for the settings window. Rows 0 to 4 reject a maximum discount above 100
		/// percent. They follow the same order as the maximum discount captions at rows 34 to 38 of
		/// the settings table: cash, credit card, credit card with installments, ticket, on credit.
		/// So the text for a cash value of 120 is row 0, and for a ticket value of 120 it is row 3.
		/// Rows 5 and 6 report invalid From and To e-mail addresses. Row 7 is a notice without the
		/// closing exclamation mark the error rows carry.
		/// </summary>
		public static string[][] ProgramSettings_Messages = new string[][]
		{
			new string[] { "Max. nakit indirimi % 100' den büyük olamaz !", "Max. cash discount cannot be greater than 100 % !", "", "" },
			new string[] { "Max. kredi kartı indirimi % 100' den büyük olamaz !", "Max. credit card discount cannot be greater than 100 % !", "", "" },
			new string[] { "Max. taksitli kredi kartı indirimi % 100' den büyük olamaz !", "Max. credit card with installments discount cannot be greater than 100 % !", "", "" },
			new string[] { "Max. ticket indirimi % 100' den büyük olamaz !", "Max. ticket discount cannot be greater than 100 % !", "", "" },
			new string[] { "Max. veresiye indirimi % 100' den büyük olamaz !", "Max. on credit discount cannot be greater than 100 % !", "", "" },
			new string[] { "\"Kimden\" e-posta adresi geçersiz !", "The \"From\" e-mail address is invalid !", "", "" },
			new string[] { "\"Kime\" e-posta adresi geçersiz !", "The \"To\" e-mail address is invalid !", "", "" },
			new string[] { "Veritabanı klasörü değişikliği program yeniden başlatıldığında geçerli olacak.", "The database folder change takes effect when the program is restarted.", "", "" },
		};

		#endregion

		#region Quick Price Analysis

		/// <summary>
		/// Captions for the quick price analysis window, 21 rows. The three buy and three sell
		/// prices sit at 2 to 4 and 5 to 7, and the matching wholesale buy and sell prices at 13 to
		/// 15 and 16 to 18. Each price family therefore has its variants 1, 2 and 3 at consecutive
		/// indexes. The last and average sell prices are at 9 and 10, but the last and average buy
		/// prices are at 19 and 20. A buy-side label is therefore not at a fixed offset from its
		/// sell-side partner.
		/// </summary>
		public static string[][] QuickPriceAnalysis = new string[][]
		{
			new string[] { "Hızlı Fiyat Analizi", "Quick Price Analysis", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Alış Fiyatı 2", "Buy Price 2", "", "" },
			new string[] { "Alış Fiyatı 3", "Buy Price 3", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
			new string[] { "Satış Fiyatı 2", "Sell Price 2", "", "" },
			new string[] { "Satış Fiyatı 3", "Sell Price 3", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "Son Satış Fiyatları", "Last Sell Prices", "", "" },
			new string[] { "Ortalama Satış Fiyatı", "Average Sell Price", "", "" },
			new string[] { "Gösterilecek Fiyat Sayısı", "Number Of Prices To Show", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Toptan Alış Fiyatı", "Wholesale Buy Price", "", "" },
			new string[] { "Toptan Alış Fiyatı 2", "Wholesale Buy Price 2", "", "" },
			new string[] { "Toptan Alış Fiyatı 3", "Wholesale Buy Price 3", "", "" },
			new string[] { "Toptan Satış Fiyatı", "Wholesale Sell Price", "", "" },
			new string[] { "Toptan Satış Fiyatı 2", "Wholesale Sell Price 2", "", "" },
			new string[] { "Toptan Satış Fiyatı 3", "Wholesale Sell Price 3", "", "" },
			new string[] { "Son Alış Fiyatları", "Last Buy Prices", "", "" },
			new string[] { "Ortalama Alış Fiyatı", "Average Buy Price", "", "" },
		};

		/// <summary>
		/// Two texts that repeat rows 10 and 20 of the caption table, average sell price at 0 and
		/// average buy price at 1. They are separate strings, so editing the caption table does not
		/// change them. Swapping the two rows would swap the labels wherever indexes 0 and 1 are
		/// read.
		/// </summary>
		public static string[][] QuickPriceAnalysis_Messages = new string[][]
		{
			new string[] { "Ortalama Satış Fiyatı", "Average Sell Price", "", "" },
			new string[] { "Ortalama Alış Fiyatı", "Average Buy Price", "", "" },
		};

		#endregion

		#region Quick Price Change

		/// <summary>
		/// Captions for the quick price change form, 23 rows. Each sell price is directly followed
		/// by its profit percentage caption: 6 and 7, 8 and 9, and 10 and 11 for retail; 17 and 18,
		/// 19 and 20, and 21 and 22 for wholesale. The three wholesale profit captions contain a
		/// carriage return and line feed before the word for profit. They therefore span two lines
		/// wherever the text is drawn with line breaks honoured. The retail captions contain no
		/// such break.
		/// </summary>
		public static string[][] QuickPriceChange = new string[][]
		{
			new string[] { "Hızlı Fiyat Değişikliği", "Quick Price Change", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Alış Fiyatı 2", "Buy Price 2", "", "" },
			new string[] { "Alış Fiyatı 3", "Buy Price 3", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
			new string[] { "Satış Fiyatı Kârı (%)", "Sell Price Profit (%)", "", "" },
			new string[] { "Satış Fiyatı 2", "Sell Price 2", "", "" },
			new string[] { "Satış Fiyatı 2 Kârı (%)", "Sell Price 2 Profit (%)", "", "" },
			new string[] { "Satış Fiyatı 3", "Sell Price 3", "", "" },
			new string[] { "Satış Fiyatı 3 Kârı (%)", "Sell Price 3 Profit (%)", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Satış Tipi", "Sell Type", "", "" },
			new string[] { "Toptan Alış Fiyatı", "Wholesale Buy Price", "", "" },
			new string[] { "Toptan Alış Fiyatı 2", "Wholesale Buy Price 2", "", "" },
			new string[] { "Toptan Alış Fiyatı 3", "Wholesale Buy Price 3", "", "" },
			new string[] { "Toptan Satış Fiyatı", "Wholesale Sell Price", "", "" },
			new string[] { "Toptan Satış Fiyatı \r\nKârı (%)", "Wholesale Sell Price \r\nProfit (%)", "", "" },
			new string[] { "Toptan Satış Fiyatı 2", "Wholesale Sell Price 2", "", "" },
			new string[] { "Toptan Satış Fiyatı 2 \r\nKârı (%)", "Wholesale Sell Price 2 \r\nProfit (%)", "", "" },
			new string[] { "Toptan Satış Fiyatı 3", "Wholesale Sell Price 3", "", "" },
			new string[] { "Toptan Satış Fiyatı 3 \r\nKârı (%)", "Wholesale Sell Price 3 \r\nProfit (%)", "", "" },
		};

		/// <summary>
		/// Four checks for the price change form: no product chosen at 0, missing barcode / code at
		/// 1, missing product name at 2 and missing sell price at 3. The buy prices and the profit
		/// percentages have no 'must enter' row here. A further text of that kind would need a new
		/// row, and appending it at index 4 leaves these four where they are.
		/// </summary>
		public static string[][] QuickPriceChange_Messages = new string[][]
		{
			new string[] { "Ürün seçilmedi !", "No product is chosen !", "", "" },
			new string[] { "Barkodu / Kodu girmelisiniz !", "You must enter the barcode / code !", "", "" },
			new string[] { "Ürün adını girmelisiniz !", "You must enter the product name !", "", "" },
			new string[] { "Satış fiyatını girmelisiniz !", "You must enter the sell price !", "", "" },
		};

		#endregion

		#region Quick Screen Settings

		/// <summary>
		/// Option captions for the quick screen settings, 20 rows. Row 12 carries a {0} placeholder
		/// next to row 11, which names the serial number window directly. Under .NET composite
		/// formatting, string.Format(row, "Extra") would give 'Show The Extra Window When A Product
		/// Is Chosen', while the raw row shows the braces as written. A literal brace added to a
		/// row that goes through such formatting must be doubled, or the call throws
		/// FormatException.
		/// </summary>
		public static string[][] QuickScreenSettings_Choices = new string[][]
		{
			new string[] { "Barkodu / Kodu Aynı Ürünleri Aynı Satırda Göster", "Show Products With The Same Barcode / Code On The Same Row", "", "" },
			new string[] { "Sil Tuşuna Basılınca Aktif Ürün Silinsin", "Delete The Active Product When The Delete Key Is Pressed", "", "" },
			new string[] { "Satıştan Sonra Fiş / Fatura / İrsaliye Yazdır", "Print Receipt / Invoice / Waybill After Sale", "", "" },
			new string[] { "Cari Hesap Seçilmemişse Fiş / Fatura / İrsaliye Yazdırmadan Önce Uyar", "Warn Before Printing Receipt / Invoice / Waybill If No Current Account Is Chosen", "", "" },
			new string[] { "İki Defa 'X' a Basıldığında Miktarı Tutar Olarak İşle", "Process The Amount As A Price When 'X' Is Pressed Twice", "", "" },
			new string[] { "El Terminalinden Okutulduğunda Yeni Fiş Oluştur", "Create A New Receipt When Read From The Hand Terminal", "", "" },
			new string[] { "Cari Hesap Numarası Girilerek Cari Hesap Seçilebilsin", "Current Account Can Be Chosen By Entering Its Number", "", "" },
			new string[] { "Personel Numarası Girilerek Personel Seçilebilsin", "Personnel Can Be Chosen By Entering Its Number", "", "" },
			new string[] { "* İle Miktar Belirlenebilsin", "Amount Can Be Set With *", "", "" },
			new string[] { "Tanımlı Ödeme İndirimi Otomatik Uygulansın", "Apply The Defined Payment Discount Automatically", "", "" },
			new string[] { "Sipariş Verildiğinde Açıklama Penceresini Göster", "Show The Explanation Window When An Order Is Given", "", "" },
			new string[] { "Ürün Seçildiğinde Seri Numarası Penceresini Göster", "Show The Serial Number Window When A Product Is Chosen", "", "" },
			new string[] { "Ürün Seçildiğinde {0} Penceresini Göster", "Show The {0} Window When A Product Is Chosen", "", "" },
			new string[] { "Liste Başlıklarını Göster", "Show List Titles", "", "" },
			new string[] { "Yönlendirici Metni Göster", "Show Director Text", "", "" },
			new string[] { "Toplam TL Tutarı Göster", "Show Total TL Price", "", "" },
			new string[] { "Butonları Göster", "Show Buttons", "", "" },
			new string[] { "Kullanılacak Satış Fiyat", "Sell Price To Use", "", "" },
			new string[] { "Kullanılacak Alış Fiyat", "Buy Price To Use", "", "" },
			new string[] { "Otomatik Detay Gösterim Tipi", "Automatic Detail Display Type", "", "" },
		};

		/// <summary>
		/// Two kinds of rows share this table. Indexes 0 to 17 name the screen areas and row kinds
		/// that can be styled, from chosen products to the total price display. Indexes 18 to 21
		/// name the properties: text color, back color, alternative back color and font. Row 22
		/// labels the reset to defaults, whose confirmation text is row 1 of
		/// QuickScreenSettings_Messages. Adding an area before 18 would shift every property row
		/// and row 22 by one.
		/// </summary>
		public static string[][] QuickScreenSettings_ColorsAndFonts = new string[][]
		{
			new string[] { "Seçilen Ürünler", "Chosen Products", "", "" },
			new string[] { "Siparişler", "Orders", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" },
			new string[] { "Fiş Bilgileri", "Receipt Infos", "", "" },
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "İade", "Return", "", "" },
			new string[] { "Depozito İade", "Deposit Return", "", "" },
			new string[] { "Kira", "Rent", "", "" },
			new string[] { "Kiradan İade", "Rent Return", "", "" },
			new string[] { "Bedelsiz", "Free", "", "" },
			new string[] { "Ürün Resmi Başlığı", "Product Picture Title", "", "" },
			new string[] { "Liste Başlıkları", "List Titles", "", "" },
			new string[] { "Yönlendirici Metin", "Director Text", "", "" },
			new string[] { "Kayan Yazı", "Marquee", "", "" },
			new string[] { "Barkod Göstergesi", "Barcode Display", "", "" },
			new string[] { "Miktar Göstergesi", "Amount Display", "", "" },
			new string[] { "Toplam Miktar Göstergesi", "Total Amount Display", "", "" },
			new string[] { "Toplam Tutar Göstergesi", "Total Price Display", "", "" },
			new string[] { "Yazı Rengi", "Text Color", "", "" },
			new string[] { "Zemin Rengi", "Back Color", "", "" },
			new string[] { "Alternatif Zemin Rengi", "Alternative Back Color", "", "" },
			new string[] { "Fontu", "Font", "", "" },
			new string[] { "Varsayılan Renk ve Fontlar", "Default Colors And Fonts", "", "" },
		};

		/// <summary>
		/// Check box captions for the quick screen's receipt info items. Row 0 is the master switch
		/// and rows 1 to 38 are the individual items. Their order is close to the labels in
		/// QuickScreen_Infos but not identical. This table has C/A picture at 11, commission price
		/// at 31 and product picture at 38. So from row 11 on, index n here and index n there name
		/// different items: row 11 is the picture here but the credit card commission there.
		/// </summary>
		public static string[][] QuickScreenSettings_Infos = new string[][]
		{
			new string[] { "Fiş Bilgilerini Göster", "Show Receipt Infos", "", "" },
			new string[] { "C/H Numarasını / Adını Göster", "Show C/A Number / Name", "", "" },
			new string[] { "C/H Özel Kodunu Göster", "Show C/A Special Code", "", "" },
			new string[] { "C/H Bakiyesini Göster", "Show C/A Remainder", "", "" },
			new string[] { "C/H Son Fiş Tipini Göster", "Show C/A Last Receipt Type", "", "" },
			new string[] { "C/H Son Fiş Tarihini Göster", "Show C/A Last Receipt Date", "", "" },
			new string[] { "C/H Son Fiş Tutarını Göster", "Show C/A Last Receipt Price", "", "" },
			new string[] { "C/H Önceki Bakiyeyi Göster", "Show C/A Previous Remainder", "", "" },
			new string[] { "C/H Limitini Göster", "Show C/A Limit", "", "" },
			new string[] { "C/H Kalan Limitini Göster", "Show C/A Remaining Limit", "", "" },
			new string[] { "C/H Puanını Göster", "Show C/A Points", "", "" },
			new string[] { "C/H Resmini Göster", "Show C/A Picture", "", "" },
			new string[] { "Personel Numarasını / Adını Göster", "Show Personnel Number / Name", "", "" },
			new string[] { "Kredi Kartı Komisyonunu Göster", "Show Credit Card Commission", "", "" },
			new string[] { "Ticket Komisyonunu Göster", "Show Ticket Commission", "", "" },
			new string[] { "Veresiye Komisyonunu Göster", "Show On Credit Commission", "", "" },
			new string[] { "Fiş Tipini Göster", "Show Receipt Type", "", "" },
			new string[] { "Fiş Numarasını Göster", "Show Receipt Number", "", "" },
			new string[] { "Fiş Tarihi / Saatini Göster", "Show Receipt Date / Time", "", "" },
			new string[] { "Evrak Tipini Göster", "Show Document Type", "", "" },
			new string[] { "Fatura Numarasını Göster", "Show Invoice Number", "", "" },
			new string[] { "Fatura Tarihi / Saatini Göster", "Show Invoice Date / Time", "", "" },
			new string[] { "İrsaliye Numarasını Göster", "Show Waybill Number", "", "" },
			new string[] { "İrsaliye Tarihi / Saatini Göster", "Show Waybill Date / Time", "", "" },
			new string[] { "Sevk Tarihi / Saatini Göster", "Show Dispatch Date / Time", "", "" },
			new string[] { "KDV'siz Toplam Tutarı Göster", "Show Total Price Without VAT", "", "" },
			new string[] { "Toplam KDV' yi Göster", "Show Total VAT", "", "" },
			new string[] { "Puan Toplamını Göster", "Show Points Total", "", "" },
			new string[] { "Satır İndirim Tutarını Göster", "Show Row Discount Price", "", "" },
			new string[] { "İndirim Tutarını Göster", "Show Discount Price", "", "" },
			new string[] { "İndirim Toplam Tutarını Göster", "Show Discount Total Price", "", "" },
			new string[] { "Komisyon Tutarını Göster", "Show Commission Price", "", "" },
			new string[] { "İade Toplam Tutarını Göster", "Show Return Total Price", "", "" },
			new string[] { "İade Puan Toplamını Göster", "Show Return Points Total", "", "" },
			new string[] { "Depozito İade Toplam Tutarını Göster", "Show Deposit Return Total Price", "", "" },
			new string[] { "Kira Toplam Tutarını Göster", "Show Rent Total Price", "", "" },
			new string[] { "Kiradan İade Toplam Tutarını Göster", "Show Rent Return Total Price", "", "" },
			new string[] { "Açıklama Göster", "Show Explanation", "", "" },
			new string[] { "Ürün Resmini Göster", "Show Product Picture", "", "" },
		};

		/// <summary>
		/// Column visibility captions for the chosen products grid, 29 rows. Row 3, 'Show {0}',
		/// takes its column name through the placeholder and matches the bare '{0}' title at row 5
		/// of QuickScreen_Items_Columns. The two tables do not line up index for index. The columns
		/// table begins with amount-and-barcode and amount, so barcode / code is row 0 here but row
		/// 2 there, and the placeholder is row 3 here but row 5 there.
		/// </summary>
		public static string[][] QuickScreenSettings_ItemsSettings = new string[][]
		{
			new string[] { "Barkodu / Kodunu Göster", "Show Barcode / Code", "", "" },
			new string[] { "Seri Numarasını Göster", "Show Serial Number", "", "" },
			new string[] { "Ürün Adını Göster", "Show Product Name", "", "" },
			new string[] { "{0} Göster", "Show {0}", "", "" },
			new string[] { "Özel Kodu Göster", "Show Special Code", "", "" },
			new string[] { "Markasını Göster", "Show Trademark", "", "" },
			new string[] { "Grubu Göster", "Show Group", "", "" },
			new string[] { "Sezonunu Göster", "Show Season", "", "" },
			new string[] { "Reyonunu Göster", "Show Section", "", "" },
			new string[] { "Rengini Göster", "Show Color", "", "" },
			new string[] { "Boyutunu Göster", "Show Size", "", "" },
			new string[] { "Miktarını Göster", "Show Amount", "", "" },
			new string[] { "Birimini Göster", "Show Unit", "", "" },
			new string[] { "Fiyatını Göster", "Show Price", "", "" },
			new string[] { "KDV Oranını Göster", "Show VAT Rate", "", "" },
			new string[] { "KDV' sini Göster", "Show VAT", "", "" },
			new string[] { "KDV Tutarını Göster", "Show VAT Price", "", "" },
			new string[] { "Puanını Göster", "Show Points", "", "" },
			new string[] { "Toplam Puanını Göster", "Show Total Points", "", "" },
			new string[] { "İndirim Yüzdelerini Göster", "Show Discount Percentages", "", "" },
			new string[] { "İndirimi Göster", "Show Discount", "", "" },
			new string[] { "İndirim Tutarını Göster", "Show Discount Price", "", "" },
			new string[] { "Fiyatı Göster (KDV Hariç)", "Show Price (VAT Excluded)", "", "" },
			new string[] { "Toplam Tutarı Göster (KDV Hariç)", "Show Total Price (VAT Excluded)", "", "" },
			new string[] { "Net Fiyatı Göster", "Show Net Price", "", "" },
			new string[] { "Net Tutarı Göster", "Show Net Total", "", "" },
			new string[] { "Net TL Fiyatı Göster", "Show Net TL Price", "", "" },
			new string[] { "Net TL Tutarı Göster", "Show Net TL Total", "", "" },
			new string[] { "Tutarı Göster", "Show Total", "", "" },
		};

		/// <summary>
		/// Three captions for the marquee settings: the show switch at 0, the marquee text at 1 and
		/// the wait time at 2. The same 'Kayan Yazı' / 'Marquee' text is also row 13 of the
		/// colors-and-fonts table and row 5 of the tab control table. Each copy is a separate
		/// string and is edited on its own.
		/// </summary>
		public static string[][] QuickScreenSettings_Marque = new string[][]
		{
			new string[] { "Kayan Yazıyı Göster", "Show Marquee", "", "" },
			new string[] { "Kayan Yazı", "Marquee", "", "" },
			new string[] { "Bekleme Süresi", "Wait Time", "", "" },
		};

		/// <summary>
		/// Two rows. Index 0 is empty in all four columns, and index 1 asks for confirmation before
		/// every color and font is reset to its default. The empty row holds index 0, so the reset
		/// question stays at index 1. Removing the empty row would move the question to index 0.
		/// </summary>
		public static string[][] QuickScreenSettings_Messages = new string[][]
		{
			new string[] { "", "", "", "" },
			new string[] { "Tüm renk ve fontlar varsayılan değerlerine döndürülecek. Emin misiniz ?", "All colors and fonts will be reset to their default values. Are you sure ?", "", "" },
		};

		/// <summary>
		/// Settings window titles for six quick screen kinds: sell at 0, buy, product entry / exit,
		/// depot / store, count, and price at 5. The order is the same as QuickScreen_Names, index
		/// for index, so index 3 names the depot / store screen in both tables. Any code that uses
		/// one index for both tables needs them to gain or lose rows together.
		/// </summary>
		public static string[][] QuickScreenSettings_Names = new string[][]
		{
			new string[] { "Satış Ekranı Ayarları", "Sell Screen Settings", "", "" },
			new string[] { "Alış Ekranı Ayarları", "Buy Screen Settings", "", "" },
			new string[] { "Ürün Giriş / Çıkış Ekranı Ayarları", "Product Entry / Exit Screen Settings", "", "" },
			new string[] { "Depo / Mağaza Ekranı Ayarları", "Depot / Store Screen Settings", "", "" },
			new string[] { "Sayım Ekranı Ayarları", "Count Screen Settings", "", "" },
			new string[] { "Fiyat Ekranı Ayarları", "Price Screen Settings", "", "" },
		};

		/// <summary>
		/// Captions for the orders panel settings. Row 0 shows or hides the whole order list, and
		/// rows 1 to 9 cover its columns and explanation. Rows 1 to 6 sit one above the matching
		/// titles in QuickScreen_Orders_Columns; for example, row 4 'Show Total Price' matches
		/// column 3 'Total Price'. Row 7, commission, has no column there. Rows 8 and 9 therefore
		/// sit two above their columns, net total at 6 and explanation at 7.
		/// </summary>
		public static string[][] QuickScreenSettings_Orders = new string[][]
		{
			new string[] { "Sipariş Listesini Göster", "Show Order List", "", "" },
			new string[] { "Fiş Numarasını Göster", "Show Receipt Number", "", "" },
			new string[] { "Fiş Tarih / Saatini Göster", "Show Receipt Date / Time", "", "" },
			new string[] { "Cari Hesap Adını Göster", "Show Current Account Name", "", "" },
			new string[] { "Toplam Tutarı Göster", "Show Total Price", "", "" },
			new string[] { "Satır İndirim Tutarını Göster", "Show Row Discount Price", "", "" },
			new string[] { "İndirim Tutarını Göster", "Show Discount Price", "", "" },
			new string[] { "Komisyon Tutarını Göster", "Show Commission Price", "", "" },
			new string[] { "Net Toplam Tutarı Göster", "Show Net Total Price", "", "" },
			new string[] { "Açıklamayı Göster", "Show Explanation", "", "" },
		};

		/// <summary>
		/// Captions for the other choices settings. Two heading-and-label pairs come first: sell
		/// warnings and on sell at 0 and 1, buy warnings and on buy at 2 and 3. Three document
		/// switches follow: show the document number at 4, show its date / time at 5 and print the
		/// number at 6. The sell warnings heading here has no counterpart heading at the top of
		/// QuickScreenSettings_Warnings, whose rows start directly with the per-process switches.
		/// </summary>
		public static string[][] QuickScreenSettings_Other = new string[][]
		{
			new string[] { "Satış Uyarıları", "Sell Warnings", "", "" },
			new string[] { "Satışta", "On Sell", "", "" },
			new string[] { "Alış Uyarıları", "Buy Warnings", "", "" },
			new string[] { "Alışta", "On Buy", "", "" },
			new string[] { "Evrak Numarasını Göster", "Show Document Number", "", "" },
			new string[] { "Evrak Tarihi / Saatini Göster", "Show Document Date / Time", "", "" },
			new string[] { "Evrak Numarasını Yazdır", "Print Document Number", "", "" },
		};

		/// <summary>
		/// Print setting captions, 34 rows. Rows 0 and 1 both read 'Font' in both languages, but
		/// they are separate positions. Merging them would shift every later caption, so reading
		/// row 1 would then give 'Page Width'. Rows 2 to 9 cover page size, orientation and
		/// spacing. Rows 10 to 12 cover fit-to-page, continuous paper and barcode text. Rows 13 to
		/// 30 are print switches for receipt fields and totals, and rows 31 to 33 cover printing
		/// the amount and barcode as barcodes.
		/// </summary>
		public static string[][] QuickScreenSettings_PrintSettings = new string[][]
		{
			new string[] { "Font", "Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Sayfa Genişliği", "Page Width", "", "" },
			new string[] { "Sayfa Yüksekliği", "Page Height", "", "" },
			new string[] { "Yön", "Orientation", "", "" },
			new string[] { "Sayfa Sol Boşluğu", "Page Left Space", "", "" },
			new string[] { "Sayfa Üst Boşluğu", "Page Top Space", "", "" },
			new string[] { "Sol Boşluk", "Left Space", "", "" },
			new string[] { "Üst Boşluk", "Top Space", "", "" },
			new string[] { "Satır Arası Boşluk", "Row Space", "", "" },
			new string[] { "Sayfaya Sığdır", "Fit To Page", "", "" },
			new string[] { "Sürekli Forma Yazdır", "Print To Continuous Paper", "", "" },
			new string[] { "Barkod Metnini Yazdır", "Print Barcode Text", "", "" },
			new string[] { "Fiş Numarasını Yazdır", "Print Receipt Number", "", "" },
			new string[] { "Fiş Tarihi / Saatini Yazdır", "Print Receipt Date / Time", "", "" },
			new string[] { "Fiş Tipini Yazdır", "Print Receipt Type", "", "" },
			new string[] { "Fatura Numarasını Yazdır", "Print Invoice Number", "", "" },
			new string[] { "İrsaliye Numarasını Yazdır", "Print Waybill Number", "", "" },
			new string[] { "Toplam Miktarı Yazdır", "Print Total Amount", "", "" },
			new string[] { "Toplam Puanı Yazdır", "Print Total Points", "", "" },
			new string[] { "İade Toplam Tutarı Yazdır", "Print Return Total Price", "", "" },
			new string[] { "İade Toplam Puanı Yazdır", "Print Return Total Points", "", "" },
			new string[] { "Depozito İade Toplam Tutarı Yazdır", "Print Deposit Return Total Price", "", "" },
			new string[] { "Kira Toplam Tutarı Yazdır", "Print Rent Total Price", "", "" },
			new string[] { "Kiradan İade Toplam Tutarı Yazdır", "Print Rent Return Total Price", "", "" },
			new string[] { "KDV Tutarını Yazdır", "Print VAT Price", "", "" },
			new string[] { "Toplam Tutarı (KDV Dahil) Yazdır", "Print Total Price (VAT Included)", "", "" },
			new string[] { "Satır İndirimini Yazdır", "Print Row Discount", "", "" },
			new string[] { "İndirimi Yazdır", "Print Discount", "", "" },
			new string[] { "Komisyonu Yazdır", "Print Commission", "", "" },
			new string[] { "Net Toplam Tutarı Yazdır", "Print Net Total Price", "", "" },
			new string[] { "Ürün Miktarını ve Barkodunu Birleştirip Tekbir Barkod Olarak Yazdır", "Join Product Amount And Barcode And Print As A Single Barcode", "", "" },
			new string[] { "Barkodunu Yazdır", "Print Barcode", "", "" },
			new string[] { "Ürün Miktarını Barkod Olarak Yazdır", "Print Product Amount As Barcode", "", "" },
		};

		/// <summary>
		/// Captions for the change screen settings. Rows 0 and 1 say when it opens (cash, ticket),
		/// and rows 2 and 3 are the exact-total and money button switches. Row 4 heads the button
		/// values, and the eight money button labels follow at 5 to 12. Money n is at index n + 4,
		/// so Money 1 is row 5 and Money 8 is row 12. A ninth button label would go at 13 without
		/// moving any of these.
		/// </summary>
		public static string[][] QuickScreenSettings_RemainderForm = new string[][]
		{
			new string[] { "Nakit ile Ödeme Yapılırsa Açılsın", "Open When Paid In Cash", "", "" },
			new string[] { "Ticket ile Ödeme Yapılırsa Açılsın", "Open When Paid By Ticket", "", "" },
			new string[] { "Tam Tutar Butonunu Göster", "Show Exact Total Button", "", "" },
			new string[] { "Para Butonlarını  Göster", "Show Money Buttons", "", "" },
			new string[] { "Para Buton Değerleri", "Money Button Values", "", "" },
			new string[] { "Para 1", "Money 1", "", "" },
			new string[] { "Para 2", "Money 2", "", "" },
			new string[] { "Para 3", "Money 3", "", "" },
			new string[] { "Para 4", "Money 4", "", "" },
			new string[] { "Para 5", "Money 5", "", "" },
			new string[] { "Para 6", "Money 6", "", "" },
			new string[] { "Para 7", "Money 7", "", "" },
			new string[] { "Para 8", "Money 8", "", "" },
		};

		/// <summary>
		/// One caption, the switch that shows the summary in the slide window, at index 0. The same
		/// 'Slayt Penceresi' / 'Slide Window' wording is the title at row 8 of
		/// QuickScreenSettings_TabControl.
		/// </summary>
		public static string[][] QuickScreenSettings_SlideWindow = new string[][]
		{
			new string[] { "Özet Bilgileri Slayt Penceresinde Göster", "Show Summary On The Slide Window", "", "" },
		};

		/// <summary>
		/// Settings captions for the product shortcuts grid. Row 0 shows or hides the grid, rows 1
		/// to 6 show its columns, and row 7 sorts it by product name. By their text, rows 1 to 6
		/// match columns 1, 3, 4, 5, 6 and 7 of QuickScreen_StockCardShortcuts_Columns, so unit is
		/// row 4 here but column 5 there. The number column 0 and the product name column 2 have no
		/// show switch in this table.
		/// </summary>
		public static string[][] QuickScreenSettings_StockCardShortcutsSettings = new string[][]
		{
			new string[] { "Ürün Kısayollarını Göster", "Show Product Shortcuts", "", "" },
			new string[] { "Barkodu / Kodu Göster", "Show Barcode / Code", "", "" },
			new string[] { "Özel Kodu Göster", "Show Special Code", "", "" },
			new string[] { "Fiyatı Göster", "Show Price", "", "" },
			new string[] { "Brimi Göster", "Show Unit", "", "" },
			new string[] { "Rengini Göster", "Show Color", "", "" },
			new string[] { "Boyutu Göster", "Show Size", "", "" },
			new string[] { "Ürün Adına Göre Sırala", "Sort By Product Name", "", "" },
		};

		/// <summary>
		/// Twelve tab titles for the quick screen settings window, from receipt infos at 0 to
		/// colors and fonts at 11. Several titles repeat texts held in other tables, such as
		/// receipt infos, product shortcuts, chosen products, orders and VAT allocations, and each
		/// copy is independent. Appending a page at index 12 leaves every current title in place,
		/// while inserting one in the middle moves all titles after it.
		/// </summary>
		public static string[][] QuickScreenSettings_TabControl = new string[][]
		{
			new string[] { "Fiş Bilgileri", "Receipt Infos", "", "" },
			new string[] { "Yazdırma Ayarları", "Print Settings", "", "" },
			new string[] { "Uyarılar", "Warnings", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" },
			new string[] { "Seçilen Ürünler", "Chosen Products", "", "" },
			new string[] { "Kayan Yazı", "Marquee", "", "" },
			new string[] { "Diğer Seçenekler", "Other Choices", "", "" },
			new string[] { "Para Üstü Ekranı", "Change Screen", "", "" },
			new string[] { "Slayt Penceresi", "Slide Window", "", "" },
			new string[] { "Siparişler", "Orders", "", "" },
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "Renk ve Fontlar", "Colors And Fonts", "", "" },
		};

		/// <summary>
		/// Switches for the VAT allocation panel. Row 0 shows or hides the whole panel, and rows 1
		/// to 3 cover its total, VAT price and net total. By their Turkish text these three match
		/// columns 1 to 3 of QuickScreen_VATs_Columns, so switch n and column n line up for n from
		/// 1 to 3. Column 0, the rate, has no switch.
		/// </summary>
		public static string[][] QuickScreenSettings_VATAllocations = new string[][]
		{
			new string[] { "KDV Dağılımlarını Göster", "Show VAT Allocations", "", "" },
			new string[] { "Tutarı Göster", "Show Total", "", "" },
			new string[] { "KDV Tutarını Göster", "Show VAT Price", "", "" },
			new string[] { "Net Tutarı Göster", "Show Net Total", "", "" },
		};

		/// <summary>
		/// Warning switch captions, 36 rows in labelled groups. Rows 0 to 8 are per-process
		/// warnings for cash, credit card, ticket, on credit, order, return, deposit return, rent
		/// and rent return. Row 9 heads the product process group, whose switches run from 10 to
		/// 24. Row 25 heads the count group, which has rows 26 and 27. Row 28 heads the general
		/// warnings at 29 to 35, which end with the success and error sound file captions at 34 and
		/// 35.
		/// </summary>
		public static string[][] QuickScreenSettings_Warnings = new string[][]
		{
			new string[] { "Nakit İşlemde", "On Cash Process", "", "" },
			new string[] { "Kredi Kartı İşleminde", "On Credit Card Process", "", "" },
			new string[] { "Ticket İşleminde", "On Ticket Process", "", "" },
			new string[] { "Veresiye İşleminde", "On On Credit Process", "", "" },
			new string[] { "Siparişte", "On Order", "", "" },
			new string[] { "İadede", "On Return", "", "" },
			new string[] { "Depozito İadesinde", "On Deposit Return", "", "" },
			new string[] { "Kirada", "On Rent", "", "" },
			new string[] { "Kira İadesinde", "On Rent Return", "", "" },
			new string[] { "Ürün İşlem Uyarıları", "Product Process Warnings", "", "" },
			new string[] { "Girişte Uyar", "Warn On Entry", "", "" },
			new string[] { "Çıkışta Uyar", "Warn On Exit", "", "" },
			new string[] { "Depozito Girişte Uyar", "Warn On Deposit Entry", "", "" },
			new string[] { "Depozito Çıkışta Uyar", "Warn On Deposit Exit", "", "" },
			new string[] { "Üretimden Girişte Uyar", "Warn On Production Entry", "", "" },
			new string[] { "Üretime Çıkışta Uyar", "Warn On Production Exit", "", "" },
			new string[] { "Firede Uyar", "Warn On Waste", "", "" },
			new string[] { "Depozito Firede Uyar", "Warn On Deposit Waste", "", "" },
			new string[] { "Sayım Fazlasında Uyar", "Warn On Count Surplus", "", "" },
			new string[] { "Sayım Eksiğinde Uyar", "Warn On Count Shortage", "", "" },
			new string[] { "Depozito Sayım Fazlasında Uyar", "Warn On Deposit Count Surplus", "", "" },
			new string[] { "Depozito Sayım Eksiğinde Uyar", "Warn On Deposit Count Shortage", "", "" },
			new string[] { "Açılışta Uyar", "Warn On Opening", "", "" },
			new string[] { "Depozito Açılışta Uyar", "Warn On Deposit Opening", "", "" },
			new string[] { "Seçilen Ürünlerden Üretirken Uyar", "Warn While Producing From Chosen Products", "", "" },
			new string[] { "Sayım Uyarıları", "Count Warnings", "", "" },
			new string[] { "Sayımda Uyar", "Warn On Count", "", "" },
			new string[] { "Depozito Sayımda Uyar", "Warn On Deposit Count", "", "" },
			new string[] { "Genel Uyarılar", "General Warnings", "", "" },
			new string[] { "Hata Penceresi Mouse İle Onaylanmalı", "Error Window Must Be Confirmed With The Mouse", "", "" },
			new string[] { "Ürün Fiyatı Sıfır İse Uyar", "Warn If Product Price Is Zero", "", "" },
			new string[] { "Ürünü Silerken Uyar", "Warn While Deleting A Product", "", "" },
			new string[] { "Tanımlı İndirim Uygulanırken Uyar", "Warn While Applying The Defined Discount", "", "" },
			new string[] { "İşlem Sonucunda Ses İle Uyarı Ver", "Warn With A Sound After The Process", "", "" },
			new string[] { "Başarı Ses Dosyası", "Success Sound File", "", "" },
			new string[] { "Hata Ses Dosyası", "Error Sound File", "", "" },
		};

		#endregion

		#region Quick Screen

		/// <summary>
		/// One button caption, Delete, at index 0. The same 'Sil' / 'Delete' text is also row 2 of
		/// QuickScreen_Items_Menu and row 12 of QuickScreen_Menu. Each is a separate string, so
		/// renaming the button here leaves both menu entries as they are.
		/// </summary>
		public static string[][] QuickScreen_Buttons = new string[][]
		{
			new string[] { "Sil", "Delete", "", "" },
		};

		/// <summary>
		/// Panel header texts for the quick screen: receipt infos at 0, VAT allocations at 1,
		/// orders at 2 and product shortcuts at 3. QuickScreen_ToolTips names the same panels in
		/// another order: chosen products, orders, product shortcuts, VAT allocations, receipt
		/// infos. A header index therefore cannot be reused as a tool tip index; index 1 is VAT
		/// allocations here but orders there.
		/// </summary>
		public static string[][] QuickScreen_Headers = new string[][]
		{
			new string[] { "Fiş Bilgileri", "Receipt Infos", "", "" },
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "Siparişler", "Orders", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" },
		};

		/// <summary>
		/// Labels for the receipt info panel items, 38 rows. Index 31 is empty in all four columns
		/// and sits between total discount at 30 and return total price at 32. Deleting it would
		/// move every later label down by one, so return total would then answer to index 31.
		/// Several labels, such as 0 and 10, join a number and a name with ' / ' under one caption.
		/// </summary>
		public static string[][] QuickScreen_Infos = new string[][]
		{
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "C/H Özel Kodu", "C/A Special Code", "", "" },
			new string[] { "C/H Bakiyesi", "C/A Remainder", "", "" },
			new string[] { "C/H Son Fiş Tipi", "C/A Last Receipt Type", "", "" },
			new string[] { "C/H Son Fiş Tarihi", "C/A Last Receipt Date", "", "" },
			new string[] { "C/H Son Fiş Tutarı", "C/A Last Receipt Price", "", "" },
			new string[] { "C/H Önceki Bakiye", "C/A Previous Remainder", "", "" },
			new string[] { "C/H Limiti", "C/A Limit", "", "" },
			new string[] { "C/H Kalan Limiti", "C/A Remaining Limit", "", "" },
			new string[] { "C/H Puanı", "C/A Points", "", "" },
			new string[] { "Personel No / Adı", "Personnel No / Name", "", "" },
			new string[] { "Kredi Kartı Komisyonu", "Credit Card Commission", "", "" },
			new string[] { "Ticket Komisyonu", "Ticket Commission", "", "" },
			new string[] { "Veresiye Komisyonu", "On Credit Commission", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Fiş No", "Receipt No", "", "" },
			new string[] { "Fiş Tarihi / Saati", "Receipt Date / Time", "", "" },
			new string[] { "Evrak Tipi", "Document Type", "", "" },
			new string[] { "Evrak No", "Document No", "", "" },
			new string[] { "Fatura No", "Invoice No", "", "" },
			new string[] { "Evrak Tarihi / Saati", "Document Date / Time", "", "" },
			new string[] { "Fatura Tarihi / Saati", "Invoice Date / Time", "", "" },
			new string[] { "İrsaliye No", "Waybill No", "", "" },
			new string[] { "İrsaliye Tarihi / Saati", "Waybill Date / Time", "", "" },
			new string[] { "Sevk Tarihi / Saati", "Dispatch Date / Time", "", "" },
			new string[] { "KDV'siz Toplam Tutar", "Total Price Without VAT", "", "" },
			new string[] { "Toplam KDV", "Total VAT", "", "" },
			new string[] { "Toplam Puan", "Total Points", "", "" },
			new string[] { "Satır İndirimi", "Row Discount", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Toplam İndirim", "Total Discount", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "İade Toplam Tutarı", "Return Total Price", "", "" },
			new string[] { "İade Toplam Puanı", "Return Total Points", "", "" },
			new string[] { "Depozito İade Toplam Tutarı", "Deposit Return Total Price", "", "" },
			new string[] { "Kira Toplam Tutarı", "Rent Total Price", "", "" },
			new string[] { "Kiradan İade Toplam Tutarı", "Rent Return Total Price", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" },
		};

		/// <summary>
		/// Column titles for the chosen products grid, 32 rows. Index 5 is a bare '{0}' in both
		/// languages, so the title is whatever text a formatting call supplies; formatting it with
		/// 'Extra' yields 'Extra'. 'Miktarı' / 'Amount' appears at both 1 and 13. Barcode appears
		/// three ways: joined with the amount at 0, with the code at 2 and alone at 31. Each index
		/// is its own column title, so removing a duplicate would shift every title after it.
		/// </summary>
		public static string[][] QuickScreen_Items_Columns = new string[][]
		{
			new string[] { "Miktarı Ve Barkodu", "Amount And Barcode", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "{0}", "{0}", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Markası", "Trademark", "", "" },
			new string[] { "Grubu", "Group", "", "" },
			new string[] { "Sezonu", "Season", "", "" },
			new string[] { "Reyonu", "Section", "", "" },
			new string[] { "Rengi", "Color", "", "" },
			new string[] { "Boyutu", "Size", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "Birimi", "Unit", "", "" },
			new string[] { "Fiyatı", "Price", "", "" },
			new string[] { "KDV\'si", "VAT", "", "" },
			new string[] { "KDV Değeri", "VAT Value", "", "" },
			new string[] { "KDV Tutarı", "VAT Price", "", "" },
			new string[] { "Puanı", "Points", "", "" },
			new string[] { "Toplam Puanı", "Total Points", "", "" },
			new string[] { "İndirim Yüzdeleri", "Discount Percentages", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Toplam İndirim", "Total Discount", "", "" },
			new string[] { "Fiyatı (KDV Hariç)", "Price (VAT Excluded)", "", "" },
			new string[] { "Toplam Tutarı (KDV Hariç)", "Total Price (VAT Excluded)", "", "" },
			new string[] { "Net Fiyatı", "Net Price", "", "" },
			new string[] { "Net Tutarı", "Net Total", "", "" },
			new string[] { "Net TL Fiyatı", "Net TL Price", "", "" },
			new string[] { "Net TL Tutarı", "Net TL Total", "", "" },
			new string[] { "Tutarı", "Total", "", "" },
			new string[] { "Barkodu", "Barcode", "", "" },
		};

		/// <summary>
		/// Context menu captions for a row of the chosen products grid, 15 entries. Entries 0 to 3
		/// repeat rows 10 to 13 of QuickScreen_Menu. Entries 4 and 5 repeat rows 65 and 66, entries
		/// 6 to 9 repeat the mark / unmark rows 49 to 52, and entries 10 to 12 repeat rows 57 to
		/// 59. Entries 13 and 14, copy and paste, appear only here. A wording change meant for both
		/// menus has to be made in both tables.
		/// </summary>
		public static string[][] QuickScreen_Items_Menu = new string[][]
		{
			new string[] { "Değiştir", "Edit", "", "" },
			new string[] { "Fiyat / Miktar Göster", "Show Price / Amount", "", "" },
			new string[] { "Sil", "Delete", "", "" },
			new string[] { "Ekranı Temizle / Yeni Fiş", "Clear Screen / New Receipt", "", "" },
			new string[] { "Seri No Gir", "Enter Serial No", "", "" },
			new string[] { "{0} Gir", "Enter {0}", "", "" },
			new string[] { "İade Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Return Product", "", "" },
			new string[] { "Depozito İade Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Deposit Return Product", "", "" },
			new string[] { "Kira Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Rent Product", "", "" },
			new string[] { "Kiradan İade Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Rent Return Product", "", "" },
			new string[] { "Satış Fiyatını Seç", "Choose Sell Price", "", "" },
			new string[] { "Alış Fiyatını Seç", "Choose Buy Price", "", "" },
			new string[] { "Tüm Fiyat Bilgilerini Değiştir", "Change All Price Infos", "", "" },
			new string[] { "Barkodu Hafızaya Kopyala", "Copy Barcode To Clipboard", "", "" },
			new string[] { "Hafızadaki Metni Yapıştır", "Paste Text From Clipboard", "", "" },
		};

		/// <summary>
		/// Main menu captions for the quick screen, 75 entries from 0 to 74. Group headings sit at
		/// 0 Choices and 14 Processes. The payment kinds follow at 15 to 19, and the stock
		/// movements run from 26 Entry to 42 Deposit Count. Counting is at 46 and 47, marking at 48
		/// to 53 and price choices at 57 to 59. Row 66, 'Enter {0}', takes its name through the
		/// placeholder; formatted with 'Extra' it reads 'Enter Extra'. Close is last at 74, so a
		/// new entry appended at 75 would come after it.
		/// </summary>
		public static string[][] QuickScreen_Menu = new string[][]
		{
			new string[] { "Seçimler", "Choices", "", "" },
			new string[] { "Cari Hesap Seçimi", "Choose Current Account", "", "" },
			new string[] { "Seçilen Cari Hesabı İptal Et", "Cancel The Chosen Current Account", "", "" },
			new string[] { "Personel Seçimi", "Choose Personnel", "", "" },
			new string[] { "Seçilen Personeli İptal Et", "Cancel The Chosen Personnel", "", "" },
			new string[] { "Ürün Seçimi", "Choose Product", "", "" },
			new string[] { "Toplu Ürün Seçimi", "Choose Products In Batch", "", "" },
			new string[] { "Fiş Seç", "Choose Receipt", "", "" },
			new string[] { "Sipariş Seç", "Choose Order", "", "" },
			new string[] { "Kiradaki Ürün Seçimi", "Choose Rented Product", "", "" },
			new string[] { "Değiştir", "Edit", "", "" },
			new string[] { "Fiyat / Miktar Göster", "Show Price / Amount", "", "" },
			new string[] { "Sil", "Delete", "", "" },
			new string[] { "Ekranı Temizle / Yeni Fiş", "Clear Screen / New Receipt", "", "" },
			new string[] { "İşlemler", "Processes", "", "" },
			new string[] { "Nakit", "Cash", "", "" },
			new string[] { "Kredi Kartı", "Credit Card", "", "" },
			new string[] { "Kredi Kartı (Seçimli / Taksitli)", "Credit Card (Chosen / With Installments)", "", "" },
			new string[] { "Ticket", "Ticket", "", "" },
			new string[] { "Veresiye", "On Credit", "", "" },
			new string[] { "Ödemeler", "Payments", "", "" },
			new string[] { "Siparis", "Order", "", "" },
			new string[] { "İade", "Return", "", "" },
			new string[] { "Depozito İade", "Deposit Return", "", "" },
			new string[] { "Kira", "Rent", "", "" },
			new string[] { "Kiradan İade", "Rent Return", "", "" },
			new string[] { "Giriş", "Entry", "", "" },
			new string[] { "Çıkış", "Exit", "", "" },
			new string[] { "Depozito Giriş", "Deposit Entry", "", "" },
			new string[] { "Depozito Çıkış", "Deposit Exit", "", "" },
			new string[] { "Üretimden Giriş", "Production Entry", "", "" },
			new string[] { "Üretime Çıkış", "Production Exit", "", "" },
			new string[] { "Fire", "Waste", "", "" },
			new string[] { "Depozito Fire", "Deposit Waste", "", "" },
			new string[] { "Sayım Fazlası", "Count Surplus", "", "" },
			new string[] { "Sayım Eksiği", "Count Shortage", "", "" },
			new string[] { "Depozito Sayım Fazlası", "Deposit Count Surplus", "", "" },
			new string[] { "Depozito Sayım Eksiği", "Deposit Count Shortage", "", "" },
			new string[] { "Açılış", "Opening", "", "" },
			new string[] { "Depozito Açılış", "Deposit Opening", "", "" },
			new string[] { "Transfer", "Transfer", "", "" },
			new string[] { "Sayım", "Count", "", "" },
			new string[] { "Depozito Sayım", "Deposit Count", "", "" },
			new string[] { "Seçilen Ürünlerden Üret", "Produce From Chosen Products", "", "" },
			new string[] { "Cari Hesap Tahsilatı", "Current Account Collection", "", "" },
			new string[] { "El Terminalinden Oku", "Read From Hand Terminal", "", "" },
			new string[] { "Sayıma Başla", "Start Count", "", "" },
			new string[] { "Sayımı Sonlandır", "Finish Count", "", "" },
			new string[] { "Seç / Seçimi Kaldır", "Mark / Unmark", "", "" },
			new string[] { "İade Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Return Product", "", "" },
			new string[] { "Depozito İade Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Deposit Return Product", "", "" },
			new string[] { "Kira Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Rent Product", "", "" },
			new string[] { "Kiradan İade Ürünü Seç / Seçimi Kaldır", "Mark / Unmark Rent Return Product", "", "" },
			new string[] { "Tüm Seçimleri Kaldır", "Remove All Marks", "", "" },
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Ödeme İndirimini Uygula", "Apply Payment Discount", "", "" },
			new string[] { "Satış Fiyatını Seç", "Choose Sell Price", "", "" },
			new string[] { "Alış Fiyatını Seç", "Choose Buy Price", "", "" },
			new string[] { "Tüm Fiyat Bilgilerini Değiştir", "Change All Price Infos", "", "" },
			new string[] { "Fiş Bilgilerini Değiştir", "Change Receipt Info", "", "" },
			new string[] { "Fiş Tarih / Saatini Gir", "Enter Receipt Date / Time", "", "" },
			new string[] { "Evrak Numarası Gir", "Enter Document Number", "", "" },
			new string[] { "Evrak Tarih / Saatini Gir", "Enter Document Date / Time", "", "" },
			new string[] { "Açıklama Gir", "Enter Explanation", "", "" },
			new string[] { "Seri No Gir", "Enter Serial No", "", "" },
			new string[] { "{0} Gir", "Enter {0}", "", "" },
			new string[] { "Seçilen Ürünleri Dosyaya Kaydet", "Save Chosen Products To File", "", "" },
			new string[] { "Seçilen Ürünleri Dosyadan Yükle", "Load Chosen Products From File", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Önizleme", "Preview", "", "" },
			new string[] { "Yazdır", "Print", "", "" },
			new string[] { "Fiş / Fatura / İrsaliye Yazdır", "Print Receipt / Invoice / Waybill", "", "" },
			new string[] { "Seçilen Ürünleri Barkod Yazdırma Ekranına Gönder", "Send Chosen Products To The Barcode Print Screen", "", "" },
			new string[] { "Kapat", "Close", "", "" },
		};

		/// <summary>
		/// The quick screen's 109 messages. Rows 5 to 13 cover marking conflicts, rows 14 to 28 and
		/// 45 to 58 missing rights, rows 29 to 41 payment and credit limits, rows 66 to 84 stock
		/// and lookup errors, and the remaining rows confirmations and hand terminal texts. Rows 1,
		/// 2, 29 to 31 and 42 start in lower case, read as sentence endings and carry no
		/// placeholder. With {0} = 15, row 32 gives 'At most 15 % discount can be given on a cash
		/// process !'. Row 38 takes two arguments in order: 100 and 40 give '...at least 100, but
		/// its last payment is 40 !'.
		/// </summary>
		public static string[][] QuickScreen_Messages = new string[][]
		{
			new string[] { "Fişe uygulanmış bir indirim var. İndirim silinsin mi ?", "A discount is applied to the receipt. Should the discount be cleared ?", "", "" },
			new string[] { "depozito ürünü değil !", "is not a deposit product !", "", "" },
			new string[] { "kiralık ürün değil !", "is not a rental product !", "", "" },
			new string[] { "Bu fatura numarası başka bir fişte kullanılmış. Yeni bir fatura numarası alınsın mı ?", "This invoice number is used on another receipt. Should a new invoice number be taken ?", "", "" },
			new string[] { "Bu irsaliye numarası başka bir fişte kullanılmış. Yeni bir irsaliye numarası alınsın mı ?", "This waybill number is used on another receipt. Should a new waybill number be taken ?", "", "" },
			new string[] { "İade olarak seçilmiş ürünler bu satış işleminde kullanılamaz !", "Products marked as return cannot be used in this sell process !", "", "" },
			new string[] { "Depozito iade olarak seçilmiş ürünler bu satış işleminde kullanılamaz !", "Products marked as deposit return cannot be used in this sell process !", "", "" },
			new string[] { "Kira olarak seçilmiş ürünler bu satış işleminde kullanılamaz !", "Products marked as rent cannot be used in this sell process !", "", "" },
			new string[] { "Kiradan iade olarak seçilmiş ürünler bu satış işleminde kullanılamaz !", "Products marked as rent return cannot be used in this sell process !", "", "" },
			new string[] { "İade olarak seçilmiş ürünler bu alış işleminde kullanılamaz !", "Products marked as return cannot be used in this buy process !", "", "" },
			new string[] { "Depozito iade olarak seçilmiş ürünler bu alış işleminde kullanılamaz !", "Products marked as deposit return cannot be used in this buy process !", "", "" },
			new string[] { "Fişteki tüm ürünler iade olarak seçilemez !", "All products on the receipt cannot be marked as return !", "", "" },
			new string[] { "Fişteki tüm ürünler depozito iade olarak seçilemez !", "All products on the receipt cannot be marked as deposit return !", "", "" },
			new string[] { "Fişte iade, depozito iade, kira veya kiradan iade olarak seçilmemiş en az bir ürün olmalıdır !", "The receipt must have at least one product not marked as return, deposit return, rent or rent return !", "", "" },
			new string[] { "Cari hesap seçmeden işlem yapma yetkiniz yok. Cari hesap seçmek ister misiniz ?", "You have no right to process without choosing a current account. Do you want to choose a current account ?", "", "" },
			new string[] { "Cari hesap seçme yetkiniz yok !", "You have no right to choose a current account !", "", "" },
			new string[] { "Personel seçmeden işlem yapma yetkiniz yok. Personel seçmek ister misiniz ?", "You have no right to process without choosing a personnel. Do you want to choose a personnel ?", "", "" },
			new string[] { "Personel seçme yetkiniz yok !", "You have no right to choose a personnel !", "", "" },
			new string[] { "Kullanıcının '{0}' yetkisi yok !", "The user has no '{0}' right !", "", "" },
			new string[] { "Kullanıcının 'Sipariş' yetkisi yok !", "The user has no 'Order' right !", "", "" },
			new string[] { "Kullanıcının 'İade' yetkisi yok !", "The user has no 'Return' right !", "", "" },
			new string[] { "Kullanıcının 'Depozito İade' yetkisi yok !", "The user has no 'Deposit Return' right !", "", "" },
			new string[] { "Kullanıcının 'Kira' yetkisi yok !", "The user has no 'Rent' right !", "", "" },
			new string[] { "Kullanıcının 'Kiradan İade' yetkisi yok !", "The user has no 'Rent Return' right !", "", "" },
			new string[] { "{0} işleminde cari hesap seçmelisiniz !", "You must choose a current account for the {0} process !", "", "" },
			new string[] { "Kullanıcının 'Nakit' yetkisi yok !", "The user has no 'Cash' right !", "", "" },
			new string[] { "Kullanıcının 'Kredi Kartı' yetkisi yok !", "The user has no 'Credit Card' right !", "", "" },
			new string[] { "Kullanıcının 'Ticket' yetkisi yok !", "The user has no 'Ticket' right !", "", "" },
			new string[] { "Kullanıcının 'Veresiye' yetkisi yok !", "The user has no 'On Credit' right !", "", "" },
			new string[] { "kredi kartı ile satılamaz !", "cannot be sold by credit card !", "", "" },
			new string[] { "ticket ile satılamaz !", "cannot be sold by ticket !", "", "" },
			new string[] { "veresiye satılamaz !", "cannot be sold on credit !", "", "" },
			new string[] { "Nakit işlemde en fazla % {0} indirim yapılabilir !", "At most {0} % discount can be given on a cash process !", "", "" },
			new string[] { "Kredi kartı işleminde en fazla % {0} indirim yapılabilir !", "At most {0} % discount can be given on a credit card process !", "", "" },
			new string[] { "Ticket işleminde en fazla % {0} indirim yapılabilir !", "At most {0} % discount can be given on a ticket process !", "", "" },
			new string[] { "Veresiye işleminde en fazla % {0} indirim yapılabilir !", "At most {0} % discount can be given on an on credit process !", "", "" },
			new string[] { "Fişte kira olarak seçilmemiş kiralık ürün var !", "There is a rental product on the receipt that is not marked as rent !", "", "" },
			new string[] { "Cari hesabın ödeme günü geçti !", "The payment day of the current account has passed !", "", "" },
			new string[] { "Cari hesabın en az {0} ödeme yapması gerekirken son ödemesi {1} !", "The current account had to pay at least {0}, but its last payment is {1} !", "", "" },
			new string[] { "Bu cari hesaba veresiye işlem yapılamaz !", "No on credit process can be done for this current account !", "", "" },
			new string[] { "Cari hesap limiti aşılıyor ! Kalan limit : {0}", "The current account limit is exceeded ! Remaining limit : {0}", "", "" },
			new string[] { "Cari hesabın veresiye limiti yok !", "The current account has no credit limit !", "", "" },
			new string[] { "işlemi yapılacak. Emin misiniz ?", "process will be done. Are you sure ?", "", "" },
			new string[] { "Kaydetmek istiyor musunuz ?", "Do you want to save ?", "", "" },
			new string[] { "Depozito iadesinden sonra net tutar {0} olacak. Devam etmek istiyor musunuz ?", "The net total will be {0} after the deposit return. Do you want to continue ?", "", "" },
			new string[] { "Kullanıcının 'Giriş' yetkisi yok !", "The user has no 'Entry' right !", "", "" },
			new string[] { "Kullanıcının 'Çıkış' yetkisi yok !", "The user has no 'Exit' right !", "", "" },
			new string[] { "Kullanıcının 'Depozito Giriş' yetkisi yok !", "The user has no 'Deposit Entry' right !", "", "" },
			new string[] { "Kullanıcının 'Depozito Çıkış' yetkisi yok !", "The user has no 'Deposit Exit' right !", "", "" },
			new string[] { "Kullanıcının 'Üretimden Giriş' yetkisi yok !", "The user has no 'Production Entry' right !", "", "" },
			new string[] { "Kullanıcının 'Üretime Çıkış' yetkisi yok !", "The user has no 'Production Exit' right !", "", "" },
			new string[] { "Kullanıcının 'Fire' yetkisi yok !", "The user has no 'Waste' right !", "", "" },
			new string[] { "Kullanıcının 'Depozito Fire' yetkisi yok !", "The user has no 'Deposit Waste' right !", "", "" },
			new string[] { "Kullanıcının 'Sayım Fazlası' yetkisi yok !", "The user has no 'Count Surplus' right !", "", "" },
			new string[] { "Kullanıcının 'Sayım Eksiği' yetkisi yok !", "The user has no 'Count Shortage' right !", "", "" },
			new string[] { "Kullanıcının 'Depozito Sayım Fazlası' yetkisi yok !", "The user has no 'Deposit Count Surplus' right !", "", "" },
			new string[] { "Kullanıcının 'Depozito Sayım Eksiği' yetkisi yok !", "The user has no 'Deposit Count Shortage' right !", "", "" },
			new string[] { "Kullanıcının 'Sayım' yetkisi yok !", "The user has no 'Count' right !", "", "" },
			new string[] { "Kullanıcının 'Depozito Sayım' yetkisi yok !", "The user has no 'Deposit Count' right !", "", "" },
			new string[] { "Ürün iade olarak seçilmiş. Seçim kaldırılsın mı ?", "The product is marked as return. Should the mark be removed ?", "", "" },
			new string[] { "Ürün depozito iade olarak seçilmiş. Seçim kaldırılsın mı ?", "The product is marked as deposit return. Should the mark be removed ?", "", "" },
			new string[] { "Ürün kira olarak seçilmiş. Seçim kaldırılsın mı ?", "The product is marked as rent. Should the mark be removed ?", "", "" },
			new string[] { "Ürün kiradan iade olarak seçilmiş. Seçim kaldırılsın mı ?", "The product is marked as rent return. Should the mark be removed ?", "", "" },
			new string[] { "Hizmet ürünleri iade olarak seçilemez !", "Service products cannot be marked as return !", "", "" },
			new string[] { "Kiradan iade için önce cari hesap seçmelisiniz !", "You must choose a current account for the rent return first !", "", "" },
			new string[] { "Ürün cari hesabın kiradaki ürünleri arasında bulunamadı !", "The product is not found among the rented products of the current account !", "", "" },
			new string[] { "Hata", "Error", "", "" },
			new string[] { "Geçersiz miktar !", "Invalid amount !", "", "" },
			new string[] { "Ürün fiyatı sıfır !", "Product price is zero !", "", "" },
			new string[] { "Ürün miktarı yetersiz", "Product amount is insufficient", "", "" },
			new string[] { "Ürün miktarı eksiye düşmüş", "Product amount is below zero", "", "" },
			new string[] { "Ürün miktarı minimum miktarın altına düşüyor", "Product amount falls below the minimum amount", "", "" },
			new string[] { "Ürün miktarı minimum miktarın altında", "Product amount is below the minimum amount", "", "" },
			new string[] { "Ürün miktarı maksimum miktarın üstüne çıkıyor", "Product amount rises above the maximum amount", "", "" },
			new string[] { "Ürün miktarı maksimum miktarın üstünde", "Product amount is above the maximum amount", "", "" },
			new string[] { "Kısayolun ürünü bulunamadı !", "The product of the shortcut is not found !", "", "" },
			new string[] { "Ürün bulunamadı !", "Product not found !", "", "" },
			new string[] { "Ürün veya ürün kısayolu bulunamadı !", "Product or product shortcut not found !", "", "" },
			new string[] { "Terazi barkodundaki miktar sıfır !", "The amount in the scale barcode is zero !", "", "" },
			new string[] { "Fiş bulunamadı !", "Receipt not found !", "", "" },
			new string[] { "Geçersiz cari hesap numarası !", "Invalid current account number !", "", "" },
			new string[] { "Cari hesap bulunamadı !", "Current account not found !", "", "" },
			new string[] { "Geçersiz personel numarası !", "Invalid personnel number !", "", "" },
			new string[] { "Personel bulunamadı !", "Personnel not found !", "", "" },
			new string[] { "Silinecek ürün listede bulunamadı !", "The product to delete is not found in the list !", "", "" },
			new string[] { "Fişte kiradan iade ürünleri var. Cari hesabı iptal etmek istiyor musunuz ?", "There are rent return products on the receipt. Do you want to cancel the current account ?", "", "" },
			new string[] { "Cari hesap seçilmedi. Yazdırmak istiyor musunuz ?", "No current account is chosen. Do you want to print ?", "", "" },
			new string[] { "Verilen para tutardan az !", "The tendered money is less than the total !", "", "" },
			new string[] { "Tanımlı indirim uygulansın mı ?", "Should the defined discount be applied ?", "", "" },
			new string[] { "Aktif sayım yok. Yeni sayım başlatılsın mı ?", "There is no active count. Should a new count be started ?", "", "" },
			new string[] { "Tahsilat için önce cari hesap seçmelisiniz !", "You must choose a current account for the collection first !", "", "" },
			new string[] { "Tahsilat tutarını giriniz !", "Enter the collection amount !", "", "" },
			new string[] { "Cari hesaptan tahsilat yapılacak. Emin misiniz ?", "A collection will be made from the current account. Are you sure ?", "", "" },
			new string[] { "Cari hesaba ödeme yapılacak. Emin misiniz ?", "A payment will be made to the current account. Are you sure ?", "", "" },
			new string[] { "Seçilen ürünlerin fiyatları yeni fiyat tipine göre güncellensin mi ?", "Should the prices of the chosen products be updated to the new price type ?", "", "" },
			new string[] { "Seçilen ürünler silinecek. Emin misiniz ?", "The chosen products will be deleted. Are you sure ?", "", "" },
			new string[] { "El terminalinden okunsun mu ?", "Should it be read from the hand terminal ?", "", "" },
			new string[] { "El terminalinden daha önce okunmuş veri var. Bu veri kullanılsın mı ?", "There is data read from the hand terminal before. Should this data be used ?", "", "" },
			new string[] { "El terminalinden okunuyor...", "Reading from the hand terminal...", "", "" },
			new string[] { "El terminalinden veri okunamadı !", "No data could be read from the hand terminal !", "", "" },
			new string[] { "El terminali dosyasındaki satır hatalı !", "The line in the hand terminal file is invalid !", "", "" },
			new string[] { "Kiradaki ürünleri seçmek için önce cari hesap seçmelisiniz !", "You must choose a current account to choose the rented products first !", "", "" },
			new string[] { "Hafızada metin yok !", "There is no text in the clipboard !", "", "" },
			new string[] { "Ürün silinsin mi ?", "Should the product be deleted ?", "", "" },
			new string[] { "Seçilen ürünlerden üretim yapılacak. Emin misiniz ?", "Production will be made from the chosen products. Are you sure ?", "", "" },
			new string[] { "Üretilecek ürün yok !", "There is no product to produce !", "", "" },
			new string[] { "Seçilen ürünler varsayılan dosyaya kaydedilsin mi ? (Hayır: Dosya seçimi)", "Should the chosen products be saved to the default file ? (No: choose a file)", "", "" },
			new string[] { "Varsayılan dosyadan yüklensin mi ? (Hayır: Dosya seçimi)", "Should it be loaded from the default file ? (No: choose a file)", "", "" },
			new string[] { "Listedeki ürünler silinsin mi ? (Hayır: Dosyadaki ürünler listeye eklenir)", "Should the products in the list be cleared ? (No: the file's products are added to the list)", "", "" },
		};

		/// <summary>
		/// Titles of the six quick screen kinds, sell at 0 through price at 5. Each title is the
		/// matching QuickScreenSettings_Names entry without the words 'Ayarları' / 'Settings'. For
		/// example, index 4 is 'Count Screen' here and 'Count Screen Settings' there.
		/// </summary>
		public static string[][] QuickScreen_Names = new string[][]
		{
			new string[] { "Satış Ekranı", "Sell Screen", "", "" },
			new string[] { "Alış Ekranı", "Buy Screen", "", "" },
			new string[] { "Ürün Giriş / Çıkış Ekranı", "Product Entry / Exit Screen", "", "" },
			new string[] { "Depo / Mağaza Ekranı", "Depot / Store Screen", "", "" },
			new string[] { "Sayım Ekranı", "Count Screen", "", "" },
			new string[] { "Fiyat Ekranı", "Price Screen", "", "" },
		};

		/// <summary>
		/// Column titles for the orders grid: receipt number at 0, date / time at 1, account name
		/// at 2, then total, row discount, discount and net total at 3 to 6, and explanation at 7.
		/// This table has no commission column, which is the gap noted against the orders settings
		/// table.
		/// </summary>
		public static string[][] QuickScreen_Orders_Columns = new string[][]
		{
			new string[] { "Fiş No", "Receipt No", "", "" },
			new string[] { "Tarihi / Saati", "Date / Time", "", "" },
			new string[] { "Cari Hesap Adı", "Current Account Name", "", "" },
			new string[] { "Toplam Tutarı", "Total Price", "", "" },
			new string[] { "Satır İndirimi Tutarı", "Row Discount Price", "", "" },
			new string[] { "İndirim Tutarı", "Discount Price", "", "" },
			new string[] { "Net Toplam Tutar", "Net Total Price", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" },
		};

		/// <summary>
		/// Context menu captions for the orders grid: choose at 0, cancel at 1 and refresh at 2.
		/// The product shortcuts menu uses the same 'Seç' / 'Choose' and 'Yenile' / 'Refresh' texts
		/// but has no cancel entry. Refresh is therefore index 2 here and index 1 there.
		/// </summary>
		public static string[][] QuickScreen_Orders_Menu = new string[][]
		{
			new string[] { "Seç", "Choose", "", "" },
			new string[] { "İptal Et", "Cancel", "", "" },
			new string[] { "Yenile", "Refresh", "", "" },
		};

		/// <summary>
		/// Mixed quick screen texts, 62 rows. Process names are at 0 to 6, discount and total lines
		/// at 7 to 33, printed totals and receipt fields at 34 to 56, and entry prompts at 57 to
		/// 61. Rows 9, 12, 16, 20, 24 and 46 are empty in every column. Each return, deposit
		/// return, rent and rent return group has the shape total, empty, discount, net, as in 11
		/// to 14. Rows 8 to 10 and 45 to 47 repeat the discount, empty, net total pattern. Dropping
		/// any empty row moves every later text.
		/// </summary>
		public static string[][] QuickScreen_Other = new string[][]
		{
			new string[] { "Satış", "Sell", "", "" },
			new string[] { "Alış", "Buy", "", "" },
			new string[] { "Kira", "Rent", "", "" },
			new string[] { "Kiradan İade", "Rent Return", "", "" },
			new string[] { "Veresiye", "On Credit", "", "" },
			new string[] { "İade", "Return", "", "" },
			new string[] { "Depozito İade", "Deposit Return", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "İndirim Oranı", "Discount Rate", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Net Toplam Tutar", "Net Total Price", "", "" },
			new string[] { "İade Toplam Tutarı", "Return Total Price", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "İade İndirimi", "Return Discount", "", "" },
			new string[] { "İade Net Tutarı", "Return Net Price", "", "" },
			new string[] { "Depozito İade Toplam Tutarı", "Deposit Return Total Price", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Depozito İade İndirimi", "Deposit Return Discount", "", "" },
			new string[] { "Depozito İade Net Tutarı", "Deposit Return Net Price", "", "" },
			new string[] { "Kira Toplam Tutarı", "Rent Total Price", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Kira İndirimi", "Rent Discount", "", "" },
			new string[] { "Kira Net Tutarı", "Rent Net Price", "", "" },
			new string[] { "Kiradan İade Toplam Tutarı", "Rent Return Total Price", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Kiradan İade İndirimi", "Rent Return Discount", "", "" },
			new string[] { "Kiradan İade Net Tutarı", "Rent Return Net Price", "", "" },
			new string[] { "Tüm İadeler Toplamı", "All Returns Total", "", "" },
			new string[] { "Ödenecek Tutar", "Amount To Pay", "", "" },
			new string[] { "Tahsil Edilecek Tutar", "Amount To Collect", "", "" },
			new string[] { "Toplam Tutar", "Total Price", "", "" },
			new string[] { "Mevcut Miktar", "Current Amount", "", "" },
			new string[] { "Minimum Miktar", "Minimum Amount", "", "" },
			new string[] { "Maksimum Miktar", "Maximum Amount", "", "" },
			new string[] { "Fiş No", "Receipt No", "", "" },
			new string[] { "Toplam Miktar", "Total Amount", "", "" },
			new string[] { "Toplam Puan", "Total Points", "", "" },
			new string[] { "İade Toplam Tutarı", "Return Total Price", "", "" },
			new string[] { "İade Toplam Puanı", "Return Total Points", "", "" },
			new string[] { "Depozito İade Toplam Tutarı", "Deposit Return Total Price", "", "" },
			new string[] { "Kira Toplam Tutarı", "Rent Total Price", "", "" },
			new string[] { "Kiradan İade Toplam Tutarı", "Rent Return Total Price", "", "" },
			new string[] { "Toplam Tutar", "Total Price", "", "" },
			new string[] { "KDV Tutarı", "VAT Price", "", "" },
			new string[] { "Satır İndirimi", "Row Discount", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Net Toplam Tutar", "Net Total Price", "", "" },
			new string[] { "Fiş No", "Receipt No", "", "" },
			new string[] { "Fiş Tarihi / Saati", "Receipt Date / Time", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Evrak No", "Document No", "", "" },
			new string[] { "Fatura No", "Invoice No", "", "" },
			new string[] { "İrsaliye No", "Waybill No", "", "" },
			new string[] { "C/H No", "C/A No", "", "" },
			new string[] { "C/H Adı", "C/A Name", "", "" },
			new string[] { "C/H Özel Kodu", "C/A Special Code", "", "" },
			new string[] { "Açıklama Gir", "Enter Explanation", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" },
			new string[] { "Seri No Gir", "Enter Serial No", "", "" },
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Gir", "Enter", "", "" },
		};

		/// <summary>
		/// Column titles for the product shortcuts grid: the number at 0, then barcode / code,
		/// product name, special code, price, unit, color and size at 1 to 7. Row 0 'No' and the
		/// English text match. Product name at 2 is also the field that row 7 of the shortcut
		/// settings table sorts by.
		/// </summary>
		public static string[][] QuickScreen_StockCardShortcuts_Columns = new string[][]
		{
			new string[] { "No", "No", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Fiyatı", "Price", "", "" },
			new string[] { "Birimi", "Unit", "", "" },
			new string[] { "Rengi", "Color", "", "" },
			new string[] { "Boyutu", "Size", "", "" },
		};

		/// <summary>
		/// Two context menu captions for the product shortcuts grid, choose at 0 and refresh at 1.
		/// They reuse the wording of rows 0 and 2 of the orders menu as separate strings.
		/// </summary>
		public static string[][] QuickScreen_StockCardShortcuts_Menu = new string[][]
		{
			new string[] { "Seç", "Choose", "", "" },
			new string[] { "Yenile", "Refresh", "", "" },
		};

		/// <summary>
		/// Tool tip texts, 28 rows. Panel names are at 0 to 4. The name, pictures, director text,
		/// displays and marquee are at 5 to 13, and the key-labelled action buttons at 14 to 27.
		/// The key in parentheses is identical in both columns, so the English tips keep Turkish
		/// letters, such as 'Credit Card (K)', 'Return (İ)' and 'Exit (Ç)'. T appears in both
		/// 'Ticket (T)' and 'Transfer (T,+)', and rows 18, 23, 25 and 26 list '+' as a second key.
		/// </summary>
		public static string[][] QuickScreen_ToolTips = new string[][]
		{
			new string[] { "Seçilen Ürünler", "Chosen Products", "", "" },
			new string[] { "Siparişler", "Orders", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" },
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "Fiş Bilgileri", "Receipt Infos", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Ürün Resmi", "Product Picture", "", "" },
			new string[] { "Cari Hesap Resmi", "Current Account Picture", "", "" },
			new string[] { "Yönlendirici Metin", "Director Text", "", "" },
			new string[] { "Barkodu / Miktarı", "Barcode / Amount", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "Toplam Miktarı", "Total Amount", "", "" },
			new string[] { "Toplam Tutarı", "Total Price", "", "" },
			new string[] { "Kayan Yazı", "Marquee", "", "" },
			new string[] { "Çarp (*)", "Multiply (*)", "", "" },
			new string[] { "Giriş (Enter)", "Enter (Enter)", "", "" },
			new string[] { "Sil (Del)", "Delete (Del)", "", "" },
			new string[] { "Ekranı Temizle (C)", "Clear Screen (C)", "", "" },
			new string[] { "Nakit (N,+)", "Cash (N,+)", "", "" },
			new string[] { "Kredi Kartı (K)", "Credit Card (K)", "", "" },
			new string[] { "Ticket (T)", "Ticket (T)", "", "" },
			new string[] { "Veresiye (V)", "On Credit (V)", "", "" },
			new string[] { "İade (İ)", "Return (İ)", "", "" },
			new string[] { "Giriş (G,+)", "Entry (G,+)", "", "" },
			new string[] { "Çıkış (Ç)", "Exit (Ç)", "", "" },
			new string[] { "Transfer (T,+)", "Transfer (T,+)", "", "" },
			new string[] { "Sayım (S,+)", "Count (S,+)", "", "" },
			new string[] { "Depozito Sayım (D)", "Deposit Count (D)", "", "" },
		};

		/// <summary>
		/// Four column titles for the VAT allocation grid: the rate at 0, then price, VAT price and
		/// net total at 1 to 3. The Turkish for rows 1 to 3 matches the show switches of
		/// QuickScreenSettings_VATAllocations, but the English differs there. Column 1 reads
		/// 'Price' where the switch reads 'Show Total'.
		/// </summary>
		public static string[][] QuickScreen_VATs_Columns = new string[][]
		{
			new string[] { "KDV", "VAT", "", "" },
			new string[] { "Tutar", "Price", "", "" },
			new string[] { "KDV Tutarı", "VAT Price", "", "" },
			new string[] { "Net Tutarı", "Net Total", "", "" },
		};

		#endregion

		#region Quick Stock Card Create

		/// <summary>
		/// Window title for quick product creation, the table's single row at index 0.
		/// </summary>
		public static string[][] QuickStockCardCreate = new string[][]
		{
			new string[] { "Hızlı Ürün Oluşturma", "Quick Product Create", "", "" },
		};

		/// <summary>
		/// Captions for the product barcode / code entry form. The title is at 0, followed by
		/// barcode / code, product name, product name 2, special code, color and size at 1 to 6.
		/// Product name 2 at row 3 has no counterpart in the file's other product caption tables,
		/// which each carry a single name row.
		/// </summary>
		public static string[][] QuickStockCardCreateInfo = new string[][]
		{
			new string[] { "Ürün Barkod / Kod Bilgisi", "Product Barcode / Code Info", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Ürün Adı 2", "Product Name 2", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Rengi", "Color", "", "" },
			new string[] { "Boyutu", "Size", "", "" },
		};

		/// <summary>
		/// Barcode validation texts: missing at 0, non-digit characters at 1, wrong length for
		/// scale products at 2 and 3, wrong check digit at 4, already in the list at 5 and
		/// belonging to another product at 6. Rows 2 and 3 are the two halves of one sentence
		/// around a digit count. Row 2 keeps a trailing space and row 3 a leading space for that
		/// purpose. Row 2 + "7" + row 3 reads 'The barcode of scale products must be 7 digits long
		/// !'. Trimming either row would join the number to the words.
		/// </summary>
		public static string[][] QuickStockCardCreateInfo_Messages = new string[][]
		{
			new string[] { "Barkodu / Kodu girmelisiniz !", "You must enter the barcode / code !", "", "" },
			new string[] { "Barkod yalnızca rakamlardan oluşmalıdır !", "The barcode must consist of digits only !", "", "" },
			new string[] { "Terazi ürünlerinin barkodu ", "The barcode of scale products must be ", "", "" },
			new string[] { " haneli olmalıdır !", " digits long !", "", "" },
			new string[] { "Barkodun kontrol hanesi hatalı !", "The check digit of the barcode is wrong !", "", "" },
			new string[] { "Bu barkod listede zaten var !", "This barcode is already in the list !", "", "" },
			new string[] { "Bu barkod başka bir ürüne ait !", "This barcode belongs to another product !", "", "" },
		};

		/// <summary>
		/// One delete confirmation at index 0. The same text, 'Should the chosen record be deleted
		/// ?', is also row 6 of ReceiptDetailDetails_Messages. The two are separate copies.
		/// </summary>
		public static string[][] QuickStockCardCreate_Messages = new string[][]
		{
			new string[] { "Seçili kayıt silinsin mi ?", "Should the chosen record be deleted ?", "", "" },
		};

		#endregion

		#region ReCalculate Cards

		/// <summary>
		/// Texts for the card recalculation window: title at 0, description at 1, backup option at
		/// 2 and the start button at 3. Under the Windows Forms access-key convention, the
		/// ampersand in '&amp;Calculate' underlines C and lets Alt+C press the button. A literal
		/// ampersand in such text would be written '&amp;&amp;'. Row 1 escapes its double quotes as
		/// \" so the section names appear in quotation marks.
		/// </summary>
		public static string[][] ReCalculateCards = new string[][]
		{
			new string[] { "Kartları (Ürünler, Cari Hesaplar, Banka Hesapları) Yeniden Hesapla", "Recalculate Cards (Products, Current Accounts, Bank Accounts)", "", "" },
			new string[] { "\"Ürünler\", \"Cari Hesaplar\" ve \"Banka Hesapları\" na ait miktarlar ve bakiyeler, fişler üzerinden yeniden hesaplanır.", "The amounts and remainders of \"Products\", \"Current Accounts\" and \"Bank Accounts\" are recalculated from the receipts.", "", "" },
			new string[] { "Yedekle", "Backup", "", "" },
			new string[] { "&Hesapla", "&Calculate", "", "" },
		};

		/// <summary>
		/// Four messages for recalculation. Rows 0 and 1 are questions, one asking for confirmation
		/// and one warning that accounts are shared between periods. Rows 2 and 3 are the started
		/// and finished status lines, and only row 2 ends with an ellipsis.
		/// </summary>
		public static string[][] ReCalculateCards_Messages = new string[][]
		{
			new string[] { "Kartlar yeniden hesaplanacak. Emin misiniz ?", "The cards will be recalculated. Are you sure ?", "", "" },
			new string[] { "Cari hesaplar / banka hesapları dönemler arasında ortak kullanılıyor. Devam etmek istiyor musunuz ?", "Current accounts / bank accounts are shared between periods. Do you want to continue ?", "", "" },
			new string[] { "Hesaplama başladı...", "Calculation started...", "", "" },
			new string[] { "Hesaplama bitti.", "Calculation finished.", "", "" },
		};

		#endregion

		#region Receipt Detail Detail Info

		/// <summary>
		/// Captions for the single-detail entry form. Row 0, '{0} Info', is completed by formatting
		/// a name into it; for example, string.Format(row, "Serial No") gives 'Serial No Info'. Row
		/// 1 labels the value field.
		/// </summary>
		public static string[][] ReceiptDetailDetailInfo = new string[][]
		{
			new string[] { "{0} Bilgisi", "{0} Info", "", "" },
			new string[] { "Değeri", "Value", "", "" },
		};

		/// <summary>
		/// One validation text that is the end of a sentence: it starts with a space and has no
		/// subject. Putting a label in front, such as 'Lot No' + this row, reads 'Lot No cannot be
		/// empty or zero !'. The row has no {0} placeholder, so string.Format would return it
		/// unchanged.
		/// </summary>
		public static string[][] ReceiptDetailDetailInfo_Messages = new string[][]
		{
			new string[] { " boş veya sıfır olamaz !", " cannot be empty or zero !", "", "" },
		};

		#endregion

		#region Receipt Detail Details

		/// <summary>
		/// Window title for the serials, lots and tops list, the single row at index 0. Its three
		/// parts are the plural texts at rows 3 to 5 of the table that follows.
		/// </summary>
		public static string[][] ReceiptDetailDetails = new string[][]
		{
			new string[] { "Seriler / Lotlar / Toplar", "Serials / Lots / Tops", "", "" },
		};

		/// <summary>
		/// Rows 0 to 5 are labels: the singular serial no, lot no and top amount at 0 to 2, and the
		/// plurals serials, lots and tops at 3 to 5. Kind k has its singular at k and its plural at
		/// k + 3, so lots are at 1 and 4. Row 6 is the delete confirmation also found in
		/// QuickStockCardCreate_Messages.
		/// </summary>
		public static string[][] ReceiptDetailDetails_Messages = new string[][]
		{
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Lot No", "Lot No", "", "" },
			new string[] { "Top Miktarı", "Top Amount", "", "" },
			new string[] { "Seriler", "Serials", "", "" },
			new string[] { "Lotlar", "Lots", "", "" },
			new string[] { "Toplar", "Tops", "", "" },
			new string[] { "Seçili kayıt silinsin mi ?", "Should the chosen record be deleted ?", "", "" },
		};

		#endregion

		#region Receipt Detail Info

		/// <summary>
		/// Captions for the receipt line entry form, 19 rows. Row 3 is a bare '{0}', like column 5
		/// of QuickScreen_Items_Columns. Rows 8, 9, 11 and 12 each put several values under one
		/// caption, such as five discount percentages at 8 and rate and price at 12. Rows 17 and 18
		/// differ only in their arrows, '&lt;&lt;' and '&gt;&gt;'. Both place '&amp;' before D, so
		/// under the Windows Forms access-key convention both use the same letter.
		/// </summary>
		public static string[][] ReceiptDetailInfo = new string[][]
		{
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "{0}", "{0}", "", "" },
			new string[] { "Fiyatı", "Price", "", "" },
			new string[] { "Fiyatı (KDV Hariç)", "Price (VAT Excluded)", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "İndirim % (1, 2, 3, 4, 5)", "Discount % (1, 2, 3, 4, 5)", "", "" },
			new string[] { "İndirim / Toplam İndirim", "Discount / Total Discount", "", "" },
			new string[] { "Net Fiyatı", "Net Price", "", "" },
			new string[] { "Puanı / Toplam Puanı", "Points / Total Points", "", "" },
			new string[] { "KDV Oranı / Tutarı", "VAT Rate / Price", "", "" },
			new string[] { "Toplam KDV", "Total VAT", "", "" },
			new string[] { "Toplam Tutar (KDV Hariç)", "Total Price (VAT Excluded)", "", "" },
			new string[] { "Toplam Tutar", "Total Price", "", "" },
			new string[] { "Net Toplam Tutar", "Net Total Price", "", "" },
			new string[] { "&Detaylı <<", "&Details <<", "", "" },
			new string[] { "&Detaylı >>", "&Details >>", "", "" },
		};

		/// <summary>
		/// Three texts for the line entry form: missing amount at 0, missing barcode / code at 1,
		/// and at 2 the rule that a deposit return accepts only deposit products. The first two
		/// repeat wording from the prize receipt and product component message tables, but in their
		/// own order, with amount before barcode here.
		/// </summary>
		public static string[][] ReceiptDetailInfo_Messages = new string[][]
		{
			new string[] { "Miktarı girmelisiniz !", "You must enter the amount !", "", "" },
			new string[] { "Barkodu / Kodu girmelisiniz !", "You must enter the barcode / code !", "", "" },
			new string[] { "Depozito iadesinde yalnızca depozito ürünleri seçilebilir !", "Only deposit products can be chosen on a deposit return !", "", "" },
		};

		/// <summary>
		/// Four tool tips. Row 0 names the product choice shortcut, Ctrl + U, and rows 1 to 3 all
		/// read 'Quick Price Change'. The three identical rows are separate entries, so each can be
		/// reworded alone. Collapsing them into one row would leave indexes 2 and 3 past the end of
		/// the array.
		/// </summary>
		public static string[][] ReceiptDetailInfo_ToolTips = new string[][]
		{
			new string[] { "Ürün Seç (Ctrl + U)", "Choose Product (Ctrl + U)", "", "" },
			new string[] { "Hızlı Fiyat Değişikliği", "Quick Price Change", "", "" },
			new string[] { "Hızlı Fiyat Değişikliği", "Quick Price Change", "", "" },
			new string[] { "Hızlı Fiyat Değişikliği", "Quick Price Change", "", "" },
		};

		#endregion

		#region Receipt Info

		/// <summary>
		/// Captions for the receipt form, 26 rows. 'Ödemeler' / 'Payments' appears at both row 11
		/// and row 16, each at its own index. Rows 5, 6, 8 and 9 each caption two or three values
		/// separated by ' / '. The totals run from total amount at 17 to net total at 25, with the
		/// VAT-inclusive total at 23 and the general discount at 24.
		/// </summary>
		public static string[][] ReceiptInfo = new string[][]
		{
			new string[] { "Fiş No", "Receipt No", "", "" },
			new string[] { "Fiş Tarihi / Saati", "Receipt Date / Time", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Evrak Tipi", "Document Type", "", "" },
			new string[] { "Personel No / Adı", "Personnel No / Name", "", "" },
			new string[] { "Fatura No / Tarihi / Saati", "Invoice No / Date / Time", "", "" },
			new string[] { "İrsaliye No / Tarihi / Saati", "Waybill No / Date / Time", "", "" },
			new string[] { "Sevk Tarihi / Saati", "Dispatch Date / Time", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "C/H Bakiye / Önceki Bakiye", "C/A Remainder / Previous Remainder", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" },
			new string[] { "Ödemeler", "Payments", "", "" },
			new string[] { "Diğer İşlemler", "Other Processes", "", "" },
			new string[] { "Tüm Fiyat Bilgilerini Değiştir", "Change All Price Infos", "", "" },
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "Ürünler", "Products", "", "" },
			new string[] { "Ödemeler", "Payments", "", "" },
			new string[] { "Toplam Miktar", "Total Amount", "", "" },
			new string[] { "Toplam Alt Ürün Miktarı", "Total Sub Product Amount", "", "" },
			new string[] { "Toplam Puanlar", "Total Points", "", "" },
			new string[] { "Toplam İndirim Tutarı", "Total Discount Price", "", "" },
			new string[] { "Satır İndirimleri Tutarı", "Row Discounts Price", "", "" },
			new string[] { "Toplam KDV", "Total VAT", "", "" },
			new string[] { "Toplam Tutar (KDV Dahil)", "Total Price (VAT Included)", "", "" },
			new string[] { "Genel İndirim Tutarı", "General Discount Price", "", "" },
			new string[] { "Net Toplam Tutar", "Net Total Price", "", "" },
		};

		/// <summary>
		/// Four messages for the receipt form: no products at 0, no payment infos at 1, an on
		/// credit payment without a current account at 2, and at 3 the confirmation before deleting
		/// the chosen product. Row 2 states a requirement close to row 24 of QuickScreen_Messages,
		/// which names the process through a {0} placeholder.
		/// </summary>
		public static string[][] ReceiptInfo_Messages = new string[][]
		{
			new string[] { "Fişte ürün yok !", "There is no product on the receipt !", "", "" },
			new string[] { "Ödeme bilgilerini girmelisiniz !", "You must enter the payment infos !", "", "" },
			new string[] { "Veresiye ödeme için cari hesap seçmelisiniz !", "You must choose a current account for an on credit payment !", "", "" },
			new string[] { "Seçili ürün silinsin mi ?", "Should the chosen product be deleted ?", "", "" },
		};

		#endregion
	}
}
