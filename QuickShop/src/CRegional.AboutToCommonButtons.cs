/*
 * Holds the caption and message texts for the screens from About through CommonButtons as public
 * static jagged string arrays in the partial class CRegional. Each table is an array of rows, and
 * every row here has four columns: Turkish text in column 0, English text in column 1, and "" in
 * columns 2 and 3. A text is read by table, row index and column; for example, About[0][1] is
 * "About". Screens that show messages keep them in a second table with the _Messages suffix, so
 * caption rows and message rows are numbered separately. All tables are plain static fields filled
 * by their initializers before first use.
 */
namespace QuickShop
{
	public partial class CRegional
	{
		#region About

		/// <summary>
		/// Has only one row. Index 0 holds the caption, "Hakkında" in column 0 and "About" in
		/// column 1, and any read at row index 1 or higher throws IndexOutOfRangeException.
		/// </summary>
		public static string[][] About = new string[][]
		{
			new string[] { "Hakkında", "About", "", "" },
		};

		#endregion

		#region AppearanceSettings

		/// <summary>
		/// Has eight rows. Row 0 is the window caption and row 1 the group caption. Rows 2 to 6 are
		/// the five "Show …" toggles for caption, menu, toolbar, toolbar texts and status bar. Row
		/// 7 is the opacity label; its Turkish wording "Görünüm Oranı" differs from the English
		/// "Opacity".
		/// </summary>
		public static string[][] AppearanceSettings = new string[][]
		{
			new string[] { "Görünüm Ayarları", "Appearance Settings", "", "" },
			new string[] { "Görünüm", "Appearance", "", "" },
			new string[] { "Başlığı Göster", "Show Caption", "", "" },
			new string[] { "Menüyü Göster", "Show Menu", "", "" },
			new string[] { "Araç Çubuğunu Göster", "Show Toolbar", "", "" },
			new string[] { "Araç Çubuğu Yazılarını Göster", "Show Toolbar Texts", "", "" },
			new string[] { "Durum Çubuğunu Göster", "Show Status Bar", "", "" },
			new string[] { "Görünüm Oranı %", "Opacity %", "", "" },
		};

		/// <summary>
		/// This single row matches AppearanceSettings[7] except for a trailing space. Because of
		/// that space, appending a number reads cleanly: "Opacity % " + "80" gives "Opacity % 80"
		/// rather than "Opacity %80".
		/// </summary>
		public static string[][] AppearanceSettings_Messages = new string[][]
		{
			new string[] { "Görünüm Oranı % ", "Opacity % ", "", "" },
		};

		#endregion

		#region BankAccountInfo

		/// <summary>
		/// Has ten rows, numbered 0 to 9. Row 1 "Bank Account Number" and row 2 "Account Number"
		/// are separate captions with different wording. Row 9 "Aktif" / "Active" is the last row,
		/// so a new caption added at the end becomes index 10 and leaves the earlier indexes in
		/// place.
		/// </summary>
		public static string[][] BankAccountInfo = new string[][]
		{
			new string[] { "Banka Hesap Bilgisi", "Bank Account Info", "", "" },
			new string[] { "Banka Hesap Numarası", "Bank Account Number", "", "" },
			new string[] { "Hesap Numarası", "Account Number", "", "" },
			new string[] { "Hesap Adı", "Account Name", "", "" },
			new string[] { "Banka", "Bank", "", "" },
			new string[] { "Şube", "Branch", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Döviz Türü", "Currency", "", "" },
			new string[] { "Bakiye", "Balance", "", "" },
			new string[] { "Aktif", "Active", "", "" },
		};

		/// <summary>
		/// Has five rows. Rows 0 and 1 are the texts for an empty account number or name. Rows 2
		/// and 3 ask the user to choose a bank or a branch. Row 4 reports a duplicate account name.
		/// Every row ends with " !", in the same style as the other error texts in this class.
		/// </summary>
		public static string[][] BankAccountInfo_Messages = new string[][]
		{
			new string[] { "Hesap numarası boş geçilemez !", "Account number cannot be empty !", "", "" },
			new string[] { "Hesap adı boş geçilemez !", "Account name cannot be empty !", "", "" },
			new string[] { "Banka seçmeniz gerekiyor !", "You have to choose a bank !", "", "" },
			new string[] { "Şube seçmeniz gerekiyor !", "You have to choose a branch !", "", "" },
			new string[] { "Bu hesap adı zaten kayıtlı !", "This account name is already registered !", "", "" },
		};

		#endregion

		#region BankAccountReceiptInfo

		/// <summary>
		/// Has seventeen rows, numbered 0 to 16. Several captions, such as row 1 "Fiş No / Tarihi /
		/// Saati", put more than one value under a single label by separating the parts with " / ".
		/// Rows 5 to 7 are the B/H captions, rows 8 and 9 the target B/H captions, rows 10 to 12
		/// the C/H captions, and rows 13 to 15 the amount captions.
		/// </summary>
		public static string[][] BankAccountReceiptInfo = new string[][]
		{
			new string[] { "Banka Fişi Bilgisi", "Bank Receipt Info", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "B/H No / Adı", "B/A No / Name", "", "" },
			new string[] { "B/H Bakiye", "B/A Balance", "", "" },
			new string[] { "B/H Önceki Bakiye", "B/A Previous Balance", "", "" },
			new string[] { "Hedef B/H No / Adı", "Target B/A No / Name", "", "" },
			new string[] { "Hedef B/H Bakiye", "Target B/A Balance", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "C/H Bakiye", "C/A Balance", "", "" },
			new string[] { "C/H Önceki Bakiye", "C/A Previous Balance", "", "" },
			new string[] { "Tutarı", "Amount", "", "" },
			new string[] { "Masraf Tutarı", "Expense Amount", "", "" },
			new string[] { "Net Tutarı", "Net Amount", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
		};

		/// <summary>
		/// Has two rows: choosing a bank account (row 0) and entering an amount (row 1). Row 0 has
		/// the same text as BankPOSDeviceInfo_Messages[0] and ChequeReceiptInfo_Messages[10], but
		/// each table keeps its own copy, so editing one leaves the others unchanged.
		/// </summary>
		public static string[][] BankAccountReceiptInfo_Messages = new string[][]
		{
			new string[] { "Banka hesabı seçmeniz gerekiyor !", "You have to choose a bank account !", "", "" },
			new string[] { "Tutar girmeniz gerekiyor !", "You have to enter an amount !", "", "" },
		};

		#endregion

		#region BankAccounts

		/// <summary>
		/// Holds the list window caption only. Its texts for deletion refusals are in the next
		/// table.
		/// </summary>
		public static string[][] BankAccounts = new string[][]
		{
			new string[] { "Banka Hesapları", "Bank Accounts", "", "" },
		};

		/// <summary>
		/// Has four deletion-refusal texts. Each one names a different kind of record that still
		/// uses the account: bank receipts (row 0), cheque / bill receipts (row 1), cheques / bills
		/// (row 2) and bank POS devices (row 3). Rows 1 and 2 differ only in the word "receipts".
		/// </summary>
		public static string[][] BankAccounts_Messages = new string[][]
		{
			new string[] { "Bu banka hesabı banka fişlerinde kullanıldığı için silinemez !", "This bank account cannot be deleted because it is used in bank receipts !", "", "" },
			new string[] { "Bu banka hesabı çek / senet fişlerinde kullanıldığı için silinemez !", "This bank account cannot be deleted because it is used in cheque / bill receipts !", "", "" },
			new string[] { "Bu banka hesabı çek / senetlerde kullanıldığı için silinemez !", "This bank account cannot be deleted because it is used in cheques / bills !", "", "" },
			new string[] { "Bu banka hesabı banka POS cihazlarında kullanıldığı için silinemez !", "This bank account cannot be deleted because it is used in bank POS devices !", "", "" },
		};

		#endregion

		#region BankBranchInfo

		/// <summary>
		/// Has twelve rows. Rows 5 and 6 pack two phone fields each into one caption, joined with "
		/// / ". Row 11 "e-Posta Adresi" has the same text as BankInfo[4] and BranchInfo[15], but
		/// each is a separate copy.
		/// </summary>
		public static string[][] BankBranchInfo = new string[][]
		{
			new string[] { "Banka Şube Bilgisi", "Bank Branch Info", "", "" },
			new string[] { "Şube Numarası", "Branch Number", "", "" },
			new string[] { "Şube Kodu", "Branch Code", "", "" },
			new string[] { "Şube Adı", "Branch Name", "", "" },
			new string[] { "İlgili", "Concerned", "", "" },
			new string[] { "Telefon / Telefon 2", "Phone / Phone 2", "", "" },
			new string[] { "Telefon 3 (GSM) / Fax", "Phone 3 (GSM) / Fax", "", "" },
			new string[] { "Adres", "Address", "", "" },
			new string[] { "Posta Kodu", "Post Code", "", "" },
			new string[] { "İlçe", "District", "", "" },
			new string[] { "İl", "City", "", "" },
			new string[] { "e-Posta Adresi", "e-Mail Address", "", "" },
		};

		/// <summary>
		/// Has five rows. The duplicate texts are ordered code (row 2), number (row 3), name (row
		/// 4). This is not the order of the captions in BankBranchInfo, which is number (1), code
		/// (2), name (3), so an index here should not be taken from the caption table.
		/// </summary>
		public static string[][] BankBranchInfo_Messages = new string[][]
		{
			new string[] { "Şube numarası boş geçilemez !", "Branch number cannot be empty !", "", "" },
			new string[] { "Şube adı boş geçilemez !", "Branch name cannot be empty !", "", "" },
			new string[] { "Bu şube kodu zaten kayıtlı !", "This branch code is already registered !", "", "" },
			new string[] { "Bu şube numarası zaten kayıtlı !", "This branch number is already registered !", "", "" },
			new string[] { "Bu şube adı zaten kayıtlı !", "This branch name is already registered !", "", "" },
		};

		#endregion

		#region BankCardInfo

		/// <summary>
		/// Has six rows. Row 0 is the caption, rows 1 to 4 are the card number, name, bank and type
		/// labels, and row 5 is the description label.
		/// </summary>
		public static string[][] BankCardInfo = new string[][]
		{
			new string[] { "Banka Kartı Bilgisi", "Bank Card Info", "", "" },
			new string[] { "Kart No", "Card No", "", "" },
			new string[] { "Kart Adı", "Card Name", "", "" },
			new string[] { "Banka", "Bank", "", "" },
			new string[] { "Kart Tipi", "Card Type", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
		};

		/// <summary>
		/// Has three rows: empty card name (row 0), missing bank (row 1) and duplicate card name
		/// (row 2). Row 1 has the same text as BankAccountInfo_Messages[2], but it is a separate
		/// entry in this table.
		/// </summary>
		public static string[][] BankCardInfo_Messages = new string[][]
		{
			new string[] { "Kart adı boş geçilemez !", "Card name cannot be empty !", "", "" },
			new string[] { "Banka seçmeniz gerekiyor !", "You have to choose a bank !", "", "" },
			new string[] { "Bu kart adı zaten kayıtlı !", "This card name is already registered !", "", "" },
		};

		#endregion

		#region BankCards

		/// <summary>
		/// Holds the caption of the card list only. The refusal texts for the list are in
		/// BankCards_Messages.
		/// </summary>
		public static string[][] BankCards = new string[][]
		{
			new string[] { "Banka Kartları", "Bank Cards", "", "" },
		};

		/// <summary>
		/// Has two deletion-refusal texts, one for cards used in sell receipt payments (row 0) and
		/// one for cards used in bank POS devices (row 1). The wording follows the same pattern as
		/// BankAccounts_Messages.
		/// </summary>
		public static string[][] BankCards_Messages = new string[][]
		{
			new string[] { "Bu kart satış fişi ödemelerinde kullanıldığı için silinemez !", "This card cannot be deleted because it is used in sell receipt payments !", "", "" },
			new string[] { "Bu kart banka POS cihazlarında kullanıldığı için silinemez !", "This card cannot be deleted because it is used in bank POS devices !", "", "" },
		};

		#endregion

		#region BankInfo

		/// <summary>
		/// Has six rows. Rows 1 to 3 are the number, name and code captions, and rows 4 and 5 are
		/// the e-mail and web address captions.
		/// </summary>
		public static string[][] BankInfo = new string[][]
		{
			new string[] { "Banka Bilgisi", "Bank Info", "", "" },
			new string[] { "Banka Numarası", "Bank Number", "", "" },
			new string[] { "Banka Adı", "Bank Name", "", "" },
			new string[] { "Banka Kodu", "Bank Code", "", "" },
			new string[] { "e-Posta Adresi", "e-Mail Address", "", "" },
			new string[] { "İnternet Adresi", "Web Address", "", "" },
		};

		/// <summary>
		/// Has six rows. Rows 0 to 4 are errors ending in " !". Row 5 ends in " ?" because it is a
		/// yes/no confirmation for deleting the selected branch, not an error.
		/// </summary>
		public static string[][] BankInfo_Messages = new string[][]
		{
			new string[] { "Banka numarası boş geçilemez !", "Bank number cannot be empty !", "", "" },
			new string[] { "Banka adı boş geçilemez !", "Bank name cannot be empty !", "", "" },
			new string[] { "Bu banka kodu zaten kayıtlı !", "This bank code is already registered !", "", "" },
			new string[] { "Bu banka numarası zaten kayıtlı !", "This bank number is already registered !", "", "" },
			new string[] { "Bu banka adı zaten kayıtlı !", "This bank name is already registered !", "", "" },
			new string[] { "Seçili şubeyi silmek istediğinize emin misiniz ?", "Are you sure you want to delete the selected branch ?", "", "" },
		};

		#endregion

		#region BankPOSDeviceCardInfo

		/// <summary>
		/// Has five rows: the caption, then labels for the card, bank name, card type and the
		/// installments group. Row 4 "Kart Taksiteri" is shown exactly as written.
		/// </summary>
		public static string[][] BankPOSDeviceCardInfo = new string[][]
		{
			new string[] { "Banka POS Cihaz Kart Bilgisi", "Bank POS Device Card Info", "", "" },
			new string[] { "Kart", "Card", "", "" },
			new string[] { "Banka Adı", "Bank Name", "", "" },
			new string[] { "Kart Tipi", "Card Type", "", "" },
			new string[] { "Kart Taksiteri", "Card Installments", "", "" },
		};

		/// <summary>
		/// Has two rows. Row 0 is the error for a card that is already defined for the device. Row
		/// 1 is the confirmation before deleting the selected installment.
		/// </summary>
		public static string[][] BankPOSDeviceCardInfo_Messages = new string[][]
		{
			new string[] { "Bu kart bu cihazda zaten tanımlı !", "This card is already defined for this device !", "", "" },
			new string[] { "Seçili taksiti silmek istediğinize emin misiniz ?", "Are you sure you want to delete the selected installment ?", "", "" },
		};

		#endregion

		#region BankPOSDeviceCardInstallmentInfo

		/// <summary>
		/// Has four rows. Row 3 puts the unit in the caption, "Komisyon Oranı (%)", so a value
		/// entered under it reads as a percentage. Row 2 is the label for the number of days until
		/// the amount is credited to the account.
		/// </summary>
		public static string[][] BankPOSDeviceCardInstallmentInfo = new string[][]
		{
			new string[] { "Banka POS Cihaz Kart Taksit Bilgisi", "Bank POS Device Card Installment Info", "", "" },
			new string[] { "Taksit Sayısı", "Installment Count", "", "" },
			new string[] { "Hesaba Geçiş Gün Sayısı", "Days Until Credited To Account", "", "" },
			new string[] { "Komisyon Oranı (%)", "Commission Rate (%)", "", "" },
		};

		/// <summary>
		/// Has two rows: empty installment count (row 0) and installment info already registered
		/// (row 1).
		/// </summary>
		public static string[][] BankPOSDeviceCardInstallmentInfo_Messages = new string[][]
		{
			new string[] { "Taksit sayısı boş geçilemez !", "Installment count cannot be empty !", "", "" },
			new string[] { "Bu taksit bilgisi zaten kayıtlı !", "This installment info is already registered !", "", "" },
		};

		#endregion

		#region BankPOSDeviceInfo

		/// <summary>
		/// Has eight rows. Row 5 "Şifre" / "Password" is a caption only. Row 7 "POS Kartları" is
		/// the caption for the device's card list, whose entries use BankPOSDeviceCardInfo.
		/// </summary>
		public static string[][] BankPOSDeviceInfo = new string[][]
		{
			new string[] { "Banka POS Cihazı Bilgisi", "Bank POS Device Info", "", "" },
			new string[] { "Cihaz No", "Device No", "", "" },
			new string[] { "Cihaz Adı", "Device Name", "", "" },
			new string[] { "Hesap No / Adı", "Account No / Name", "", "" },
			new string[] { "Telefon", "Phone", "", "" },
			new string[] { "Şifre", "Password", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "POS Kartları", "POS Cards", "", "" },
		};

		/// <summary>
		/// Has three rows. Row 0 is the missing bank account error, row 1 the duplicate device name
		/// error, and row 2 the confirmation for deleting the selected card from the device.
		/// </summary>
		public static string[][] BankPOSDeviceInfo_Messages = new string[][]
		{
			new string[] { "Banka hesabı seçmeniz gerekiyor !", "You have to choose a bank account !", "", "" },
			new string[] { "Bu cihaz adı zaten kayıtlı !", "This device name is already registered !", "", "" },
			new string[] { "Seçili kartı silmek istediğinize emin misiniz ?", "Are you sure you want to delete the selected card ?", "", "" },
		};

		#endregion

		#region BankPOSDevices

		/// <summary>
		/// Holds only the caption of the POS device list.
		/// </summary>
		public static string[][] BankPOSDevices = new string[][]
		{
			new string[] { "Banka POS Cihazları", "Bank POS Devices", "", "" },
		};

		/// <summary>
		/// Has a single deletion-refusal text, for a device used in sell receipt payments. Its
		/// wording matches BankCards_Messages[0] except for the subject.
		/// </summary>
		public static string[][] BankPOSDevices_Messages = new string[][]
		{
			new string[] { "Bu cihaz satış fişi ödemelerinde kullanıldığı için silinemez !", "This device cannot be deleted because it is used in sell receipt payments !", "", "" },
		};

		#endregion

		#region Banks

		/// <summary>
		/// Holds only the caption of the bank list. It has no _Messages companion table.
		/// </summary>
		public static string[][] Banks = new string[][]
		{
			new string[] { "Bankalar", "Banks", "", "" },
		};

		#endregion

		#region BarcodePrint

		/// <summary>
		/// Has ten rows. Row 0 is the caption, rows 1 and 2 are action and setting labels, rows 3
		/// to 6 are four source-list captions (Products, Group Products, Updated Products, Product
		/// Shortcuts), rows 7 and 8 are the date range, and row 9 is the product group.
		/// CampaignedStockCardSelection rows 1 to 4 repeat the texts of rows 3 to 6 here.
		/// </summary>
		public static string[][] BarcodePrint = new string[][]
		{
			new string[] { "Barkod Yazdır", "Print Barcode", "", "" },
			new string[] { "Seçili Barkodu Yazdır", "Print Selected Barcode", "", "" },
			new string[] { "Yazdırma Ayarı", "Print Setting", "", "" },
			new string[] { "Ürünler", "Products", "", "" },
			new string[] { "Grup Ürünleri", "Group Products", "", "" },
			new string[] { "Güncellenmiş Ürünler", "Updated Products", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" },
			new string[] { "Başlangıç Tarihi", "Start Date", "", "" },
			new string[] { "Bitiş Tarihi", "End Date", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
		};

		/// <summary>
		/// Has seven rows. Rows 0, 1, 4 and 5 end in " ?" and are confirmations. Rows 2, 3 and 6
		/// end in " !" and are errors. Rows 4 and 5 have the same texts as
		/// CampaignedStockCardSelection_Messages rows 0 and 1.
		/// </summary>
		public static string[][] BarcodePrint_Messages = new string[][]
		{
			new string[] { "Listedeki ürünler silinip son yazdırılan barkodlar yüklenecek. Devam etmek istiyor musunuz ?", "The products in the list will be removed and the last printed barcodes will be loaded. Do you want to continue ?", "", "" },
			new string[] { "Listedeki ürünler kaydedilsin mi ?", "Save the products in the list ?", "", "" },
			new string[] { "Yazdırma ayarı seçmeniz gerekiyor !", "You have to choose a print setting !", "", "" },
			new string[] { "Listede en az bir ürün olmalıdır !", "There must be at least one product in the list !", "", "" },
			new string[] { "Tüm ürünleri listeye eklemek istediğinize emin misiniz ?", "Are you sure you want to add all products to the list ?", "", "" },
			new string[] { "Tüm ürünleri listeden çıkarmak istediğinize emin misiniz ?", "Are you sure you want to remove all products from the list ?", "", "" },
			new string[] { "Yazdırma ayarı okunamadı !", "The print setting could not be read !", "", "" },
		};

		#endregion

		#region BarcodePrintQuickStockCardSelection

		/// <summary>
		/// Has two rows: the window caption and the "Barcode / Code" input label. Row 1 has the
		/// same text as CampaignDetailInfo[1] and BranchDepotAmounts[1].
		/// </summary>
		public static string[][] BarcodePrintQuickStockCardSelection = new string[][]
		{
			new string[] { "Hızlı Ürün Seçimi", "Quick Product Selection", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
		};

		/// <summary>
		/// Has three rows: empty barcode/code (row 0), product already in the list (row 1), and no
		/// product found for the barcode/code (row 2). CampaignDetailInfo_Messages holds the same
		/// three kinds of text in the order already-present, not-found, empty.
		/// </summary>
		public static string[][] BarcodePrintQuickStockCardSelection_Messages = new string[][]
		{
			new string[] { "Barkod / kod boş geçilemez !", "Barcode / code cannot be empty !", "", "" },
			new string[] { "Bu ürün listede zaten var !", "This product is already in the list !", "", "" },
			new string[] { "Bu barkoda / koda ait ürün bulunamadı !", "No product found with this barcode / code !", "", "" },
		};

		#endregion

		#region BarcodePrintSettingInfo

		/// <summary>
		/// Has fifty-seven rows, numbered 0 to 56. Rows 15 to 28 form seven pairs: a font caption
		/// followed by a row that is just "Font". For example, row 15 "Barkod Fontu" is followed by
		/// row 16 "Font". Rows 31 to 42 are twelve "Show …" toggles, and row 43 is the picture
		/// width. Rows 44 to 56 are the captions of the sample product block, ending with "Önizleme
		/// Adeti" at index 56. Inserting inside a pair shifts every later index by one.
		/// </summary>
		public static string[][] BarcodePrintSettingInfo = new string[][]
		{
			new string[] { "Barkod Yazdırma Ayar Bilgisi", "Barcode Print Setting Info", "", "" },
			new string[] { "Ayar Numarası", "Setting Number", "", "" },
			new string[] { "Ayar Adı", "Setting Name", "", "" },
			new string[] { "Sayfa Genişliği", "Paper Width", "", "" },
			new string[] { "Sayfa Yüksekliği", "Paper Height", "", "" },
			new string[] { "Yön", "Orientation", "", "" },
			new string[] { "Sayfa Sol Boşluğu", "Paper Left Margin", "", "" },
			new string[] { "Sayfa Üst Boşluğu", "Paper Top Margin", "", "" },
			new string[] { "Ayarlar", "Settings", "", "" },
			new string[] { "Barkod Genişliği", "Barcode Width", "", "" },
			new string[] { "Barkod Yüksekliği", "Barcode Height", "", "" },
			new string[] { "Sol Boşluk", "Left Space", "", "" },
			new string[] { "Üst Boşluk", "Top Space", "", "" },
			new string[] { "Yatay Boşluk", "Horizontal Space", "", "" },
			new string[] { "Dikey Boşluk", "Vertical Space", "", "" },
			new string[] { "Barkod Fontu", "Barcode Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Ürün Bilgisi Fontu", "Product Info Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Ürün Fiyatı Fontu", "Product Price Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Ürün Fiyat Adı Fontu", "Product Price Name Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "2. Ürün Fiyatı Fontu", "2nd Product Price Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "2. Ürün Fiyat Adı Fontu", "2nd Product Price Name Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Firma / Günc.Tar. Fontu", "Company / Upd.Date Font", "", "" },
			new string[] { "Font", "Font", "", "" },
			new string[] { "Kullanılacak Fiyat", "Price To Use", "", "" },
			new string[] { "Kullanılacak 2. Fiyat", "2nd Price To Use", "", "" },
			new string[] { "Güncelleme Tarihini Göster", "Show Update Date", "", "" },
			new string[] { "Adını Göster", "Show Name", "", "" },
			new string[] { "Özel Kodunu Göster", "Show Special Code", "", "" },
			new string[] { "Grubunu Göster", "Show Group", "", "" },
			new string[] { "Rengini Göster", "Show Color", "", "" },
			new string[] { "Boyutunu Göster", "Show Size", "", "" },
			new string[] { "Fiyatını Göster", "Show Price", "", "" },
			new string[] { "Fiyat Adını Göster", "Show Price Name", "", "" },
			new string[] { "2. Fiyatını Göster", "Show 2nd Price", "", "" },
			new string[] { "2. Fiyat Adını Göster", "Show 2nd Price Name", "", "" },
			new string[] { "Firma Adını Göster", "Show Company Name", "", "" },
			new string[] { "Ürün Resmini Göster", "Show Product Picture", "", "" },
			new string[] { "Ürün Resmi Genişliği", "Product Picture Width", "", "" },
			new string[] { "Örnek Ürün", "Sample Product", "", "" },
			new string[] { "Ürün Barkodu", "Product Barcode", "", "" },
			new string[] { "Barkod Tipi", "Barcode Type", "", "" },
			new string[] { "Ürün Tarihi", "Product Date", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Tanımsız Ürün", "Undefined Product", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Grubu", "Group", "", "" },
			new string[] { "Rengi", "Color", "", "" },
			new string[] { "Boyutu", "Size", "", "" },
			new string[] { "Ürün Fiyatı", "Product Price", "", "" },
			new string[] { "2. Ürün Fiyatı", "2nd Product Price", "", "" },
			new string[] { "Önizleme Adeti", "Preview Count", "", "" },
		};

		/// <summary>
		/// Has three rows. Row 2 is an information text, not a validation error: it says that no
		/// setting info was found in the file and that the default settings will be used.
		/// </summary>
		public static string[][] BarcodePrintSettingInfo_Messages = new string[][]
		{
			new string[] { "Ayar adı boş geçilemez !", "Setting name cannot be empty !", "", "" },
			new string[] { "Bu ayar adı zaten kayıtlı !", "This setting name is already registered !", "", "" },
			new string[] { "Dosyada ayar bilgisi bulunamadı, varsayılan ayarlar kullanılacak !", "No setting info found in the file, the default settings will be used !", "", "" },
		};

		#endregion

		#region BatchChequeUpdate

		/// <summary>
		/// Has four rows. Row 0 is the long window title, which has the same text as
		/// ChequeReceipts_Messages[0]. Rows 1 and 2 are the receipt and document date/time labels,
		/// and row 3 is the cheque / bill count label.
		/// </summary>
		public static string[][] BatchChequeUpdate = new string[][]
		{
			new string[] { "Alınan, Vadesinde Güncelleneceklerin Toplu Güncellenmesi (Cari Hesaba)", "Batch Update Of Received Ones To Be Updated At Maturity (To Current Account)", "", "" },
			new string[] { "Fiş Tarihi / Saati", "Receipt Date / Time", "", "" },
			new string[] { "Evrak Tarihi / Saati", "Document Date / Time", "", "" },
			new string[] { "Çek / Senet Sayısı", "Cheque / Bill Count", "", "" },
		};

		/// <summary>
		/// Has six rows. Row 2 wraps {0} in escaped quotes: string.Format with "A" gives "\"A\"
		/// receipts will be created…", so the inserted value appears between double quotes. Row 4
		/// places {0} before the words in Turkish and in the middle in English: with "USD" it gives
		/// "USD döviz kurunu girin" and "Enter the USD currency rate". Row 0 ends with "..." as a
		/// progress text.
		/// </summary>
		public static string[][] BatchChequeUpdate_Messages = new string[][]
		{
			new string[] { "Çek / senetler güncelleniyor...", "Updating cheques / bills...", "", "" },
			new string[] { "Listede en az bir çek / senet olmalıdır !", "There must be at least one cheque / bill in the list !", "", "" },
			new string[] { "Listedeki çek / senetler için \"{0}\" fişleri oluşturulacak. Devam etmek istiyor musunuz ?", "\"{0}\" receipts will be created for the cheques / bills in the list. Do you want to continue ?", "", "" },
			new string[] { "Döviz Kuru", "Currency Rate", "", "" },
			new string[] { "{0} döviz kurunu girin", "Enter the {0} currency rate", "", "" },
			new string[] { "Seçili çek / senedi listeden çıkarmak istediğinize emin misiniz ?", "Are you sure you want to remove the selected cheque / bill from the list ?", "", "" },
		};

		#endregion

		#region BatchPriceChange

		/// <summary>
		/// Has fifty rows, numbered 0 to 49. Rows 11 and 12 use \' inside the literal, which in C#
		/// is a plain apostrophe, so "Alış KDV\' si" is the same string as "Alış KDV' si". Rows 27
		/// to 40 are fourteen "Update …" toggles. Rows 42 and 43 are the ratio denominator and
		/// numerator. Rows 48 and 49 have the same text as rows 5 and 8, but they sit under the
		/// deposit prices group at row 47.
		/// </summary>
		public static string[][] BatchPriceChange = new string[][]
		{
			new string[] { "Toplu Fiyat Değişikliği", "Batch Price Change", "", "" },
			new string[] { "Grup Ürünleri", "Group Products", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
			new string[] { "Sabit Fiyat Değişimi", "Fixed Price Change", "", "" },
			new string[] { "Fiyatlar", "Prices", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Alış Fiyatı 2", "Buy Price 2", "", "" },
			new string[] { "Alış Fiyatı 3", "Buy Price 3", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
			new string[] { "Satış Fiyatı 2", "Sell Price 2", "", "" },
			new string[] { "Satış Fiyatı 3", "Sell Price 3", "", "" },
			new string[] { "Alış KDV\' si", "Buy VAT", "", "" },
			new string[] { "Satış KDV\' si", "Sell VAT", "", "" },
			new string[] { "&Ayarları Kaydet", "&Save Settings", "", "" },
			new string[] { "Toptan Alış Fiyatı", "Wholesale Buy Price", "", "" },
			new string[] { "Toptan Alış Fiyatı 2", "Wholesale Buy Price 2", "", "" },
			new string[] { "Toptan Alış Fiyatı 3", "Wholesale Buy Price 3", "", "" },
			new string[] { "Toptan Satış Fiyatı", "Wholesale Sell Price", "", "" },
			new string[] { "Toptan Satış Fiyatı 2", "Wholesale Sell Price 2", "", "" },
			new string[] { "Toptan Satış Fiyatı 3", "Wholesale Sell Price 3", "", "" },
			new string[] { "Alış KDV Dahil", "Buy VAT Included", "", "" },
			new string[] { "Satış KDV Dahil", "Sell VAT Included", "", "" },
			new string[] { "Toptan Alış KDV Dahil", "Wholesale Buy VAT Included", "", "" },
			new string[] { "Toptan Satış KDV Dahil", "Wholesale Sell VAT Included", "", "" },
			new string[] { "Filtrelenmiş Ürünler", "Filtered Products", "", "" },
			new string[] { "&Filtre", "&Filter", "", "" },
			new string[] { "Fiyat Artırma / Azaltma", "Price Increase / Decrease", "", "" },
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
			new string[] { "Depozito Satış Fiyatı Güncellensin", "Update Deposit Sell Price", "", "" },
			new string[] { "Güncelleme Türü", "Update Type", "", "" },
			new string[] { "Güncelleme Oran Paydası", "Update Ratio Denominator", "", "" },
			new string[] { "Güncelleme Oran Payı", "Update Ratio Numerator", "", "" },
			new string[] { "Sistem Ayarlarındaki Fiyat Yuvarlama Ayarlarını Kullanarak Fiyatları Yuvarla", "Round Prices Using The Price Rounding Settings In System Settings", "", "" },
			new string[] { "&Seçilen Ürünlerin Fiyatlarını Yuvarla", "&Round Prices Of Selected Products", "", "" },
			new string[] { "Sistem Ayarları", "System Settings", "", "" },
			new string[] { "Depozito Fiyatları", "Deposit Prices", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
		};

		/// <summary>
		/// Has twelve rows. Rows 5 and 6 are the texts for a zero ratio denominator or numerator,
		/// matching BatchPriceChange rows 42 and 43. Rows 7 to 9 are confirmations that end in "
		/// ?". Row 10 "Updating prices..." is a progress text, and row 11 "Prices updated !"
		/// reports completion.
		/// </summary>
		public static string[][] BatchPriceChange_Messages = new string[][]
		{
			new string[] { "Sistem ayarlarında tanımlı fiyat yuvarlama ayarı yok !", "There is no price rounding setting defined in the system settings !", "", "" },
			new string[] { "Ayarlar kaydedilsin mi ?", "Save the settings ?", "", "" },
			new string[] { "Listede en az bir ürün olmalıdır !", "There must be at least one product in the list !", "", "" },
			new string[] { "Alış KDV' sini seçmeniz gerekiyor !", "You have to choose the buy VAT !", "", "" },
			new string[] { "Satış KDV' sini seçmeniz gerekiyor !", "You have to choose the sell VAT !", "", "" },
			new string[] { "Güncelleme oran paydası sıfır olamaz !", "The update ratio denominator cannot be zero !", "", "" },
			new string[] { "Güncelleme oran payı sıfır olamaz !", "The update ratio numerator cannot be zero !", "", "" },
			new string[] { "Seçili ürünün fiyat bilgileri listedeki tüm ürünlere uygulanacak. Devam etmek istiyor musunuz ?", "The price info of the selected product will be applied to all products in the list. Do you want to continue ?", "", "" },
			new string[] { "Listedeki tüm ürünlerin fiyatları yuvarlanacak. Devam etmek istiyor musunuz ?", "The prices of all products in the list will be rounded. Do you want to continue ?", "", "" },
			new string[] { "Listedeki tüm ürünlerin fiyatları belirtilen oranda güncellenecek. Devam etmek istiyor musunuz ?", "The prices of all products in the list will be updated by the given ratio. Do you want to continue ?", "", "" },
			new string[] { "Fiyatlar güncelleniyor...", "Updating prices...", "", "" },
			new string[] { "Fiyatlar güncellendi !", "Prices updated !", "", "" },
		};

		#endregion

		#region BatchStockCardChange

		/// <summary>
		/// Has thirty-eight rows, numbered 0 to 37. Rows 10 and 11 contain "\r\n", so the label is
		/// shown on two lines, for example "Minimum Amount" above "(Per Depot)". Rows 2 and 20 both
		/// read "Ürün Grubu" but sit in different groups. Rows 26 to 34 are the commission and
		/// point captions, and rows 35 and 36 are the rent captions.
		/// </summary>
		public static string[][] BatchStockCardChange = new string[][]
		{
			new string[] { "Toplu Ürün Değişikliği", "Batch Product Change", "", "" },
			new string[] { "Grup Ürünleri", "Group Products", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
			new string[] { "Genel", "General", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Ürün Adı 2", "Product Name 2", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Ürün Tipi", "Product Type", "", "" },
			new string[] { "Satış Tipi", "Sell Type", "", "" },
			new string[] { "Takip Yöntemi", "Follow Method", "", "" },
			new string[] { "Minimum Miktarı\r\n(Depo Bazlı)", "Minimum Amount\r\n(Per Depot)", "", "" },
			new string[] { "Maximum Miktarı\r\n(Depo Bazlı)", "Maximum Amount\r\n(Per Depot)", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "&Ayarları Kaydet", "&Save Settings", "", "" },
			new string[] { "Filtrelenmiş Ürünler", "Filtered Products", "", "" },
			new string[] { "&Filtre", "&Filter", "", "" },
			new string[] { "Diğer Bilgiler", "Other Info", "", "" },
			new string[] { "Üretici Firma", "Producer Company", "", "" },
			new string[] { "Satıcı Firma", "Seller Company", "", "" },
			new string[] { "Markası", "Trademark", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
			new string[] { "Sezonu", "Season", "", "" },
			new string[] { "Reyonu", "Section", "", "" },
			new string[] { "Birimi", "Unit", "", "" },
			new string[] { "Rengi", "Color", "", "" },
			new string[] { "Boyutu", "Size", "", "" },
			new string[] { "Komisyon ve Puan Bilgileri", "Commission And Point Info", "", "" },
			new string[] { "Kredi Kartı Komisyonu", "Credit Card Commission", "", "" },
			new string[] { "Ticket Komisyonu", "Ticket Commission", "", "" },
			new string[] { "Veresiye Komisyonu", "On Credit Commission", "", "" },
			new string[] { "Kredi Kartı İle Satılabilir", "Can Be Sold By Credit Card", "", "" },
			new string[] { "Ticket İle Satılabilir", "Can Be Sold By Ticket", "", "" },
			new string[] { "Veresiye Satılabilir", "Can Be Sold On Credit", "", "" },
			new string[] { "Puanlamaya Dahil", "Included In Scoring", "", "" },
			new string[] { "Puanı", "Points", "", "" },
			new string[] { "Kira Bilgileri", "Rent Info", "", "" },
			new string[] { "Uygulanacak Kira Tanımı", "Rent Definition To Apply", "", "" },
			new string[] { "Özellikleri", "Properties", "", "" },
		};

		/// <summary>
		/// Has five rows. Row 0 asks whether to save settings, and row 1 is the missing unit error.
		/// Row 2 confirms applying the selected product's info to the whole list. Rows 3 and 4 are
		/// the progress and done texts, in the same pairing as BatchPriceChange_Messages rows 10
		/// and 11.
		/// </summary>
		public static string[][] BatchStockCardChange_Messages = new string[][]
		{
			new string[] { "Ayarlar kaydedilsin mi ?", "Save the settings ?", "", "" },
			new string[] { "Birim seçmeniz gerekiyor !", "You have to choose a unit !", "", "" },
			new string[] { "Seçili ürünün bilgileri listedeki tüm ürünlere uygulanacak. Devam etmek istiyor musunuz ?", "The info of the selected product will be applied to all products in the list. Do you want to continue ?", "", "" },
			new string[] { "Ürünler güncelleniyor...", "Updating products...", "", "" },
			new string[] { "Ürünler güncellendi !", "Products updated !", "", "" },
		};

		#endregion

		#region BranchDepotAmounts

		/// <summary>
		/// Has three rows: the window caption followed by the barcode/code and product name labels.
		/// It has no messages table.
		/// </summary>
		public static string[][] BranchDepotAmounts = new string[][]
		{
			new string[] { "Şube / Firma - Depo / Mağaza Miktarları", "Branch / Company - Depot / Store Amounts", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
		};

		#endregion

		#region BranchInfo

		/// <summary>
		/// Has twenty-five rows, numbered 0 to 24. Row 20 uses the character ² in "Alanı (m²)", so
		/// whatever stores or shows this text has to keep non-ASCII characters. Rows 22 to 24 are
		/// the three commission captions that BranchInfo_Messages rows 2 to 4 check against 100.
		/// </summary>
		public static string[][] BranchInfo = new string[][]
		{
			new string[] { "Şube / Firma Bilgisi", "Branch / Company Info", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "Şube / Firma Numarası", "Branch / Company Number", "", "" },
			new string[] { "Şube / Firma Adı", "Branch / Company Name", "", "" },
			new string[] { "İlgili", "Concerned", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Veritabanı Dosyası", "Database File", "", "" },
			new string[] { "İletişim Bilgileri", "Contact Info", "", "" },
			new string[] { "Telefon / Telefon 2", "Phone / Phone 2", "", "" },
			new string[] { "Telefon 3 (GSM) / Fax", "Phone 3 (GSM) / Fax", "", "" },
			new string[] { "Adres", "Address", "", "" },
			new string[] { "Posta Kodu", "Post Code", "", "" },
			new string[] { "İlçe", "District", "", "" },
			new string[] { "İl", "City", "", "" },
			new string[] { "Vergi Dairesi / Numarası", "Tax Office / Number", "", "" },
			new string[] { "e-Posta Adresi", "e-Mail Address", "", "" },
			new string[] { "İnternet Adresi", "Web Address", "", "" },
			new string[] { "Genel Bilgiler", "General Info", "", "" },
			new string[] { "Varsayılan Depo / Mağaza", "Default Depot / Store", "", "" },
			new string[] { "Satış Tipi", "Sell Type", "", "" },
			new string[] { "Alanı (m²)", "Area (m²)", "", "" },
			new string[] { "Komisyonlar", "Commissions", "", "" },
			new string[] { "Kredi Kartı Komisyonu", "Credit Card Commission", "", "" },
			new string[] { "Ticket Komisyonu", "Ticket Commission", "", "" },
			new string[] { "Veresiye Komisyonu", "On Credit Commission", "", "" },
		};

		/// <summary>
		/// Has ten rows. Row 6 ends in " : " so that a file path can be appended directly, for
		/// example "Empty database file not found : " + a path. Rows 5, 7 and 8 are yes/no
		/// questions. Row 9 reports that the database file was created.
		/// </summary>
		public static string[][] BranchInfo_Messages = new string[][]
		{
			new string[] { "Şube / firma adı boş geçilemez !", "Branch / company name cannot be empty !", "", "" },
			new string[] { "Bu şube / firma adı zaten kayıtlı !", "This branch / company name is already registered !", "", "" },
			new string[] { "Kredi kartı komisyonu 100' den büyük olamaz !", "Credit card commission cannot be greater than 100 !", "", "" },
			new string[] { "Ticket komisyonu 100' den büyük olamaz !", "Ticket commission cannot be greater than 100 !", "", "" },
			new string[] { "Veresiye komisyonu 100' den büyük olamaz !", "On credit commission cannot be greater than 100 !", "", "" },
			new string[] { "Şube / firma veritabanı dosyası bulunamadı. Yeni bir veritabanı dosyası oluşturulsun mu ?", "The branch / company database file was not found. Create a new database file ?", "", "" },
			new string[] { "Boş veritabanı dosyası bulunamadı : ", "Empty database file not found : ", "", "" },
			new string[] { "Veritabanı dosyası zaten var. Üzerine yazılsın mı ?", "The database file already exists. Overwrite it ?", "", "" },
			new string[] { "Mevcut veritabanı dosyası kullanılarak şube / firma bilgisi kaydedilsin mi ?", "Save the branch / company info using the existing database file ?", "", "" },
			new string[] { "Şube / firma veritabanı dosyası oluşturuldu !", "The branch / company database file has been created !", "", "" },
		};

		#endregion

		#region BranchStockCardAmountControl

		/// <summary>
		/// Has nine rows. Row 1 is a full explanatory sentence rather than a field label. Rows 2 to
		/// 5 pair source and checked branch/company and depot/store captions. Row 6 "&amp;Filtre"
		/// and row 8 "&amp;Listele" carry &amp; access-key marks.
		/// </summary>
		public static string[][] BranchStockCardAmountControl = new string[][]
		{
			new string[] { "Şube / Firma Ürün Miktar Kontrolü", "Branch / Company Product Amount Control", "", "" },
			new string[] { "Kaynak şube / firmada stoğu olan ürünlerin kontrol edilecek şube / firmadaki miktarlarını seçtiğiniz kritere göre karşılaştırarak listeleyebilirsiniz.", "You can list the products in stock at the source branch / company by comparing their amounts at the branch / company to check with the criteria you choose.", "", "" },
			new string[] { "Kaynak Şube / Firma", "Source Branch / Company", "", "" },
			new string[] { "Kaynak Depo / Mağaza", "Source Depot / Store", "", "" },
			new string[] { "Kontrol Edilecek Şube / Firma", "Branch / Company To Check", "", "" },
			new string[] { "Kontrol Edilecek Depo / Mağaza", "Depot / Store To Check", "", "" },
			new string[] { "&Filtre", "&Filter", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "&Listele", "&List", "", "" },
		};

		/// <summary>
		/// Has twelve rows. Rows 0 to 5 are six comparison names (Equal, Different, Smaller,
		/// Smaller Or Equal, Greater, Greater Or Equal), rows 6 to 8 are three amount kinds, and
		/// row 9 is the "All Depots / Stores" entry. Row 11 ends in " : ", so "Product Count : " +
		/// "42" reads "Product Count : 42".
		/// </summary>
		public static string[][] BranchStockCardAmountControl_Messages = new string[][]
		{
			new string[] { "Eşit", "Equal", "", "" },
			new string[] { "Farklı", "Different", "", "" },
			new string[] { "Küçük", "Smaller", "", "" },
			new string[] { "Küçük Eşit", "Smaller Or Equal", "", "" },
			new string[] { "Büyük", "Greater", "", "" },
			new string[] { "Büyük Eşit", "Greater Or Equal", "", "" },
			new string[] { "Minimum Miktarı", "Minimum Amount", "", "" },
			new string[] { "Maximum Miktarı", "Maximum Amount", "", "" },
			new string[] { "Miktar", "Amount", "", "" },
			new string[] { "Tüm Depolar / Mağazalar", "All Depots / Stores", "", "" },
			new string[] { "Ürün miktarları karşılaştırılıyor...", "Comparing product amounts...", "", "" },
			new string[] { "Ürün Sayısı : ", "Product Count : ", "", "" },
		};

		#endregion

		#region Branches

		/// <summary>
		/// Holds only the caption of the branch/company list.
		/// </summary>
		public static string[][] Branches = new string[][]
		{
			new string[] { "Şubeler / Firmalar", "Branches / Companies", "", "" },
		};

		/// <summary>
		/// Has three rows. Rows 0 and 1 refuse deletion, one for the main branch/company and one
		/// for a branch/company that has periods. Row 2 is a yes/no question about also deleting
		/// the database file.
		/// </summary>
		public static string[][] Branches_Messages = new string[][]
		{
			new string[] { "Ana şube / firma silinemez !", "The main branch / company cannot be deleted !", "", "" },
			new string[] { "Bu şube / firmaya ait dönemler olduğu için silinemez !", "This branch / company cannot be deleted because it has periods !", "", "" },
			new string[] { "Şube / firmaya ait veritabanı dosyası da silinsin mi ?", "Delete the database file of the branch / company too ?", "", "" },
		};

		#endregion

		#region BuyReceiptDetailInfo

		/// <summary>
		/// Holds a single caption row for the buy receipt detail window.
		/// </summary>
		public static string[][] BuyReceiptDetailInfo = new string[][]
		{
			new string[] { "Alış Fişi Detay Bilgisi", "Buy Receipt Detail Info", "", "" },
		};

		#endregion

		#region BuyReceiptInfo

		/// <summary>
		/// Holds a single caption row for the buy receipt window.
		/// </summary>
		public static string[][] BuyReceiptInfo = new string[][]
		{
			new string[] { "Alış Fişi Bilgisi", "Buy Receipt Info", "", "" },
		};

		#endregion

		#region BuyReceipts

		/// <summary>
		/// Has four captions, one for each buy document kind: receipts (row 0), waybills (row 1),
		/// invoices (row 2) and waybilled invoices (row 3). Rows 1 to 3 are list captions, not
		/// messages.
		/// </summary>
		public static string[][] BuyReceipts = new string[][]
		{
			new string[] { "Alış Fişleri", "Buy Receipts", "", "" },
			new string[] { "Alış İrsaliyeleri", "Buy Waybills", "", "" },
			new string[] { "Alış Faturaları", "Buy Invoices", "", "" },
			new string[] { "Alış İrsaliyeli Faturaları", "Buy Waybilled Invoices", "", "" },
		};

		#endregion

		#region CampaignDetailInfo

		/// <summary>
		/// Row 0 contains a {0} placeholder. With string.Format and "Summer" it becomes "Summer
		/// Kampanyası Detay Bilgisi" in Turkish and "Summer Campaign Detail Info" in English;
		/// without formatting, the literal "{0}" would show. Row 4 "&amp;Yeni" has the same text as
		/// CommonButtons[4], but it is a separate entry.
		/// </summary>
		public static string[][] CampaignDetailInfo = new string[][]
		{
			new string[] { "{0} Kampanyası Detay Bilgisi", "{0} Campaign Detail Info", "", "" },
			new string[] { "Barkodu / Kodu", "Barcode / Code", "", "" },
			new string[] { "Ürün Adı", "Product Name", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "&Yeni", "&New", "", "" },
		};

		/// <summary>
		/// Has three rows, in the order already in the campaign (row 0), not found (row 1) and
		/// empty barcode/code (row 2). The order is the reverse of
		/// BarcodePrintQuickStockCardSelection_Messages.
		/// </summary>
		public static string[][] CampaignDetailInfo_Messages = new string[][]
		{
			new string[] { "Bu ürün kampanyada zaten var !", "This product is already in the campaign !", "", "" },
			new string[] { "Bu barkoda / koda ait ürün bulunamadı !", "No product found with this barcode / code !", "", "" },
			new string[] { "Barkod / kod boş geçilemez !", "Barcode / code cannot be empty !", "", "" },
		};

		#endregion

		#region CampaignInfo

		/// <summary>
		/// Has twenty-four rows, numbered 0 to 23. Row 0 contains {0} like CampaignDetailInfo[0].
		/// Rows 8 to 11 are the four payment types. Rows 14 to 20 are the weekdays from Monday
		/// ("Pazartesi") to Sunday ("Pazar"), so the weekday at offset n from Monday is row 14 + n.
		/// Rows 22 and 23 are the bought/free captions.
		/// </summary>
		public static string[][] CampaignInfo = new string[][]
		{
			new string[] { "{0} Kampanyası Bilgisi", "{0} Campaign Info", "", "" },
			new string[] { "Kampanya No", "Campaign No", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "Aktif", "Active", "", "" },
			new string[] { "Belirtilen Tarih / Saat Aralığında Geçerlidir", "Valid In The Given Date / Time Range", "", "" },
			new string[] { "Başlangıç Tarihi / Saati", "Start Date / Time", "", "" },
			new string[] { "Bitiş Tarihi / Saati", "End Date / Time", "", "" },
			new string[] { "Geçerli Olan Ödeme Biçimleri", "Valid Payment Types", "", "" },
			new string[] { "Nakit", "Cash", "", "" },
			new string[] { "Kredi Kartı", "Credit Card", "", "" },
			new string[] { "Ticket", "Ticket", "", "" },
			new string[] { "Veresiye", "On Credit", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Geçerli Olduğu Günler", "Valid Days", "", "" },
			new string[] { "Pazartesi", "Monday", "", "" },
			new string[] { "Salı", "Tuesday", "", "" },
			new string[] { "Çarşamba", "Wednesday", "", "" },
			new string[] { "Perşembe", "Thursday", "", "" },
			new string[] { "Cuma", "Friday", "", "" },
			new string[] { "Cumartesi", "Saturday", "", "" },
			new string[] { "Pazar", "Sunday", "", "" },
			new string[] { "Kampanya", "Campaign", "", "" },
			new string[] { "Ürün Alana", "Products Bought", "", "" },
			new string[] { "Ürün Bedava", "Products Free", "", "" },
		};

		/// <summary>
		/// Has two rows: the error for a campaign with no products (row 0) and the confirmation for
		/// removing the selected product (row 1).
		/// </summary>
		public static string[][] CampaignInfo_Messages = new string[][]
		{
			new string[] { "Kampanyada en az bir ürün olmalıdır !", "There must be at least one product in the campaign !", "", "" },
			new string[] { "Seçili ürünü kampanyadan silmek istediğinize emin misiniz ?", "Are you sure you want to delete the selected product from the campaign ?", "", "" },
		};

		#endregion

		#region CampaignedStockCardSelection

		/// <summary>
		/// Has eight rows. Rows 1 to 4 repeat BarcodePrint rows 3 to 6, and rows 6 and 7 repeat its
		/// date captions, but the product group is at row 5 here instead of row 9 there.
		/// </summary>
		public static string[][] CampaignedStockCardSelection = new string[][]
		{
			new string[] { "Kampanyalı Ürün Seçimi", "Campaign Product Selection", "", "" },
			new string[] { "Ürünler", "Products", "", "" },
			new string[] { "Grup Ürünleri", "Group Products", "", "" },
			new string[] { "Güncellenmiş Ürünler", "Updated Products", "", "" },
			new string[] { "Ürün Kısayolları", "Product Shortcuts", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
			new string[] { "Başlangıç Tarihi", "Start Date", "", "" },
			new string[] { "Bitiş Tarihi", "End Date", "", "" },
		};

		/// <summary>
		/// Has two confirmations, for adding all products to the list (row 0) and removing all of
		/// them (row 1). They have the same text as BarcodePrint_Messages rows 4 and 5.
		/// </summary>
		public static string[][] CampaignedStockCardSelection_Messages = new string[][]
		{
			new string[] { "Tüm ürünleri listeye eklemek istediğinize emin misiniz ?", "Are you sure you want to add all products to the list ?", "", "" },
			new string[] { "Tüm ürünleri listeden çıkarmak istediğinize emin misiniz ?", "Are you sure you want to remove all products from the list ?", "", "" },
		};

		#endregion

		#region Campaigns

		/// <summary>
		/// Has a single row containing a {0} placeholder. Formatting with "Summer" gives "Summer
		/// Kampanyaları" and "Summer Campaigns".
		/// </summary>
		public static string[][] Campaigns = new string[][]
		{
			new string[] { "{0} Kampanyaları", "{0} Campaigns", "", "" },
		};

		#endregion

		#region ChangeAllPriceInfos

		/// <summary>
		/// Has eleven rows. Row 3 notes in its own text that entering a VAT amount changes the VAT
		/// rate. Row 10 lists five discount slots in one caption, "(1, 2, 3, 4, 5)".
		/// </summary>
		public static string[][] ChangeAllPriceInfos = new string[][]
		{
			new string[] { "Tüm Fiyat Bilgilerini Değiştir", "Change All Price Info", "", "" },
			new string[] { "Toplam Tutar", "Total Amount", "", "" },
			new string[] { "KDV Tutarı", "VAT Amount", "", "" },
			new string[] { "KDV Tutarı (KDV oranını değiştirir)", "VAT Amount (changes the VAT rate)", "", "" },
			new string[] { "Fiyat Yüzdesi (%)", "Price Percentage (%)", "", "" },
			new string[] { "Alış Fiyatı Artış Yüzdesi (%)", "Buy Price Increase Percentage (%)", "", "" },
			new string[] { "Fiyat Bilgileri", "Price Info", "", "" },
			new string[] { "Fiyatı", "Price", "", "" },
			new string[] { "KDV\'si", "VAT", "", "" },
			new string[] { "Miktarı", "Amount", "", "" },
			new string[] { "İndirim % (1, 2, 3, 4, 5)", "Discount % (1, 2, 3, 4, 5)", "", "" },
		};

		/// <summary>
		/// Has seven rows. Rows 0 to 2 are "cannot be zero" texts, and rows 3 and 5 are "must be
		/// greater than zero" texts. Rows 4 and 6 state the 0 to 100 range in words, for the VAT
		/// rate and the discount percentages.
		/// </summary>
		public static string[][] ChangeAllPriceInfos_Messages = new string[][]
		{
			new string[] { "Toplam tutar sıfır olamaz !", "Total amount cannot be zero !", "", "" },
			new string[] { "KDV tutarı sıfır olamaz !", "VAT amount cannot be zero !", "", "" },
			new string[] { "Fiyat yüzdesi sıfır olamaz !", "Price percentage cannot be zero !", "", "" },
			new string[] { "Fiyat sıfırdan büyük olmalıdır !", "Price must be greater than zero !", "", "" },
			new string[] { "KDV oranı 0 ile 100 arasında olmalıdır !", "VAT rate must be between 0 and 100 !", "", "" },
			new string[] { "Miktar sıfırdan büyük olmalıdır !", "Amount must be greater than zero !", "", "" },
			new string[] { "İndirim yüzdeleri 0 ile 100 arasında olmalıdır !", "Discount percentages must be between 0 and 100 !", "", "" },
		};

		#endregion

		#region ChangeCurrencyInfo

		/// <summary>
		/// Has three rows. Rows 1 and 2 put currency and rate under one caption with " / ", the
		/// second one for the C/H side.
		/// </summary>
		public static string[][] ChangeCurrencyInfo = new string[][]
		{
			new string[] { "Döviz Bilgilerini Değiştir", "Change Currency Info", "", "" },
			new string[] { "Döviz Türü / Kuru", "Currency / Rate", "", "" },
			new string[] { "C/H Döviz Türü / Kuru", "C/A Currency / Rate", "", "" },
		};

		/// <summary>
		/// Has two rows for a missing rate, one for the receipt's rate (row 0) and one for the
		/// current account's rate (row 1). They have the same text as ChequeReceiptInfo_Messages
		/// rows 13 and 14.
		/// </summary>
		public static string[][] ChangeCurrencyInfo_Messages = new string[][]
		{
			new string[] { "Döviz kurunu girmeniz gerekiyor !", "You have to enter the currency rate !", "", "" },
			new string[] { "Cari hesap döviz kurunu girmeniz gerekiyor !", "You have to enter the current account currency rate !", "", "" },
		};

		#endregion

		#region ChangePassword

		/// <summary>
		/// Has four rows: the caption, then the old password, new password and confirmation labels.
		/// </summary>
		public static string[][] ChangePassword = new string[][]
		{
			new string[] { "Şifre Değiştir", "Change Password", "", "" },
			new string[] { "Eski Şifre", "Old Password", "", "" },
			new string[] { "Yeni Şifre", "New Password", "", "" },
			new string[] { "Yeni Şifre Onayı", "New Password Confirmation", "", "" },
		};

		/// <summary>
		/// Has three rows. Rows 0 and 1 are errors for a wrong old password and for a new password
		/// and confirmation that do not match. Row 2 confirms that the change was made.
		/// </summary>
		public static string[][] ChangePassword_Messages = new string[][]
		{
			new string[] { "Eski şifre hatalı !", "Old password is wrong !", "", "" },
			new string[] { "Yeni şifre ile yeni şifre onayı aynı değil !", "New password and new password confirmation do not match !", "", "" },
			new string[] { "Şifreniz değiştirildi !", "Your password has been changed !", "", "" },
		};

		#endregion

		#region ChangeReceiptDocumentInfo

		/// <summary>
		/// Has fifteen rows. Rows 1 to 3 are number/date/time captions for receipt, invoice and
		/// waybill. Rows 5 to 12 are the C/H name, contact and address captions, and row 14 is the
		/// currency/rate caption.
		/// </summary>
		public static string[][] ChangeReceiptDocumentInfo = new string[][]
		{
			new string[] { "Fiş / Fatura / İrsaliye Bilgilerini Değiştir", "Change Receipt / Invoice / Waybill Info", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Fatura No / Tarihi / Saati", "Invoice No / Date / Time", "", "" },
			new string[] { "İrsaliye No / Tarihi / Saati", "Waybill No / Date / Time", "", "" },
			new string[] { "Sevk Tarihi / Saati", "Dispatch Date / Time", "", "" },
			new string[] { "C/H Adı", "C/A Name", "", "" },
			new string[] { "İlgili", "Concerned", "", "" },
			new string[] { "C/H Vergi Dairesi", "C/A Tax Office", "", "" },
			new string[] { "C/H Vergi No", "C/A Tax No", "", "" },
			new string[] { "C/H Adresi", "C/A Address", "", "" },
			new string[] { "C/H Posta Kodu", "C/A Post Code", "", "" },
			new string[] { "C/H İlçesi", "C/A District", "", "" },
			new string[] { "C/H İli", "C/A City", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Döviz Türü / Kuru", "Currency / Rate", "", "" },
		};

		#endregion

		#region ChangeReceiptInfo

		/// <summary>
		/// Has ten rows. Row 6 shows maturity as date or days in one caption. Row 9 is a button
		/// text with an &amp; access key on "F" in Turkish and on "A" in English, so the key
		/// changes with the column.
		/// </summary>
		public static string[][] ChangeReceiptInfo = new string[][]
		{
			new string[] { "Fiş Bilgilerini Değiştir", "Change Receipt Info", "", "" },
			new string[] { "Evrak Tipi", "Document Type", "", "" },
			new string[] { "Fiş Tarihi / Saati", "Receipt Date / Time", "", "" },
			new string[] { "Fatura No / Tarihi / Saati", "Invoice No / Date / Time", "", "" },
			new string[] { "İrsaliye No / Tarihi / Saati", "Waybill No / Date / Time", "", "" },
			new string[] { "Sevk Tarihi / Saati", "Dispatch Date / Time", "", "" },
			new string[] { "Vadesi (Tarih / Gün)", "Maturity (Date / Day)", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Açıklama 2", "Description 2", "", "" },
			new string[] { "&Fiş Tarihi / Saatini Diğerlerine Uygula", "&Apply Receipt Date / Time To Others", "", "" },
		};

		#endregion

		#region ChequeInfo

		/// <summary>
		/// Has twenty-four rows, numbered 0 to 23. Row 21 is a long caption for the black list
		/// check. Row 23 "&amp;Çek Okuyucu" is the button text that matches the ChequeReader window
		/// caption.
		/// </summary>
		public static string[][] ChequeInfo = new string[][]
		{
			new string[] { "Çek / Senet Bilgisi", "Cheque / Bill Info", "", "" },
			new string[] { "Evrak Tipi", "Document Type", "", "" },
			new string[] { "Portföy Numarası", "Portfolio Number", "", "" },
			new string[] { "Takip Numarası", "Pursuit Number", "", "" },
			new string[] { "Özel Kodu", "Special Code", "", "" },
			new string[] { "Tanzim Tarihi", "Arrange Date", "", "" },
			new string[] { "Vadesi", "Maturity", "", "" },
			new string[] { "Döviz Türü / Tutarı", "Currency / Amount", "", "" },
			new string[] { "Masraf Tutarı", "Expense Amount", "", "" },
			new string[] { "Net Tutarı", "Net Amount", "", "" },
			new string[] { "Durumu", "Status", "", "" },
			new string[] { "Ciro Tipi", "Endorsement Type", "", "" },
			new string[] { "Banka", "Bank", "", "" },
			new string[] { "Şube", "Branch", "", "" },
			new string[] { "Hesap Numarası", "Account Number", "", "" },
			new string[] { "Çek / Senet No", "Cheque / Bill No", "", "" },
			new string[] { "Borçlu Adı", "Debtor Name", "", "" },
			new string[] { "Ödeme Yeri", "Payment Place", "", "" },
			new string[] { "Vergi Dairesi", "Tax Office", "", "" },
			new string[] { "Vergi Numarası", "Tax Number", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "Kara Listede (Banka Hesabı veya Banka Hesabı Ve Borçlu)", "In Black List (Bank Account or Bank Account And Debtor)", "", "" },
			new string[] { "Görmüş Olduğu Hareketler", "Movements It Has Been Through", "", "" },
			new string[] { "&Çek Okuyucu", "&Cheque Reader", "", "" },
		};

		/// <summary>
		/// Has nine rows. Row 0, "Banka Hesabı", is a caption and not a message, so the real
		/// messages start at index 1. Rows 6 and 8 are yes/no questions. Row 7 is the
		/// missing-permission text.
		/// </summary>
		public static string[][] ChequeInfo_Messages = new string[][]
		{
			new string[] { "Banka Hesabı", "Bank Account", "", "" },
			new string[] { "Portföy numarası boş geçilemez !", "Portfolio number cannot be empty !", "", "" },
			new string[] { "Takip numarası boş geçilemez !", "Pursuit number cannot be empty !", "", "" },
			new string[] { "Tutar girmeniz gerekiyor !", "You have to enter an amount !", "", "" },
			new string[] { "Bu portföy numarası zaten kayıtlı !", "This portfolio number is already registered !", "", "" },
			new string[] { "Bu takip numarası zaten kayıtlı !", "This pursuit number is already registered !", "", "" },
			new string[] { "Bu hesaba ait kara listede olan çek / senet var ! Listelemek ister misiniz ?", "There is a cheque / bill in the black list for this account ! Do you want to list them ?", "", "" },
			new string[] { "Çek / senetleri görüntülemeye yetkiniz yok !", "You are not authorized to view cheques / bills !", "", "" },
			new string[] { "Kayda devam etmek istiyor musunuz ?", "Do you want to continue saving ?", "", "" },
		};

		#endregion

		#region ChequeReader

		/// <summary>
		/// Has ten rows. Row 1 is the instruction to place the cheque into the reader. Rows 2 to 5
		/// are the four field captions, and rows 6 to 9 are four digit-count captions, "7 Hane", "3
		/// Hane", "4 Hane" and "12 Hane", shown as written.
		/// </summary>
		public static string[][] ChequeReader = new string[][]
		{
			new string[] { "Çek Okuyucu", "Cheque Reader", "", "" },
			new string[] { "Lütfen çeki çek okuyucu cihazın girişine yerleştirin.", "Please place the cheque into the slot of the cheque reader device.", "", "" },
			new string[] { "Çek Numarası", "Cheque Number", "", "" },
			new string[] { "Banka Kodu", "Bank Code", "", "" },
			new string[] { "Şube Kodu", "Branch Code", "", "" },
			new string[] { "Hesap Numarası", "Account Number", "", "" },
			new string[] { "7 Hane", "7 Digits", "", "" },
			new string[] { "3 Hane", "3 Digits", "", "" },
			new string[] { "4 Hane", "4 Digits", "", "" },
			new string[] { "12 Hane", "12 Digits", "", "" },
		};

		/// <summary>
		/// Has five rows. Rows 1 and 3 are questions that offer to define a new bank or a new
		/// branch. Rows 2 and 4 hold the same text in separate places, so removing either one would
		/// move every later row down by one.
		/// </summary>
		public static string[][] ChequeReader_Messages = new string[][]
		{
			new string[] { "Çek bilgisi okunamadı, lütfen çeki tekrar okutun !", "The cheque info could not be read, please scan the cheque again !", "", "" },
			new string[] { "Bu banka koduna ait banka bulunamadı ! Yeni banka tanımlamak ister misiniz ?", "No bank found with this bank code ! Do you want to define a new bank ?", "", "" },
			new string[] { "Bankaları görüntülemeye yetkiniz yok !", "You are not authorized to view banks !", "", "" },
			new string[] { "Bu şube koduna ait şube bulunamadı ! Yeni şube tanımlamak ister misiniz ?", "No branch found with this branch code ! Do you want to define a new branch ?", "", "" },
			new string[] { "Bankaları görüntülemeye yetkiniz yok !", "You are not authorized to view banks !", "", "" },
		};

		#endregion

		#region ChequeReceiptInfo

		/// <summary>
		/// Has twenty-two rows, numbered 0 to 21. The C/H captions are at rows 2, 5, 7, 9, 11 and
		/// 13. Rows 14 to 20 are the total and average captions. Row 21 is a full sentence about
		/// sending cheques to the batch update window.
		/// </summary>
		public static string[][] ChequeReceiptInfo = new string[][]
		{
			new string[] { "Çek / Senet Fişi Bilgisi", "Cheque / Bill Receipt Info", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "C/H No / Adı", "C/A No / Name", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
			new string[] { "Hesaba İşle", "Post To Account", "", "" },
			new string[] { "C/H Özel Kodu", "C/A Special Code", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "C/H Bakiye", "C/A Balance", "", "" },
			new string[] { "Depo / Mağaza Adı", "Depot / Store Name", "", "" },
			new string[] { "C/H Önceki Bakiye", "C/A Previous Balance", "", "" },
			new string[] { "Döviz Türü / Kuru", "Currency / Rate", "", "" },
			new string[] { "C/H Döviz Türü / Kuru", "C/A Currency / Rate", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "C/H Güncelleme Tipi", "C/A Update Type", "", "" },
			new string[] { "Çek / Senet Sayısı", "Cheque / Bill Count", "", "" },
			new string[] { "Toplam Tutar", "Total Amount", "", "" },
			new string[] { "Ortalama Vade", "Average Maturity", "", "" },
			new string[] { "Toplam Masraf Tutarı", "Total Expense Amount", "", "" },
			new string[] { "Ortalama Gün", "Average Days", "", "" },
			new string[] { "Net Toplam Tutar", "Net Total Amount", "", "" },
			new string[] { "Döviz Toplam Tutarı", "Currency Total Amount", "", "" },
			new string[] { "Vadesinde güncellenecek çekleri toplu güncelleme penceresine gönder.", "Send the cheques to be updated at maturity to the batch update window.", "", "" },
		};

		/// <summary>
		/// Has twenty-two rows, numbered 0 to 21. Rows 0 to 5 are the B/H counterparts of the C/H
		/// captions at ChequeReceiptInfo rows 2, 5, 7, 9, 11 and 13, in the same order. Row 8 ends
		/// with " :" so that a list can follow. Rows 17 and 19 are confirmations, and the other
		/// rows from 9 on are errors.
		/// </summary>
		public static string[][] ChequeReceiptInfo_Messages = new string[][]
		{
			new string[] { "B/H No / Adı", "B/A No / Name", "", "" },
			new string[] { "B/H Özel Kodu", "B/A Special Code", "", "" },
			new string[] { "B/H Bakiye", "B/A Balance", "", "" },
			new string[] { "B/H Önceki Bakiye", "B/A Previous Balance", "", "" },
			new string[] { "B/H Döviz Türü / Kuru", "B/A Currency / Rate", "", "" },
			new string[] { "B/H Güncelleme Tipi", "B/A Update Type", "", "" },
			new string[] { "Döviz Türü", "Currency", "", "" },
			new string[] { "Banka Hesapları", "Bank Accounts", "", "" },
			new string[] { "Aşağıdaki çek / senetlerin takip numaraları değiştirildi :", "The pursuit numbers of the following cheques / bills have been changed :", "", "" },
			new string[] { "Cari hesap seçmeniz gerekiyor !", "You have to choose a current account !", "", "" },
			new string[] { "Banka hesabı seçmeniz gerekiyor !", "You have to choose a bank account !", "", "" },
			new string[] { "Fişte en az bir çek / senet olmalıdır !", "There must be at least one cheque / bill in the receipt !", "", "" },
			new string[] { "Çek / senetlerin döviz türü fişin döviz türü ile aynı olmalıdır !", "The currency of the cheques / bills must be the same as the currency of the receipt !", "", "" },
			new string[] { "Döviz kurunu girmeniz gerekiyor !", "You have to enter the currency rate !", "", "" },
			new string[] { "Cari hesap döviz kurunu girmeniz gerekiyor !", "You have to enter the current account currency rate !", "", "" },
			new string[] { "Fişin döviz türü cari hesabın döviz türü ile aynı olduğunda kur farkı fişi oluşturulamaz !", "A rate difference receipt cannot be created when the currency of the receipt is the same as the currency of the current account !", "", "" },
			new string[] { "Fişin döviz türü banka hesabının döviz türü ile aynı olmalıdır !", "The currency of the receipt must be the same as the currency of the bank account !", "", "" },
			new string[] { "C/H güncelleme tipi varsayılan güncelleme tipinden farklı. Devam etmek istiyor musunuz ?", "The C/A update type differs from the default update type. Do you want to continue ?", "", "" },
			new string[] { "Çek / senet eklemeden önce cari hesap seçmeniz gerekiyor !", "You have to choose a current account before adding a cheque / bill !", "", "" },
			new string[] { "Seçili çek / senedi fişten silmek istediğinize emin misiniz ?", "Are you sure you want to delete the selected cheque / bill from the receipt ?", "", "" },
			new string[] { "Bu çek / senet sonraki fişlerde kullanıldığı için silinemez !", "This cheque / bill cannot be deleted because it is used in later receipts !", "", "" },
			new string[] { "Çek / senet seçmeden önce cari hesap seçmeniz gerekiyor !", "You have to choose a current account before choosing a cheque / bill !", "", "" },
		};

		#endregion

		#region ChequeReceipts

		/// <summary>
		/// Holds only the caption of the cheque / bill receipt list.
		/// </summary>
		public static string[][] ChequeReceipts = new string[][]
		{
			new string[] { "Çek / Senet Fişleri", "Cheque / Bill Receipts", "", "" },
		};

		/// <summary>
		/// Has four rows. Row 0 has the same text as BatchChequeUpdate[0]. Row 1 is the
		/// missing-permission text. Rows 2 and 3 refuse deletion, for a read-only receipt and for a
		/// receipt whose cheques / bills have later receipts.
		/// </summary>
		public static string[][] ChequeReceipts_Messages = new string[][]
		{
			new string[] { "Alınan, Vadesinde Güncelleneceklerin Toplu Güncellenmesi (Cari Hesaba)", "Batch Update Of Received Ones To Be Updated At Maturity (To Current Account)", "", "" },
			new string[] { "Çek / senet fişi oluşturmaya yetkiniz yok !", "You are not authorized to create cheque / bill receipts !", "", "" },
			new string[] { "Salt okunur fiş silinemez !", "A read-only receipt cannot be deleted !", "", "" },
			new string[] { "Fişteki çek / senetlerin sonraki fişleri olduğu için fiş silinemez !", "The receipt cannot be deleted because its cheques / bills have later receipts !", "", "" },
		};

		#endregion

		#region ChequeTransferReceiptInfo

		/// <summary>
		/// Has seven rows. Rows 4 and 5 are the source and target depot captions, matching
		/// ChooseSourceTargetDepots rows 1 and 2, and row 6 is the cheque / bill count.
		/// </summary>
		public static string[][] ChequeTransferReceiptInfo = new string[][]
		{
			new string[] { "Çek / Senet Transfer Fişi Bilgisi", "Cheque / Bill Transfer Receipt Info", "", "" },
			new string[] { "Fiş No / Tarihi / Saati", "Receipt No / Date / Time", "", "" },
			new string[] { "Evrak No / Tarihi / Saati", "Document No / Date / Time", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
			new string[] { "Kaynak Depo", "Source Depot", "", "" },
			new string[] { "Hedef Depo", "Target Depot", "", "" },
			new string[] { "Çek / Senet Sayısı", "Cheque / Bill Count", "", "" },
		};

		/// <summary>
		/// Has two rows with the same text as ChequeReceiptInfo_Messages rows 11 and 19: at least
		/// one cheque / bill is required, and the confirmation before removing one.
		/// </summary>
		public static string[][] ChequeTransferReceiptInfo_Messages = new string[][]
		{
			new string[] { "Fişte en az bir çek / senet olmalıdır !", "There must be at least one cheque / bill in the receipt !", "", "" },
			new string[] { "Seçili çek / senedi fişten silmek istediğinize emin misiniz ?", "Are you sure you want to delete the selected cheque / bill from the receipt ?", "", "" },
		};

		#endregion

		#region ChequeTransferReceipts

		/// <summary>
		/// Holds only the caption of the transfer receipt list.
		/// </summary>
		public static string[][] ChequeTransferReceipts = new string[][]
		{
			new string[] { "Çek / Senet Transfer Fişleri", "Cheque / Bill Transfer Receipts", "", "" },
		};

		#endregion

		#region Cheques

		/// <summary>
		/// Holds only the caption of the cheque / bill list. Its messages follow in
		/// Cheques_Messages.
		/// </summary>
		public static string[][] Cheques = new string[][]
		{
			new string[] { "Çekler / Senetler", "Cheques / Bills", "", "" },
		};

		/// <summary>
		/// Has thirteen rows. Row 1 uses {0} and {1}, and the two languages order them differently:
		/// with "A" and 7, Turkish gives "A arasında 7 gün içinde…" and English gives "…within 7
		/// days among A !". Because the placeholders are numbered, the argument order stays the
		/// same for both languages. Rows 3 to 7 are five category phrases. Row 9 puts {0} after ":
		/// " in English only. Rows 2 and 11 hold the same text.
		/// </summary>
		public static string[][] Cheques_Messages = new string[][]
		{
			new string[] { "{0} arasında vadesi gelenler var ! Görüntülemek ister misiniz ?", "There are matured ones among {0} ! Do you want to view them ?", "", "" },
			new string[] { "{0} arasında {1} gün içinde vadesi gelecekler var ! Görüntülemek ister misiniz ?", "There are ones maturing within {1} days among {0} ! Do you want to view them ?", "", "" },
			new string[] { "Çek / senetleri görüntülemeye yetkiniz yok !", "You are not authorized to view cheques / bills !", "", "" },
			new string[] { "Portföydeki çekler / senetler", "Cheques / bills in portfolio", "", "" },
			new string[] { "Verilmiş kendi çeklerimiz / senetlerimiz", "Our own given cheques / bills", "", "" },
			new string[] { "Verilmiş müşteri çekleri / senetleri", "Given customer cheques / bills", "", "" },
			new string[] { "Bankadaki çekler / senetler", "Cheques / bills in bank", "", "" },
			new string[] { "Banka teminatındaki çekler / senetler", "Cheques / bills in bank guarantee", "", "" },
			new string[] { "Vadesi yaklaşan çek / senet bulunamadı !", "No cheque / bill with approaching maturity was found !", "", "" },
			new string[] { "{0} çekler / senetler var ! İşlem yapmak ister misiniz ?", "There are cheques / bills : {0} ! Do you want to process them ?", "", "" },
			new string[] { "Çek / senet fişlerini görüntülemeye yetkiniz yok !", "You are not authorized to view cheque / bill receipts !", "", "" },
			new string[] { "Çek / senetleri görüntülemeye yetkiniz yok !", "You are not authorized to view cheques / bills !", "", "" },
			new string[] { "İşlem yapılacak çek / senet bulunamadı !", "No cheque / bill to process was found !", "", "" },
		};

		#endregion

		#region ChooseBankAccount

		/// <summary>
		/// Has two rows: the selection window caption and the "Account Name / Special Code" search
		/// label.
		/// </summary>
		public static string[][] ChooseBankAccount = new string[][]
		{
			new string[] { "Banka Hesabı Seçimi", "Bank Account Selection", "", "" },
			new string[] { "Hesap Adı / Özel Kodu", "Account Name / Special Code", "", "" },
		};

		#endregion

		#region ChooseBatchStockCards

		/// <summary>
		/// Has seven rows. Row 1 explains that setting a product's amount to '0' keeps it out of
		/// the list. The \' escapes there are ordinary apostrophes in C#. Row 6 is the label for
		/// changing the amounts.
		/// </summary>
		public static string[][] ChooseBatchStockCards = new string[][]
		{
			new string[] { "Toplu Ürün Seçimi", "Batch Product Selection", "", "" },
			new string[] { "Ürünlerin miktarlarını değiştirebilirsiniz ve seçmek istemediğiniz ürünün miktarını \'0\' yaparak listeye eklenmesini engelleyebilirsiniz.", "You can change the amounts of the products, and keep a product you do not want to choose out of the list by setting its amount to \'0\'.", "", "" },
			new string[] { "Grup Ürünleri", "Group Products", "", "" },
			new string[] { "Filtrelenmiş Ürünler", "Filtered Products", "", "" },
			new string[] { "Ürün Grubu", "Product Group", "", "" },
			new string[] { "Miktar", "Amount", "", "" },
			new string[] { "Miktarları Değiştir", "Change Amounts", "", "" },
		};

		#endregion

		#region ChooseCheque

		/// <summary>
		/// Has three rows. Row 1 is the multi-select hint for Ctrl + click and Ctrl + A, and it has
		/// the same text as ChooseRentedStockCards[1]. Row 2 combines three search keys in one
		/// label using " - " and " / ".
		/// </summary>
		public static string[][] ChooseCheque = new string[][]
		{
			new string[] { "Çek / Senet Seçimi", "Cheque / Bill Selection", "", "" },
			new string[] { "Birden fazla satır seçimini (Ctrl + Sol Fare Tuşu) ile bütün satırlara tıklayarak, tüm satırların seçimini (Ctrl + A) tuşlarına basarak yapabilirsiniz.", "You can select more than one row by clicking the rows with (Ctrl + Left Mouse Button), and select all rows by pressing (Ctrl + A).", "", "" },
			new string[] { "Çek - Senet No / Özel Kodu / Portföy No", "Cheque - Bill No / Special Code / Portfolio No", "", "" },
		};

		#endregion

		#region ChooseCreditCardInstallment

		/// <summary>
		/// Holds a single caption row for the credit card / installment selection window.
		/// </summary>
		public static string[][] ChooseCreditCardInstallment = new string[][]
		{
			new string[] { "Kredi Kartı / Taksit Seçimi", "Credit Card / Installment Selection", "", "" },
		};

		#endregion

		#region ChooseCurrent

		/// <summary>
		/// Has two rows: the current account selection caption and its "Name / Special Code" search
		/// label.
		/// </summary>
		public static string[][] ChooseCurrent = new string[][]
		{
			new string[] { "Cari Hesap Seçimi", "Current Account Selection", "", "" },
			new string[] { "Cari Hesap Adı / Özel Kodu", "Current Account Name / Special Code", "", "" },
		};

		#endregion

		#region ChooseDepot

		/// <summary>
		/// Has two rows: the window caption and the "Depo" / "Depot" field label.
		/// </summary>
		public static string[][] ChooseDepot = new string[][]
		{
			new string[] { "Depo Seçimi", "Depot Selection", "", "" },
			new string[] { "Depo", "Depot", "", "" },
		};

		#endregion

		#region ChooseIncomeExpense

		/// <summary>
		/// Both rows begin with "..." as a generic prefix, "... Seçimi" and "... Adı". The income
		/// and expense variants of the name caption are in ChooseIncomeExpense_Messages.
		/// </summary>
		public static string[][] ChooseIncomeExpense = new string[][]
		{
			new string[] { "... Seçimi", "... Selection", "", "" },
			new string[] { "... Adı", "... Name", "", "" },
		};

		/// <summary>
		/// Has two rows: the "Income Name" caption (row 0) and the "Expense Name" caption (row 1).
		/// Their Turkish text ends in "Adı", as ChooseIncomeExpense[1] does.
		/// </summary>
		public static string[][] ChooseIncomeExpense_Messages = new string[][]
		{
			new string[] { "Gelir Adı", "Income Name", "", "" },
			new string[] { "Gider Adı", "Expense Name", "", "" },
		};

		#endregion

		#region ChooseInstallment

		/// <summary>
		/// Holds a single caption row for installment selection.
		/// </summary>
		public static string[][] ChooseInstallment = new string[][]
		{
			new string[] { "Taksit Seç", "Choose Installment", "", "" },
		};

		#endregion

		#region ChoosePaper

		/// <summary>
		/// Has four rows: the caption, then the paper size, width and height labels.
		/// </summary>
		public static string[][] ChoosePaper = new string[][]
		{
			new string[] { "Sayfa Seç", "Choose Paper", "", "" },
			new string[] { "Sayfa Boyutu", "Paper Size", "", "" },
			new string[] { "Sayfa Genişliği", "Paper Width", "", "" },
			new string[] { "Sayfa Yüksekliği", "Paper Height", "", "" },
		};

		/// <summary>
		/// Has four rows. Rows 1 and 2 start with ", ", so they read correctly only after another
		/// piece of text: "Kind" + … + ", Width" + … + ", Height" + …. Row 3 "Özel" / "Custom" is a
		/// size name and not a separator.
		/// </summary>
		public static string[][] ChoosePaper_Messages = new string[][]
		{
			new string[] { "Tipi", "Kind", "", "" },
			new string[] { ", Genişliği", ", Width", "", "" },
			new string[] { ", Yüksekliği", ", Height", "", "" },
			new string[] { "Özel", "Custom", "", "" },
		};

		#endregion

		#region ChoosePayment

		/// <summary>
		/// Holds a single caption row for payment selection.
		/// </summary>
		public static string[][] ChoosePayment = new string[][]
		{
			new string[] { "Ödeme Seç", "Choose Payment", "", "" },
		};

		#endregion

		#region ChoosePaymentType

		/// <summary>
		/// Has two rows: the caption and the "Payment Type" label.
		/// </summary>
		public static string[][] ChoosePaymentType = new string[][]
		{
			new string[] { "Ödeme Tipini Seç", "Choose Payment Type", "", "" },
			new string[] { "Ödeme Tipi", "Payment Type", "", "" },
		};

		#endregion

		#region ChoosePersonnel

		/// <summary>
		/// Has two rows: the caption and the "Name / Surname" search label.
		/// </summary>
		public static string[][] ChoosePersonnel = new string[][]
		{
			new string[] { "Personel Seçimi", "Personnel Selection", "", "" },
			new string[] { "Personel Adı / Soyadı", "Personnel Name / Surname", "", "" },
		};

		#endregion

		#region ChoosePrice

		/// <summary>
		/// Has fifteen rows. Rows 2 to 7 are the six sell prices (three retail, then three
		/// wholesale). Row 8 is the current account discount toggle. Rows 9 to 14 are the six buy
		/// prices in the same retail-then-wholesale order.
		/// </summary>
		public static string[][] ChoosePrice = new string[][]
		{
			new string[] { "Fiyatı Seç", "Choose Price", "", "" },
			new string[] { "Fiyatlar", "Prices", "", "" },
			new string[] { "Satış Fiyatı", "Sell Price", "", "" },
			new string[] { "Satış Fiyatı 2", "Sell Price 2", "", "" },
			new string[] { "Satış Fiyatı 3", "Sell Price 3", "", "" },
			new string[] { "Toptan Satış Fiyatı", "Wholesale Sell Price", "", "" },
			new string[] { "Toptan Satış Fiyatı 2", "Wholesale Sell Price 2", "", "" },
			new string[] { "Toptan Satış Fiyatı 3", "Wholesale Sell Price 3", "", "" },
			new string[] { "Cari Hesap İndirimi Aktif", "Current Account Discount Active", "", "" },
			new string[] { "Alış Fiyatı", "Buy Price", "", "" },
			new string[] { "Alış Fiyatı 2", "Buy Price 2", "", "" },
			new string[] { "Alış Fiyatı 3", "Buy Price 3", "", "" },
			new string[] { "Toptan Alış Fiyatı", "Wholesale Buy Price", "", "" },
			new string[] { "Toptan Alış Fiyatı 2", "Wholesale Buy Price 2", "", "" },
			new string[] { "Toptan Alış Fiyatı 3", "Wholesale Buy Price 3", "", "" },
		};

		#endregion

		#region ChoosePrize

		/// <summary>
		/// Holds a single caption row for prize selection.
		/// </summary>
		public static string[][] ChoosePrize = new string[][]
		{
			new string[] { "Ödül Seçimi", "Prize Selection", "", "" },
		};

		#endregion

		#region ChooseReceipt

		/// <summary>
		/// Holds a single caption row for receipt selection.
		/// </summary>
		public static string[][] ChooseReceipt = new string[][]
		{
			new string[] { "Fiş Seç", "Choose Receipt", "", "" },
		};

		#endregion

		#region ChooseReceiptType

		/// <summary>
		/// Has two rows: the caption and the "Receipt Type" label.
		/// </summary>
		public static string[][] ChooseReceiptType = new string[][]
		{
			new string[] { "Fiş Tipini Seç", "Choose Receipt Type", "", "" },
			new string[] { "Fiş Tipi", "Receipt Type", "", "" },
		};

		#endregion

		#region ChooseRentedStockCards

		/// <summary>
		/// Has four rows. Row 1 has the same multi-select hint text as ChooseCheque[1]. Rows 2 and
		/// 3 are the two list choices: products currently on rent and all rented products.
		/// </summary>
		public static string[][] ChooseRentedStockCards = new string[][]
		{
			new string[] { "Kiralanmış Ürün Seçimi", "Rented Product Selection", "", "" },
			new string[] { "Birden fazla satır seçimini (Ctrl + Sol Fare Tuşu) ile bütün satırlara tıklayarak, tüm satırların seçimini (Ctrl + A) tuşlarına basarak yapabilirsiniz.", "You can select more than one row by clicking the rows with (Ctrl + Left Mouse Button), and select all rows by pressing (Ctrl + A).", "", "" },
			new string[] { "Kiradaki Ürünler", "Products On Rent", "", "" },
			new string[] { "Kiralanmış Tüm Ürünler", "All Rented Products", "", "" },
		};

		#endregion

		#region ChooseReport

		/// <summary>
		/// Holds a single caption row for report selection.
		/// </summary>
		public static string[][] ChooseReport = new string[][]
		{
			new string[] { "Rapor Seçimi", "Report Selection", "", "" },
		};

		#endregion

		#region ChooseSourceTargetDepots

		/// <summary>
		/// Has three rows: the caption, then the source and target depot labels.
		/// </summary>
		public static string[][] ChooseSourceTargetDepots = new string[][]
		{
			new string[] { "Depo Seçimi", "Depot Selection", "", "" },
			new string[] { "Kaynak Depo", "Source Depot", "", "" },
			new string[] { "Hedef Depo", "Target Depot", "", "" },
		};

		#endregion

		#region ChooseStockCard

		/// <summary>
		/// Has two rows: the caption and the "Product Name / Special Code" search label.
		/// </summary>
		public static string[][] ChooseStockCard = new string[][]
		{
			new string[] { "Ürün Seçimi", "Product Selection", "", "" },
			new string[] { "Ürün Adı / Özel Kodu", "Product Name / Special Code", "", "" },
		};

		#endregion

		#region ColorInfo

		/// <summary>
		/// Has five rows. Row 3 "Renk" / "Color" is the label for the color value itself, separate
		/// from the name at row 2.
		/// </summary>
		public static string[][] ColorInfo = new string[][]
		{
			new string[] { "Renk Bilgisi", "Color Info", "", "" },
			new string[] { "Renk Numarası", "Color Number", "", "" },
			new string[] { "Renk Adı", "Color Name", "", "" },
			new string[] { "Renk", "Color", "", "" },
			new string[] { "Açıklama", "Description", "", "" },
		};

		/// <summary>
		/// Its one row covers two cases in a single text, an empty color name or a name that is
		/// already registered. Other tables, such as BankCardInfo_Messages, keep these two cases in
		/// separate rows.
		/// </summary>
		public static string[][] ColorInfo_Messages = new string[][]
		{
			new string[] { "Renk adı boş geçilemez veya bu renk adı zaten kayıtlı !", "Color name cannot be empty or this color name is already registered !", "", "" },
		};

		#endregion

		#region Colors

		/// <summary>
		/// Holds only the caption of the color list.
		/// </summary>
		public static string[][] Colors = new string[][]
		{
			new string[] { "Renkler", "Colors", "", "" },
		};

		#endregion

		#region CommonButtons

		/// <summary>
		/// Has eight button texts: OK, Cancel, Apply, Close, New, Change, Delete, Add, at indexes 0
		/// to 7. On a Windows Forms control, &amp; marks the access key, and the two columns choose
		/// different letters: "İ&amp;ptal" uses p while "&amp;Cancel" uses C. Inserting a row here
		/// changes the index of every button after it.
		/// </summary>
		public static string[][] CommonButtons = new string[][]
		{
			new string[] { "&Tamam", "&OK", "", "" },
			new string[] { "İ&ptal", "&Cancel", "", "" },
			new string[] { "&Uygula", "&Apply", "", "" },
			new string[] { "&Kapat", "&Close", "", "" },
			new string[] { "&Yeni", "&New", "", "" },
			new string[] { "&Değiştir", "&Change", "", "" },
			new string[] { "&Sil", "&Delete", "", "" },
			new string[] { "&Ekle", "&Add", "", "" },
		};

		#endregion
	}
}
