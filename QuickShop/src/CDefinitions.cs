/*
 * Holds program-wide lookup tables as public static string arrays; their initializers run before
 * the class is first used, and the class has no methods. Three flat arrays list field names and
 * barcode type names. Every other table is jagged: each row is one choice, and its columns hold
 * that choice's label in several languages. Turkish is at index 0, German at index 2 (blank in
 * some rows) and Russian at index 3, while index 1 is empty in every row. A row is identified only
 * by its position, and several tables repeat rows or line up index for index with another table.
 */
namespace QuickShop
{
	/// <summary>
	/// None of the fields is readonly, and arrays are reference types, so any code that assigns a
	/// field or an element changes that value for every later reader in the process.
	/// </summary>
	public class CDefinitions
	{
		/// <summary>
		/// Twelve names in four groups of three: buy, sell, wholesale buy and wholesale sell, each
		/// as a base name followed by the suffixes 2 and 3. PriceTypes has twelve rows in the same
		/// order, so PriceFields[3] is "SellPrice" and PriceTypes[3] starts with "Satış Fiyatı".
		/// </summary>
		public static string[] PriceFields = new string[]
		{
			"BuyPrice",
			"BuyPrice2",
			"BuyPrice3",
			"SellPrice",
			"SellPrice2",
			"SellPrice3",
			"WSBuyPrice",
			"WSBuyPrice2",
			"WSBuyPrice3",
			"WSSellPrice",
			"WSSellPrice2",
			"WSSellPrice3"
		};

		/// <summary>
		/// Follows the same suffix pattern as PriceFields (none, 2, 3), giving one entry per price
		/// level: index 0 is "CurrencyNo" and index 2 is "CurrencyNo3".
		/// </summary>
		public static string[] CurrencyNoFields = new string[]
		{
			"CurrencyNo",
			"CurrencyNo2",
			"CurrencyNo3"
		};

		/// <summary>
		/// A flat list of 25 names with no translations. The plain symbologies come first, then the
		/// "+ 2" and "+ 5" variants, then the lettered EAN-128 and Code-128 sets. Inserting a name
		/// shifts the index of every later entry.
		/// </summary>
		public static string[] BarcodeTypes = new string[]
		{
			"EAN-13",
			"EAN-8",
			"UPC-A",
			"Code 39 Check",
			"Codabar",
			"Code 39",
			"Code 2 of 5",
			"Interleaved 2 of 5",
			"UPC-E",
			"EAN-13 + 2",
			"EAN-13 + 5",
			"EAN-8 + 2",
			"EAN-8 + 5",
			"UPC-A + 2",
			"UPC-A + 5",
			"UPC-E + 2",
			"UPC-E + 5",
			"EAN-128 A",
			"EAN-128 B",
			"EAN-128 C",
			"Code 93",
			"POSTNET",
			"Code-128 A",
			"Code-128 B",
			"Code-128 C"
		};

		/// <summary>
		/// Twenty rows, with an empty German column in every row, so a lookup at index 2 returns ""
		/// for all of them.
		/// </summary>
		public static string[][] LicenseRightNames = new string[][]
		{
			new string[]{"Hızlı Ekran", "", "", "БЫСТРЫЙ ЭКРАН"},
			new string[]{"Personel", "", "", "ПЕРСОНАЛЬНЫЙ "},
			new string[]{"Banka Hesapları", "", "", "БАНКОВСКИЕ СЧЕТА"},
			new string[]{"Gelir Gider", "", "", "ПРИХОДЫ ,РАСХОДЫ"},
			new string[]{"Çek / Senet", "", "", "ЧЕК /ДОВЕРЕННОСТЬ"},
			new string[]{"Ödül", "", "", "ПОДАРОК"},
			new string[]{"Döviz", "", "", "ВАЛЮТА"},
			new string[]{"Barkod Yazdır", "", "", "ЗАПИСЬ БАРКОДА"},
			new string[]{"Şube / Firma", "", "", "ОТДЕЛА / ФИРМЫ"},
			new string[]{"Veri Aktarımı", "", "", "ПЕРЕАДРЕСАЦИЯ"},
			new string[]{"Slayt", "", "", "СЛАЙТ"},
			new string[]{"Rapor", "", "", "ОТЧЁТ"},
			new string[]{"Rapor Veri Aktarımı", "", "", "ОТЧЁТ ПЕРЕАДРЕСАЦИИ"},
			new string[]{"Rapor Tasarımı", "", "", "СОСТАВЛЕНИЕ ОТЧЕТА"},
			new string[]{"Tablo İşlemleri", "", "", "РАБОЧИЙ ГРАФИК"},
			new string[]{"Veritabanı Sıfırlama", "", "", "ОБНОВЛЕНИЕ ДАТЫ"},
			new string[]{"Yerel Veri", "", "", "ВАЖНЫЙ ПЕРЕВОД"},
			new string[]{"Fiyat Ekranı", "", "", "МОНИТОР ЦЕН"},
			new string[]{"Bölümler", "", "", "РАЗДЕЛЫ"},
			new string[]{"Toplu İşlemler", "", "", "СБОР РАБОТ"}
		};

		/// <summary>
		/// Four rows in which row 0 is "Yok" ("Nein" in German). Each later row lists more parts
		/// than the one before: row 3 extends row 2 with the net-of-VAT price and total.
		/// </summary>
		public static string[][] AutoDetailShowTypes = new string[][]
		{
			new string[]{"Yok", "", "Nein", "НЕТ"},
			new string[]{"Detay", "", "Detail", "ДЕТАЛЬ"},
			new string[]{
				"Fiyat / Miktar / Tutar", "", "Preis / Menge / Betrag", "ЦЕНА /КОЛЛИЧЕСТВО /ИТОГ"
			},
			new string[]{
				"Fiyat / Fiyat (KDV Hariç) / Miktar / Tutar / Tutar (KDV Hariç)", "", "Preis / Preis (zuzüglich MwSt) Menge / Betrag / Betrag (zuzüglich MwSt)", "ЦЕНА /ЦЕНА (БЕЗ НДС)/КОЛЛИЧЕСТВО /ИТОГ /ИТОГ (БЕЗ НДС)"
			}
		};

		/// <summary>
		/// Three rows whose German column is blank; row 0 is "Yok", and row 2 adds the debtor to
		/// the bank-account basis of row 1.
		/// </summary>
		public static string[][] BlackListControlTypes = new string[][]
		{
			new string[]{"Yok", "", "", "НЕТ"},
			new string[]{"Banka Hesabına Göre", "", "", "ПО БАНКОВСКОМУ СЧЁТУ"},
			new string[]{"Banka Hesabı ve Borçluya Göre", "", "", "ПО ДОЛГУ И  БАНКОВСКОМУ СЧЁТУ"}
		};

		public static string[][] IncomeExpenseTypes = new string[][]
		{
			new string[]{"Gelir", "", "Einkommen", "ПРИХОДЫ"},
			new string[]{"Gider", "", "Ausgaben", "РАСХОДЫ"}
		};

		public static string[][] MailPriorities = new string[][]
		{
			new string[]{"Normal", "", "Normal", "НОРМАЛЬНО"},
			new string[]{"Düşük", "", "Niedrig", "СПАДОК"},
			new string[]{"Yüksek", "", "Hoch", "ПОВЫШЕНИЕ"}
		};

		public static string[][] Orientations = new string[][]
		{
			new string[]{"Yatay", "", "Horizontal", "ГОРИЗОНТАЛЬНО"},
			new string[]{"Dikey", "", "Senkrecht", "ВЕРТИКАЛЬНО"}
		};

		public static string[][] PrizeGiveTypes = new string[][]
		{
			new string[]{"Satış Toplamı", "", "Gesamtverkauf", "СУММА ПРОДАЖИ"},
			new string[]{"Puanlar", "", "Punkte", "БАЛЫ"}
		};

		/// <summary>
		/// Has the same four labels per row, in the same order, as CampaignTypes. They are separate
		/// array objects, so editing a row here leaves CampaignTypes unchanged.
		/// </summary>
		public static string[][] DiscountTypes = new string[][]
		{
			new string[]{"Satış", "", "Verkauf", "ПРОДАЖ"},
			new string[]{"Alış", "", "Kauf", "ПОКУПКА"}
		};

		public static string[][] CampaignTypes = new string[][]
		{
			new string[]{"Satış", "", "Verkauf", "ПРОДАЖ"},
			new string[]{"Alış", "", "Kauf", "ПОКУПКА"}
		};

		/// <summary>
		/// Rows 0 and 1 carry the same texts as rows 0 and 1 of PaymentControlTypes, and row 0 also
		/// matches row 0 of AmountWarnTypes. Row 2 here is a conditional warning tied to a selected
		/// current account.
		/// </summary>
		public static string[][] QuickScreenWarnTypes = new string[][]
		{
			new string[]{"Uyarma", "", "Warnung", "ПОДХОД"},
			new string[]{"Uyar", "", "Warnen", "ПОДХОДИТ "},
			new string[]
			{
				"Cari Hesap Seçilmişse Uyar", "", "laufende Rechnung ausgewählt warnen", "ВЫБРАНЫЙ ТЕКУЩИЙ СЧЕТ ПОДХОДИТ"
			}
		};

		/// <summary>
		/// Row 2 joins the texts of rows 0 and 1 with " / " in every language column.
		/// StockSellTypes has the same three Turkish labels in the same order.
		/// </summary>
		public static string[][] SellTypes = new string[][]
		{
			new string[]{"Perakende", "", "Einzelverkauf", "РОЗНИЦА"},
			new string[]{"Toptan", "", "Gesamtverkauf", "ОПТ"},
			new string[]{
				"Perakende / Toptan", "", "Einzelverkauf / Gesamtverkauf", "РОЗНИЦА/ ОПТ"
			}
		};

		/// <summary>
		/// Three levels that escalate by position: row 0 does not warn, row 1 warns the first time
		/// and row 2 always warns. The German column spells these out as "Warnung", "Warnen beim
		/// ersten mal" and "Immer warnen".
		/// </summary>
		public static string[][] AmountWarnTypes = new string[][]
		{
			new string[]{"Uyarma", "", "Warnung", "ПОДХОД"},
			new string[]{"İlk Anda Uyar", "", "Warnen beim ersten mal", "ПОДХОДИТ НА ПЕРВОЕ ВРЕМЯ"},
			new string[]{"Her Zaman Uyar", "", "Immer warnen", "ВСЕГДА ПОДХОДИТ"}
		};

		/// <summary>
		/// Ten rows. Rows 0 and 1 hold the same texts as rows 0 and 1 of CurrentReceiptTypes, and
		/// row 8 ("Virman") matches row 8 there, so both tables use the same index for these shared
		/// entries.
		/// </summary>
		public static string[][] BankAccountReceiptTypes = new string[][]
		{
			new string[]{"Borç Açılış", "", "Schuldeneröffnung", "ПОЯВИЛСЯ ДОЛГ"},
			new string[]{"Alacak Açılış", "", "Guthaben", "ПОЯВИЛАСЬ ВЫПЛАТА"},
			new string[]{"Para Yatırma", "", "Geld anlegen", "ПОЛОЖИТЬ ДЕНГИ"},
			new string[]{"Para Çekme", "", "Geld ziehen", "СНЯТИЕ ДЕНЕГ"},
			new string[]{"Havale Gönderme", "", "Überweisung schicken", "ОТПРАВКА ДЕНЕГ"},
			new string[]{"Havale Alma", "", "Überweisung erhalten", "ПОЛУЧЕНИЕ ДЕНЕГ"},
			new string[]{"EFT Gönderme", "", "EFT schicken", "ОТПРАВКА ДЕНЕГ"},
			new string[]{"EFT Alma", "", "EFT erhalten", "ПОЛУЧЕНИЕ ДЕНЕГ"},
			new string[]{"Virman", "", "Übertragung", "ПЕРЕСЫЛКА ДЕНЕГ"},
			new string[]{"POS'tan Geçiş", "", "von POS Übergang", "RS"}
		};

		/// <summary>
		/// Three rows with a blank German column; none of the three has a German label.
		/// </summary>
		public static string[][] CaseReceiptTypes = new string[][]
		{
			new string[]{"Giriş", "", "", "RS"},
			new string[]{"Çıkış", "", "", "RS"},
			new string[]{"Devir", "", "", "RS"}
		};

		/// <summary>
		/// Five rows, ending with a catch-all "Diğer" row at index 4.
		/// </summary>
		public static string[][] BankCardTypes = new string[][]
		{
			new string[]{"Telekart", "", "Telekarte", "ТЕЛЕКАРТА"},
			new string[]{"Visa", "", "Visa", "ВИЗА"},
			new string[]{"Master", "", "Master", "МАСТЕР"},
			new string[]{"AMEX", "", "AMEX", "AMEX"},
			new string[]{"Diğer", "", "Andere", "НЕДОСТАТОК"}
		};

		/// <summary>
		/// The first four rows follow the same pattern as SellReceiptTypes, with the purchase label
		/// in place of the sale label: "Sipariş" is at index 1, "İade" at 2 and "Depozito İade" at
		/// 3 in both tables.
		/// </summary>
		public static string[][] BuyReceiptTypes = new string[][]
		{
			new string[]{"Alış", "", "Kauf", "ПОКУПКА"},
			new string[]{"Sipariş", "", "Bestellung", "ЗАКАЗ"},
			new string[]{"İade", "", "Rückgabe", "ВОЗВРАТ"},
			new string[]{"Depozito İade", "", "Pfandrückgabe", "ВЗНОС ВОЗВРАТА"}
		};

		/// <summary>
		/// Two rows with a blank German column: row 0 is "Çek" and row 1 is "Senet".
		/// </summary>
		public static string[][] ChequeTypes = new string[][]
		{
			new string[]{"Çek", "", "", "ЧЕК "},
			new string[]{"Senet", "", "", "ДОВЕРЕННОСТЬ"}
		};

		/// <summary>
		/// Row 0 is the portfolio choice. Rows 1 to 4 pair received then given with the
		/// exchange-difference option then the account-update option. The last four rows of
		/// ChequeReceiptTypes (indices 9 to 12) follow that same order, so row 1 here lines up with
		/// row 9 there.
		/// </summary>
		public static string[][] ChequeChooseTypes = new string[][]
		{
			new string[]{"Portföyde, vadesi gelen", "", "Portefeuille, fällig", "ПАПКИ,ПОДХОДЯЩИЕ К СРОКУ"},
			new string[]
			{
				"Alınan, vadesinde kur farkı fişi oluşturulacak", "", "Erhalten, Kursunterschiedsbeleg fällig wird geschaffen", "ВЗЯТЫЕ,В СРОК РАЗНИЦЫ КУРСА ВАЛЮТ УСТАНОВЛЕНЫХ КВИТАНЦИЙ"
			},
			new string[]
			{
				"Alınan, vadesinde cari hesabı güncelleyecek", "", "Erhalten, laufende Rechnung fällig wird aktualisiert", "ВЗЯТЫЕ В СРОК ОБНОВЛЕНИЯ ТЕКУЩЕГО СЧЕТА"
			},
			new string[]
			{
				"Verilen, vadesinde kur farkı fişi oluşturulacak", "", "Gegeben, Kursunterschiedsbeleg fällig wird geschaffen", "ВЫДАНЫЕ В СРОК РАЗНИЦЫ КУРСА ВАЛЮТ УСТАНОВЛЕНЫХ КВИТАНЦИЙ"
			},
			new string[]
			{
				"Verilen, vadesinde cari hesabı güncelleyecek", "", "Gegeben, laufende Rechnung fällig wird aktualisiert", "ВЫДАНЫЕ В СРОК ОБНОВЛЕНИЯ ТЕКУЩЕГО СЧЕТА"
			}
		};

		/// <summary>
		/// Three rows: row 0 updates at once, row 1 updates at once and also creates an
		/// exchange-difference slip at maturity, and row 2 updates only at maturity.
		/// </summary>
		public static string[][] ChequeCurrentUpdateTypes = new string[][]
		{
			new string[]{"Hemen Güncelle", "", "Sofort aktualisieren", "БЫСТРО ОБНОВИТЬ"},
			new string[]
			{
				"Hemen Güncelle (Vadesinde Kur Farklı Fişi Oluştur)", "", "Sofort aktualisieren (Kursunterschiedsbeleg fällig schaffen)", "БЫСТРО ОБНОВИТЬ (УСТАНОВИТЬ В СРОК КВИТАНЦИЮ РАЗНИЦИ КУРСА ВАЛЮТ)"
			},
			new string[]{"Vadesinde Güncelle", "", "Frist aktualisieren", "ОБНОВИТЬ В СРОК"}
		};

		public static string[][] ChequeEndorsementTypes = new string[][]
		{
			new string[]{"Müşteri", "", "Kunde", "КЛИЕНТЫ"},
			new string[]{"Kendi", "", "Selbst", "ЛИЧНО"}
		};

		/// <summary>
		/// Thirteen rows. Index 0 is an entry, indices 1 to 4 are exits to an account or to three
		/// bank purposes, and indices 5 to 7 are returns. Index 8 is the unpaid row, and indices 9
		/// to 12 are the maturity rows that match ChequeChooseTypes rows 1 to 4.
		/// </summary>
		public static string[][] ChequeReceiptTypes = new string[][]
		{
			new string[]{"Giriş (Cari Hesaptan)", "", "Scheckeingang", "ВХОД (В БАНКОВСКИЙ СЧЁТ)"},
			new string[]
			{
				"Çıkış (Cari Hesaba)", "", "Scheckeingang (laufende Rechnung)", "ВЫХОД (С БАНКОВСКОГО СЧЁТА)"
			},
			new string[]{"Çıkış (Banka Tahsile)", "", "Scheckeingang (Eizug)", "ВЫХОД (ОБНАЛИЧИВАНИЕ В БАНКЕ)"},
			new string[]{"Çıkış (Banka Takasa)", "", "Scheckeingang (Bank)", "ВЫХОД (БАРТЕР БАНКА)"},
			new string[]{
				"Çıkış (Banka Teminata)", "", "Scheckeingang (Bankgarantie)", "ВЫХОД(ГАРАНТИЯ БАНКА)"
			},
			new string[]{"İade (Cari Hesaba)", "", "Rückgabe (laufende Rechnung)", "ВОЗВРАТ (ТЕКУЩЕГО СЧЕТА)"},
			new string[]{
				"İade (Cari Hesaptan)", "", "Rückgabe (von der laufenden Rechnung)", "ВОЗВРАТ (С ТЕКУЩЕГО СЧЕТА)"
			},
			new string[]{"İade (Bankadan)", "", "Rückgabe (Banken)", "ВОЗВРАТ (ИЗ БАНКА)"},
			new string[]{"Karşılıksızlar", "", "ungedeckter Scheck", "ПОГАШЕНИЯ"},
			new string[]{
				"Alınan, Vadesi Gelenler İçin Kur Farkı (Cari Hesaba)", "", "Fällig, Kursunterschiedsbeleg für genommene Schecks (laufende Rechnung)", "ВЗЯТАЯ РАЗНИЦА КУРСА ДЛЯ ПРИХОДА ВСРОК (ТЕКУЩЕГО СЧЕТА)"
			},
			new string[]
			{
				"Alınan, Vadesi Gelenlerin Güncellemesi (Cari Hesaba)", "", "Fällig, Aktualisierung für genommene Schecks (laufende Rechnung)", "ВЗЯТОЕ ОБНОВЛЕНИЕ ПРИХОДА ВСРОК (ТЕКУЩЕГО СЧЕТА)"
			},
			new string[]
			{
				"Verilen, Vadesi Gelenler İçin Kur Farkı (Cari Hesaba)", "", "Fällig, Kursunterschiedsbeleg für gegebene Schecks (laufende Rechnung)", "ВЫДАНАЯ РАЗНИЦА КУРСА ДЛЯ ПРИХОДА ВСРОК (ТЕКУЩЕГО СЧЕТА)"
			},
			new string[]
			{
				"Verilen, Vadesi Gelenlerin Güncellemesi (Cari Hesaba)", "", "Fällig, Aktualisierung für gegebene Schecks (laufende Rechnung)", "ВЫДАНОЕ ОБНОВЛЕНИЕ ПРИХОДА ВСРОК (ТЕКУЩЕГО СЧЕТА)"
			}
		};

		/// <summary>
		/// Eight states. Several share their wording with exit or return rows of
		/// ChequeReceiptTypes, but the two tables do not line up by index.
		/// </summary>
		public static string[][] ChequeStatusTypes = new string[][]
		{
			new string[]{"Portföyde", "", "Portefeuille", "В ПАПКЕ"},
			new string[]{"Ciro Edildi", "", "Indossiert", "ЗАВЕРИЛИ"},
			new string[]{"Tahsil Edildi", "", "Eingezogen", "ОБНАЛИЧИЛОСЬ"},
			new string[]{"Takasta", "", "in Einzug", "БАРТЕР"},
			new string[]{"Teminatta", "", "in Garantie", "С ГАРАНТИЕЙ"},
			new string[]{"İade", "", "Rückgabe", "ВОЗВРАТ"},
			new string[]{"Karşılıksız", "", "Ungedeckt", "ПОГАШЕНИЕ"},
			new string[]{"Güncellendi", "", "Aktualisiert", "ОБНОВИЛОСЬ"}
		};

		/// <summary>
		/// Three rows in the plain, deposit ("Depozito") and rental ("Kira") grouping that
		/// StockReceiptTypes also uses; the rental row has no German label.
		/// </summary>
		public static string[][] CountReceiptTypes = new string[][]
		{
			new string[]{"Sayım", "", "Zählung", "СЧЁТ"},
			new string[]{"Depozito Sayım", "", "Pfandzählung", "СЧЕТ ЗАЛОГА"},
			new string[]{"Kira Sayım", "", "", "СЧЕТ СЪЕМА"}
		};

		/// <summary>
		/// Holds the same three Turkish labels, in the same order, as the first three rows of
		/// PaymentTypes, which adds "Veresiye" at index 3. The German text of row 1 is written
		/// differently in the two tables ("Kreditkarte" here, "Kredit Karte" there).
		/// </summary>
		public static string[][] CurrentPaymentTypes = new string[][]
		{
			new string[]{"Nakit", "", "Bargeld", "НАЛИЧНЫЕ "},
			new string[]{"Kredi Kartı", "", "Kreditkarte", "КРЕДИТНАЯ КАРТА"},
			new string[]{"Ticket", "", "Ticket", "ТАЛОН"}
		};

		/// <summary>
		/// Twelve rows. The last two (indices 10 and 11) have a blank German column, so a German
		/// lookup at those indices returns "".
		/// </summary>
		public static string[][] CurrentReceiptTypes = new string[][]
		{
			new string[]{"Borç Açılış", "", "Schuldeneröffnung", "ПОЯВИЛСЯ ДОЛГ"},
			new string[]{"Alacak Açılış", "", "Guthaben", "ПОЯВИЛАСЬ ВЫПЛАТА"},
			new string[]{"Tahsilat", "", "Einzahlungen ", "ОБНАЛИЧИВАНИЕ"},
			new string[]{"Ödeme", "", "Zahlung", "ВЫПЛАТЫ"},
			new string[]{"Borç Dekontu", "", "Lastschriftanzeige", "КВИТАНЦИЯ ДОЛГА"},
			new string[]{"Alacak Dekontu", "", "Gutschriftanzeige", "КВИТАНЦИЯ ПОЛУЧЕНИЯ"},
			new string[]{"İndirim", "", "Rabatt", "СКИДКИ"},
			new string[]{"Mütabakat", "", "Übereinstimmung", "ДОГОВОРЁННОСТЬ"},
			new string[]{"Virman", "", "Übertragung", "ПЕРЕСЫЛКА ДЕНЕГ"},
			new string[]{"Taksit Tahsilatı", "", "Rateneinzahlung", "ОБНАЛИЧИЛИ КРЕДИТ"},
			new string[]{"Satış Toplamı Açılış", "", "", "ОТКРЫТАЯ СУММА ПРОДАЖ"},
			new string[]{"Puan Açılış", "", "", "ОТКРЫТИЕ БАЛОВ"}
		};

		/// <summary>
		/// Row 2 combines the texts of rows 0 and 1 with " / ", in the same way as SellTypes.
		/// </summary>
		public static string[][] CurrentTypes = new string[][]
		{
			new string[]{"Alıcı", "", "Käufer", "ПОКУПАТЕЛЬ"},
			new string[]{"Satıcı", "", "Verkäufer", "ПРОДАВЕЦ"},
			new string[]{"Alıcı / Satıcı", "", "Käufer / Verkäufer", "ПОКУПАТЕЛЬ /ПРОДАВЕЦ"}
		};

		/// <summary>
		/// Row 3 joins the Turkish texts of rows 1 and 2 ("İrsaliye" and "Fatura") into one label.
		/// </summary>
		public static string[][] DocumentTypes = new string[][]
		{
			new string[]{"Fiş", "", "Beleg", "КВИТАНЦИИ"},
			new string[]{"İrsaliye", "", "Versandkosten", "НАКЛАДНОЙ"},
			new string[]{"Fatura", "", "Rechnung", "ВЕДОМОСТИ"},
			new string[]{"İrsaliyeli Fatura", "", "Versandkostenrechnung", "НАКЛАДНАЯ ВЕДОМОСТЬ"}
		};

		/// <summary>
		/// Rows rise in strictness by position: row 0 does not warn, row 1 warns and row 2 stops
		/// the operation.
		/// </summary>
		public static string[][] PaymentControlTypes = new string[][]
		{
			new string[]{"Uyarma", "", "Warnung", "ПОДХОД"},
			new string[]{"Uyar", "", "Warnen", "ПОДХОДИТ "},
			new string[]{"İşlemi Durdur", "", "Verfahren anhalten", "ПРИОСТАНОВИТЬ РАБОТЫ"}
		};

		/// <summary>
		/// Four rows; index 3 ("Veresiye") appears only here and not in CurrentPaymentTypes.
		/// </summary>
		public static string[][] PaymentTypes = new string[][]
		{
			new string[]{"Nakit", "", "Bargeld", "НАЛИЧНЫЕ "},
			new string[]{"Kredi Kartı", "", "Kredit Karte", "КРЕДИТНАЯ КАРТА"},
			new string[]{"Ticket", "", "Ticket", "ТАЛОН"},
			new string[]{"Veresiye", "", "aut Kredit", "ОТСРОЧКА"}
		};

		public static string[][] PersonnelReceiptTypes = new string[][]
		{
			new string[]{"Maaş", "", "Gehalt", "ЗАРПЛАТА"},
			new string[]{"Avans", "", "Vorschuss", "АВАНС"},
			new string[]{"Diğer", "", "Andere", "НЕДОСТАТОК"}
		};

		/// <summary>
		/// Display labels for the twelve names in PriceFields, matched by index. In the first three
		/// rows the base name is followed by the suffixes 2 and 3, and the same pattern repeats for
		/// sell, wholesale buy and wholesale sell.
		/// </summary>
		public static string[][] PriceTypes = new string[][]
		{
			new string[]{"Alış Fiyatı", "", "Kauspreis", "ЦЕНА ПОКУПКИ"},
			new string[]{"Alış Fiyatı 2", "", "Kaufspreis 2", "ЦЕНА ПОКУПКИ 2"},
			new string[]{"Alış Fiyatı 3", "", "Kaufspreis 3", "ЦЕНА ПОКУПКИ 3"},
			new string[]{"Satış Fiyatı", "", "Verkauspreis", "ЦЕНА ПРОДАЖИ"},
			new string[]{"Satış Fiyatı 2", "", "Verkaufspreis 2", "ЦЕНА ПРОДАЖИ 2"},
			new string[]{"Satış Fiyatı 3", "", "Verkaufspreis 3", "ЦЕНА ПРОДАЖИ 3"},
			new string[]{"Toptan Alış Fiyatı", "", "Gesamtkaufspreis", "ОПТОВАЯ ЦЕНА ПОКУОК"},
			new string[]{"Toptan Alış Fiyatı 2", "", "Gesamtkaufspreis 2", "ОПТОВАЯ ЦЕНА ПОКУОК 2"},
			new string[]{"Toptan Alış Fiyatı 3", "", "Gesamtkaufspreis 3", "ОПТОВАЯ ЦЕНА ПОКУОК 3"},
			new string[]{"Toptan Satış Fiyatı", "", "Gesamtverkaufspreis", "ОПТОВАЯ ЦЕНА ПРОДАЖ"},
			new string[]{"Toptan Satış Fiyatı 2", "", "Gesamtverkaufspreis 2", "ОПТОВАЯ ЦЕНА ПРОДАЖ 2"},
			new string[]{"Toptan Satış Fiyatı 3", "", "Gesamtverkaufspreis 3", "ОПТОВАЯ ЦЕНА ПРОДАЖ 3"}
		};

		/// <summary>
		/// Six rows. Indices 0 to 3 mirror BuyReceiptTypes, and indices 4 and 5 add rental ("Kira")
		/// and return from rental.
		/// </summary>
		public static string[][] SellReceiptTypes = new string[][]
		{
			new string[]{"Satış", "", "Verkauf", "ПРОДАЖ"},
			new string[]{"Sipariş", "", "Bestellung", "ЗАКАЗ"},
			new string[]{"İade", "", "Rückgabe", "БРАК"},
			new string[]{"Depozito İade", "", "Pfandrückgabe", "ЗАЛОГ БРАКА"},
			new string[]{"Kira", "", "Miete", "ОРЕНДА"},
			new string[]{"Kiradan İade", "", "Mietrückgabe", "ОРЕНДА БРАКА"}
		};

		/// <summary>
		/// Four rows with a blank German column: not checked, checked, approved and not approved.
		/// </summary>
		public static string[][] ReceiptStatusTypes = new string[][]
		{
			new string[]{"Kontrol Edilmedi", "", "", "НЕ ПРОВЕРЕНО "}, 
			new string[]{"Kontrol Edildi", "", "", "ПРОВЕРЕНО"}, 
			new string[]{"Onaylandı", "", "", "ПОЛУЧИЛОСЬ"}, 
			new string[]{"Onaylanmadı", "", "", "НЕ ПОЛУЧИЛОСЬ"}
		};

		/// <summary>
		/// Nine card kinds, with the rental row ("Kiralık") last at index 8.
		/// </summary>
		public static string[][] StockCardTypes = new string[][]
		{
			new string[]{"Ticari", "", "Handel", "ЦЕНТРАЛЬНОЕ ПРЕДПРИЯТИЕ"},
			new string[]{"Depozitolu", "", "Pfand", "ДЕРОЗИТНЫЙ"},
			new string[]{"Sabit Kıymet", "", "Anlagevermögen", "ОСТАНОВЛЕН"},
			new string[]{"Hammadde", "", "Rohstoff", "МАТЕРИАЛ"},
			new string[]{"Yarı Mamül", "", "halbfertige Erzeugnisse", "НЕКОТОРЫЕ СОСТАВЛЯЮЩИЕ"},
			new string[]{"Mamül", "", "Erzeugnis", "СОСТАВЛЯЮЩЕЕ"},
			new string[]{"Tüketim", "", "Konsum", "ЗАКОНЧИЛ"},
			new string[]{"Hizmet", "", "Dienst", "УБРАЛ"},
			new string[]{"Kiralık", "", "Vermietung", "ОРЕНДУЕМНЫЙ"}
		};

		/// <summary>
		/// Twenty rows built around three variants: plain, deposit ("Depozito") and rental
		/// ("Kira"). The indices for each movement are entry/exit 0 to 5, production 6 and 7, loss
		/// 8 to 10, count surplus and shortage 11 to 16, and opening 17 to 19. Most rental rows
		/// have a blank German column.
		/// </summary>
		public static string[][] StockReceiptTypes = new string[][]
		{
			new string[]{"Giriş", "", "Eingang", "ВХОД"}, 
			new string[]{"Çıkış", "", "Ausgang", "ВЫХОД"}, 
			new string[]{"Depozito Giriş", "", "Pfandeingang", "ЗАТРАТЫ"}, 
			new string[]{"Depozito Çıkış", "", "Pfandausgang", "ПРИБЫЛЬ"}, 
			new string[]{"Kira Giriş", "", "", "ОРЕНДА ВХОДА"}, 
			new string[]{"Kira Çıkış", "", "", "ОРЕНДА ВЫХОДА"}, 
			new string[]{"Üretimden Giriş", "", "Produkteingang", "РАСХОД НА ПРОИЗВОДСТВО"}, 
			new string[]{"Üretime Çıkış", "", "Produktausgang", "ВЫХОД ПРОИЗВОДСТВА"}, 
			new string[]{"Fire", "", "Schwund", "ОСТАТОК"}, 
			new string[]{"Depozito Fire", "", "Pfandschwund", "ВЗНОС ОСТАТКА"}, 
			new string[]{"Kira Fire", "", "", "ОРЕНДА ОСТАТКА"}, 
			new string[]{"Sayım Fazlası", "", "Zählungsüberschuss", "ИЗЛИШКИ"}, 
			new string[]{"Sayım Eksiği", "", "Zählungsfehlend", "НЕДОСТАТОК"}, 
			new string[]{"Depozito Sayım Fazlası", "", "Pfand Zählungsüberschuss", "ЗАЛОГ ИЗЛИШЕК"}, 
			new string[]{"Depozito Sayım Eksiği", "", "Pfand Zählungsfehlend", "ЗАЛОГ НЕДОСТАТКА"}, 
			new string[]{"Kira Sayım Fazlası", "", "", "ОРЕНДА ИЗЛИШКА"}, 
			new string[]{"Kira Sayım Eksiği", "", "", "ОРЕНДА НЕДОСТАТКА"}, 
			new string[]{"Açılış", "", "Eröffnung", "ОТКРЫТИЕ"}, 
			new string[]{"Depozito Açılış", "", "Pfanderöffnung", "ВЗНОС ОТКРЫТИЯ"}, 
			new string[]{"Kira Açılış", "", "Pfanderöffnung", "ОРЕНДА ОТКРЫТИЯ"}
		};

		/// <summary>
		/// Uses the same three Turkish labels as SellTypes, but its German texts differ, so the two
		/// tables are separate.
		/// </summary>
		public static string[][] StockSellTypes = new string[][]
		{
			new string[]{"Perakende", "", "im Einzelverkauf", "РОЗНИЦА"},
			new string[]{"Toptan", "", "Gesamt", "ОПТ"},
			new string[]{"Perakende / Toptan", "", "im Einzelverkauf / Gesamt", "РОЗНИЦА/ОПТ"}
		};

		/// <summary>
		/// Five rows, ending with the catch-all "Diğer" at index 4, like BankCardTypes and
		/// PersonnelReceiptTypes.
		/// </summary>
		public static string[][] WorkDurationTypes = new string[][]
		{
			new string[]{"Tam Zamanlı", "", "Full time", "ВОВРЕМЯ"},
			new string[]{"Yarı Zamanlı", "", "Part time", "НЕВОВРЕМЯ"},
			new string[]{"Dönemsel", "", "Periodisch", "ПЕРИОДИЧЕСКИ"},
			new string[]{"Sürekli", "", "Dauerhaft", "ПРОДОЛЖИТЕЛЬНО"},
			new string[]{"Diğer", "", "Andere", "НЕДОСТАТОК"}
		};

		/// <summary>
		/// Three rows with no "Yok" row. The matching rows of StockCardFollowMethods are therefore
		/// one index higher: for example, "Lot No" at index 1 here corresponds to "Lot Numarası" at
		/// index 2 there.
		/// </summary>
		public static string[][] ReceiptDetailDetailTypes = new string[][]
		{
			new string[]{"Seri No", "", "", "No СЕРИИ"}, 
			new string[]{"Lot No", "", "", "No ЛОТКА"}, 
			new string[]{"Top Miktarı", "", "", "КОЛИЧЕСТВО РУЛОНОВ"}
		};

		/// <summary>
		/// Index 0 is "Yok"; indices 1 to 3 name the same three tracking kinds as
		/// ReceiptDetailDetailTypes rows 0 to 2, shifted up by one.
		/// </summary>
		public static string[][] StockCardFollowMethods = new string[][]
		{
			new string[]{"Yok", "", "", "НЕТ"}, 
			new string[]{"Seri Numarası", "", "", "НОМЕР СЕРИИ"}, 
			new string[]{"Lot Numarası", "", "", "НОМЕР ЛОТКА"}, 
			new string[]{"Top Miktarı", "", "", "КОЛИЧЕСТВО РУЛОНОВ"}
		};

		/// <summary>
		/// Eight rows with a blank German column. Row 0 is "Yok", and the remaining rows name the
		/// stock attributes offered as groupings.
		/// </summary>
		public static string[][] SellStatusScreenGroupTypes = new string[][]
		{
			new string[]{"Yok", "", "", "НЕТ"}, 
			new string[]{"Barkod", "", "", "БАРКОД"}, 
			new string[]{"Özel Kod", "", "", "Special Code"}, 
			new string[]{"Grup", "", "", "ГРУППЫ"}, 
			new string[]{"Sezon", "", "", "СЕЗОН"}, 
			new string[]{"Reyon", "", "", "ОТДЕЛЫ"}, 
			new string[]{"Marka", "", "", "МАРКА"}, 
			new string[]{"Kendi Markası", "", "", "ЛИЧНАЯ МАРКА"}
		};
	}
}
