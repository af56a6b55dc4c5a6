/*
 * Supplies the program's interface text as public static jagged string arrays on the partial class
 * CRegional, with one group of arrays per screen or dialog. Suffixed arrays such as _Messages,
 * _ToolTips and _TabControl hold that screen's prompts, hints and tab captions. Each row is a
 * four-slot array: slot 0 holds Turkish text, slot 1 its English counterpart, and slots 2 and 3
 * are empty strings in every row here. Rows carry no keys, so a row is identified only by its
 * position in its array, and inserting or removing a row shifts every later index. The arrays are
 * built by static field initializers before any of them is first read. The class has no methods,
 * so choosing a row and a language slot is left to whoever reads a field.
 */
namespace QuickShop
{
	public partial class CRegional
	{
		#region CommonToolButtons
		/// <summary>
		/// Ten toolbar labels in fixed order at indices 0 to 9, from New to Reports. Like every
		/// field in this class it is static and not readonly, so a single shared array serves all
		/// readers, and any element that is replaced is seen by all of them.
		/// </summary>
		public static string[][] CommonToolButtons = new string[][]
		{
			new string[] { "Yeni", "New", "", "" },
			new string[] { "Değiştir", "Edit", "", "" },
			new string[] { "Sil", "Delete", "", "" },
			new string[] { "Ara", "Find", "", "" },
			new string[] { "Filtre", "Filter", "", "" },
			new string[] { "Detay Filtresi", "Detail Filter", "", "" },
			new string[] { "Yazdır", "Print", "", "" },
			new string[] { "Kayıt Bilgisi", "Record Information", "", "" },
			new string[] { "Kapat", "Close", "", "" },
			new string[] { "Raporlar", "Reports", "", "" }
		};
		#endregion

		#region Companies
		/// <summary>
		/// Holds only the caption of the company list, so 0 is the only valid row index.
		/// </summary>
		public static string[][] Companies = new string[][]
		{
			new string[] { "Firmalar", "Companies", "", "" }
		};
		/// <summary>
		/// The only row refuses deleting a company that trademarks still reference. The quoted
		/// section name inside it matches the Main_Menu label for trademarks in each language, so
		/// renaming that menu entry means editing this text too.
		/// </summary>
		public static string[][] Companies_Messages = new string[][]
		{
			new string[] { "Bu firma 'Markalar'da kullanılmış, silinemez !", "This company is used in 'Trademarks', it cannot be deleted !", "", "" }
		};
		#endregion

		#region CompanyInfo
		/// <summary>
		/// Row 0 is the dialog caption and rows 1 to 3 label the number, name and contact-person
		/// fields. The remaining company fields are split into the _Contact and _Other arrays that
		/// follow, matching the two captions in CompanyInfo_TabControl.
		/// </summary>
		public static string[][] CompanyInfo = new string[][]
		{
			new string[] { "Firma Bilgisi", "Company Information", "", "" },
			new string[] { "Firma Numarası", "Company Number", "", "" },
			new string[] { "Firma Adı", "Company Name", "", "" },
			new string[] { "İlgili", "Contact Person", "", "" }
		};
		/// <summary>
		/// Eight contact labels, several of which name two fields in one label joined by " / ", as
		/// in "Phone / Phone 2". CurrentInfo_Contact repeats these texts row for row in a separate
		/// array, so editing one does not change the other.
		/// </summary>
		public static string[][] CompanyInfo_Contact = new string[][]
		{
			new string[] { "Telefon / Telefon 2", "Phone / Phone 2", "", "" },
			new string[] { "Telefon 3 (GSM) / Fax", "Phone 3 (GSM) / Fax", "", "" },
			new string[] { "Adres", "Address", "", "" },
			new string[] { "Posta Kodu", "Post Code", "", "" },
			new string[] { "İlçe", "District", "", "" },
			new string[] { "İl", "City", "", "" },
			new string[] { "e-Posta Adresi", "e-Mail Address", "", "" },
			new string[] { "İnternet Adresi", "Web Address", "", "" }
		};
		/// <summary>
		/// Index 0 is the empty-name warning and index 1 the duplicate-company warning. Both end in
		/// " !", a spacing kept in both language slots throughout this class.
		/// </summary>
		public static string[][] CompanyInfo_Messages = new string[][]
		{
			new string[] { "Firma adı boş geçilemez !", "Company name cannot be empty !", "", "" },
			new string[] { "Bu firma zaten var !", "This company already exists !", "", "" }
		};
		/// <summary>
		/// Three labels for the second tab: tax office and number share row 0, then producer and
		/// seller follow at rows 1 and 2.
		/// </summary>
		public static string[][] CompanyInfo_Other = new string[][]
		{
			new string[] { "Vergi Dairesi / Numarası", "Tax Office / Number", "", "" },
			new string[] { "Üretici", "Producer", "", "" },
			new string[] { "Satıcı", "Seller", "", "" }
		};
		/// <summary>
		/// Tab captions in tab order, Contact Information at 0 and Other Information at 1. They are
		/// the same two texts as the first and third captions of CurrentInfo_TabControl.
		/// </summary>
		public static string[][] CompanyInfo_TabControl = new string[][]
		{
			new string[] { "İletişim Bilgileri", "Contact Information", "", "" },
			new string[] { "Diğer Bilgiler", "Other Information", "", "" }
		};
		#endregion

		#region CountInfo
		/// <summary>
		/// Nine labels for a stock count: caption, number, start and end date/time, depot or store,
		/// total amount and description. The two options "Reset Uncounted to Zero" and "Finished"
		/// sit last, at indices 7 and 8.
		/// </summary>
		public static string[][] CountInfo = new string[][]
		{
			new string[] { "Sayım Bilgisi", "Count Information", "", "" },
			new string[] { "Sayım Numarası", "Count Number", "", "" },
			new string[] { "Başlangıç Tarihi / Saati", "Start Date / Time", "", "" },
			new string[] { "Bitiş Tarihi / Saati", "End Date / Time", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "Toplam Miktar", "Total Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Sayılmamışlar Sıfırlansın", "Reset Uncounted to Zero", "", "" },
			new string[] { "Sonlandırıldı", "Finished", "", "" }
		};
		#endregion

		#region CountReceiptDetailInfo
		/// <summary>
		/// Row 0 contains the composite format item {0} in both languages, so it must be formatted
		/// with one argument or the braces show literally. For example, formatting the English text
		/// with "Count" yields "Count Receipt Detail Information". Rows 1 to 5 match
		/// DepotReceiptDetailInfo rows 1 to 5 word for word.
		/// </summary>
		public static string[][] CountReceiptDetailInfo = new string[][]
		{
			new string[] { "{0} Fişi Detay Bilgisi", "{0} Receipt Detail Information", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Ek Bilgi", "Extra Information", "", "" },
			new string[] { "Miktarı", "Amount", "", "" }
		};
		/// <summary>
		/// Four validation texts: zero amount at 0, the deposit-only and rent-only counting rules
		/// at 1 and 2, and empty barcode at 3. Rows 0 and 3 repeat DepotReceiptDetailInfo_Messages
		/// rows 0 and 1 as separate copies.
		/// </summary>
		public static string[][] CountReceiptDetailInfo_Messages = new string[][]
		{
			new string[] { "Miktar sıfır olamaz !", "Amount cannot be zero !", "", "" },
			new string[] { "Depozito sayımında yalnızca depozito ürünleri sayılabilir !", "Only deposit products can be counted in a deposit count !", "", "" },
			new string[] { "Kira sayımında yalnızca kiralık ürünler sayılabilir !", "Only rental products can be counted in a rent count !", "", "" },
			new string[] { "Barkod boş geçilemez !", "Barcode cannot be empty !", "", "" }
		};
		#endregion

		#region CountReceiptInfo
		/// <summary>
		/// Row 0 takes one {0} argument, as CountReceiptDetailInfo row 0 does. The receipt-type
		/// label sits at index 3 here but at index 2 in CurrentReceiptInfo, so indices cannot be
		/// carried over between these tables.
		/// </summary>
		public static string[][] CountReceiptInfo = new string[][]
		{
			new string[] { "{0} Fişi Bilgisi", "{0} Receipt Information", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Toplam Miktar", "Total Amount", "", "" }
		};
		/// <summary>
		/// Index 1 forbids editing a receipt of a finished count. Together with
		/// CountReceipts_Messages it covers the finished-count refusals for adding, editing and
		/// deleting. Index 2 is a yes/no question rather than a warning.
		/// </summary>
		public static string[][] CountReceiptInfo_Messages = new string[][]
		{
			new string[] { "Listede en az bir ürün olmalıdır !", "There must be at least one product in the list !", "", "" },
			new string[] { "Sonlandırılmış sayımın fişi değiştirilemez !", "A receipt of a finished count cannot be changed !", "", "" },
			new string[] { "Silmek istediğinize emin misiniz ?", "Are you sure you want to delete ?", "", "" }
		};
		#endregion

		#region CountReceipts
		/// <summary>
		/// Single caption row for the count-receipt list, read at index 0.
		/// </summary>
		public static string[][] CountReceipts = new string[][]
		{
			new string[] { "Sayım Fişleri", "Count Receipts", "", "" }
		};
		/// <summary>
		/// Two refusals for a finished count: adding a receipt at index 0 and deleting one at index
		/// 1.
		/// </summary>
		public static string[][] CountReceipts_Messages = new string[][]
		{
			new string[] { "Sonlandırılmış sayıma fiş eklenemez !", "No receipt can be added to a finished count !", "", "" },
			new string[] { "Sonlandırılmış sayımın fişi silinemez !", "A receipt of a finished count cannot be deleted !", "", "" }
		};
		#endregion

		#region Counts
		/// <summary>
		/// Single caption row for the list of counts.
		/// </summary>
		public static string[][] Counts = new string[][]
		{
			new string[] { "Sayımlar", "Counts", "", "" }
		};
		#endregion

		#region Currencies
		/// <summary>
		/// Single caption row for the currency list, whose text also appears as a Main_Menu item.
		/// </summary>
		public static string[][] Currencies = new string[][]
		{
			new string[] { "Dövizler", "Currencies", "", "" }
		};
		/// <summary>
		/// Rows 0 to 5 each name, in quotes, a section that still uses the currency and refuse the
		/// delete. Row 6 is a question about fetching currencies from the internet, and row 7 is
		/// the matching completion notice. The quoted section names follow the wording of the
		/// corresponding menu labels in each language.
		/// </summary>
		public static string[][] Currencies_Messages = new string[][]
		{
			new string[] { "Bu döviz 'Döviz Fiyatları'nda kullanılmış, silinemez !", "This currency is used in 'Currency Prices', it cannot be deleted !", "", "" },
			new string[] { "Bu döviz 'Ürünler'de kullanılmış, silinemez !", "This currency is used in 'Products', it cannot be deleted !", "", "" },
			new string[] { "Bu döviz 'Cari Hesaplar'da kullanılmış, silinemez !", "This currency is used in 'Current Accounts', it cannot be deleted !", "", "" },
			new string[] { "Bu döviz 'Banka Hesapları'nda kullanılmış, silinemez !", "This currency is used in 'Bank Accounts', it cannot be deleted !", "", "" },
			new string[] { "Bu döviz 'Çek / Senet Fişleri'nde kullanılmış, silinemez !", "This currency is used in 'Cheque / Bill Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu döviz 'Çekler / Senetler'de kullanılmış, silinemez !", "This currency is used in 'Cheques / Bills', it cannot be deleted !", "", "" },
			new string[] { "Dövizler internetten alınsın mı ?", "Get the currencies from the internet ?", "", "" },
			new string[] { "Dövizler internetten alındı !", "The currencies were got from the internet !", "", "" }
		};
		#endregion

		#region CurrencyInfo
		/// <summary>
		/// Caption plus number, code and name labels. Rows 1 to 3 are repeated verbatim as rows 1
		/// to 3 of CurrencyPriceInfo.
		/// </summary>
		public static string[][] CurrencyInfo = new string[][]
		{
			new string[] { "Döviz Bilgisi", "Currency Information", "", "" },
			new string[] { "Döviz Numarası", "Currency Number", "", "" },
			new string[] { "Döviz Kodu", "Currency Code", "", "" },
			new string[] { "Döviz Adı", "Currency Name", "", "" }
		};
		/// <summary>
		/// Empty code, empty name, duplicate code and duplicate name, in that order at indices 0 to
		/// 3. Code and name therefore appear as two separate emptiness rules and two separate
		/// uniqueness rules.
		/// </summary>
		public static string[][] CurrencyInfo_Messages = new string[][]
		{
			new string[] { "Döviz kodu boş geçilemez !", "Currency code cannot be empty !", "", "" },
			new string[] { "Döviz adı boş geçilemez !", "Currency name cannot be empty !", "", "" },
			new string[] { "Bu döviz kodu zaten var !", "This currency code already exists !", "", "" },
			new string[] { "Bu döviz adı zaten var !", "This currency name already exists !", "", "" }
		};
		#endregion

		#region CurrencyPriceInfo
		/// <summary>
		/// Eight labels: the caption, the three currency identity fields, then four prices. Buy and
		/// sell sit at indices 4 and 5 and their cash variants at 6 and 7.
		/// </summary>
		public static string[][] CurrencyPriceInfo = new string[][]
		{
			new string[] { "Döviz Fiyat Bilgisi", "Currency Price Information", "", "" },
			new string[] { "Döviz Numarası", "Currency Number", "", "" },
			new string[] { "Döviz Kodu", "Currency Code", "", "" },
			new string[] { "Döviz Adı", "Currency Name", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
			new string[] { "Efektif Alış Fiyatı", "Cash Buy Price", "", "" },
			new string[] { "Efektif Satış Fiyatı", "Cash Sell Price", "", "" }
		};
		#endregion

		#region CurrentInfo
		/// <summary>
		/// Eight labels for the current account header. Row 6 names two values, balance and
		/// currency, in one label, and row 7 labels the Active option.
		/// </summary>
		public static string[][] CurrentInfo = new string[][]
		{
			new string[] { "Cari Hesap Bilgisi", "Current Account Information", "", "" },
			new string[] { "Cari Hesap Numarası", "Current Account Number", "", "" },
			new string[] { "Cari Hesap Adı", "Current Account Name", "", "" },
			new string[] { "İlgili", "Contact Person", "", "" },
			new string[] { "Hesap Tipi", "Account Type", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Bakiye / Döviz Türü", "Balance / Currency", "", "" },
			new string[] { "Aktif", "Active", "", "" }
		};
		/// <summary>
		/// Contact labels for current accounts, identical in text to CompanyInfo_Contact row for
		/// row but held in a separate array.
		/// </summary>
		public static string[][] CurrentInfo_Contact = new string[][]
		{
			new string[] { "Telefon / Telefon 2", "Phone / Phone 2", "", "" },
			new string[] { "Telefon 3 (GSM) / Fax", "Phone 3 (GSM) / Fax", "", "" },
			new string[] { "Adres", "Address", "", "" },
			new string[] { "Posta Kodu", "Post Code", "", "" },
			new string[] { "İlçe", "District", "", "" },
			new string[] { "İl", "City", "", "" },
			new string[] { "e-Posta Adresi", "e-Mail Address", "", "" },
			new string[] { "İnternet Adresi", "Web Address", "", "" }
		};
		/// <summary>
		/// Six messages whose order does not follow the form: the sell-price choice is at index 2
		/// and the buy-price choice at index 5. Indices 1 and 3 write the upper bound of 100 into
		/// the text of both language slots, so changing either limit means editing both slots.
		/// Index 4 is a question that lets a duplicate be saved anyway.
		/// </summary>
		public static string[][] CurrentInfo_Messages = new string[][]
		{
			new string[] { "Cari hesap adı boş geçilemez !", "Current account name cannot be empty !", "", "" },
			new string[] { "Minimum ödeme yüzdesi 100' den büyük olamaz !", "Minimum payment percentage cannot be greater than 100 !", "", "" },
			new string[] { "Kullanılan satış fiyatını seçmeniz gerekiyor !", "You must choose the used sell price !", "", "" },
			new string[] { "İndirim oranı 100' den büyük olamaz !", "Discount rate cannot be greater than 100 !", "", "" },
			new string[] { "Bu cari hesap zaten var, yine de kaydedilsin mi ?", "This current account already exists, save it anyway ?", "", "" },
			new string[] { "Kullanılan alış fiyatını seçmeniz gerekiyor !", "You must choose the used buy price !", "", "" }
		};
		/// <summary>
		/// Eleven labels for the Other tab. Rows 8 to 10 name three payment kinds, Ticket, Credit
		/// Card and On Credit, in a different order from Payments_ToolTips, where Credit Card comes
		/// before Ticket. "Ticket" is the same word in both language slots.
		/// </summary>
		public static string[][] CurrentInfo_Other = new string[][]
		{
			new string[] { "Vergi Dairesi / Numarası", "Tax Office / Number", "", "" },
			new string[] { "Satış Toplamı", "Sales Total", "", "" },
			new string[] { "Puanı", "Points", "", "" },
			new string[] { "Kullanılan Satış Fiyatı", "Used Sell Price", "", "" },
			new string[] { "Kullanılan Alış Fiyatı", "Used Buy Price", "", "" },
			new string[] { "İndirim Oranı (%)", "Discount Rate (%)", "", "" },
			new string[] { "Limit Kontrolü Yap", "Check Limit", "", "" },
			new string[] { "Satış Anında Ödeme Tipi Kontrolü Yap", "Check Payment Type at Sale", "", "" },
			new string[] { "Ticket", "Ticket", "", "" },
			new string[] { "Kredi Kartı", "Credit Card", "", "" },
			new string[] { "Veresiye", "On Credit", "", "" }
		};
		/// <summary>
		/// Six labels for the payment-control tab, ending with the last receipt type, last receipt
		/// date/time and last collection amount at indices 3 to 5.
		/// </summary>
		public static string[][] CurrentInfo_PaymentControl = new string[][]
		{
			new string[] { "Ödeme Kontrol Tipi", "Payment Control Type", "", "" },
			new string[] { "Minimum Ödeme Yüzdesi", "Minimum Payment Percentage", "", "" },
			new string[] { "Ödeme Günü", "Payment Day", "", "" },
			new string[] { "Son Fiş Tipi", "Last Receipt Type", "", "" },
			new string[] { "Son Fiş Tarihi / Saati", "Last Receipt Date / Time", "", "" },
			new string[] { "Son Tahsilat Tutarı", "Last Collection Amount", "", "" }
		};
		/// <summary>
		/// Four tab captions in tab order: Contact Information, Payment Control, Other Information
		/// and Properties. The first three correspond to the _Contact, _PaymentControl and _Other
		/// arrays above.
		/// </summary>
		public static string[][] CurrentInfo_TabControl = new string[][]
		{
			new string[] { "İletişim Bilgileri", "Contact Information", "", "" },
			new string[] { "Ödeme Kontrolü", "Payment Control", "", "" },
			new string[] { "Diğer Bilgiler", "Other Information", "", "" },
			new string[] { "Özellikler", "Properties", "", "" }
		};
		/// <summary>
		/// One tooltip, for the account picture.
		/// </summary>
		public static string[][] CurrentInfo_ToolTips = new string[][]
		{
			new string[] { "Cari Hesap Resmi", "Current Account Picture", "", "" }
		};
		#endregion

		#region CurrentReceiptInfo
		/// <summary>
		/// Sixteen labels at indices 0 to 15. Rows 4 to 6 describe the account and its current and
		/// previous balance, and rows 7 and 8 the target account and its balance. Rows 11 to 14
		/// give amount, discount, commission and net amount in that order, the same sequence as
		/// Payments rows 3 to 5 with discount inserted.
		/// </summary>
		public static string[][] CurrentReceiptInfo = new string[][]
		{
			new string[] { "Cari Hesap Fişi Bilgisi", "Current Account Receipt Information", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "C/H Bakiye", "C/A Balance", "", "" },
			new string[] { "C/H Önceki Bakiye", "C/A Previous Balance", "", "" },
			new string[] { "Hedef C/H No / Adı", "Target C/A No / Name", "", "" },
			new string[] { "Hedef C/H Bakiye", "Target C/A Balance", "", "" },
			new string[] { "Taksit", "Installment", "", "" },
			new string[] { "Ödeme Tipi", "Payment Type", "", "" },
			new string[] { "Tutarı", "Amount", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Komisyon", "Commission", "", "" },
			new string[] { "Net Tutarı", "Net Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		/// <summary>
		/// Four validation texts at indices 0 to 3: missing account, missing target account, zero
		/// amount and missing installment.
		/// </summary>
		public static string[][] CurrentReceiptInfo_Messages = new string[][]
		{
			new string[] { "Cari hesap seçmeniz gerekiyor !", "You must choose a current account !", "", "" },
			new string[] { "Hedef cari hesap seçmeniz gerekiyor !", "You must choose a target current account !", "", "" },
			new string[] { "Tutar sıfır olamaz !", "Amount cannot be zero !", "", "" },
			new string[] { "Taksit seçmeniz gerekiyor !", "You must choose an installment !", "", "" }
		};
		/// <summary>
		/// Rows 0 and 1 hold identical text, so those two tooltips are told apart only by index.
		/// Row 3 names the Ctrl + T shortcut in both languages, and row 2 is the matching cancel
		/// action.
		/// </summary>
		public static string[][] CurrentReceiptInfo_ToolTips = new string[][]
		{
			new string[] { "Cari Hesaplar", "Current Accounts", "", "" },
			new string[] { "Cari Hesaplar", "Current Accounts", "", "" },
			new string[] { "Taksit Seçimini İptal Et", "Cancel Installment Selection", "", "" },
			new string[] { "Taksit Seç (Ctrl + T)", "Choose Installment (Ctrl + T)", "", "" }
		};
		#endregion

		#region CurrentReceipts
		/// <summary>
		/// Single caption row for the current-account receipt list.
		/// </summary>
		public static string[][] CurrentReceipts = new string[][]
		{
			new string[] { "Cari Hesap Fişleri", "Current Account Receipts", "", "" }
		};
		#endregion

		#region Currents
		/// <summary>
		/// Single caption row. The same text is also Main_Menu's label for current accounts and
		/// appears twice in CurrentReceiptInfo_ToolTips.
		/// </summary>
		public static string[][] Currents = new string[][]
		{
			new string[] { "Cari Hesaplar", "Current Accounts", "", "" }
		};
		/// <summary>
		/// Five refusals, each quoting a receipt section that still uses the account: sell, buy,
		/// current account, cheque/bill and prize receipts, at indices 0 to 4.
		/// </summary>
		public static string[][] Currents_Messages = new string[][]
		{
			new string[] { "Bu cari hesap 'Satış Fişleri'nde kullanılmış, silinemez !", "This current account is used in 'Sell Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu cari hesap 'Alış Fişleri'nde kullanılmış, silinemez !", "This current account is used in 'Buy Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu cari hesap 'Cari Hesap Fişleri'nde kullanılmış, silinemez !", "This current account is used in 'Current Account Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu cari hesap 'Çek / Senet Fişleri'nde kullanılmış, silinemez !", "This current account is used in 'Cheque / Bill Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu cari hesap 'Ödül Fişleri'nde kullanılmış, silinemez !", "This current account is used in 'Prize Receipts', it cannot be deleted !", "", "" }
		};
		#endregion

		#region DataGrid
		/// <summary>
		/// One row reading Barcode Print Settings, the same text as a Main_Menu item, kept as its
		/// own copy.
		/// </summary>
		public static string[][] DataGrid = new string[][]
		{
			new string[] { "Barkod Yazdırma Ayarları", "Barcode Print Settings", "", "" }
		};
		#endregion

		#region DataImport
		/// <summary>
		/// Seven texts: caption, a drag-and-drop hint, a backup option, and a move-after-import
		/// option whose folder name uses \" escapes, which C# turns into literal double quotes.
		/// These are followed by a Parts heading and two button captions. The ampersands mark
		/// access keys chosen per language: &amp;Aç and &amp;Open use the first letter, while
		/// A&amp;ktar uses k and &amp;Import uses I.
		/// </summary>
		public static string[][] DataImport = new string[][]
		{
			new string[] { "İçeri Veri Aktarımı", "Data Import", "", "" },
			new string[] { "İçeri aktarım yapmak istediğiniz dosyayı sürükleyip pencerenin üzerinde herhangi bir yere bırakabilirsiniz.", "You can drag the file you want to import and drop it anywhere on the window.", "", "" },
			new string[] { "Aktarımdan Önce Veritabanını Yedekle", "Back Up Database Before Import", "", "" },
			new string[] { "Aktarım başarı ile gerçekleştiğinde aktarılan dosya, dosyanın bulunduğu yerdeki \"Imported\" klasörüne taşınsın.", "When the import succeeds, move the imported file to the \"Imported\" folder where the file is.", "", "" },
			new string[] { "Bölümler", "Parts", "", "" },
			new string[] { "&Aç", "&Open", "", "" },
			new string[] { "A&ktar", "&Import", "", "" }
		};
		/// <summary>
		/// Twenty-two texts at indices 0 to 21, several of them fragments. Rows 8 and 9 wrap a
		/// field name, giving "There is no '" + name + "' field in the 'DataInfo' table !"; the
		/// Turkish pair splits at a different point, so both rows must keep their exact edges. Row
		/// 10 takes {0} for the branch code and {1} for the file code, in that order. Rows 11 to 14
		/// end in " : " ahead of a value. Rows 18 and 21 end in an open "[" with no closing
		/// bracket. Rows 19 and 20 follow a file name and a folder name respectively.
		/// </summary>
		public static string[][] DataImport_Messages = new string[][]
		{
			new string[] { "Sıkıştırılmış dosya açılıyor...", "Extracting the compressed file...", "", "" },
			new string[] { "Sıkıştırılmış dosyanın içinde dosya yok !", "There is no file in the compressed file !", "", "" },
			new string[] { "Sıkıştırılmış dosyanın içinde birden fazla dosya var !", "There is more than one file in the compressed file !", "", "" },
			new string[] { "Sıkıştırılmış dosyanın içindeki dosya XML dosyası değil !", "The file in the compressed file is not an XML file !", "", "" },
			new string[] { "Dosya okunuyor...", "Reading the file...", "", "" },
			new string[] { "Dosya okundu.", "The file was read.", "", "" },
			new string[] { "Dosyada 'DataInfo' tablosu yok !", "There is no 'DataInfo' table in the file !", "", "" },
			new string[] { "'DataInfo' tablosunda kayıt yok !", "There is no record in the 'DataInfo' table !", "", "" },
			new string[] { "'DataInfo' tablosunda '", "There is no '", "", "" },
			new string[] { "' alanı yok !", "' field in the 'DataInfo' table !", "", "" },
			new string[] { "Şubenin özel kodu ({0}) ile dosyanın özel kodu ({1}) aynı değil, yine de aktarılsın mı ?", "The branch's special code ({0}) and the file's special code ({1}) differ, import anyway ?", "", "" },
			new string[] { "Başlangıç Tarihi / Saati : ", "Start Date / Time : ", "", "" },
			new string[] { "Bitiş Tarihi / Saati : ", "End Date / Time : ", "", "" },
			new string[] { "Şube / Firma Adı : ", "Branch / Company Name : ", "", "" },
			new string[] { "Özel Kodu : ", "Special Code : ", "", "" },
			new string[] { "Dosyada aktarılacak bölüm yok !", "There is no part to import in the file !", "", "" },
			new string[] { "En az bir bölüm seçmeniz gerekiyor !", "You must choose at least one part !", "", "" },
			new string[] { "Seçilen bölümler aktarılsın mı ?", "Import the selected parts ?", "", "" },
			new string[] { "İçeri veri aktarımı başladı... [", "Data import started... [", "", "" },
			new string[] { "' dosyası '", "' file was moved to the '", "", "" },
			new string[] { "' klasörüne taşındı.", "' folder.", "", "" },
			new string[] { "İçeri veri aktarımı tamamlandı. [", "Data import completed. [", "", "" }
		};
		#endregion

		#region DatabaseBackup
		/// <summary>
		/// Caption, folder label, compress option and the backup button. &amp;Yedekle and
		/// &amp;Backup both make the first letter the access key.
		/// </summary>
		public static string[][] DatabaseBackup = new string[][]
		{
			new string[] { "Veritabanı Yedekleme", "Database Backup", "", "" },
			new string[] { "Yedekleme Klasörü", "Backup Folder", "", "" },
			new string[] { "Veritabanını sıkıştır", "Compress database", "", "" },
			new string[] { "&Yedekle", "&Backup", "", "" }
		};
		/// <summary>
		/// Row 0 begins mid-phrase with the word for database followed by a closing quote, so it
		/// can only complete text that already opened a quote and supplied a name. The other three
		/// rows are whole sentences; row 2 requires at least one branch or company to be chosen.
		/// </summary>
		public static string[][] DatabaseBackup_Messages = new string[][]
		{
			new string[] { "veritabanı' yedekleniyor...", "database' is being backed up...", "", "" },
			new string[] { "Yedek sıkıştırılıyor...", "Compressing the backup...", "", "" },
			new string[] { "En az bir şube / firma seçmeniz gerekiyor !", "You must choose at least one branch / company !", "", "" },
			new string[] { "Veritabanı yedekleme tamamlandı !", "Database backup completed !", "", "" }
		};
		#endregion

		#region DatabaseEmpty
		/// <summary>
		/// Caption and the empty button. &amp;Sıfırla and &amp;Empty both use their first letter as
		/// the access key.
		/// </summary>
		public static string[][] DatabaseEmpty = new string[][]
		{
			new string[] { "Veritabanı Sıfırlama", "Database Empty", "", "" },
			new string[] { "&Sıfırla", "&Empty", "", "" }
		};
		/// <summary>
		/// Five texts: the at-least-one-table rule, a confirmation warning that every record in the
		/// chosen tables goes, a start notice, a per-table progress suffix at index 3, and a
		/// completion notice. The suffix begins with a closing quote and so must follow a quoted
		/// table name.
		/// </summary>
		public static string[][] DatabaseEmpty_Messages = new string[][]
		{
			new string[] { "En az bir tablo seçmeniz gerekiyor !", "You must choose at least one table !", "", "" },
			new string[] { "Seçilen tablolardaki tüm kayıtlar silinecek, emin misiniz ?", "All records in the selected tables will be deleted, are you sure ?", "", "" },
			new string[] { "Veritabanı sıfırlama başladı...", "Database empty started...", "", "" },
			new string[] { "' tablosu sıfırlanıyor...", "' table is being emptied...", "", "" },
			new string[] { "Veritabanı sıfırlama tamamlandı !", "Database empty completed !", "", "" }
		};
		#endregion

		#region DatabaseRepair
		/// <summary>
		/// The two operation options, Remove Null Values and Compact and Repair, sit between the
		/// caption at 0 and the repair button at 3. That button is &amp;Düzelt in Turkish.
		/// </summary>
		public static string[][] DatabaseRepair = new string[][]
		{
			new string[] { "Veritabanı Düzenle / Onar", "Compact / Repair Database", "", "" },
			new string[] { "Boş Değerleri Kaldır", "Remove Null Values", "", "" },
			new string[] { "Düzenle ve Onar", "Compact and Repair", "", "" },
			new string[] { "&Düzelt", "&Repair", "", "" }
		};
		/// <summary>
		/// Seven texts: index 0 requires at least one operation and index 1 asks for confirmation.
		/// Index 4 states that no other user may use the database during compact and repair, and
		/// sits just before index 5, the compacting progress text.
		/// </summary>
		public static string[][] DatabaseRepair_Messages = new string[][]
		{
			new string[] { "En az bir işlem seçmeniz gerekiyor !", "You must choose at least one operation !", "", "" },
			new string[] { "Veritabanı düzenlensin / onarılsın mı ?", "Compact / repair the database ?", "", "" },
			new string[] { "Veritabanı düzenleme / onarma başladı...", "Database compact / repair started...", "", "" },
			new string[] { "Boş değerler kaldırılıyor...", "Removing null values...", "", "" },
			new string[] { "Düzenleme ve onarma sırasında veritabanını başka bir kullanıcı kullanmamalıdır !", "No other user may use the database during compact and repair !", "", "" },
			new string[] { "Veritabanı düzenleniyor ve onarılıyor...", "Compacting and repairing the database...", "", "" },
			new string[] { "Veritabanı düzenleme / onarma tamamlandı !", "Database compact / repair completed !", "", "" }
		};
		#endregion

		#region DatabaseRestore
		/// <summary>
		/// Caption, file-name label and the Restore button, which carries no access-key ampersand
		/// in either language.
		/// </summary>
		public static string[][] DatabaseRestore = new string[][]
		{
			new string[] { "Veritabanı Geri Yükleme", "Database Restore", "", "" },
			new string[] { "Dosya Adı", "File Name", "", "" },
			new string[] { "Geri Yükle", "Restore", "", "" }
		};
		/// <summary>
		/// Eight texts. Rows 2 to 4 repeat DataImport_Messages rows 0 to 2 word for word as
		/// separate copies, while row 5 refuses a file that is not a database file instead of one
		/// that is not XML.
		/// </summary>
		public static string[][] DatabaseRestore_Messages = new string[][]
		{
			new string[] { "Dosya adı boş geçilemez !", "File name cannot be empty !", "", "" },
			new string[] { "Dosya bulunamadı !", "File not found !", "", "" },
			new string[] { "Sıkıştırılmış dosya açılıyor...", "Extracting the compressed file...", "", "" },
			new string[] { "Sıkıştırılmış dosyanın içinde dosya yok !", "There is no file in the compressed file !", "", "" },
			new string[] { "Sıkıştırılmış dosyanın içinde birden fazla dosya var !", "There is more than one file in the compressed file !", "", "" },
			new string[] { "Sıkıştırılmış dosyanın içindeki dosya veritabanı dosyası değil !", "The file in the compressed file is not a database file !", "", "" },
			new string[] { "Veritabanı geri yükleniyor...", "Restoring the database...", "", "" },
			new string[] { "Veritabanı geri yükleme tamamlandı !", "Database restore completed !", "", "" }
		};
		#endregion

		#region DepotAmountInfo
		/// <summary>
		/// Nine labels. Rows 4 to 8 cover the plain amount, deposit amount, rented amount and the
		/// minimum and maximum limits.
		/// </summary>
		public static string[][] DepotAmountInfo = new string[][]
		{
			new string[] { "Depo / Mağaza Miktar Bilgisi", "Depot / Store Amount Information", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "Depozito Miktarı", "Deposit Amount", "", "" },
			new string[] { "Kiradaki Miktarı", "Rented Amount", "", "" },
			new string[] { "Minimum Miktarı", "Minimum Amount", "", "" },
			new string[] { "Maksimum Miktarı", "Maximum Amount", "", "" }
		};
		#endregion

		#region DepotAmounts
		/// <summary>
		/// Caption plus two column labels, barcode/code and product name, with the same text as
		/// DepotAmountInfo rows 2 and 3.
		/// </summary>
		public static string[][] DepotAmounts = new string[][]
		{
			new string[] { "Depo / Mağaza Miktarları", "Depot / Store Amounts", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" }
		};
		#endregion

		#region DepotInfo
		/// <summary>
		/// Eighteen rows at indices 0 to 17, mixing field labels with group headings: Contact
		/// Information at 4, Warnings at 12 and Other Information at 16 each come before their
		/// fields. Rows 5 to 11 match the first seven rows of CompanyInfo_Contact. Rows 13 to 15
		/// word the three stock-level warnings: below zero, below minimum and above maximum. Row 17
		/// holds the non-ASCII character ², so the source must stay in an encoding that preserves
		/// it.
		/// </summary>
		public static string[][] DepotInfo = new string[][]
		{
			new string[] { "Depo / Mağaza Bilgisi", "Depot / Store Information", "", "" },
			new string[] { "Depo / Mağaza No", "Depot / Store No", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "İlgili", "Contact Person", "", "" },
			new string[] { "İletişim Bilgileri", "Contact Information", "", "" },
			new string[] { "Telefon / Telefon 2", "Phone / Phone 2", "", "" },
			new string[] { "Telefon 3 (GSM) / Fax", "Phone 3 (GSM) / Fax", "", "" },
			new string[] { "Adres", "Address", "", "" },
			new string[] { "Posta Kodu", "Post Code", "", "" },
			new string[] { "İlçe", "District", "", "" },
			new string[] { "İl", "City", "", "" },
			new string[] { "e-Posta Adresi", "e-Mail Address", "", "" },
			new string[] { "Uyarılar", "Warnings", "", "" },
			new string[] { "Ürün Miktarı Eksiye Düşünce", "When Product Amount Falls Below Zero", "", "" },
			new string[] { "Ürün Miktarı Minimum Miktarın Altına Düşünce", "When Product Amount Falls Below Minimum Amount", "", "" },
			new string[] { "Ürün Miktarı Maximum Miktarın Üstüne Çıkınca", "When Product Amount Rises Above Maximum Amount", "", "" },
			new string[] { "Diğer Bilgiler", "Other Information", "", "" },
			new string[] { "Alanı (m²)", "Area (m²)", "", "" }
		};
		/// <summary>
		/// Empty-name warning at index 0 and duplicate depot or store at index 1.
		/// </summary>
		public static string[][] DepotInfo_Messages = new string[][]
		{
			new string[] { "Depo / mağaza adı boş geçilemez !", "Depot / store name cannot be empty !", "", "" },
			new string[] { "Bu depo / mağaza zaten var !", "This depot / store already exists !", "", "" }
		};
		#endregion

		#region DepotReceiptDetailInfo
		/// <summary>
		/// The same six labels as CountReceiptDetailInfo, except that row 0 is fixed text without a
		/// {0} format item, so it needs no formatting argument.
		/// </summary>
		public static string[][] DepotReceiptDetailInfo = new string[][]
		{
			new string[] { "Depo / Mağaza Fişi Detay Bilgisi", "Depot / Store Receipt Detail Information", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Ek Bilgi", "Extra Information", "", "" },
			new string[] { "Miktarı", "Amount", "", "" }
		};
		/// <summary>
		/// Zero amount at index 0 and empty barcode at index 1.
		/// </summary>
		public static string[][] DepotReceiptDetailInfo_Messages = new string[][]
		{
			new string[] { "Miktar sıfır olamaz !", "Amount cannot be zero !", "", "" },
			new string[] { "Barkod boş geçilemez !", "Barcode cannot be empty !", "", "" }
		};
		#endregion

		#region DepotReceiptInfo
		/// <summary>
		/// Seven labels. Rows 4 and 5 name the source and target depots, and the total amount
		/// follows at 6.
		/// </summary>
		public static string[][] DepotReceiptInfo = new string[][]
		{
			new string[] { "Depo / Mağaza Fişi Bilgisi", "Depot / Store Receipt Information", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Kaynak Depo", "Source Depot", "", "" },
			new string[] { "Hedef Depo", "Target Depot", "", "" },
			new string[] { "Toplam Miktar", "Total Amount", "", "" }
		};
		/// <summary>
		/// Index 0 requires at least one product in the list. Index 1 is a delete confirmation
		/// whose text recurs in several other _Messages arrays, each holding its own copy.
		/// </summary>
		public static string[][] DepotReceiptInfo_Messages = new string[][]
		{
			new string[] { "Listede en az bir ürün olmalıdır !", "There must be at least one product in the list !", "", "" },
			new string[] { "Silmek istediğinize emin misiniz ?", "Are you sure you want to delete ?", "", "" }
		};
		#endregion

		#region DepotReceipts
		/// <summary>
		/// Single caption row for the depot or store receipt list.
		/// </summary>
		public static string[][] DepotReceipts = new string[][]
		{
			new string[] { "Depo / Mağaza Fişleri", "Depot / Store Receipts", "", "" }
		};
		#endregion

		#region Depots
		/// <summary>
		/// Single caption row, matching the Depots / Stores menu text.
		/// </summary>
		public static string[][] Depots = new string[][]
		{
			new string[] { "Depolar / Mağazalar", "Depots / Stores", "", "" }
		};
		/// <summary>
		/// Thirteen refusals at indices 0 to 12. Index 0 is a general refusal; indices 1 to 11 each
		/// quote a section that still uses the depot or store; index 12 refuses while the depot
		/// still holds product amounts.
		/// </summary>
		public static string[][] Depots_Messages = new string[][]
		{
			new string[] { "Bu depo / mağaza silinemez !", "This depot / store cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Satış Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Sell Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Alış Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Buy Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Ürün Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Product Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Sayımlar'da kullanılmış, silinemez !", "This depot / store is used in 'Counts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Depo / Mağaza Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Depot / Store Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Cari Hesap Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Current Account Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Personel Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Personnel Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Çek / Senet Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Cheque / Bill Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Banka Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Bank Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Ödül Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Prize Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağaza 'Gelir / Gider Fişleri'nde kullanılmış, silinemez !", "This depot / store is used in 'Income / Expense Receipts', it cannot be deleted !", "", "" },
			new string[] { "Bu depo / mağazada ürün miktarları var, silinemez !", "There are product amounts in this depot / store, it cannot be deleted !", "", "" }
		};
		#endregion

		#region Discount
		/// <summary>
		/// Nine labels for a discount entry: the amount, its VAT and its excl.-VAT form at 1 to 3,
		/// and the rate at 4. The discount amount and its excl.-VAT form follow at 5 and 6, and the
		/// discounted amount and its excl.-VAT form at 7 and 8. The abbreviated texts at 6 to 8
		/// shorten the wording in both languages.
		/// </summary>
		public static string[][] Discount = new string[][]
		{
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Tutar", "Amount", "", "" },
			new string[] { "KDV Tutarı", "VAT Amount", "", "" },
			new string[] { "KDV Hariç Tutar", "Amount Excluding VAT", "", "" },
			new string[] { "İndirim Oranı (%)", "Discount Rate (%)", "", "" },
			new string[] { "İndirim Tutarı", "Discount Amount", "", "" },
			new string[] { "KDV Har.İndirim Tut.", "Discount Excl. VAT", "", "" },
			new string[] { "İndirimli Tutar", "Discounted Amount", "", "" },
			new string[] { "KDV Har.İndirimli Tut.", "Disc. Amount Excl. VAT", "", "" }
		};
		#endregion

		#region DiscountDetailInfo
		/// <summary>
		/// Fifteen labels with a {0} caption at row 0. Rows 4 to 11 name eight prices: a buy price
		/// with three sell prices, then a wholesale buy price with three wholesale sell prices. Row
		/// 12 labels five discount percentages at once, numbered 1 to 5 in the text.
		/// </summary>
		public static string[][] DiscountDetailInfo = new string[][]
		{
			new string[] { "{0} İndirimi Detay Bilgisi", "{0} Discount Detail Information", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
			new string[] { "Satış Fiyatı 2", "Sell Price 2", "", "" },
			new string[] { "Satış Fiyatı 3", "Sell Price 3", "", "" },
			new string[] { "Toptan Alış Fiyatı", "Wholesale Buy Price", "", "" },
			new string[] { "Toptan Satış Fiyatı", "Wholesale Sell Price", "", "" },
			new string[] { "Toptan Satış Fiyatı 2", "Wholesale Sell Price 2", "", "" },
			new string[] { "Toptan Satış Fiyatı 3", "Wholesale Sell Price 3", "", "" },
			new string[] { "İndirim % (1, 2, 3, 4, 5)", "Discount % (1, 2, 3, 4, 5)", "", "" },
			new string[] { "Fiyatlar", "Prices", "", "" },
			new string[] { "İndirimli Fiyatlar", "Discounted Prices", "", "" }
		};
		/// <summary>
		/// Product already listed, product not found and empty barcode, at indices 0 to 2.
		/// </summary>
		public static string[][] DiscountDetailInfo_Messages = new string[][]
		{
			new string[] { "Bu ürün listede zaten var !", "This product is already in the list !", "", "" },
			new string[] { "Ürün bulunamadı !", "Product not found !", "", "" },
			new string[] { "Barkod boş geçilemez !", "Barcode cannot be empty !", "", "" }
		};
		#endregion

		#region DiscountInfo
		/// <summary>
		/// Sixteen labels with a {0} caption at row 0. Rows 9 to 15 are the weekdays from Monday to
		/// Sunday, so a Monday-based day number d maps to row 9 + d; Wednesday, d = 2, gives row
		/// 11. .NET DayOfWeek numbers Sunday as 0, so it does not line up with this order.
		/// </summary>
		public static string[][] DiscountInfo = new string[][]
		{
			new string[] { "{0} İndirimi Bilgisi", "{0} Discount Information", "", "" },
			new string[] { "İndirim No", "Discount No", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "Belirtilen Tarih / Saat Aralığında Geçerlidir", "Valid Within the Given Date / Time Range", "", "" },
			new string[] { "Başlangıç Tarihi / Saati", "Start Date / Time", "", "" },
			new string[] { "Bitiş Tarihi / Saati", "End Date / Time", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Geçerli Olduğu Günler", "Valid Days", "", "" },
			new string[] { "Pazartesi", "Monday", "", "" },
			new string[] { "Salı", "Tuesday", "", "" },
			new string[] { "Çarşamba", "Wednesday", "", "" },
			new string[] { "Perşembe", "Thursday", "", "" },
			new string[] { "Cuma", "Friday", "", "" },
			new string[] { "Cumartesi", "Saturday", "", "" },
			new string[] { "Pazar", "Sunday", "", "" }
		};
		/// <summary>
		/// The at-least-one-product rule at index 0 and the delete confirmation at index 1.
		/// </summary>
		public static string[][] DiscountInfo_Messages = new string[][]
		{
			new string[] { "Listede en az bir ürün olmalıdır !", "There must be at least one product in the list !", "", "" },
			new string[] { "Silmek istediğinize emin misiniz ?", "Are you sure you want to delete ?", "", "" }
		};
		#endregion

		#region Discount
		/// <summary>
		/// Five rules stated in text: a rate between 0 and 100 at index 0, a discount no larger
		/// than the amount at 1 and its excl.-VAT form at 2, and non-negative discounted amounts at
		/// 3 and 4. An amount of 50 with a discount of 60 breaks rule 1 and would leave a
		/// discounted amount of -10, which rule 3 also forbids.
		/// </summary>
		public static string[][] Discount_Messages = new string[][]
		{
			new string[] { "İndirim oranı 0 ile 100 arasında olmalıdır !", "Discount rate must be between 0 and 100 !", "", "" },
			new string[] { "İndirim tutarı, tutardan büyük olamaz !", "Discount amount cannot be greater than the amount !", "", "" },
			new string[] { "KDV hariç indirim tutarı, KDV hariç tutardan büyük olamaz !", "Discount excluding VAT cannot be greater than the amount excluding VAT !", "", "" },
			new string[] { "İndirimli tutar sıfırdan küçük olamaz !", "Discounted amount cannot be less than zero !", "", "" },
			new string[] { "KDV hariç indirimli tutar sıfırdan küçük olamaz !", "Discounted amount excluding VAT cannot be less than zero !", "", "" }
		};
		#endregion

		#region DiscountedStockCardSelection
		/// <summary>
		/// Ten labels. Row 1 has the same text as DiscountDetailInfo row 12, and row 2 is an
		/// apply-to-all option. Then come the selection sources: Products, Group Products with its
		/// Product Group label, Updated Products with start and end dates, and Product Shortcuts.
		/// </summary>
		public static string[][] DiscountedStockCardSelection = new string[][]
		{
			new string[] { "İndirimli Ürün Seçimi", "Discounted Product Selection", "", "" },
			new string[] { "İndirim % (1, 2, 3, 4, 5)", "Discount % (1, 2, 3, 4, 5)", "", "" },
			new string[] { "İndirimleri Tüm Ürünlere Uygula", "Apply Discounts to All Products", "", "" },
			new string[] { "Ürünler", "Products", "", "" },
			new string[] { "Grup Ürünleri", "Group Products", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
			new string[] { "Güncellenmiş Ürünler", "Updated Products", "", "" },
			new string[] { "Başlangıç Tarihi", "Start Date", "", "" },
			new string[] { "Bitiş Tarihi", "End Date", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" }
		};
		/// <summary>
		/// Add-all and remove-all confirmations at indices 0 and 1, both warning that every product
		/// in the list is affected.
		/// </summary>
		public static string[][] DiscountedStockCardSelection_Messages = new string[][]
		{
			new string[] { "Listedeki tüm ürünler eklenecek, emin misiniz ?", "All products in the list will be added, are you sure ?", "", "" },
			new string[] { "Listedeki tüm ürünler çıkarılacak, emin misiniz ?", "All products in the list will be removed, are you sure ?", "", "" }
		};
		#endregion

		#region Discounts
		/// <summary>
		/// One caption with a {0} format item, needing a single argument like DiscountInfo row 0.
		/// </summary>
		public static string[][] Discounts = new string[][]
		{
			new string[] { "{0} İndirimleri", "{0} Discounts", "", "" }
		};
		#endregion

		#region ExpenseInfo
		/// <summary>
		/// Caption, then code, name and description labels at indices 1 to 3.
		/// </summary>
		public static string[][] ExpenseInfo = new string[][]
		{
			new string[] { "Gider Bilgisi", "Expense Information", "", "" },
			new string[] { "Gider Kodu", "Expense Code", "", "" },
			new string[] { "Gider Adı", "Expense Name", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		/// <summary>
		/// Empty-name warning at index 0 and duplicate-expense warning at index 1.
		/// </summary>
		public static string[][] ExpenseInfo_Messages = new string[][]
		{
			new string[] { "Gider adı boş geçilemez !", "Expense name cannot be empty !", "", "" },
			new string[] { "Bu gider zaten var !", "This expense already exists !", "", "" }
		};
		#endregion

		#region ExpenseReceiptInfo
		/// <summary>
		/// Seven labels. IncomeReceiptInfo adds a depot/store row and a currency row, so after the
		/// document-number row at index 2 the two arrays place matching labels at different
		/// indices.
		/// </summary>
		public static string[][] ExpenseReceiptInfo = new string[][]
		{
			new string[] { "Gider Fişi Bilgisi", "Expense Receipt Information", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Gider No / Adı", "Expense No / Name", "", "" },
			new string[] { "Personel Adı", "Personnel Name", "", "" },
			new string[] { "Tutarı", "Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		/// <summary>
		/// Missing expense at index 0 and zero amount at index 1.
		/// </summary>
		public static string[][] ExpenseReceiptInfo_Messages = new string[][]
		{
			new string[] { "Gider seçmeniz gerekiyor !", "You must choose an expense !", "", "" },
			new string[] { "Tutar sıfır olamaz !", "Amount cannot be zero !", "", "" }
		};
		/// <summary>
		/// Tooltips Expenses at 0 and Personnel at 1. IncomeReceiptInfo_ToolTips puts a shortcut
		/// row first, so Personnel sits at index 2 there.
		/// </summary>
		public static string[][] ExpenseReceiptInfo_ToolTips = new string[][]
		{
			new string[] { "Giderler", "Expenses", "", "" },
			new string[] { "Personeller", "Personnel", "", "" }
		};
		#endregion

		#region ExpenseReceipts
		/// <summary>
		/// Single caption row for the expense receipt list.
		/// </summary>
		public static string[][] ExpenseReceipts = new string[][]
		{
			new string[] { "Gider Fişleri", "Expense Receipts", "", "" }
		};
		#endregion

		#region Expenses
		/// <summary>
		/// Single caption row, the same text as ExpenseReceiptInfo_ToolTips row 0.
		/// </summary>
		public static string[][] Expenses = new string[][]
		{
			new string[] { "Giderler", "Expenses", "", "" }
		};
		#endregion

		#region IncomeInfo
		/// <summary>
		/// Caption, then code, name and description labels, laid out like ExpenseInfo.
		/// </summary>
		public static string[][] IncomeInfo = new string[][]
		{
			new string[] { "Gelir Bilgisi", "Income Information", "", "" },
			new string[] { "Gelir Kodu", "Income Code", "", "" },
			new string[] { "Gelir Adı", "Income Name", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		/// <summary>
		/// Empty-name warning at index 0 and duplicate-income warning at index 1.
		/// </summary>
		public static string[][] IncomeInfo_Messages = new string[][]
		{
			new string[] { "Gelir adı boş geçilemez !", "Income name cannot be empty !", "", "" },
			new string[] { "Bu gelir zaten var !", "This income already exists !", "", "" }
		};
		#endregion

		#region IncomeReceiptInfo
		/// <summary>
		/// Nine labels. Row 3 is the depot or store and row 6 joins currency and rate in one label.
		/// </summary>
		public static string[][] IncomeReceiptInfo = new string[][]
		{
			new string[] { "Gelir Fişi Bilgisi", "Income Receipt Information", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "Gelir No / Adı", "Income No / Name", "", "" },
			new string[] { "Personel Adı", "Personnel Name", "", "" },
			new string[] { "Döviz Türü / Kuru", "Currency / Rate", "", "" },
			new string[] { "Tutarı", "Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		/// <summary>
		/// Missing income at index 0 and zero amount at index 1, the same layout as
		/// ExpenseReceiptInfo_Messages.
		/// </summary>
		public static string[][] IncomeReceiptInfo_Messages = new string[][]
		{
			new string[] { "Gelir seçmeniz gerekiyor !", "You must choose an income !", "", "" },
			new string[] { "Tutar sıfır olamaz !", "Amount cannot be zero !", "", "" }
		};
		/// <summary>
		/// Three tooltips. Row 0 names the Ctrl + G shortcut in both languages, and the list texts
		/// follow at 1 and 2.
		/// </summary>
		public static string[][] IncomeReceiptInfo_ToolTips = new string[][]
		{
			new string[] { "Gelir Seç (Ctrl + G)", "Choose Income (Ctrl + G)", "", "" },
			new string[] { "Gelirler", "Incomes", "", "" },
			new string[] { "Personeller", "Personnel", "", "" }
		};
		#endregion

		#region IncomeReceipts
		/// <summary>
		/// Single caption row for the income receipt list.
		/// </summary>
		public static string[][] IncomeReceipts = new string[][]
		{
			new string[] { "Gelir Fişleri", "Income Receipts", "", "" }
		};
		#endregion

		#region Incomes
		/// <summary>
		/// Single caption row, matching IncomeReceiptInfo_ToolTips row 1.
		/// </summary>
		public static string[][] Incomes = new string[][]
		{
			new string[] { "Gelirler", "Incomes", "", "" }
		};
		#endregion

		#region InstallmentInfo
		/// <summary>
		/// Seven labels for one installment: number, document data, maturity, amount, description,
		/// and the Paid option at index 6.
		/// </summary>
		public static string[][] InstallmentInfo = new string[][]
		{
			new string[] { "Taksit Bilgisi", "Installment Information", "", "" },
			new string[] { "Taksit No", "Installment No", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Vadesi", "Maturity", "", "" },
			new string[] { "Tutarı", "Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Ödendi", "Paid", "", "" }
		};
		#endregion

		#region Main
		/// <summary>
		/// All menu texts as one flat array. Headings such as File, View, Definitions, Cards,
		/// Receipts, Tools, Security and Help sit in the same list as the items after them, so only
		/// row order records which items follow which heading. Settings appears twice, once after
		/// Slide and once after Change Password, so the two are told apart only by index.
		/// "Automatic &amp;Checks" carries an access key. "KDV\' ler" uses an escaped single quote,
		/// which C# reads as a plain ' inside a double-quoted string.
		/// </summary>
		public static string[][] Main_Menu = new string[][]
		{
			new string[] { "Dosya", "File", "", "" },
			new string[] { "Kullanıcı - Şube / Firma Secimi", "User - Branch / Company Selection", "", "" },
			new string[] { "Oturum Sonu", "Log Off", "", "" },
			new string[] { "Satış Ekranı", "Sell Screen", "", "" },
			new string[] { "Alış Ekranı", "Buy Screen", "", "" },
			new string[] { "Ürün Giriş / Çıkış Ekranı", "Product In / Out Screen", "", "" },
			new string[] { "Depo / Mağaza Ekranı", "Depot / Store Screen", "", "" },
			new string[] { "Sayım Ekranı", "Count Screen", "", "" },
			new string[] { "Fiyat Ekranı", "Price Screen", "", "" },
			new string[] { "Satış Durum Ekranı", "Sales Status Screen", "", "" },
			new string[] { "Hızlı Fiyat Öğren", "Quick Price Lookup", "", "" },
			new string[] { "Hızlı Fiyat Değişikliği", "Quick Price Change", "", "" },
			new string[] { "Hızlı Fiyat Analizi", "Quick Price Analysis", "", "" },
			new string[] { "Toplu Fiyat Değişikliği", "Batch Price Change", "", "" },
			new string[] { "Toplu Ürün Değişikliği", "Batch Product Change", "", "" },
			new string[] { "Şubeler / Firmalar - Dönemler", "Branches / Companies - Periods", "", "" },
			new string[] { "Depolar / Mağazalar", "Depots / Stores", "", "" },
			new string[] { "Şube / Firma Ürün Miktar Kontrolü", "Branch / Company Product Amount Control", "", "" },
			new string[] { "Veri Aktarımı", "Data Transfer", "", "" },
			new string[] { "Dışarı Veri Aktarımı", "Data Export", "", "" },
			new string[] { "Tüm Verilerin Aktarımı", "Export All Data", "", "" },
			new string[] { "Tüm Ürün Bilgilerinin Aktarımı", "Export All Product Information", "", "" },
			new string[] { "Ürün Bilgilerinin Aktarımı", "Export Product Information", "", "" },
			new string[] { "Filtrelenmiş Ürün Bilgilerinin Aktarımı", "Export Filtered Product Information", "", "" },
			new string[] { "Perakende Ürün Bilgilerinin Aktarımı", "Export Retail Product Information", "", "" },
			new string[] { "Toptan Ürün Bilgilerinin Aktarımı", "Export Wholesale Product Information", "", "" },
			new string[] { "Perakende / Toptan Ürün Bilgilerinin Aktarımı", "Export Retail / Wholesale Product Information", "", "" },
			new string[] { "Tanımların Aktarımı", "Export Definitions", "", "" },
			new string[] { "İçeri Veri Aktarımı", "Data Import", "", "" },
			new string[] { "İçeri Veri Aktarımı Klasörünü Kontrol Et", "Check Data Import Folder", "", "" },
			new string[] { "El Terminali", "Hand Terminal", "", "" },
			new string[] { "El Terminaline Tüm Ürünleri Gönder", "Send All Products to Hand Terminal", "", "" },
			new string[] { "El Terminaline Perakende Ürünleri Gönder", "Send Retail Products to Hand Terminal", "", "" },
			new string[] { "El Terminaline Toptan Ürünleri Gönder", "Send Wholesale Products to Hand Terminal", "", "" },
			new string[] { "El Terminaline Perakende / Toptan Ürünleri Gönder", "Send Retail / Wholesale Products to Hand Terminal", "", "" },
			new string[] { "El Terminaline Miktarı Sıfırdan Farklı Ürünleri Gönder", "Send Products With Non-Zero Amount to Hand Terminal", "", "" },
			new string[] { "El Terminaline Miktarı Sıfırdan Farklı Ürünleri Gönder (Seçilen Şube / Firmalarda)", "Send Products With Non-Zero Amount to Hand Terminal (In Selected Branches / Companies)", "", "" },
			new string[] { "El Terminali Ayarları", "Hand Terminal Settings", "", "" },
			new string[] { "Yazdır", "Print", "", "" },
			new string[] { "Fiş / Fatura / İrsaliye Yazdırma Ayarları", "Receipt / Invoice / Delivery Note Print Settings", "", "" },
			new string[] { "Barkod Yazdırma Ayarları", "Barcode Print Settings", "", "" },
			new string[] { "Barkod Yazdır", "Print Barcode", "", "" },
			new string[] { "Döviz", "Currency", "", "" },
			new string[] { "Dövizler", "Currencies", "", "" },
			new string[] { "Döviz Fiyatları", "Currency Prices", "", "" },
			new string[] { "Hesap Makinesi", "Calculator", "", "" },
			new string[] { "İnternetten Döviz Alma Ayarları", "Currency Download Settings", "", "" },
			new string[] { "Slayt", "Slide", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "Veritabanı", "Database", "", "" },
			new string[] { "Veritabanı Yedekleme", "Database Backup", "", "" },
			new string[] { "Veritabanı Geri Yükleme", "Database Restore", "", "" },
			new string[] { "Veritabanı Düzenle / Onar", "Compact / Repair Database", "", "" },
			new string[] { "Servis", "Service", "", "" },
			new string[] { "Kartları (Ürünler, Cari Hesaplar, Banka Hesapları) Yeniden Hesapla", "Recalculate Cards (Products, Current Accounts, Bank Accounts)", "", "" },
			new string[] { "Dönem Devret", "Transfer Period", "", "" },
			new string[] { "Otomatik Yapılacak &Kontroller", "Automatic &Checks", "", "" },
			new string[] { "Vadesi Yaklaşan Tüm Çekleri / Senetleri Kontrol Et", "Check All Cheques / Bills Nearing Maturity", "", "" },
			new string[] { "Portföydeki, Vadesi Gelen Çekleri / Senetleri Kontrol Et / Tahsil Et", "Check / Collect Matured Cheques / Bills in Portfolio", "", "" },
			new string[] { "Alınan, Vadesinde Kur Farkı Fişi Oluşturulacak Çekleri / Senetleri Kontrol Et / Cari Hesabı Güncelle", "Check Received Cheques / Bills That Need an Exchange Difference Receipt at Maturity / Update Current Account", "", "" },
			new string[] { "Alınan, Vadesinde Cari Hesabı Güncelleyecek Çekleri / Senetleri Kontrol Et / Cari Hesabı Güncelle", "Check Received Cheques / Bills That Update the Current Account at Maturity / Update Current Account", "", "" },
			new string[] { "Verilen, Vadesinde Kur Farkı Fişi OLuşturulacak Çekleri / Senetleri Kontrol Et / Cari Hesabı Güncelle", "Check Given Cheques / Bills That Need an Exchange Difference Receipt at Maturity / Update Current Account", "", "" },
			new string[] { "Verilen, Vadesinde Cari Hesabı Güncelleyecek Çekleri / Senetleri Kontrol Et / Cari Hesabı Güncelle", "Check Given Cheques / Bills That Update the Current Account at Maturity / Update Current Account", "", "" },
			new string[] { "e-Posta Gönder", "Send e-Mail", "", "" },
			new string[] { "Sms Gönder", "Send Sms", "", "" },
			new string[] { "Çıkış", "Exit", "", "" },
			new string[] { "Görünüm", "View", "", "" },
			new string[] { "Başlığı Göster", "Show Caption", "", "" },
			new string[] { "Menüyü Göster", "Show Menu", "", "" },
			new string[] { "Araç Çubuğunu Göster", "Show Toolbar", "", "" },
			new string[] { "Araç Çubuğu Yazılarını Göster", "Show Toolbar Text", "", "" },
			new string[] { "Durum Çubuğunu Göster", "Show Status Bar", "", "" },
			new string[] { "Tanımlar", "Definitions", "", "" },
			new string[] { "Firmalar", "Companies", "", "" },
			new string[] { "Markalar", "Trademarks", "", "" },
			new string[] { "Ürün Grupları", "Product Groups", "", "" },
			new string[] { "Sezonlar", "Seasons", "", "" },
			new string[] { "Reyonlar", "Sections", "", "" },
			new string[] { "KDV\' ler", "VATs", "", "" },
			new string[] { "Birimler", "Units", "", "" },
			new string[] { "Renkler", "Colors", "", "" },
			new string[] { "Boyutlar", "Sizes", "", "" },
			new string[] { "Gelirler", "Incomes", "", "" },
			new string[] { "Giderler", "Expenses", "", "" },
			new string[] { "Bankalar", "Banks", "", "" },
			new string[] { "Banka Kartları", "Bank Cards", "", "" },
			new string[] { "Banka POS Cihazları", "Bank POS Devices", "", "" },
			new string[] { "Ödüller", "Prizes", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" },
			new string[] { "Satış İndirimleri", "Sell Discounts", "", "" },
			new string[] { "Alış İndirimleri", "Buy Discounts", "", "" },
			new string[] { "Kira Tanımları", "Rent Definitions", "", "" },
			new string[] { "Kartlar", "Cards", "", "" },
			new string[] { "Ürünler", "Products", "", "" },
			new string[] { "Cari Hesaplar", "Current Accounts", "", "" },
			new string[] { "Personeller", "Personnel", "", "" },
			new string[] { "Banka Hesapları", "Bank Accounts", "", "" },
			new string[] { "Çekler / Senetler", "Cheques / Bills", "", "" },
			new string[] { "Fişler", "Receipts", "", "" },
			new string[] { "Tüm Satış Hareketleri", "All Sell Transactions", "", "" },
			new string[] { "Satış Fişleri", "Sell Receipts", "", "" },
			new string[] { "Satış İrsaliyeleri", "Sell Delivery Notes", "", "" },
			new string[] { "Satış Faturaları", "Sell Invoices", "", "" },
			new string[] { "Tüm Alış Hareketleri", "All Buy Transactions", "", "" },
			new string[] { "Alış Fişleri", "Buy Receipts", "", "" },
			new string[] { "Alış İrsaliyeleri", "Buy Delivery Notes", "", "" },
			new string[] { "Alış Faturaları", "Buy Invoices", "", "" },
			new string[] { "Ürün Fişleri", "Product Receipts", "", "" },
			new string[] { "Sayım Fişleri", "Count Receipts", "", "" },
			new string[] { "Cari Hesap Fişleri", "Current Account Receipts", "", "" },
			new string[] { "Personel Fişleri", "Personnel Receipts", "", "" },
			new string[] { "Cek / Senet Fişleri", "Cheque / Bill Receipts", "", "" },
			new string[] { "Banka Fişleri", "Bank Receipts", "", "" },
			new string[] { "Gelir Fişleri", "Income Receipts", "", "" },
			new string[] { "Gider Fişleri", "Expense Receipts", "", "" },
			new string[] { "Ödül Fişleri", "Prize Receipts", "", "" },
			new string[] { "Raporlar", "Reports", "", "" },
			new string[] { "Araçlar", "Tools", "", "" },
			new string[] { "Araç Tanımları", "Tool Definitions", "", "" },
			new string[] { "Güvenlik", "Security", "", "" },
			new string[] { "Kullanıcılar", "Users", "", "" },
			new string[] { "Şifre Değiştir", "Change Password", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Program Ayarları", "Program Settings", "", "" },
			new string[] { "Sistem Ayarları", "System Settings", "", "" },
			new string[] { "İnternet Ayarları", "Internet Settings", "", "" },
			new string[] { "Görünüm Ayarları", "Appearance Settings", "", "" },
			new string[] { "Renk ve Font Ayarları", "Color and Font Settings", "", "" },
			new string[] { "Yönetim", "Administration", "", "" },
			new string[] { "Rapor Tasarımı", "Report Design", "", "" },
			new string[] { "Tablo İşlemleri", "Table Operations", "", "" },
			new string[] { "Veritabanı Sıfırlama", "Database Empty", "", "" },
			new string[] { "Yardım", "Help", "", "" },
			new string[] { "İçindekiler...", "Contents...", "", "" },
			new string[] { "Indeks...", "Index...", "", "" },
			new string[] { "Ara...", "Search...", "", "" },
			new string[] { "Lisans İşlemleri", "License Operations", "", "" },
			new string[] { "İstek ve Önerileriniz", "Requests and Suggestions", "", "" },
			new string[] { "Hakkında", "About", "", "" }
		};
		/// <summary>
		/// Sixteen rows at indices 0 to 15. Six of them, at 0, 6, 7, 10, 11 and 14, hold empty
		/// strings in all four slots; they still occupy their indices, so deleting one would shift
		/// every later row. Rows 2 and 5 each take one {0} argument; formatting row 5 with 30 gives
		/// "Trial Version (30 Days)". Row 15 has the same text as the next-to-last Main_Menu row.
		/// </summary>
		public static string[][] Main_Messages = new string[][]
		{
			new string[] { "", "", "", "" },
			new string[] { "Veritabanı eski bir versiyona ait, şimdi dönüştürülsün mü ?", "The database belongs to an older version, convert it now ?", "", "" },
			new string[] { "'{0}' dosyası bulunamadı !", "File '{0}' not found !", "", "" },
			new string[] { "Veritabanı versiyonu uyumsuz, program kullanılamaz !", "The database version does not match, the program cannot be used !", "", "" },
			new string[] { "Raporlar veritabanı açılamadı !", "The reports database could not be opened !", "", "" },
			new string[] { "Deneme Sürümü ({0} Gün)", "Trial Version ({0} Days)", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Tüm ürün bilgileri aktarılacak, emin misiniz ?", "All product information will be exported, are you sure ?", "", "" },
			new string[] { "İçeri aktarılacak dosya bulunamadı !", "No file to import was found !", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Veritabanı yedeklensin mi ?", "Back up the database ?", "", "" },
			new string[] { "Döviz fiyatları güncellensin mi ?", "Update the currency prices ?", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "İstek ve Önerileriniz", "Requests and Suggestions", "", "" }
		};
		#endregion

		#region PaymentInfo
		/// <summary>
		/// Fifteen labels, several of which pair two values in one label: commission and net amount
		/// at 4, days until credited and installment commission rate at 9, and the paired totals at
		/// 12 and 13. Row 8 is a button caption whose access key is a in both languages.
		/// </summary>
		public static string[][] PaymentInfo = new string[][]
		{
			new string[] { "Ödeme Bilgisi", "Payment Information", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Ödeme Tipi", "Payment Type", "", "" },
			new string[] { "Tutarı", "Amount", "", "" },
			new string[] { "Komisyon / Net Tutarı", "Commission / Net Amount", "", "" },
			new string[] { "POS Cihazı", "POS Device", "", "" },
			new string[] { "Banka Kartı", "Bank Card", "", "" },
			new string[] { "Taksit Sayısı", "Installment Count", "", "" },
			new string[] { "T&aksitleri Oluştur", "Make Inst&allments", "", "" },
			new string[] { "Hesaba Geçiş Gün Sayısı / Taksit Komisyon Oranı (%)", "Days Until Credited / Installment Commission Rate (%)", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Taksitler", "Installments", "", "" },
			new string[] { "Taksit Toplam Tutarı / Taksitlendirilmemiş Kalan Tutar", "Installment Total / Remaining Amount Without Installments", "", "" },
			new string[] { "Ödenmiş Toplam Taksit Tutarı / Ödenmemiş Toplam Taksit Tutarı", "Paid Installment Total / Unpaid Installment Total", "", "" },
			new string[] { "Komisyon Otomatik Hesaplansın", "Calculate Commission Automatically", "", "" }
		};
		/// <summary>
		/// Rows 1 and 4 both state the installment-count rule: a count of 1 is refused outright and
		/// the minimum is 2. Row 3 requires the installment total to equal the net amount. With a
		/// net of 100, two installments of 50 meet it, while two of 40 leave 20 short.
		/// </summary>
		public static string[][] PaymentInfo_Messages = new string[][]
		{
			new string[] { "Tutar sıfır olamaz !", "Amount cannot be zero !", "", "" },
			new string[] { "Taksit sayısı 1 olamaz !", "Installment count cannot be 1 !", "", "" },
			new string[] { "Taksitleri oluşturmanız gerekiyor !", "You must make the installments !", "", "" },
			new string[] { "Taksit toplam tutarı, net tutara eşit olmalıdır !", "Installment total must equal the net amount !", "", "" },
			new string[] { "Taksit sayısı en az 2 olmalıdır !", "Installment count must be at least 2 !", "", "" }
		};
		/// <summary>
		/// One tooltip, identical in text to the Bank POS Devices menu row.
		/// </summary>
		public static string[][] PaymentInfo_ToolTips = new string[][]
		{
			new string[] { "Banka POS Cihazları", "Bank POS Devices", "", "" }
		};
		#endregion

		#region Payments
		/// <summary>
		/// Thirteen labels at indices 0 to 12, from the Payments caption to the Finish button. Rows
		/// 3 to 5 are the amount, commission and net trio, and rows 9 to 11 repeat that trio for
		/// the active total.
		/// </summary>
		public static string[][] Payments = new string[][]
		{
			new string[] { "Ödemeler", "Payments", "", "" },
			new string[] { "Evrak No", "Document No", "", "" },
			new string[] { "Ödeme Tipi", "Payment Type", "", "" },
			new string[] { "Tutar", "Amount", "", "" },
			new string[] { "Komisyon", "Commission", "", "" },
			new string[] { "Net Tutar", "Net Amount", "", "" },
			new string[] { "Taksit Sayısı", "Installment Count", "", "" },
			new string[] { "Toplam Tutar", "Total Price", "", "" },
			new string[] { "Kalan Tutar", "Remaining Amount", "", "" },
			new string[] { "Aktif Toplam Tutar", "Active Total Amount", "", "" },
			new string[] { "Aktif Toplam Komisyon", "Active Total Commission", "", "" },
			new string[] { "Net Aktif Toplam Tutar", "Net Active Total Amount", "", "" },
			new string[] { "İşlemi Bitir", "Finish", "", "" }
		};
		/// <summary>
		/// Row 1 forbids an on-credit payment without a current account. Rows 2 and 3 are yes/no
		/// questions for a payments total below or above the total amount. Row 4 is the delete
		/// confirmation.
		/// </summary>
		public static string[][] Payments_Messages = new string[][]
		{
			new string[] { "Ödeme seçmeniz gerekiyor !", "You must choose a payment !", "", "" },
			new string[] { "Cari hesap seçilmeden veresiye ödeme yapılamaz !", "No on credit payment without a current account !", "", "" },
			new string[] { "Ödemelerin toplamı, toplam tutardan küçük. Ödemelerden birini değiştirmek ister misiniz ?", "The payments total is less than the total amount. Do you want to edit one of the payments ?", "", "" },
			new string[] { "Ödemelerin toplamı, toplam tutardan büyük. Ödemelerden birini değiştirmek ister misiniz ?", "The payments total is greater than the total amount. Do you want to edit one of the payments ?", "", "" },
			new string[] { "Silmek istediğinize emin misiniz ?", "Are you sure you want to delete ?", "", "" }
		};
		/// <summary>
		/// Four payment-kind tooltips, each ending with a letter in parentheses: N, K, T and V. The
		/// letter is the initial of the Turkish word and stays unchanged in the English slot, as in
		/// Cash (N) and Credit Card (K).
		/// </summary>
		public static string[][] Payments_ToolTips = new string[][]
		{
			new string[] { "Nakit (N)", "Cash (N)", "", "" },
			new string[] { "Kredi Kartı (K)", "Credit Card (K)", "", "" },
			new string[] { "Ticket (T)", "Ticket (T)", "", "" },
			new string[] { "Veresiye (V)", "On Credit (V)", "", "" }
		};
		#endregion

		#region PeriodInfo
		/// <summary>
		/// Seven labels. Row 4 joins start and end date in one label, and row 6 names the period's
		/// database file.
		/// </summary>
		public static string[][] PeriodInfo = new string[][]
		{
			new string[] { "Dönem Bilgisi", "Period Information", "", "" },
			new string[] { "Dönem Numarası", "Period Number", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "Dönem Adı", "Period Name", "", "" },
			new string[] { "Başlangıç / Bitiş Tarihi", "Start / End Date", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Veritabanı Dosyası", "Database File", "", "" }
		};
		/// <summary>
		/// Empty-name warning at index 0 and duplicate-period warning at index 1.
		/// </summary>
		public static string[][] PeriodInfo_Messages = new string[][]
		{
			new string[] { "Dönem adı boş geçilemez !", "Period name cannot be empty !", "", "" },
			new string[] { "Bu dönem zaten var !", "This period already exists !", "", "" }
		};
		#endregion

		#region Periods
		/// <summary>
		/// Single caption row for the period list.
		/// </summary>
		public static string[][] Periods = new string[][]
		{
			new string[] { "Dönemler", "Periods", "", "" }
		};
		/// <summary>
		/// One yes/no question, asking whether the period's database file should be deleted as
		/// well.
		/// </summary>
		public static string[][] Periods_Messages = new string[][]
		{
			new string[] { "Dönemin veritabanı dosyası da silinsin mi ?", "Delete the period's database file too ?", "", "" }
		};
		#endregion

		#region PersonnelInfo
		/// <summary>
		/// Twenty-four labels at indices 0 to 23, with headings mixed in at 8 (Contact
		/// Information), 18 (Other Information) and 23 (Properties). Unlike CompanyInfo_Contact,
		/// the tax office row sits inside the contact block at 15, between City and e-Mail Address.
		/// </summary>
		public static string[][] PersonnelInfo = new string[][]
		{
			new string[] { "Personel Bilgisi", "Personnel Information", "", "" },
			new string[] { "Personel Numarası", "Personnel Number", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "Adı", "Name", "", "" },
			new string[] { "Soyadı", "Surname", "", "" },
			new string[] { "Görevi", "Duty", "", "" },
			new string[] { "Bölümü", "Department", "", "" },
			new string[] { "Özel Kodu / Döviz Türü", "Special Code / Currency", "", "" },
			new string[] { "İletişim Bilgileri", "Contact Information", "", "" },
			new string[] { "Telefon / Telefon 2", "Phone / Phone 2", "", "" },
			new string[] { "Telefon 3 (GSM) / Fax", "Phone 3 (GSM) / Fax", "", "" },
			new string[] { "Adres", "Address", "", "" },
			new string[] { "Posta Kodu", "Post Code", "", "" },
			new string[] { "İlçe", "District", "", "" },
			new string[] { "İl", "City", "", "" },
			new string[] { "Vergi Dairesi / Numarası", "Tax Office / Number", "", "" },
			new string[] { "e-Posta Adresi", "e-Mail Address", "", "" },
			new string[] { "İnternet Adresi", "Web Address", "", "" },
			new string[] { "Diğer Bilgiler", "Other Information", "", "" },
			new string[] { "Başlangıç Tarihi", "Start Date", "", "" },
			new string[] { "Çalışma Aralığı", "Working Period", "", "" },
			new string[] { "Maaşı", "Salary", "", "" },
			new string[] { "Komisyon Oranı (%)", "Commission Rate (%)", "", "" },
			new string[] { "Özellikler", "Properties", "", "" }
		};
		/// <summary>
		/// Four warnings at indices 0 to 3: empty name, empty surname, empty duty and duplicate
		/// personnel.
		/// </summary>
		public static string[][] PersonnelInfo_Messages = new string[][]
		{
			new string[] { "Personel adı boş geçilemez !", "Personnel name cannot be empty !", "", "" },
			new string[] { "Personel soyadı boş geçilemez !", "Personnel surname cannot be empty !", "", "" },
			new string[] { "Personelin görevi boş geçilemez !", "Personnel duty cannot be empty !", "", "" },
			new string[] { "Bu personel zaten var !", "This personnel already exists !", "", "" }
		};
		#endregion

		#region PersonnelReceiptInfo
		/// <summary>
		/// Eleven labels with two currency/rate rows: the personnel's own at index 6 and the
		/// receipt's at index 8. The currency total follows at 9.
		/// </summary>
		public static string[][] PersonnelReceiptInfo = new string[][]
		{
			new string[] { "Personel Fişi Bilgisi", "Personnel Receipt Information", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "Personel No / Adı", "Personnel No / Name", "", "" },
			new string[] { "Personel Döviz Türü / Kuru", "Personnel Currency / Rate", "", "" },
			new string[] { "Tutarı", "Amount", "", "" },
			new string[] { "Döviz Türü / Kuru", "Currency / Rate", "", "" },
			new string[] { "Döviz Toplam Tutarı", "Currency Total Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		/// <summary>
		/// Four warnings. Row 2 asks for the receipt's currency rate and row 3 for the personnel's
		/// rate, the reverse of the label order in PersonnelReceiptInfo.
		/// </summary>
		public static string[][] PersonnelReceiptInfo_Messages = new string[][]
		{
			new string[] { "Personel seçmeniz gerekiyor !", "You must choose a personnel !", "", "" },
			new string[] { "Tutar sıfır olamaz !", "Amount cannot be zero !", "", "" },
			new string[] { "Döviz kurunu girmeniz gerekiyor !", "You must enter the currency rate !", "", "" },
			new string[] { "Personel döviz kurunu girmeniz gerekiyor !", "You must enter the personnel currency rate !", "", "" }
		};
		#endregion

		#region PersonnelReceipts
		/// <summary>
		/// Single caption row for the personnel receipt list.
		/// </summary>
		public static string[][] PersonnelReceipts = new string[][]
		{
			new string[] { "Personel Fişleri", "Personnel Receipts", "", "" }
		};
		#endregion

		#region Personnels
		/// <summary>
		/// Single caption row. In English the plural text is "Personnel", the same word as in
		/// singular labels elsewhere.
		/// </summary>
		public static string[][] Personnels = new string[][]
		{
			new string[] { "Personeller", "Personnel", "", "" }
		};
		/// <summary>
		/// The only refusal, for personnel still used in personnel receipts.
		/// </summary>
		public static string[][] Personnels_Messages = new string[][]
		{
			new string[] { "Bu personel 'Personel Fişleri'nde kullanılmış, silinemez !", "This personnel is used in 'Personnel Receipts', it cannot be deleted !", "", "" }
		};
		#endregion

		#region PriceRoundInfo
		/// <summary>
		/// Seventeen labels: the caption at 0, the price range and rounded price at 1 and 2, then
		/// fourteen update options at 3 to 16. The options run through three buy and three sell
		/// prices, three wholesale buy and three wholesale sell prices, and the deposit buy and
		/// sell prices last.
		/// </summary>
		public static string[][] PriceRoundInfo = new string[][]
		{
			new string[] { "Fiyat Yuvarlama Bilgisi", "Price Rounding Information", "", "" },
			new string[] { "Yuvarlanacak Fiyat Aralığı", "Price Range to Round", "", "" },
			new string[] { "Yuvarlanacak Fiyat", "Rounded Price", "", "" },
			new string[] { "Alış Fiyatı Güncellensin", "Update Buy Price", "", "" },
			new string[] { "Alış Fiyatı 2 Güncellensin", "Update Buy Price 2", "", "" },
			new string[] { "Alış Fiyatı 3 Güncellensin", "Update Buy Price 3", "", "" },
			new string[] { "Satış Fiyatı Güncellensin", "Update Sell Price", "", "" },
			new string[] { "Satış Fiyatı 2 Güncellensin", "Update Sell Price 2", "", "" },
			new string[] { "Satış Fiyatı 3 Güncellensin", "Update Sell Price 3", "", "" },
			new string[] { "Toptan Alış Fiyatı Güncellensin", "Update Wholesale Buy Price", "", "" },
			new string[] { "Toptan Alış Fiyatı 2 Güncellensin", "Update Wholesale Buy Price 2", "", "" },
			new string[] { "Toptan Alış Fiyatı 3 Güncellensin", "Update Wholesale Buy Price 3", "", "" },
			new string[] { "Toptan Satış Fiyatı Güncellensin", "Update Wholesale Sell Price", "", "" },
			new string[] { "Toptan Satış Fiyatı 2 Güncellensin", "Update Wholesale Sell Price 2", "", "" },
			new string[] { "Toptan Satış Fiyatı 3 Güncellensin", "Update Wholesale Sell Price 3", "", "" },
			new string[] { "Depozito Alış Fiyatı Güncellensin", "Update Deposit Buy Price", "", "" },
			new string[] { "Depozito Satış Fiyatı Güncellensin", "Update Deposit Sell Price", "", "" }
		};
		/// <summary>
		/// One warning, for an empty price range.
		/// </summary>
		public static string[][] PriceRoundInfo_Messages = new string[][]
		{
			new string[] { "Yuvarlanacak fiyat aralığı boş geçilemez !", "Price range to round cannot be empty !", "", "" }
		};
		#endregion

		#region PrizeInfo
		/// <summary>
		/// Eight labels. Sales total at 4 and points at 5 come before the amount at 6.
		/// </summary>
		public static string[][] PrizeInfo = new string[][]
		{
			new string[] { "Ödül Bilgisi", "Prize Information", "", "" },
			new string[] { "Ödül Numarası", "Prize Number", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Satış Toplamı", "Sales Total", "", "" },
			new string[] { "Puanı", "Points", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		/// <summary>
		/// Five warnings at indices 0 to 4: zero sales total, zero points, zero amount, product not
		/// found and empty barcode.
		/// </summary>
		public static string[][] PrizeInfo_Messages = new string[][]
		{
			new string[] { "Satış toplamı sıfır olamaz !", "Sales total cannot be zero !", "", "" },
			new string[] { "Puan sıfır olamaz !", "Points cannot be zero !", "", "" },
			new string[] { "Miktar sıfır olamaz !", "Amount cannot be zero !", "", "" },
			new string[] { "Ürün bulunamadı !", "Product not found !", "", "" },
			new string[] { "Barkod boş geçilemez !", "Barcode cannot be empty !", "", "" }
		};
		#endregion

		#region PrizeReceiptInfo
		/// <summary>
		/// Fifteen labels at indices 0 to 14. Rows 4 and 5 show the account's sales total and
		/// points, and rows 11 and 12 the sales total and points used by the receipt. Row 13 is the
		/// product amount given. Rows 11 to 13 parallel PrizeInfo rows 4 to 6.
		/// </summary>
		public static string[][] PrizeReceiptInfo = new string[][]
		{
			new string[] { "Ödül Fişi Bilgisi", "Prize Receipt Information", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "C/H Satış Toplamı", "C/A Sales Total", "", "" },
			new string[] { "C/H Puanları", "C/A Points", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Ek Bilgi", "Extra Information", "", "" },
			new string[] { "Kullanılan Satış Toplamı", "Used Sales Total", "", "" },
			new string[] { "Kullanılan Puan", "Used Points", "", "" },
			new string[] { "Verilen Ürün Miktarı", "Given Product Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" }
		};
		#endregion
	}
}
