/*
 * Document forms: receipt, waybill, invoice or waybilled invoice.
 */
namespace QuickShop
{
	#region DocumentType
    public enum CDocumentType
    {
        Receipt,
        Waybill,
        Invoice,
        WaybilledInvoice
    }
	#endregion
}
