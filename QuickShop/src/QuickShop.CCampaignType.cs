/*
 * Which side a campaign applies to, sell or buy.
 */
namespace QuickShop
{
    public enum CCampaignType
    {
        Sell,
        Buy,
    }
}
