using Framework.Utils;

namespace QuickShop
{
    /// <summary>
    /// Each flag selects one stock card field for the bulk update to overwrite; all start false, so
    /// a fresh settings object changes nothing until fields are ticked.
    /// </summary>
    public class CBatchStockCardChangeSettings : CSettings
    {
        //Stok Adı
        public bool UpdadeStockName = false;
        //Stok Adı2
        public bool UpdadeStockName2 = false;    
        //Özel Kodu
        public bool UpdadeSpecialCode = false;
        // Stok Kartı Türü
        public bool UpdadeStockCardType = false;
        // Stok Satış Türü
        public bool UpdadeStockSellType = false;
        // Stok Takip Yöntemi
        public bool UpdadeFollowMethod = false;
        // Minimum Stok Miktarı
        public bool UpdadeMinimumAmount = false;
        // Maksimum Stok Miktarı
        public bool UpdadeMaximumAmount = false;
        // Aktif
        public bool UpdadeActive = false;
        // Kredi Kartı Komisyonu
        public bool UpdadeCreditCardCommision = false;
        // Naan Komisyonu
        public bool UpdadeTicketCommision =false;
        // Açık Hesap Komisyonu
        public bool UpdadeOnCreditCommision = false;
        // Kredi Kartı Geçerli
        public bool UpdadeCreditCard = false;
        // Naan Geçerli
        public bool UpdadeTicket = false;
        // Açık Hesap Geçerli
        public bool UpdadeOnCredit = false;
        // Puanlama Dahil
        public bool UpdadeInScore = false;
        // Puan
        public bool UpdadePoints = false;
        //Üretici Firma Kart No
        public bool UpdadeProducerCompanyNo=false;
        //Satış Firma Kart No
        public bool UpdadeSellerCompanyNo=false;
        //Marka No
        public bool UpdadeTrademarkNo=false;
        //Grup No
        public bool UpdadeGroupNo=false;
        //Sezon No
        public bool UpdadeSeasonNo=false;
        //Bölüm No
        public bool UpdadeSectionNo=false;
        //Ünite No
        public bool UpdadeUnitNo=false;
        //Renk No
        public bool UpdadeColorNo=false;
        //Beden No
        public bool UpdadeSizeNo=false;
        //Kira Tanımı No
        public bool UpdadeRentDefinitionNo=false;
        //Özellik 1
        public bool UpdadeProperty1=false;
        //Özellik 2
        public bool UpdadeProperty2=false;
        //Özellik 3
        public bool UpdadeProperty3=false;
        //Özellik 4
        public bool UpdadeProperty4=false;
        //Özellik 5
        public bool UpdadeProperty5=false;
        //Özellik 6
        public bool UpdadeProperty6=false;
        //Özellik 7
        public bool UpdadeProperty7=false;
        //Özellik 8
        public bool UpdadeProperty8=false;
        //Özellik 9
        public bool UpdadeProperty9=false;
        //Özellik 10
        public bool UpdadeProperty10=false;

        /// <summary>
        /// Stores under the BatchStockCardChange setting type, the same key Load reads, so both
        /// must change together.
        /// </summary>
        public void Save()
        {
           Save(CSettingType.BatchStockCardChange);
        }

        /// <summary>
        /// The base Load fills the passed fresh instance; the cast assumes it returns that same
        /// type back.
        /// </summary>
        public static CBatchStockCardChangeSettings Load()
        {
            return (CBatchStockCardChangeSettings)CSettings.Load(new CBatchStockCardChangeSettings(), CSettingType.BatchStockCardChange);
        }
    }
}
