/*
 * Holds the program's screen texts in both Turkish and English, as public static jagged string
 * arrays grouped into regions named after the screen each set belongs to. Every row is one text
 * with four entries: Turkish first, English second, and two more entries that hold no text in any
 * row here. Rows have no key, so a reader can find a text only by its row position in the array
 * and by the language column, which makes row order part of the contract. Tables ending in
 * _Messages hold prompts and warnings, _ToolTips hold hover texts, and other suffixes split one
 * screen's texts by tab or panel. No method runs here; static field initializers build every array
 * before any of them is first read.
 */
namespace QuickShop
{
	public partial class CRegional
	{
		#region CfrmReceiptDetailInfo

		/// <summary>
		/// A one-row table holding only the title. It still keeps four entries per row, so a column
		/// index that is valid for the larger tables is also valid here and cannot throw
		/// IndexOutOfRangeException.
		/// </summary>
		public static string[][] SellReceiptDetailInfo = new string[][]
		{
			new string[] { "Satış Fişi Detay Bilgisi", "Sell Receipt Detail Info", "", "" }
		};
		#endregion

		#region CfrmReceiptInfo

		/// <summary>
		/// Three hover texts. The English column uses "Currents" for current accounts (cari hesap)
		/// and "Personnels" for staff, the same words as UserInfo_PartRights and UserInfo_ToolTips,
		/// so new rows should keep those terms.
		/// </summary>
		public static string[][] ReceiptInfo_ToolTips = new string[][]
		{
			new string[] { "Personeller", "Personnels", "", "" },
			new string[] { "Cari Hesaplar", "Currents", "", "" },
			new string[] { "İndirim", "Discount", "", "" }
		};

		/// <summary>
		/// A one-row title table, shaped like SellReceiptDetailInfo above.
		/// </summary>
		public static string[][] SellReceiptInfo = new string[][]
		{
			new string[] { "Satış Fişi Bilgisi", "Sell Receipt Info", "", "" }
		};
		#endregion

		#region CfrmReceiptPrint

		/// <summary>
		/// Row 0 is the title and row 1 is an instruction paragraph that quotes button captions.
		/// Its quoted 'Bilgileri Değiştir' / 'Change Info' is row 5 with the ampersand removed, so
		/// renaming row 5 means editing row 1 in the same language as well. The &amp; in rows 3 to
		/// 5 marks the access-key letter under the usual Windows Forms mnemonic rule. The two
		/// languages mark different letters: "&amp;Önizleme" marks Ö while "Pre&amp;view" marks v.
		/// A literal ampersand in such a caption would have to be written as &amp;&amp;.
		/// </summary>
		public static string[][] ReceiptPrint = new string[][]
		{
			new string[] { "Fiş / Fatura / İrsaliye Yazdırma", "Receipt / Invoice / Waybill Printing", "", "" },
			new string[] { "Yazdırmak istediğiniz evrak türü ile ilgili ayarı aşağıdaki liste kutusundan seçebilirsiniz, üzerinde \'...\' olan butona tıklayarak var olan ayarları değiştirebilirsiniz. Yazdırırken görünecek bilgileri değiştirmek isterseniz lütfen \'Bilgileri Değiştir\' yazan butona tıklayınız.", "You can choose the setting for the document type you want to print from the list box below, and change the existing settings by clicking the button marked \'...\'. If you want to change the information shown when printing, please click the button labelled \'Change Info\'.", "", "" },
			new string[] { "Yazdırma Ayarı", "Print Setting", "", "" },
			new string[] { "&Önizleme", "Pre&view", "", "" },
			new string[] { "&Yazdır", "&Print", "", "" },
			new string[] { "&Bilgileri Değiştir", "&Change Info", "", "" }
		};

		/// <summary>
		/// Two warnings, in this order: no print setting was chosen, and the chosen setting could
		/// not be found. Turkish texts across these tables put a space before "!" and English ones
		/// do not; that style is kept in every message table.
		/// </summary>
		public static string[][] ReceiptPrint_Messages = new string[][]
		{
			new string[] { "Yazdırma ayarını seçiniz !", "Choose a print setting!", "", "" },
			new string[] { "Seçilen yazdırma ayarı bulunamadı !", "The chosen print setting was not found!", "", "" }
		};
		#endregion

		#region CfrmReceiptPrintSettingInfo

		/// <summary>
		/// Rows run in this order: title, setting name, font, page size, orientation and margins,
		/// then the sections Header, Detail, VAT Allocations, Payments, Footer, Fixed Explanation
		/// and Settings. Each section opens with a title row and continues mostly with "caption" /
		/// "value" pairs. Repeated texts such as "Genişliği"/"Width" (three rows) and the total
		/// rows found in both Detail and Footer are separate positions, so merging them would shift
		/// every later index. "{0} Başlığını Göster" / "Show {0} Caption" are composite format
		/// strings; formatting the English row with "Colour" gives "Show Colour Caption".
		/// </summary>
		public static string[][] ReceiptPrintSettingInfo = new string[][]
		{
			new string[] { "Fiş / Fatura / İrsaliye Yazdırma Ayar Bilgisi", "Receipt / Invoice / Waybill Print Setting Info", "", "" },
			new string[] { "Ayar Adı", "Setting Name", "", "" },
			new string[] { "Fontu", "Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Sayfa Genişliği", "Page Width", "", "" },
			new string[] { "Sayfa Yüksekliği", "Page Height", "", "" },
			new string[] { "Yön", "Orientation", "", "" },
			new string[] { "Sayfa Sol Boşluğu", "Page Left Margin", "", "" },
			new string[] { "Sayfa Üst Boşluğu", "Page Top Margin", "", "" },
			new string[] { "Başlık", "Header", "", "" },
			new string[] { "C/H Adını Göster", "Show Current Name", "", "" },
			new string[] { "C/H İlgilisini Göster", "Show Current Contact", "", "" },
			new string[] { "C/H Adresini Göster", "Show Current Address", "", "" },
			new string[] { "C/H Posta Kodunu Göster", "Show Current Post Code", "", "" },
			new string[] { "C/H İlçesini Göster", "Show Current District", "", "" },
			new string[] { "C/H İlini Göster", "Show Current City", "", "" },
			new string[] { "C/H Vergi Dairesini Göster", "Show Current Tax Office", "", "" },
			new string[] { "C/H Vergi Numarasını Göster", "Show Current Tax Number", "", "" },
			new string[] { "Fiş Numarası Başlığını Göster", "Show Receipt Number Caption", "", "" },
			new string[] { "Fiş Numarasını Göster", "Show Receipt Number", "", "" },
			new string[] { "Fiş Tarihi Başlığını Göster", "Show Receipt Date Caption", "", "" },
			new string[] { "Fiş Tarihini Göster", "Show Receipt Date", "", "" },
			new string[] { "Fiş Saati Başlığını Göster", "Show Receipt Time Caption", "", "" },
			new string[] { "Fiş Saatini Göster", "Show Receipt Time", "", "" },
			new string[] { "Fatura Numarası Başlığını Göster", "Show Invoice Number Caption", "", "" },
			new string[] { "Fatura Numarasını Göster", "Show Invoice Number", "", "" },
			new string[] { "Fatura Tarihi Başlığını Göster", "Show Invoice Date Caption", "", "" },
			new string[] { "Fatura Tarihini Göster", "Show Invoice Date", "", "" },
			new string[] { "Fatura Saati Başlığını Göster", "Show Invoice Time Caption", "", "" },
			new string[] { "Fatura Saatini Göster", "Show Invoice Time", "", "" },
			new string[] { "İrsaliye Numarası Başlığını Göster", "Show Waybill Number Caption", "", "" },
			new string[] { "İrsaliye Numarasını Göster", "Show Waybill Number", "", "" },
			new string[] { "İrsaliye Tarihi Başlığını Göster", "Show Waybill Date Caption", "", "" },
			new string[] { "İrsaliye Tarihini Göster", "Show Waybill Date", "", "" },
			new string[] { "İrsaliye Saati Başlığını Göster", "Show Waybill Time Caption", "", "" },
			new string[] { "İrsaliye Saatini Göster", "Show Waybill Time", "", "" },
			new string[] { "Sevk Tarihi Başlığını Göster", "Show Dispatch Date Caption", "", "" },
			new string[] { "Sevk Tarihini Göster", "Show Dispatch Date", "", "" },
			new string[] { "Sevk Saati Başlığını Göster", "Show Dispatch Time Caption", "", "" },
			new string[] { "Sevk Saatini Göster", "Show Dispatch Time", "", "" },
			new string[] { "Kasiyer Numarası / Adı Başlığını Göster", "Show Cashier Number / Name Caption", "", "" },
			new string[] { "Kasiyer Numarasını / Adını Göster", "Show Cashier Number / Name", "", "" },
			new string[] { "Satıcı Numarası / Adı Başlığını Göster", "Show Salesman Number / Name Caption", "", "" },
			new string[] { "Satıcı Numarasını / Adını Göster", "Show Salesman Number / Name", "", "" },
			new string[] { "Detay", "Detail", "", "" },
			new string[] { "Detayları Göster", "Show Details", "", "" },
			new string[] { "Detay Başlık Dikey Poz.", "Detail Caption Vertical Pos.", "", "" },
			new string[] { "Dikey Başlangıç Poz.", "Vertical Start Pos.", "", "" },
			new string[] { "Dikey Bitiş Poz.", "Vertical End Pos.", "", "" },
			new string[] { "Satır Yüksekliği", "Row Height", "", "" },
			new string[] { "Detay Başlangıç Çizgisini Göster", "Show Detail Start Line", "", "" },
			new string[] { "Genişliği", "Width", "", "" },
			new string[] { "Detayları Grupla (Grubu, Fiyatı, KDV\'si ve İndirim Yüzdelerine Göre)", "Group Details (By Group, Price, VAT and Discount Percentages)", "", "" },
			new string[] { "Barkodu / Kodu Başlığını Göster", "Show Barcode / Code Caption", "", "" },
			new string[] { "Barkodu / Kodu Göster", "Show Barcode / Code", "", "" },
			new string[] { "Seri Numarası Başlığını Göster", "Show Serial Number Caption", "", "" },
			new string[] { "Seri Numarasını Göster", "Show Serial Number", "", "" },
			new string[] { "Ürün Adı Başlığını Göster", "Show Product Name Caption", "", "" },
			new string[] { "Ürün Adını Göster", "Show Product Name", "", "" },
			new string[] { "{0} Başlığını Göster", "Show {0} Caption", "", "" },
			new string[] { "{0} Göster", "Show {0}", "", "" },
			new string[] { "Özel Kodu Başlığını Göster", "Show Special Code Caption", "", "" },
			new string[] { "Özel Kodu Göster", "Show Special Code", "", "" },
			new string[] { "Grup Başlığını Göster", "Show Group Caption", "", "" },
			new string[] { "Grubu Göster", "Show Group", "", "" },
			new string[] { "Renk Başlığını Göster", "Show Colour Caption", "", "" },
			new string[] { "Rengi Göster", "Show Colour", "", "" },
			new string[] { "Boyut Başlığını Göster", "Show Size Caption", "", "" },
			new string[] { "Boyutu Göster", "Show Size", "", "" },
			new string[] { "Miktar Başlığını Göster", "Show Amount Caption", "", "" },
			new string[] { "Miktarı Göster", "Show Amount", "", "" },
			new string[] { "Birim Başlığını Göster", "Show Unit Caption", "", "" },
			new string[] { "Birimi Göster", "Show Unit", "", "" },
			new string[] { "Fiyat Başlığını Göster", "Show Price Caption", "", "" },
			new string[] { "Fiyatı Göster", "Show Price", "", "" },
			new string[] { "Net Fiyat Başlığını Göster", "Show Net Price Caption", "", "" },
			new string[] { "Net Fiyatı Göster", "Show Net Price", "", "" },
			new string[] { "KDV Başlığını Göster", "Show VAT Caption", "", "" },
			new string[] { "KDV\'yi Göster", "Show VAT", "", "" },
			new string[] { "İndirim Yüzdeleri Başlığını Göster", "Show Discount Percentages Caption", "", "" },
			new string[] { "İndirim Yüzdelerini Göster", "Show Discount Percentages", "", "" },
			new string[] { "İndirim Tutarı Başlığını Göster", "Show Discount Total Caption", "", "" },
			new string[] { "İndirim Tutarını Göster", "Show Discount Total", "", "" },
			new string[] { "Toplam İndirim Tutarı Başlığını Göster", "Show Total Discount Caption", "", "" },
			new string[] { "Toplam İndirim Tutarını Göster", "Show Total Discount", "", "" },
			new string[] { "KDV Tutarı Başlığını Göster", "Show VAT Total Caption", "", "" },
			new string[] { "KDV Tutarını Göster", "Show VAT Total", "", "" },
			new string[] { "Toplam KDV Tutarı Başlığını Göster", "Show Total VAT Caption", "", "" },
			new string[] { "Toplam KDV Tutarını Göster", "Show Total VAT", "", "" },
			new string[] { "Toplam Tutar Başlığını Göster", "Show Total Price Caption", "", "" },
			new string[] { "Toplam Tutarı Göster", "Show Total Price", "", "" },
			new string[] { "Net Toplam Tutar Başlığını Göster", "Show Net Total Caption", "", "" },
			new string[] { "Net Toplam Tutarı Göster", "Show Net Total", "", "" },
			new string[] { "Detay Bitiş Çizgisini Göster", "Show Detail End Line", "", "" },
			new string[] { "Bitiş Çizgisini Detay Bitişinde Göster", "Show End Line At End Of Details", "", "" },
			new string[] { "Dikey Pozisyonu", "Vertical Position", "", "" },
			new string[] { "Genişliği", "Width", "", "" },
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "KDV Dağılımlarını Göster", "Show VAT Allocations", "", "" },
			new string[] { "KDV Dağılımlarını Detay Bitiş. Göster", "Show VAT Allocations At End Of Details", "", "" },
			new string[] { "KDV Dağılımı Tutar Başlığını Göster", "Show VAT Allocation Total Caption", "", "" },
			new string[] { "KDV Dağılım Tutarını Göster", "Show VAT Allocation Total", "", "" },
			new string[] { "KDV Matrah Tutarını Göster", "Show Total Without VAT", "", "" },
			new string[] { "Ödemeler", "Payments", "", "" },
			new string[] { "Ödemeleri Göster", "Show Payments", "", "" },
			new string[] { "Ödemeleri Detay Bitişinde Göster", "Show Payments At End Of Details", "", "" },
			new string[] { "Ödeme Başlık Dikey Poz.", "Payment Caption Vertical Pos.", "", "" },
			new string[] { "Ödeme Başlangıç Çizgisini Göster", "Show Payment Start Line", "", "" },
			new string[] { "Genişliği", "Width", "", "" },
			new string[] { "Ödeme Tipi Başlığını Göster", "Show Payment Type Caption", "", "" },
			new string[] { "Ödeme Tipini Göster", "Show Payment Type", "", "" },
			new string[] { "Ödeme Tutarı Başlığını Göster", "Show Payment Total Caption", "", "" },
			new string[] { "Ödeme Tutarını Göster", "Show Payment Total", "", "" },
			new string[] { "Banka Kartı Başlığını Göster", "Show Bank Card Caption", "", "" },
			new string[] { "Banka Kartını Göster", "Show Bank Card", "", "" },
			new string[] { "Taksit Adedi Başlığını Göster", "Show Installment Count Caption", "", "" },
			new string[] { "Taksit Adedini Göster", "Show Installment Count", "", "" },
			new string[] { "Dip", "Footer", "", "" },
			new string[] { "Toplamları Detay Bitişinde Göster", "Show Totals At End Of Details", "", "" },
			new string[] { "Toplam Tutar Başlığını Göster", "Show Total Price Caption", "", "" },
			new string[] { "Toplam Tutarı Göster", "Show Total Price", "", "" },
			new string[] { "Satır İndirimi Tutarı Başlığını Göster", "Show Row Discount Total Caption", "", "" },
			new string[] { "Satır İndirimi Tutarını Göster", "Show Row Discount Total", "", "" },
			new string[] { "İndirim Tutarı Başlığını Göster", "Show Discount Total Caption", "", "" },
			new string[] { "İndirim Tutarını Göster", "Show Discount Total", "", "" },
			new string[] { "Toplam İndirim Tutarı Başlığını Göster", "Show Total Discount Caption", "", "" },
			new string[] { "Toplam İndirim Tutarını Göster", "Show Total Discount", "", "" },
			new string[] { "İndirimli Toplam Tutar Başlığını Göster", "Show Discounted Total Caption", "", "" },
			new string[] { "İndirimli Toplam Tutarı Göster", "Show Discounted Total", "", "" },
			new string[] { "KDV Tutarı Başlığını Göster", "Show VAT Total Caption", "", "" },
			new string[] { "KDV Tutarını Göster", "Show VAT Total", "", "" },
			new string[] { "Net Toplam Tutar Başlığını Göster", "Show Net Total Caption", "", "" },
			new string[] { "Net Toplam Tutarı Göster", "Show Net Total", "", "" },
			new string[] { "Net Toplam Tutarı Metin Olarak Göster", "Show Net Total As Text", "", "" },
			new string[] { "Net Toplam TL Tutar Başlığını Göster", "Show Net Total TL Caption", "", "" },
			new string[] { "Net Toplam TL Tutarı Göster", "Show Net Total TL", "", "" },
			new string[] { "Net Toplam TL Tutarı Metin Olarak Göster", "Show Net Total TL As Text", "", "" },
			new string[] { "Açıklamayı Göster", "Show Explanation", "", "" },
			new string[] { "Döviz Kurunu Göster", "Show Exchange Rate", "", "" },
			new string[] { "Yekün Tutarı Başlığını Göster", "Show Page Total Caption", "", "" },
			new string[] { "Yekün Tutarını Göster", "Show Page Total", "", "" },
			new string[] { "Nakli Yekün Başlığını Göster", "Show Carried Forward Caption", "", "" },
			new string[] { "Nakli Yekün Tutarını Göster", "Show Carried Forward Total", "", "" },
			new string[] { "Sabit Açıklama", "Fixed Explanation", "", "" },
			new string[] { "Sabit Açıklamayı Göster", "Show Fixed Explanation", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Görünen Küsürattan Sonraki Küsüratı Sıfırla", "Zero Decimals After Visible Decimal Places", "", "" },
			new string[] { "İndirimi Satırlara Uygula", "Apply Discount To Rows", "", "" }
		};

		/// <summary>
		/// A single "Horizontal Position" label. Together with ReceiptPrintSettingInfo_Top's
		/// "Vertical Position" it forms the X / Y label pair, kept apart from the main
		/// ReceiptPrintSettingInfo list so that list's indexes are not affected.
		/// </summary>
		public static string[][] ReceiptPrintSettingInfo_Left = new string[][]
		{
			new string[] { "Yatay Pozisyonu", "Horizontal Position", "", "" }
		};

		/// <summary>
		/// The first two rows are validation texts: an empty setting name and a setting name
		/// already in use. The rows from "Kasiyer Adı" to "Adet" are plain field names rather than
		/// messages. "Ürün ", "Grup ", "Renk " and "Boyut " end with a space, so text joined
		/// straight after them stays separated; for example "Colour " + "Red" gives "Colour Red".
		/// Trimming those strings would run the words together. The last row says the default
		/// setting is used when the chosen file holds no print setting.
		/// </summary>
		public static string[][] ReceiptPrintSettingInfo_Messages = new string[][]
		{
			new string[] { "Ayar adını giriniz !", "Enter the setting name!", "", "" },
			new string[] { "Bu ayar adı zaten kullanılıyor !", "This setting name is already in use!", "", "" },
			new string[] { "Kasiyer Adı", "Cashier Name", "", "" },
			new string[] { "Satıcı Adı", "Salesman Name", "", "" },
			new string[] { "Cari Hesap Adı", "Current Name", "", "" },
			new string[] { "İlgili Kişi", "Contact Person", "", "" },
			new string[] { "Adres", "Address", "", "" },
			new string[] { "Posta Kodu", "Post Code", "", "" },
			new string[] { "İlçe", "District", "", "" },
			new string[] { "İl", "City", "", "" },
			new string[] { "Vergi Dairesi", "Tax Office", "", "" },
			new string[] { "Vergi Numarası", "Tax Number", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" },
			new string[] { "Ürün ", "Product ", "", "" },
			new string[] { "Grup ", "Group ", "", "" },
			new string[] { "Renk ", "Colour ", "", "" },
			new string[] { "Boyut ", "Size ", "", "" },
			new string[] { "Adet", "Piece", "", "" },
			new string[] { "Seçilen dosyada yazdırma ayarı bulunamadı, varsayılan ayar kullanılacak.", "No print setting was found in the chosen file, the default setting will be used.", "", "" }
		};

		/// <summary>
		/// A single "Vertical Position" label, the partner of ReceiptPrintSettingInfo_Left.
		/// </summary>
		public static string[][] ReceiptPrintSettingInfo_Top = new string[][]
		{
			new string[] { "Dikey Pozisyonu", "Vertical Position", "", "" }
		};
		#endregion

		#region CfrmReceiptPrintSettings

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] ReceiptPrintSettings = new string[][]
		{
			new string[] { "Fiş / Fatura / İrsaliye Yazdırma Ayarları", "Receipt / Invoice / Waybill Print Settings", "", "" }
		};
		#endregion

		#region CfrmReceipts

		/// <summary>
		/// Row 0 starts mid-phrase in both languages: "Olarak Değiştir" and "- Change To" only read
		/// correctly after a name placed in front, as in "Invoice - Change To". Turkish puts the
		/// verb after the name and English joins with a dash, so both use the same name-first
		/// order. Rows 1 to 3 are the captions Receipt No, Receipt Date and Installment No.
		/// </summary>
		public static string[][] Receipts = new string[][]
		{
			new string[] { "Olarak Değiştir", "- Change To", "", "" },
			new string[] { "Fiş No", "Receipt No", "", "" },
			new string[] { "Fiş Tarihi", "Receipt Date", "", "" },
			new string[] { "Taksit No", "Installment No", "", "" }
		};

		/// <summary>
		/// Rows 0 and 1 block an operation on a receipt or on a payment that has paid installments.
		/// Row 2 starts in lower case ("olarak…" / "- are you sure…"), so it is the end of a
		/// confirmation sentence whose opening part, the new document type, is put in front of it.
		/// It pairs with row 0 of Receipts.
		/// </summary>
		public static string[][] Receipts_Messages = new string[][]
		{
			new string[] { "Bu fişin ödenmiş taksitleri olduğu için işlem yapılamaz !", "This receipt has paid installments, so the operation cannot be done!", "", "" },
			new string[] { "Bu ödemenin ödenmiş taksitleri olduğu için işlem yapılamaz !", "This payment has paid installments, so the operation cannot be done!", "", "" },
			new string[] { "olarak değiştirmek istediğinize emin misiniz ?", "- are you sure you want to change the document type to this?", "", "" }
		};

		/// <summary>
		/// Four list titles in this order: all movements, waybills, invoices, receipts.
		/// UserInfo_PartRights lists the same four texts in a different order (all, receipts,
		/// waybills, invoices), so a position in one table cannot be reused in the other.
		/// </summary>
		public static string[][] SellReceipts = new string[][]
		{
			new string[] { "Tüm Satış Hareketleri", "All Sell Movements", "", "" },
			new string[] { "Satış İrsaliyeleri", "Sell Waybills", "", "" },
			new string[] { "Satış Faturaları", "Sell Invoices", "", "" },
			new string[] { "Satış Fişleri", "Sell Receipts", "", "" }
		};

		/// <summary>
		/// Unlike Receipts_Messages, these two texts refer to paid payments rather than paid
		/// installments. One covers a whole receipt and the other a single payment.
		/// </summary>
		public static string[][] SellReceipts_Messages = new string[][]
		{
			new string[] { "Bu fişin ödenmiş ödemeleri olduğu için işlem yapılamaz !", "This receipt has paid payments, so the operation cannot be done!", "", "" },
			new string[] { "Bu ödeme ödenmiş olduğu için işlem yapılamaz !", "This payment has been paid, so the operation cannot be done!", "", "" }
		};
		#endregion

		#region CfrmRecordInfo

		/// <summary>
		/// Row 0 is the title. It is followed by the record ID, then a creation date/time with its
		/// user, then a change date/time with its user, so each time label comes before the label
		/// of the user who made that change.
		/// </summary>
		public static string[][] RecordInfo = new string[][]
		{
			new string[] { "Kayıt Bilgisi", "Record Info", "", "" },
			new string[] { "ID\'si", "ID", "", "" },
			new string[] { "Oluşturma Tarihi / Saati", "Creation Date / Time", "", "" },
			new string[] { "Oluşturan Kullanıcı", "Created By", "", "" },
			new string[] { "Değiştime Tarihi / Saati", "Change Date / Time", "", "" },
			new string[] { "Değiştiren Kullanıcı", "Changed By", "", "" }
		};
		#endregion

		#region CfrmRentDefinitionDetailInfo

		/// <summary>
		/// Title, day count, price and default flag for one detail row of a rent definition.
		/// </summary>
		public static string[][] RentDefinitionDetailInfo = new string[][]
		{
			new string[] { "Kira Tanımı Detay Bilgisi", "Rent Definition Detail Info", "", "" },
			new string[] { "Gün Sayısı", "Day Count", "", "" },
			new string[] { "Fiyatı", "Price", "", "" },
			new string[] { "Varsayılan", "Default", "", "" }
		};

		/// <summary>
		/// The two messages follow the order of rows 1 and 2 of RentDefinitionDetailInfo: the day
		/// count first, then the price.
		/// </summary>
		public static string[][] RentDefinitionDetailInfo_Messages = new string[][]
		{
			new string[] { "Gün sayısını giriniz !", "Enter the day count!", "", "" },
			new string[] { "Fiyatı giriniz !", "Enter the price!", "", "" }
		};
		#endregion

		#region CfrmRentDefinitionInfo

		/// <summary>
		/// The "Take Guaranty Price" flag in row 3 comes just before the amount label in row 4. Row
		/// 0 is the title and the rest are the definition number, name and explanation labels.
		/// </summary>
		public static string[][] RentDefinitionInfo = new string[][]
		{
			new string[] { "Kira Tanımı Bilgisi", "Rent Definition Info", "", "" },
			new string[] { "Tanım No", "Definition No", "", "" },
			new string[] { "Tanım Adı", "Definition Name", "", "" },
			new string[] { "Teminat Bedeli Alınacak", "Take Guaranty Price", "", "" },
			new string[] { "Teminat Bedeli", "Guaranty Price", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Rows 2 and 3 state the rules a definition must meet before saving: at least one detail
		/// row must exist, and one detail must be marked as default. Row 4 is the delete
		/// confirmation, the same text as in StockCardInfo_Messages and StockReceiptInfo_Messages.
		/// </summary>
		public static string[][] RentDefinitionInfo_Messages = new string[][]
		{
			new string[] { "Tanım adını giriniz !", "Enter the definition name!", "", "" },
			new string[] { "Teminat bedelini giriniz !", "Enter the guaranty price!", "", "" },
			new string[] { "En az bir kira tanımı detayı girmelisiniz !", "You must enter at least one rent definition detail!", "", "" },
			new string[] { "Varsayılan bir kira tanımı detayı seçmelisiniz !", "You must mark one rent definition detail as default!", "", "" },
			new string[] { "Silmek istediğinize emin misiniz ?", "Are you sure you want to delete?", "", "" }
		};
		#endregion

		#region CfrmRentDefinitions

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] RentDefinitions = new string[][]
		{
			new string[] { "Kira Tanımları", "Rent Definitions", "", "" }
		};
		#endregion

		#region CfrmReportAssignmentInfo

		/// <summary>
		/// A message table with no label table in its region, holding the single "choose a report"
		/// prompt.
		/// </summary>
		public static string[][] ReportAssignmentInfo_Messages = new string[][]
		{
			new string[] { "Rapor seçiniz !", "Choose a report!", "", "" }
		};
		#endregion

		#region CfrmSeasonInfo

		/// <summary>
		/// Title, number, name and explanation. SectionInfo, SizeInfo, StockGroupInfo and UnitInfo
		/// use the same four-row shape, so label index 2 is the name in each of them.
		/// </summary>
		public static string[][] SeasonInfo = new string[][]
		{
			new string[] { "Sezon Bilgisi", "Season Info", "", "" },
			new string[] { "Sezon Numarası", "Season Number", "", "" },
			new string[] { "Sezon Adı", "Season Name", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Row 0 is for an empty name and row 1 for a duplicate name. The same two-message pattern
		/// appears in the Section, Size, StockGroup, Trademark, Unit and User message tables.
		/// </summary>
		public static string[][] SeasonInfo_Messages = new string[][]
		{
			new string[] { "Sezon adını giriniz !", "Enter the season name!", "", "" },
			new string[] { "Bu sezon adı zaten kullanılıyor !", "This season name is already in use!", "", "" }
		};
		#endregion

		#region CfrmSeasons

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] Seasons = new string[][]
		{
			new string[] { "Sezonlar", "Seasons", "", "" }
		};
		#endregion

		#region CfrmSectionInfo

		/// <summary>
		/// Reyon is rendered as "Section" in English and used that way throughout the tables. The
		/// rows follow the four-row shape described for SeasonInfo.
		/// </summary>
		public static string[][] SectionInfo = new string[][]
		{
			new string[] { "Reyon Bilgisi", "Section Info", "", "" },
			new string[] { "Reyon Numarası", "Section Number", "", "" },
			new string[] { "Reyon Adı", "Section Name", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Empty-name and duplicate-name texts, in the same order as SeasonInfo_Messages.
		/// </summary>
		public static string[][] SectionInfo_Messages = new string[][]
		{
			new string[] { "Reyon adını giriniz !", "Enter the section name!", "", "" },
			new string[] { "Bu reyon adı zaten kullanılıyor !", "This section name is already in use!", "", "" }
		};
		#endregion

		#region CfrmSections

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] Sections = new string[][]
		{
			new string[] { "Reyonlar", "Sections", "", "" }
		};
		#endregion

		#region CfrmSellStatusScreen

		/// <summary>
		/// "Listele" and "Bugün" each appear twice, at rows 1 and 9 and at rows 2 and 8, as
		/// separate positions for separate uses. Rows 10 to 17 are column captions. They follow the
		/// order of the "Show …" toggles at rows 7 to 14 of SellStatusScreenSettings: caption row n
		/// matches toggle row n − 3, so row 13 "Sell Total" matches row 10 "Show Sell Total".
		/// </summary>
		public static string[][] SellStatusScreen = new string[][]
		{
			new string[] { "Satış Durum Ekranı", "Sell Status Screen", "", "" },
			new string[] { "Listele", "List", "", "" },
			new string[] { "Bugün", "Today", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Önizleme", "Preview", "", "" },
			new string[] { "Yazdır", "Print", "", "" },
			new string[] { "Kapat", "Close", "", "" },
			new string[] { "Zaman Aralığı", "Time Range", "", "" },
			new string[] { "Bugün", "Today", "", "" },
			new string[] { "Listele", "List", "", "" },
			new string[] { "Şube / Firma Adı", "Branch / Company Name", "", "" },
			new string[] { "Ürün Bilgisi", "Product Info", "", "" },
			new string[] { "Satış Miktarı", "Sell Amount", "", "" },
			new string[] { "Satış Tutarı", "Sell Total", "", "" },
			new string[] { "İade Miktarı", "Return Amount", "", "" },
			new string[] { "İade Tutarı", "Return Total", "", "" },
			new string[] { "Net Satış Miktarı", "Net Sell Amount", "", "" },
			new string[] { "Net Satış Tutarı", "Net Sell Total", "", "" }
		};

		/// <summary>
		/// "Ara Toplam" fills three separate rows (0, 2 and 4), placed between "Own Trademarks",
		/// "Other Trademarks" and "Grand Total". Each one therefore keeps its own index even though
		/// the text is the same. The last row is the warning shown when no branch has been chosen
		/// under the settings' Branches section.
		/// </summary>
		public static string[][] SellStatusScreen_Messages = new string[][]
		{
			new string[] { "Ara Toplam", "Sub Total", "", "" },
			new string[] { "Kendi Markalarımız", "Own Trademarks", "", "" },
			new string[] { "Ara Toplam", "Sub Total", "", "" },
			new string[] { "Diğer Markalar", "Other Trademarks", "", "" },
			new string[] { "Ara Toplam", "Sub Total", "", "" },
			new string[] { "Genel Toplam", "Grand Total", "", "" },
			new string[] { "Listelenecek şube / firma seçilmemiş ! Ayarlardan şube / firma seçiniz.", "No branch / company to list has been chosen! Choose them in the settings.", "", "" }
		};
		#endregion

		#region CfrmSellStatusScreenSettings

		/// <summary>
		/// Sections run automatic refresh, branches, information to show, print settings, and
		/// colours and fonts. The wait-time label states seconds ("sn" / "sec"). "Font" appears
		/// twice, and page margins and plain margins are separate rows ("Page Left Margin" versus
		/// "Left Margin"), so each keeps its own position. The last row is the reset action that
		/// SellStatusScreenSettings_Messages confirms.
		/// </summary>
		public static string[][] SellStatusScreenSettings = new string[][]
		{
			new string[] { "Satış Durum Ekranı Ayarları", "Sell Status Screen Settings", "", "" },
			new string[] { "Otomatik Ekran Tazeleme", "Automatic Screen Refresh", "", "" },
			new string[] { "Otomatik Olarak Ekranı Tazele", "Refresh Screen Automatically", "", "" },
			new string[] { "Bekleme Süresi (sn)", "Wait Time (sec)", "", "" },
			new string[] { "Şubeler", "Branches", "", "" },
			new string[] { "Değerleri Listelenecek Şubeler / Firmalar", "Branches / Companies Whose Values Are Listed", "", "" },
			new string[] { "Gösterilecek Bilgiler", "Information To Show", "", "" },
			new string[] { "Şube / Firma Adını Göster", "Show Branch / Company Name", "", "" },
			new string[] { "Ürün Bilgisini Göster", "Show Product Info", "", "" },
			new string[] { "Satış Miktarını Göster", "Show Sell Amount", "", "" },
			new string[] { "Satış Toplamını Göster", "Show Sell Total", "", "" },
			new string[] { "İade Miktarını Göster", "Show Return Amount", "", "" },
			new string[] { "İade Toplamını Göster", "Show Return Total", "", "" },
			new string[] { "Net Satış Miktarını Göster", "Show Net Sell Amount", "", "" },
			new string[] { "Net Satış Tutarını Göster", "Show Net Sell Total", "", "" },
			new string[] { "Yazdırma Ayarları", "Print Settings", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Sayfa Genişliği", "Page Width", "", "" },
			new string[] { "Sayfa Yüksekliği", "Page Height", "", "" },
			new string[] { "Yön", "Orientation", "", "" },
			new string[] { "Satır Arası Boşluk", "Row Spacing", "", "" },
			new string[] { "Sürekli Forma Yazdır", "Print To Continuous Paper", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Sayfa Sol Boşluğu", "Page Left Margin", "", "" },
			new string[] { "Sayfa Üst Boşluğu", "Page Top Margin", "", "" },
			new string[] { "Sol Boşluk", "Left Margin", "", "" },
			new string[] { "Üst Boşluk", "Top Margin", "", "" },
			new string[] { "Sayfaya Sığdır", "Fit To Page", "", "" },
			new string[] { "Liste Font Stilini Kullan", "Use List Font Style", "", "" },
			new string[] { "Renk ve Fontlar", "Colours and Fonts", "", "" },
			new string[] { "Yazı Rengi", "Text Colour", "", "" },
			new string[] { "Zemin Rengi", "Back Colour", "", "" },
			new string[] { "Alternatif Zemin Rengi", "Alternative Back Colour", "", "" },
			new string[] { "Fontu", "Font", "", "" },
			new string[] { "Varsayılan Renk ve Fontlar", "Default Colours and Fonts", "", "" }
		};

		/// <summary>
		/// The confirmation for the "Default Colours and Fonts" row of SellStatusScreenSettings. It
		/// is phrased as a question, so a yes/no answer is expected before the reset.
		/// </summary>
		public static string[][] SellStatusScreenSettings_Messages = new string[][]
		{
			new string[] { "Renk ve fontlar varsayılan değerlerine döndürülecektir, emin misiniz ?", "Colours and fonts will be reset to their default values, are you sure?", "", "" }
		};
		#endregion

		#region CfrmSetValue

		/// <summary>
		/// Title and a single "Value" label.
		/// </summary>
		public static string[][] SetValue = new string[][]
		{
			new string[] { "Değer Girişi", "Value Entry", "", "" },
			new string[] { "Değer", "Value", "", "" }
		};
		#endregion

		#region CfrmSizeInfo

		/// <summary>
		/// Follows the four-row shape shared with SeasonInfo.
		/// </summary>
		public static string[][] SizeInfo = new string[][]
		{
			new string[] { "Boyut Bilgisi", "Size Info", "", "" },
			new string[] { "Boyut Numarası", "Size Number", "", "" },
			new string[] { "Boyut Adı", "Size Name", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Empty-name and duplicate-name texts.
		/// </summary>
		public static string[][] SizeInfo_Messages = new string[][]
		{
			new string[] { "Boyut adını giriniz !", "Enter the size name!", "", "" },
			new string[] { "Bu boyut adı zaten kullanılıyor !", "This size name is already in use!", "", "" }
		};
		#endregion

		#region CfrmSizes

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] Sizes = new string[][]
		{
			new string[] { "Boyutlar", "Sizes", "", "" }
		};
		#endregion

		#region CfrmStockCardInfo

		/// <summary>
		/// Labels for the main product panel: barcode/code, name, special code, product type, sell
		/// type, active flag. The last row carries an access-key ampersand on a different letter in
		/// each language ("&amp;Hızlı" marks H, "&amp;Quick" marks Q).
		/// </summary>
		public static string[][] StockCardInfo = new string[][]
		{
			new string[] { "Ürün Bilgisi", "Product Info", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Ürün Tipi", "Product Type", "", "" },
			new string[] { "Satış Tipi", "Sell Type", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "&Hızlı Ürün Oluştur", "&Quick Product Create", "", "" }
		};

		/// <summary>
		/// The three commission labels (credit card, ticket, on credit) and the three "can be sold
		/// by" flags list the payment kinds in the same order. Row k therefore matches row k + 3,
		/// so row 1 "Ticket Commission" goes with row 4 "Can Be Sold By Ticket". Scoring flag and
		/// points close the table.
		/// </summary>
		public static string[][] StockCardInfo_CommisionAndPoint = new string[][]
		{
			new string[] { "Kredi Kartı Komisyonu", "Credit Card Commission", "", "" },
			new string[] { "Ticket Komisyonu", "Ticket Commission", "", "" },
			new string[] { "Veresiye Komisyonu", "On Credit Commission", "", "" },
			new string[] { "Kredi Kartı İle Satılabilir", "Can Be Sold By Credit Card", "", "" },
			new string[] { "Ticket İle Satılabilir", "Can Be Sold By Ticket", "", "" },
			new string[] { "Veresiye Satılabilir", "Can Be Sold On Credit", "", "" },
			new string[] { "Puanlamaya Dahil", "Included In Scoring", "", "" },
			new string[] { "Puanı", "Points", "", "" }
		};

		/// <summary>
		/// The amount label is followed by separate empty and full amounts, then the buy and sell
		/// prices of the deposit.
		/// </summary>
		public static string[][] StockCardInfo_Deposit = new string[][]
		{
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "Boş Miktarı", "Empty Amount", "", "" },
			new string[] { "Dolu Miktarı", "Full Amount", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" }
		};

		/// <summary>
		/// Rows 6 and 7 are format strings. Row 6 takes a barcode type name, and row 7 takes a
		/// digit count, so formatting the English row 7 with 12 gives "The barcode of scale
		/// products must have 12 digits!". Rows 8 and 9 are yes/no questions that offer to correct
		/// the barcode or the barcode type. Rows 12, 14 and 15 check the sub-product fields
		/// labelled in StockCardInfo_SubStock.
		/// </summary>
		public static string[][] StockCardInfo_Messages = new string[][]
		{
			new string[] { "Barkod / kod giriniz !", "Enter the barcode / code!", "", "" },
			new string[] { "Barkod / kod yalnızca rakamlardan oluşmalıdır !", "The barcode / code must consist of digits only!", "", "" },
			new string[] { "Ürün adını giriniz !", "Enter the product name!", "", "" },
			new string[] { "Alış KDV\'sini seçiniz !", "Choose the buy VAT!", "", "" },
			new string[] { "Satış KDV\'sini seçiniz !", "Choose the sell VAT!", "", "" },
			new string[] { "Birim seçiniz !", "Choose a unit!", "", "" },
			new string[] { "Terazi ürünlerinin barkod tipi {0} olmalıdır !", "The barcode type of scale products must be {0}!", "", "" },
			new string[] { "Terazi ürünlerinin barkodu {0} haneli olmalıdır !", "The barcode of scale products must have {0} digits!", "", "" },
			new string[] { "Barkodun kontrol hanesi hatalı, barkod düzeltilsin mi ?", "The barcode's check digit is wrong, shall the barcode be corrected?", "", "" },
			new string[] { "Barkod seçilen barkod tipine uygun değil, barkod tipi barkoda göre değiştirilsin mi ?", "The barcode does not fit the chosen barcode type, shall the barcode type be changed to fit the barcode?", "", "" },
			new string[] { "Ek barkodlardan biri seçilen barkod tipine uygun değil !", "One of the extra barcodes does not fit the chosen barcode type!", "", "" },
			new string[] { "Bu barkod ek barkodlar arasında zaten var !", "This barcode already exists among the extra barcodes!", "", "" },
			new string[] { "Alt ürün miktarını giriniz !", "Enter the sub product amount!", "", "" },
			new string[] { "Bu barkod / kod başka bir ürün tarafından kullanılıyor !", "This barcode / code is used by another product!", "", "" },
			new string[] { "Alt ürün, ürünün kendisi olamaz !", "The sub product cannot be the product itself!", "", "" },
			new string[] { "Alt ürün barkodu / kodu bulunamadı !", "The sub product barcode / code was not found!", "", "" },
			new string[] { "", "", "", "" },
			new string[] { "Silmek istediğinize emin misiniz ?", "Are you sure you want to delete?", "", "" }
		};

		/// <summary>
		/// Titles for the three kinds of movement list: sales, purchases, and entries/exits.
		/// </summary>
		public static string[][] StockCardInfo_Movements = new string[][]
		{
			new string[] { "Satışlar", "Sales", "", "" },
			new string[] { "Alışlar", "Purchases", "", "" },
			new string[] { "Girişler / Çıkışlar", "Entries / Exits", "", "" }
		};

		/// <summary>
		/// Rows 0 to 8 (producer company through size) are in the same order as
		/// StockCardInfo_ToolTips rows 8 to 16. Row n here pairs with tooltip row n + 8, which
		/// explains the two "Companies" tooltips: one for the producer and one for the seller. The
		/// table ends with the barcode type and the scale-product flag.
		/// </summary>
		public static string[][] StockCardInfo_Other = new string[][]
		{
			new string[] { "Üretici Firma", "Producer Company", "", "" },
			new string[] { "Satıcı Firma", "Seller Company", "", "" },
			new string[] { "Markası", "Trademark", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
			new string[] { "Sezonu", "Season", "", "" },
			new string[] { "Reyonu", "Section", "", "" },
			new string[] { "Birimi", "Unit", "", "" },
			new string[] { "Rengi", "Colour", "", "" },
			new string[] { "Boyutu", "Size", "", "" },
			new string[] { "Barkod Tipi", "Barcode Type", "", "" },
			new string[] { "Terazi Ürünü (Tartılabilir Ürün)", "Scale Product (Weighable Product)", "", "" }
		};

		/// <summary>
		/// Four retail prices are followed by four wholesale prices, then the buy and sell VAT,
		/// four "VAT included" flags and the amount. In "Alış KDV\' si" the \' escape in a
		/// double-quoted C# string is just an apostrophe, and the space after it is real text.
		/// </summary>
		public static string[][] StockCardInfo_PriceAndAmount = new string[][]
		{
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
			new string[] { "Satış Fiyatı 2", "Sell Price 2", "", "" },
			new string[] { "Satış Fiyatı 3", "Sell Price 3", "", "" },
			new string[] { "Toptan Alış Fiyatı", "Wholesale Buy Price", "", "" },
			new string[] { "Toptan Satış Fiyatı", "Wholesale Sell Price", "", "" },
			new string[] { "Toptan Satış Fiyatı 2", "Wholesale Sell Price 2", "", "" },
			new string[] { "Toptan Satış Fiyatı 3", "Wholesale Sell Price 3", "", "" },
			new string[] { "Alış KDV\' si", "Buy VAT", "", "" },
			new string[] { "Satış KDV\' si", "Sell VAT", "", "" },
			new string[] { "Alış KDV Dahil", "Buy VAT Included", "", "" },
			new string[] { "Satış KDV Dahil", "Sell VAT Included", "", "" },
			new string[] { "Toptan Alış KDV Dahil", "Wholesale Buy VAT Included", "", "" },
			new string[] { "Toptan Satış KDV Dahil", "Wholesale Sell VAT Included", "", "" },
			new string[] { "Miktarı", "Amount", "", "" }
		};

		/// <summary>
		/// The rent definition to apply and the amount currently rented out.
		/// </summary>
		public static string[][] StockCardInfo_Rent = new string[][]
		{
			new string[] { "Uygulanacak Kira Tanımı", "Rent Definition To Apply", "", "" },
			new string[] { "Kiradaki Miktarı", "Rented Amount", "", "" }
		};

		/// <summary>
		/// Sub-product code, name and amount labels. The messages that check these fields are rows
		/// 12, 14 and 15 of StockCardInfo_Messages.
		/// </summary>
		public static string[][] StockCardInfo_SubStock = new string[][]
		{
			new string[] { "Alt Ürün Barkodu / Kodu", "Sub Product Barcode / Code", "", "" },
			new string[] { "Alt Ürün Adı", "Sub Product Name", "", "" },
			new string[] { "Alt Ürün Miktarı", "Sub Product Amount", "", "" }
		};

		/// <summary>
		/// Nine tab titles. Their order (price, rent, deposit, commission, components, sub product,
		/// other, movements, properties) differs from the order in which the StockCardInfo_* tables
		/// are declared, so a tab index cannot be mapped to a table by position.
		/// </summary>
		public static string[][] StockCardInfo_TabControl = new string[][]
		{
			new string[] { "Fiyat ve Miktar Bilgileri", "Price and Amount Info", "", "" },
			new string[] { "Kira Bilgileri", "Rent Info", "", "" },
			new string[] { "Depozito Bilgileri", "Deposit Info", "", "" },
			new string[] { "Komisyon ve Puan Bilgileri", "Commission and Point Info", "", "" },
			new string[] { "Ürün Bileşenleri", "Product Components", "", "" },
			new string[] { "Alt Ürün Bilgileri", "Sub Product Info", "", "" },
			new string[] { "Diğer Bilgiler", "Other Info", "", "" },
			new string[] { "Hareketler", "Movements", "", "" },
			new string[] { "Özellikleri", "Properties", "", "" }
		};

		/// <summary>
		/// The key combination in "Ürün Seç (Ctrl + U)" is part of the text itself, so both
		/// language columns have to name the same keys. "KDV\' ler", "Firmalar" and "Ürün Resmi"
		/// each appear twice as separate positions. The "Firmalar" pair lines up with the producer
		/// and seller company rows of StockCardInfo_Other.
		/// </summary>
		public static string[][] StockCardInfo_ToolTips = new string[][]
		{
			new string[] { "Son oluşturulan ürüne göre barkod oluştur.", "Create a barcode after the last created product.", "", "" },
			new string[] { "Son oluşturulan barkodsuz ürüne göre barkod oluştur.", "Create a barcode after the last created product without barcode.", "", "" },
			new string[] { "Ürün tipine göre özel kod üret.", "Generate a special code by product type.", "", "" },
			new string[] { "Ürün Resmi", "Product Picture", "", "" },
			new string[] { "KDV\' ler", "VATs", "", "" },
			new string[] { "KDV\' ler", "VATs", "", "" },
			new string[] { "Kira Tanımları", "Rent Definitions", "", "" },
			new string[] { "Ürün Seç (Ctrl + U)", "Choose Product (Ctrl + U)", "", "" },
			new string[] { "Firmalar", "Companies", "", "" },
			new string[] { "Firmalar", "Companies", "", "" },
			new string[] { "Markalar", "Trademarks", "", "" },
			new string[] { "Ürün Grupları", "Product Groups", "", "" },
			new string[] { "Sezonlar", "Seasons", "", "" },
			new string[] { "Reyonlar", "Sections", "", "" },
			new string[] { "Birimler", "Units", "", "" },
			new string[] { "Renkler", "Colours", "", "" },
			new string[] { "Boyutlar", "Sizes", "", "" },
			new string[] { "Ürün Resmi", "Product Picture", "", "" }
		};
		#endregion

		#region CfrmStockCards

		/// <summary>
		/// The product list title, followed by the "Amounts" and "Correct Barcodes" texts.
		/// </summary>
		public static string[][] StockCards = new string[][]
		{
			new string[] { "Ürünler", "Products", "", "" },
			new string[] { "Miktarlar", "Amounts", "", "" },
			new string[] { "Barkodları Düzelt", "Correct Barcodes", "", "" }
		};

		/// <summary>
		/// Rows 1 and 2 are identical but stay separate positions. Rows 3 to 6 form the
		/// barcode-correction flow: confirm, per-product failure, per-product save failure, done.
		/// Rows 4 and 5 take two arguments, so String.Format(row, "123", "Milk") gives "The barcode
		/// of product 123 - Milk could not be corrected, do you want to continue?". Rows 7 to 14
		/// each name one place where a product in use blocks the operation. The last row starts in
		/// lower case and ends a sentence begun by other text.
		/// </summary>
		public static string[][] StockCards_Messages = new string[][]
		{
			new string[] { "Ürün bulunamadı, yeni ürün olarak tanımlamak ister misiniz ?", "The product was not found, do you want to define it as a new product?", "", "" },
			new string[] { "Yeni ürün tanımlama yetkiniz yok !", "You have no right to define new products!", "", "" },
			new string[] { "Yeni ürün tanımlama yetkiniz yok !", "You have no right to define new products!", "", "" },
			new string[] { "Listedeki ürünlerin barkodları düzeltilecektir, emin misiniz ?", "The barcodes of the listed products will be corrected, are you sure?", "", "" },
			new string[] { "{0} - {1} ürününün barkodu düzeltilemedi, devam etmek istiyor musunuz ?", "The barcode of product {0} - {1} could not be corrected, do you want to continue?", "", "" },
			new string[] { "{0} - {1} ürünü kaydedilemedi, devam etmek istiyor musunuz ?", "Product {0} - {1} could not be saved, do you want to continue?", "", "" },
			new string[] { "Barkod düzeltme işlemi tamamlandı.", "Barcode correction completed.", "", "" },
			new string[] { "Bu ürün satış fişlerinde kullanıldığı için işlem yapılamaz !", "This product is used in sell receipts, so the operation cannot be done!", "", "" },
			new string[] { "Bu ürün alış fişlerinde kullanıldığı için işlem yapılamaz !", "This product is used in buy receipts, so the operation cannot be done!", "", "" },
			new string[] { "Bu ürün sayım fişlerinde kullanıldığı için işlem yapılamaz !", "This product is used in count receipts, so the operation cannot be done!", "", "" },
			new string[] { "Bu ürün giriş / çıkış fişlerinde kullanıldığı için işlem yapılamaz !", "This product is used in entry / exit receipts, so the operation cannot be done!", "", "" },
			new string[] { "Bu ürün ödüllerde kullanıldığı için işlem yapılamaz !", "This product is used in prizes, so the operation cannot be done!", "", "" },
			new string[] { "Bu ürün ödül fişlerinde kullanıldığı için işlem yapılamaz !", "This product is used in prize receipts, so the operation cannot be done!", "", "" },
			new string[] { "Bu ürün ürün kısayollarında kullanıldığı için işlem yapılamaz !", "This product is used in product shortcuts, so the operation cannot be done!", "", "" },
			new string[] { "Bu ürün son yazdırılan barkodlarda kullanıldığı için işlem yapılamaz !", "This product is used in the last printed barcodes, so the operation cannot be done!", "", "" },
			new string[] { "tamamlandı...", "completed...", "", "" }
		};
		#endregion

		#region CfrmStockCardShortcutAutoGenerate

		/// <summary>
		/// Title and the label for the number of products to select.
		/// </summary>
		public static string[][] StockCardShortcutAutoGenerate = new string[][]
		{
			new string[] { "Otomatik Ürün Seçimi", "Automatic Product Selection", "", "" },
			new string[] { "Seçilecek Ürün Sayısı", "Number Of Products To Select", "", "" }
		};

		/// <summary>
		/// The count is required. The second row warns that existing product shortcuts will be
		/// deleted, the same text as row 1 of StockCardShortcutGenerateByBarcodeLength_Messages.
		/// </summary>
		public static string[][] StockCardShortcutAutoGenerate_Messages = new string[][]
		{
			new string[] { "Seçilecek ürün sayısını giriniz !", "Enter the number of products to select!", "", "" },
			new string[] { "Var olan ürün kısayolları silinecektir, emin misiniz ?", "The existing product shortcuts will be deleted, are you sure?", "", "" }
		};
		#endregion

		#region cfrmStockCardShortcutGenerateByBarcodeLength

		/// <summary>
		/// Title and the maximum barcode/code length label, the limit used for choosing products by
		/// code length.
		/// </summary>
		public static string[][] StockCardShortcutGenerateByBarcodeLength = new string[][]
		{
			new string[] { "Barkod / Kod Genişliğine Göre Ürün Seçimi", "Product Selection By Barcode / Code Length", "", "" },
			new string[] { "Maksimum  Barkod / Kod Genişliği", "Maximum Barcode / Code Length", "", "" }
		};

		/// <summary>
		/// The length is required, and existing shortcuts will be replaced, matching
		/// StockCardShortcutAutoGenerate_Messages row for row.
		/// </summary>
		public static string[][] StockCardShortcutGenerateByBarcodeLength_Messages = new string[][]
		{
			new string[] { "Maksimum barkod / kod genişliğini giriniz !", "Enter the maximum barcode / code length!", "", "" },
			new string[] { "Var olan ürün kısayolları silinecektir, emin misiniz ?", "The existing product shortcuts will be deleted, are you sure?", "", "" }
		};
		#endregion

		#region cfrmStockCardShortcutInfo

		/// <summary>
		/// The shortcut label is followed by the product's barcode/code, name and special code
		/// labels, in the same order as in StockCardInfo rows 1 to 3.
		/// </summary>
		public static string[][] StockCardShortcutInfo = new string[][]
		{
			new string[] { "Ürün Kısayolu Bilgisi", "Product Shortcut Info", "", "" },
			new string[] { "Ürün Kısayolu", "Product Shortcut", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" }
		};

		/// <summary>
		/// Row 1 rejects a shortcut already in use, and row 2 rejects a second shortcut for the
		/// same product. Together they state that shortcuts and products pair one to one. Rows 3
		/// and 4 cover a barcode that finds no product and an empty barcode.
		/// </summary>
		public static string[][] StockCardShortcutInfo_Messages = new string[][]
		{
			new string[] { "Ürün kısayolunu giriniz !", "Enter the product shortcut!", "", "" },
			new string[] { "Bu ürün kısayolu zaten kullanılıyor !", "This product shortcut is already in use!", "", "" },
			new string[] { "Bu ürün için zaten bir kısayol tanımlı !", "A shortcut is already defined for this product!", "", "" },
			new string[] { "Bu barkod / koda sahip ürün bulunamadı !", "No product with this barcode / code was found!", "", "" },
			new string[] { "Barkod / kod giriniz !", "Enter the barcode / code!", "", "" }
		};
		#endregion

		#region CfrmStockCardShortcuts

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] StockCardShortcuts = new string[][]
		{
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" }
		};
		#endregion

		#region CfrmStockCardShortcutSelection

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] StockCardShortcutSelection = new string[][]
		{
			new string[] { "Ürün Kısayolu Seçimi", "Product Shortcut Selection", "", "" }
		};
		#endregion

		#region CfrmStockGroupInfo

		/// <summary>
		/// Follows the four-row shape shared with SeasonInfo.
		/// </summary>
		public static string[][] StockGroupInfo = new string[][]
		{
			new string[] { "Ürün Grup Bilgisi", "Product Group Info", "", "" },
			new string[] { "Grup Numarası", "Group Number", "", "" },
			new string[] { "Grup Adı", "Group Name", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Empty-name and duplicate-name texts.
		/// </summary>
		public static string[][] StockGroupInfo_Messages = new string[][]
		{
			new string[] { "Grup adını giriniz !", "Enter the group name!", "", "" },
			new string[] { "Bu grup adı zaten kullanılıyor !", "This group name is already in use!", "", "" }
		};
		#endregion

		#region CfrmStockGroups

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] StockGroups = new string[][]
		{
			new string[] { "Ürün Grupları", "Product Groups", "", "" }
		};

		/// <summary>
		/// Blocks an operation on a product group that products still refer to.
		/// </summary>
		public static string[][] StockGroups_Messages = new string[][]
		{
			new string[] { "Bu ürün grubu ürünlerde kullanıldığı için işlem yapılamaz !", "This product group is used by products, so the operation cannot be done!", "", "" }
		};
		#endregion

		#region CfrmStockReceiptDetailInfo

		/// <summary>
		/// Row 0 is a format string that takes the receipt kind, so "{0} Receipt Detail Info"
		/// formatted with "Entry" reads "Entry Receipt Detail Info". The other rows are the product
		/// line labels.
		/// </summary>
		public static string[][] StockReceiptDetailInfo = new string[][]
		{
			new string[] { "{0} Fişi Detay Bilgisi", "{0} Receipt Detail Info", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Seri No", "Serial No", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Ek Bilgi", "Extra Info", "", "" },
			new string[] { "Miktarı", "Amount", "", "" }
		};

		/// <summary>
		/// Rows 1 and 2 limit which products fit a receipt kind: deposit receipts accept only
		/// deposit products, and rent receipts accept only rental products.
		/// </summary>
		public static string[][] StockReceiptDetailInfo_Messages = new string[][]
		{
			new string[] { "Miktarı giriniz !", "Enter the amount!", "", "" },
			new string[] { "Depozito fişlerinde yalnızca depozito ürünleri kullanılabilir !", "Only deposit products can be used in deposit receipts!", "", "" },
			new string[] { "Kira fişlerinde yalnızca kiralık ürünler kullanılabilir !", "Only rental products can be used in rent receipts!", "", "" },
			new string[] { "Barkod / kod giriniz !", "Enter the barcode / code!", "", "" }
		};
		#endregion

		#region CfrmStockReceiptInfo

		/// <summary>
		/// Row 0 takes the receipt kind like StockReceiptDetailInfo row 0. The "No / Date / Time"
		/// rows are single labels covering three inputs each.
		/// </summary>
		public static string[][] StockReceiptInfo = new string[][]
		{
			new string[] { "{0} Fişi Bilgisi", "{0} Receipt Info", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "Toplam Miktar", "Total Amount", "", "" }
		};

		/// <summary>
		/// A receipt needs at least one product before saving. Row 1 is the shared delete
		/// confirmation.
		/// </summary>
		public static string[][] StockReceiptInfo_Messages = new string[][]
		{
			new string[] { "Fişe en az bir ürün girmelisiniz !", "You must enter at least one product in the receipt!", "", "" },
			new string[] { "Silmek istediğinize emin misiniz ?", "Are you sure you want to delete?", "", "" }
		};
		#endregion

		#region CfrmStockReceipts

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] StockReceipts = new string[][]
		{
			new string[] { "Ürün Fişleri", "Product Receipts", "", "" }
		};
		#endregion

		#region CfrmTrademarkInfo

		/// <summary>
		/// Besides the usual number, name and explanation, the table has the owning company and an
		/// "Own Trademark" flag. The same own/other split appears as the group texts in
		/// SellStatusScreen_Messages.
		/// </summary>
		public static string[][] TrademarkInfo = new string[][]
		{
			new string[] { "Marka Bilgisi", "Trademark Info", "", "" },
			new string[] { "Marka Numarası", "Trademark Number", "", "" },
			new string[] { "Marka Adı", "Trademark Name", "", "" },
			new string[] { "Firma", "Company", "", "" },
			new string[] { "Kendi Markası", "Own Trademark", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Empty-name and duplicate-name texts.
		/// </summary>
		public static string[][] TrademarkInfo_Messages = new string[][]
		{
			new string[] { "Marka adını giriniz !", "Enter the trademark name!", "", "" },
			new string[] { "Bu marka adı zaten kullanılıyor !", "This trademark name is already in use!", "", "" }
		};
		#endregion

		#region CfrmTrademarks

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] Trademarks = new string[][]
		{
			new string[] { "Markalar", "Trademarks", "", "" }
		};
		#endregion

		#region CfrmTransferPeriod

		/// <summary>
		/// The branch name, new period name and start/end date labels come before the backup option
		/// and the "&amp;Transfer" action, whose access key is D in Turkish and T in English.
		/// </summary>
		public static string[][] TransferPeriod = new string[][]
		{
			new string[] { "Dönem Devret", "Transfer Period", "", "" },
			new string[] { "Şube / Firma Adı", "Branch / Company Name", "", "" },
			new string[] { "Devir Dönem Adı", "Transfer Period Name", "", "" },
			new string[] { "Devir Dönem Başlangıç / Bitiş Tarihi", "Transfer Period Start / End Date", "", "" },
			new string[] { "Yedekle", "Backup", "", "" },
			new string[] { "&Devret", "&Transfer", "", "" }
		};

		/// <summary>
		/// Row 2 ends with ": " so an appended path reads "…already exists: " + path. Row 3 ends
		/// with "\n", so row 3 + row 4 prints the confirmation question on its own line. Row 6
		/// opens with a closing quote and follows a quoted period name. Rows 5 to 9 are progress
		/// texts listed in run order: started, copying the database file, creating opening
		/// receipts, compacting, completed.
		/// </summary>
		public static string[][] TransferPeriod_Messages = new string[][]
		{
			new string[] { "Devir dönem adını giriniz !", "Enter the transfer period name!", "", "" },
			new string[] { "Bu dönem adı zaten kullanılıyor !", "This period name is already in use!", "", "" },
			new string[] { "Yeni dönemin veritabanı dosyası zaten var : ", "The new period's database file already exists: ", "", "" },
			new string[] { "Dönem devir işlemi yapılacaktır.\n", "The period transfer will be done.\n", "", "" },
			new string[] { "Devam etmek istediğinize emin misiniz ?", "Are you sure you want to continue?", "", "" },
			new string[] { "Dönem devir işlemi başladı.", "Period transfer started.", "", "" },
			new string[] { "' dönemi için veritabanı dosyası kopyalanıyor...", "' period: copying the database file...", "", "" },
			new string[] { "Açılış fişleri oluşturuluyor...", "Creating the opening receipts...", "", "" },
			new string[] { "Veritabanı sıkıştırılıyor...", "Compacting the database...", "", "" },
			new string[] { "Dönem devir işlemi tamamlandı.", "Period transfer completed.", "", "" }
		};
		#endregion

		#region CfrmUnitInfo

		/// <summary>
		/// Follows the four-row shape shared with SeasonInfo.
		/// </summary>
		public static string[][] UnitInfo = new string[][]
		{
			new string[] { "Birim Bilgisi", "Unit Info", "", "" },
			new string[] { "Birim Numarası", "Unit Number", "", "" },
			new string[] { "Birim Adı", "Unit Name", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Empty-name and duplicate-name texts.
		/// </summary>
		public static string[][] UnitInfo_Messages = new string[][]
		{
			new string[] { "Birim adını giriniz !", "Enter the unit name!", "", "" },
			new string[] { "Bu birim adı zaten kullanılıyor !", "This unit name is already in use!", "", "" }
		};
		#endregion

		#region CfrmUnits

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] Units = new string[][]
		{
			new string[] { "Birimler", "Units", "", "" }
		};
		#endregion

		#region CfrmUserInfo

		/// <summary>
		/// The basic user fields (number, name, password, personnel, explanation, active) are
		/// followed by the "Show Disallowed Menus" option.
		/// </summary>
		public static string[][] UserInfo = new string[][]
		{
			new string[] { "Kullanıcı Bilgisi", "User Info", "", "" },
			new string[] { "Kullanıcı No", "User No", "", "" },
			new string[] { "Kullanıcı Adı", "User Name", "", "" },
			new string[] { "Şifre", "Password", "", "" },
			new string[] { "Personel Adı", "Personnel Name", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "İzin Verilmeyen Menüleri Göster", "Show Disallowed Menus", "", "" }
		};

		/// <summary>
		/// Rows 1 to 4 are payment types and rows 5 to 8 are receipt types. Each selection right is
		/// followed by its "May Skip" variant. UserInfo_SellScreen shares many texts but at other
		/// positions: "Current Selection" is row 9 here and row 11 there, and "Choose Buy Price" is
		/// row 20 here and row 23 there. An index from one screen table therefore does not carry
		/// over to the other.
		/// </summary>
		public static string[][] UserInfo_BuyScreen = new string[][]
		{
			new string[] { "Alış Ekranı", "Buy Screen", "", "" },
			new string[] { "Nakit", "Cash", "", "" },
			new string[] { "Kredi Kartı", "Credit Card", "", "" },
			new string[] { "Ticket", "Ticket", "", "" },
			new string[] { "Veresiye", "On Credit", "", "" },
			new string[] { "Alış", "Buy", "", "" },
			new string[] { "Şipariş", "Order", "", "" },
			new string[] { "İade", "Return", "", "" },
			new string[] { "Depozito İade", "Deposit Return", "", "" },
			new string[] { "Cari Hesap Seçimi", "Current Selection", "", "" },
			new string[] { "Cari Hesap Seçimi Yapmayabilir", "May Skip Current Selection", "", "" },
			new string[] { "Personel Seçimi", "Personnel Selection", "", "" },
			new string[] { "Personel Seçimi Yapmayabilir", "May Skip Personnel Selection", "", "" },
			new string[] { "Fiş Çağırabilir", "Can Recall Receipts", "", "" },
			new string[] { "Sipariş Çağırabilir", "Can Recall Orders", "", "" },
			new string[] { "Sipariş İptal Edebilir", "Can Cancel Orders", "", "" },
			new string[] { "Ürün Seçimi", "Product Selection", "", "" },
			new string[] { "Toplu Ürün Seçimi", "Batch Product Selection", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Fiyat Bilgilerini Değiştir", "Change Price Infos", "", "" },
			new string[] { "Alış Fiyatını Seç", "Choose Buy Price", "", "" },
			new string[] { "Para Üstü Ekr. Es Geçebilir", "Can Skip Change Screen", "", "" },
			new string[] { "Seçilen Ürünleri Dosyaya Kaydet / Yükle", "Save / Load Selected Products To File", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Yazdır", "Print", "", "" }
		};

		/// <summary>
		/// Count and deposit count are followed by the same closing run found in the other screen
		/// tables: product selection, batch selection, recall, save/load to file, settings, print.
		/// </summary>
		public static string[][] UserInfo_CountScreen = new string[][]
		{
			new string[] { "Sayım Ekranı", "Count Screen", "", "" },
			new string[] { "Sayım", "Count", "", "" },
			new string[] { "Depozito Sayım", "Deposit Count", "", "" },
			new string[] { "Ürün Seçimi", "Product Selection", "", "" },
			new string[] { "Toplu Ürün Seçimi", "Batch Product Selection", "", "" },
			new string[] { "Fiş Çağırabilir", "Can Recall Receipts", "", "" },
			new string[] { "Seçilen Ürünleri Dosyaya Kaydet / Yükle", "Save / Load Selected Products To File", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Yazdır", "Print", "", "" }
		};

		/// <summary>
		/// Empty-name and duplicate-name texts for users.
		/// </summary>
		public static string[][] UserInfo_Messages = new string[][]
		{
			new string[] { "Kullanıcı adını giriniz !", "Enter the user name!", "", "" },
			new string[] { "Bu kullanıcı adı zaten kullanılıyor !", "This user name is already in use!", "", "" }
		};

		/// <summary>
		/// Rows read as a group title followed by the rights under it, for example "Tools", then
		/// "Tool Definitions" and "Can Run Tools". "Raporlar" appears twice because the first row
		/// is the group and the second is the item. Each row keeps its own position.
		/// </summary>
		public static string[][] UserInfo_OtherRights = new string[][]
		{
			new string[] { "Raporlar", "Reports", "", "" },
			new string[] { "Raporlar", "Reports", "", "" },
			new string[] { "Araçlar", "Tools", "", "" },
			new string[] { "Araç Tanımları", "Tool Definitions", "", "" },
			new string[] { "Araçları Çalıştırabilir", "Can Run Tools", "", "" },
			new string[] { "Güvenlik", "Security", "", "" },
			new string[] { "Kullanıcılar", "Users", "", "" },
			new string[] { "Sifre Değiştirme", "Change Password", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Program Ayarları", "Program Settings", "", "" },
			new string[] { "Sistem Ayarları", "System Settings", "", "" },
			new string[] { "İnternet Ayarları", "Internet Settings", "", "" },
			new string[] { "Görünüm Ayarları", "Appearance Settings", "", "" },
			new string[] { "Renk ve Font Ayarları", "Colour and Font Settings", "", "" },
			new string[] { "Şubeler / Firmalar - Depolar / Mağazalar", "Branches / Companies - Depots / Stores", "", "" },
			new string[] { "Şubeler / Firmalar", "Branches / Companies", "", "" },
			new string[] { "Veri Aktarımı", "Data Transfer", "", "" },
			new string[] { "Tüm Verilerin Aktarımı", "Export All Data", "", "" },
			new string[] { "Ürün Bilgilerinin Aktarımı", "Export Product Data", "", "" },
			new string[] { "İçeri Veri Aktarımı", "Data Import", "", "" },
			new string[] { "El Terminali veTerazi", "Hand Terminal and Scale", "", "" },
			new string[] { "El Terminaline Veri Aktarımı", "Data Export To Hand Terminal", "", "" },
			new string[] { "El Terminali Ayarlar", "Hand Terminal Settings", "", "" },
			new string[] { "Yazdır", "Print", "", "" },
			new string[] { "Fiş / Fatura / İrsaliye Yazdırma Ayarları", "Receipt / Invoice / Waybill Print Settings", "", "" },
			new string[] { "Barkod Yazdırma Ayarları", "Barcode Print Settings", "", "" },
			new string[] { "Barkod Yazdır", "Print Barcode", "", "" },
			new string[] { "Döviz", "Foreign Currency", "", "" },
			new string[] { "Dövizler", "Currencies", "", "" },
			new string[] { "Döviz Fiyatları", "Currency Prices", "", "" },
			new string[] { "Hesap Makinesi", "Calculator", "", "" },
			new string[] { "İnternet. Döviz Alma Ayarları", "Internet Exchange Rate Settings", "", "" },
			new string[] { "Slayt", "Slide", "", "" },
			new string[] { "Slayt Ayarları", "Slide Settings", "", "" },
			new string[] { "Slayt Aktif", "Slide Active", "", "" },
			new string[] { "Veritabanı", "Database", "", "" },
			new string[] { "Veritabanı Yedekleme", "Database Backup", "", "" },
			new string[] { "Veritabanı Geri Yükleme", "Database Restore", "", "" },
			new string[] { "Dönem Devret", "Transfer Period", "", "" },
			new string[] { "Veritabanı Düzenle / Onar", "Database Compact / Repair", "", "" },
			new string[] { "Diğer", "Other", "", "" },
			new string[] { "Hızlı Fiyat Öğren", "Quick Price Learning", "", "" },
			new string[] { "Hızlı Fiyat Değişikliği", "Quick Price Change", "", "" },
			new string[] { "Toplu Fiyat Değişikliği", "Batch Price Change", "", "" },
			new string[] { "Toplu Ürün Değişikliği", "Batch Product Change", "", "" },
			new string[] { "Otomatik Yapılacak Kontroller", "Automatic Controls", "", "" },
			new string[] { "e-Posta Gönderme", "Send e-Mail", "", "" },
			new string[] { "Ürün Listesinde Miktarı Göster", "Show Amount In Product List", "", "" },
			new string[] { "Yönetim", "Administration", "", "" },
			new string[] { "Rapor Tasarımı", "Report Design", "", "" },
			new string[] { "Tablo İşlemleri", "Table Processes", "", "" },
			new string[] { "Veritabanı Sıfırlama", "Database Reset", "", "" }
		};

		/// <summary>
		/// The first four rows name the actions Show, New, Edit and Delete rather than parts. After
		/// them come groups ("Definitions", "Cards", "Receipts"), each followed by its parts. The
		/// sell texts are listed here as all, receipts, waybills, invoices, which differs from
		/// SellReceipts.
		/// </summary>
		public static string[][] UserInfo_PartRights = new string[][]
		{
			new string[] { "Göster", "Show", "", "" },
			new string[] { "Yeni", "New", "", "" },
			new string[] { "Değiştir", "Edit", "", "" },
			new string[] { "Sil", "Delete", "", "" },
			new string[] { "Tanımlar", "Definitions", "", "" },
			new string[] { "Firmalar", "Companies", "", "" },
			new string[] { "Markalar", "Trademarks", "", "" },
			new string[] { "Ürün Grupları", "Product Groups", "", "" },
			new string[] { "Sezonlar", "Seasons", "", "" },
			new string[] { "Reyonlar", "Sections", "", "" },
			new string[] { "KDV'ler", "VATs", "", "" },
			new string[] { "Brimler", "Units", "", "" },
			new string[] { "Renkler", "Colours", "", "" },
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
			new string[] { "Cari Hesaplar", "Currents", "", "" },
			new string[] { "Personeller", "Personnels", "", "" },
			new string[] { "Banka Hesapları", "Bank Accounts", "", "" },
			new string[] { "Çekler / Senetler", "Cheques / Bonds", "", "" },
			new string[] { "Fişler", "Receipts", "", "" },
			new string[] { "Tüm Satış Hareketleri", "All Sell Movements", "", "" },
			new string[] { "Satış Fişleri", "Sell Receipts", "", "" },
			new string[] { "Satış İrsaliyeleri", "Sell Waybills", "", "" },
			new string[] { "Satış Faturaları", "Sell Invoices", "", "" },
			new string[] { "Tüm Alış Hareketleri", "All Buy Movements", "", "" },
			new string[] { "Alış Fişleri", "Buy Receipts", "", "" },
			new string[] { "Alış İrsaliyeleri", "Buy Waybills", "", "" },
			new string[] { "Alış Faturaları", "Buy Invoices", "", "" },
			new string[] { "Ürün Fişleri", "Product Receipts", "", "" },
			new string[] { "Sayımlar", "Counts", "", "" },
			new string[] { "Sayım Fişleri", "Count Receipts", "", "" },
			new string[] { "Cari Hesap Fişleri", "Current Receipts", "", "" },
			new string[] { "Personel Fişleri", "Personnel Receipts", "", "" },
			new string[] { "Çek / Senet Fişleri", "Cheque / Bond Receipts", "", "" },
			new string[] { "Banka Hesap Fişleri", "Bank Account Receipts", "", "" },
			new string[] { "Gelir Fişleri", "Income Receipts", "", "" },
			new string[] { "Gider Fişleri", "Expense Receipts", "", "" },
			new string[] { "Ödül Fişleri", "Prize Receipts", "", "" }
		};

		/// <summary>
		/// A single label for showing reports the user is not allowed to open.
		/// </summary>
		public static string[][] UserInfo_ReportRights = new string[][]
		{
			new string[] { "İzin Verilmeyen Raporları Göster", "Show Disallowed Reports", "", "" }
		};

		/// <summary>
		/// Compared with UserInfo_BuyScreen this table adds "Rent" and "Return From Rent" after
		/// "Deposit Return", plus "Choose Sell Price" before "Choose Buy Price". The shared texts
		/// therefore sit two, and later three, rows further down: "Change Price Infos" is row 21
		/// here and row 19 in the buy table.
		/// </summary>
		public static string[][] UserInfo_SellScreen = new string[][]
		{
			new string[] { "Satış Ekranı", "Sell Screen", "", "" },
			new string[] { "Nakit", "Cash", "", "" },
			new string[] { "Kredi Kartı", "Credit Card", "", "" },
			new string[] { "Ticket", "Ticket", "", "" },
			new string[] { "Veresiye", "On Credit", "", "" },
			new string[] { "Satış", "Sell", "", "" },
			new string[] { "Sipariş", "Order", "", "" },
			new string[] { "İade", "Return", "", "" },
			new string[] { "Depozito İade", "Deposit Return", "", "" },
			new string[] { "Kira", "Rent", "", "" },
			new string[] { "Kiradan İade", "Return From Rent", "", "" },
			new string[] { "Cari Hesap Seçimi", "Current Selection", "", "" },
			new string[] { "Cari Hesap Seçimi Yapmayabilir", "May Skip Current Selection", "", "" },
			new string[] { "Personel Seçimi", "Personnel Selection", "", "" },
			new string[] { "Personel Seçimi Yapmayabilir", "May Skip Personnel Selection", "", "" },
			new string[] { "Fiş Çağırabilir", "Can Recall Receipts", "", "" },
			new string[] { "Sipariş Çağırabilir", "Can Recall Orders", "", "" },
			new string[] { "Sipariş İptal Edebilir", "Can Cancel Orders", "", "" },
			new string[] { "Ürün Seçimi", "Product Selection", "", "" },
			new string[] { "Toplu Ürün Seçimi", "Batch Product Selection", "", "" },
			new string[] { "İndirim", "Discount", "", "" },
			new string[] { "Fiyat Bilgilerini Değiştir", "Change Price Infos", "", "" },
			new string[] { "Satış Fiyatını Seç", "Choose Sell Price", "", "" },
			new string[] { "Alış Fiyatını Seç", "Choose Buy Price", "", "" },
			new string[] { "Para Üstü Ekr. Es Geçebilir", "Can Skip Change Screen", "", "" },
			new string[] { "Seçilen Ürünleri Dosyaya Kaydet / Yükle", "Save / Load Selected Products To File", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Yazdır", "Print", "", "" }
		};

		/// <summary>
		/// Most entry and exit types come as a plain type and a deposit variant, such as "Waste"
		/// and "Deposit Waste", or the count surplus/shortage pairs. The table ends with the same
		/// closing run as the other screen tables.
		/// </summary>
		public static string[][] UserInfo_StockScreen = new string[][]
		{
			new string[] { "Ürün Giriş / Çıkış Ekranı", "Product Entry / Exit Screen", "", "" },
			new string[] { "Giriş", "Entry", "", "" },
			new string[] { "Çıkış", "Exit", "", "" },
			new string[] { "Depozito Giriş", "Deposit Entry", "", "" },
			new string[] { "Depozito Çıkış", "Deposit Exit", "", "" },
			new string[] { "Üretimden Giriş", "Entry From Production", "", "" },
			new string[] { "Üretime Çıkış", "Exit To Production", "", "" },
			new string[] { "Fire", "Waste", "", "" },
			new string[] { "Depozito Fire", "Deposit Waste", "", "" },
			new string[] { "Sayım Fazlası", "Count Surplus", "", "" },
			new string[] { "Sayım Eksiği", "Count Shortage", "", "" },
			new string[] { "Depozito Sayım Fazlası", "Deposit Count Surplus", "", "" },
			new string[] { "Depozito Sayım Eksiği", "Deposit Count Shortage", "", "" },
			new string[] { "Açılış", "Opening", "", "" },
			new string[] { "Depozito Açılış", "Deposit Opening", "", "" },
			new string[] { "Seçilen Ürünlerden Üretebilir", "Can Produce From Selected Products", "", "" },
			new string[] { "Fiş Çağırabilir", "Can Recall Receipts", "", "" },
			new string[] { "Ürün Seçimi", "Product Selection", "", "" },
			new string[] { "Toplu Ürün Seçimi", "Batch Product Selection", "", "" },
			new string[] { "Seçilen Ürünleri Dosyaya Kaydet / Yükle", "Save / Load Selected Products To File", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Yazdır", "Print", "", "" }
		};

		/// <summary>
		/// Ten tab titles. Sell, buy, product entry/exit and count screens each have their own
		/// UserInfo_* label table, and the tab order here is not the order in which those tables
		/// are declared.
		/// </summary>
		public static string[][] UserInfo_TabControl = new string[][]
		{
			new string[] { "Bölüm Hakları", "Part Rights", "", "" },
			new string[] { "Diğer Haklar", "Other Rights", "", "" },
			new string[] { "Satış Ekranı", "Sell Screen", "", "" },
			new string[] { "Alış Ekranı", "Buy Screen", "", "" },
			new string[] { "Ürün Giriş / Çıkış Ekranı", "Product Entry / Exit Screen", "", "" },
			new string[] { "Depo / Mağaza Ekranı", "Depot / Store Screen", "", "" },
			new string[] { "Sayım Ekranı", "Count Screen", "", "" },
			new string[] { "Fiyat Ekranı", "Price Screen", "", "" },
			new string[] { "Rapor Hakları", "Report Rights", "", "" },
			new string[] { "Şube / Firma - Dönem Hakları", "Branch / Company - Period Rights", "", "" }
		};

		/// <summary>
		/// Besides the personnel and picture tooltips, "Select All" and "Clear All" are the two
		/// bulk toggle actions.
		/// </summary>
		public static string[][] UserInfo_ToolTips = new string[][]
		{
			new string[] { "Personeller", "Personnels", "", "" },
			new string[] { "Kullanıcı Resmi", "User Picture", "", "" },
			new string[] { "Tümünü Seç", "Select All", "", "" },
			new string[] { "Tümünü Kaldır", "Clear All", "", "" }
		};
		#endregion

		#region CfrmUsers

		/// <summary>
		/// One-row title table.
		/// </summary>
		public static string[][] Users = new string[][]
		{
			new string[] { "Kullanıcılar", "Users", "", "" }
		};

		/// <summary>
		/// The one message here: the SA user cannot be deleted.
		/// </summary>
		public static string[][] Users_Messages = new string[][]
		{
			new string[] { "SA kullanıcısı silinemez !", "The SA user cannot be deleted!", "", "" }
		};
		#endregion

		#region CfrmVATAllocations

		/// <summary>
		/// Title and the "Total VAT" label.
		/// </summary>
		public static string[][] VATAllocations = new string[][]
		{
			new string[] { "KDV Dağılımları", "VAT Allocations", "", "" },
			new string[] { "Toplam KDV", "Total VAT", "", "" }
		};
		#endregion

		#region CfrmVATInfo

		/// <summary>
		/// Row 1 labels the VAT rate itself and row 2 its name. Row 0 is the title and row 3 the
		/// explanation.
		/// </summary>
		public static string[][] VATInfo = new string[][]
		{
			new string[] { "KDV Bilgisi", "VAT Info", "", "" },
			new string[] { "KDV", "VAT", "", "" },
			new string[] { "KDV Adı", "VAT Name", "", "" },
			new string[] { "Açıklama", "Explanation", "", "" }
		};

		/// <summary>
		/// Row 0 sets the rate range: the rate must be below 100. Rows 2 and 3 are two separate
		/// uniqueness checks, one on the rate and one on the name, so two VATs may differ in name
		/// but still clash on rate.
		/// </summary>
		public static string[][] VATInfo_Messages = new string[][]
		{
			new string[] { "KDV 100\'den küçük olmalıdır !", "The VAT must be less than 100!", "", "" },
			new string[] { "KDV adını giriniz !", "Enter the VAT name!", "", "" },
			new string[] { "Bu KDV oranı zaten tanımlı !", "This VAT rate is already defined!", "", "" },
			new string[] { "Bu KDV adı zaten kullanılıyor !", "This VAT name is already in use!", "", "" }
		};
		#endregion

		#region CfrmVATs

		/// <summary>
		/// The \' escape here is just an apostrophe inside a double-quoted string, and the space
		/// after it is part of the text, matching the StockCardInfo_ToolTips rows.
		/// </summary>
		public static string[][] VATs = new string[][]
		{
			new string[] { "KDV\' ler", "VATs", "", "" }
		};
		#endregion

		#region cucBranchDepotAmounts

		/// <summary>
		/// Column captions: name, amount, deposit amount, rented amount and unit. The deposit and
		/// rented amounts match the amount kinds labelled in StockCardInfo_Deposit and
		/// StockCardInfo_Rent.
		/// </summary>
		public static string[][] ucBranchDepotAmounts = new string[][]
		{
			new string[] { "Adı", "Name", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "Depozito Miktarı", "Deposit Amount", "", "" },
			new string[] { "Kiradaki Miktarı", "Rented Amount", "", "" },
			new string[] { "Birimi", "Unit", "", "" }
		};
		#endregion
	}
}
