/*
 * Works out a receipt's totals from its detail rows, keeps subtotals for each VAT rate and fills
 * in the amounts written out as words. CalculateValues recalculates each CDetailInfo, adds them up
 * and rebuilds VATAllocations by rate. It then applies the row discounts and the receipt-wide
 * Discount, and derives the net totals and their text. When asked, it also spreads the
 * VAT-exclusive discount back onto row prices through GetDiscountRatio and GetTotalPrice.
 * GroupReceiptDetails stands apart: it folds matching rows into a new list. All results are public
 * fields written in place, so callers read them after CalculateValues.
 */
using System;
using System.Collections;

using Framework.Utils;

namespace QuickShop
{
	public class CReceiptInfo
	{
		public int ReceiptNo = 0;
		public System.DateTime ReceiptDateTime = new DateTime();
		public int DocumentNo = 0;
		public System.DateTime DocumentDateTime = new DateTime();
		public int DocumentNo2 = 0;
		public System.DateTime DocumentDateTime2 = new DateTime();
		public System.DateTime SendDateTime = new DateTime();
		public int UserNo = 0;
		public string UserName = "";
		public int PersonnelNo = 0;
		public string PersonnelName = "";
		public bool ExchangeCurrency = false;
		public int CurrencyNo = 0;
		public decimal CurrencyPrice = 0;
		public int CurrentCurrencyNo = 0;
		public string CurrentName = "";
		public decimal CurrentCurrencyPrice = 0;
		public string Concerned = "";
		public string Address = "";
		public string PostCode = "";
		public string District = "";
		public string City = "";
		public string TaxDepartment = "";
		public string TaxNo = "";
		public decimal TotalPrice = 0;
		public decimal RowDiscount = 0;
		public decimal Discount = 0;
		public decimal DiscountWithoutVAT = 0;
		public decimal TotalDiscount = 0;
		public decimal DiscountedTotalPrice = 0;
		public decimal TotalVAT = 0;
		public decimal NetTotalPrice = 0;
		public string NetTotalPriceText = "";
		public string NetTotalPriceKurusText = "";
		public decimal NetTotalTLPrice = 0;
		public string NetTotalTLPriceText = "";
		public string Message = "";

		/// <summary>
		/// Holds CDetailInfo rows; every method here casts its items to that type, so any other
		/// item type throws or yields null.
		/// </summary>
		public ArrayList Details = new ArrayList();
		/// <summary>
		/// Cleared and rebuilt on each CalculateValues call, with one CVATAllocation per distinct
		/// VAT rate in Details.
		/// </summary>
		public ArrayList VATAllocations = new ArrayList();
		public ArrayList Payments = new ArrayList();

		public void CalculateValues(bool ZeroAfterVisibleDecimalPlaces,bool ApplyDiscountToRows)
		{
			// These totals are reset so that calling CalculateValues again does not add onto the
			// previous results.
			this.TotalPrice = 0;			
			this.TotalVAT = 0;
			this.RowDiscount = 0;
			for (int i = 0; i < this.Details.Count; i++)
			{
				(this.Details[i] as CDetailInfo).CalculateValues(ZeroAfterVisibleDecimalPlaces);
			}
			this.VATAllocations.Clear ();
			for (int i = 0; i < this.Details.Count; i++)
			{
				CDetailInfo DetailInfo = (CDetailInfo) this.Details[i];
				DetailInfo.CalculateValues(ZeroAfterVisibleDecimalPlaces);
				this.TotalPrice += DetailInfo.TotalPrice;
				this.TotalVAT += DetailInfo.TotalVAT;
				this.RowDiscount += DetailInfo.TotalDiscount;
				bool Updated = false;
				CVATAllocation VATAllocation = null;
				// Linear search for the bucket with the same VAT rate; on a match the break leaves
				// VATAllocation pointing at it, so the row-discount step below reduces the right
				// bucket.
				for (int k = 0; k < this.VATAllocations.Count; k++)
				{
					VATAllocation = (CVATAllocation) this.VATAllocations[k];
					if (VATAllocation.VAT == DetailInfo.VAT)
					{
						VATAllocation.TotalPrice += DetailInfo.TotalPrice;
						VATAllocation.TotalVAT += DetailInfo.TotalVAT;
						Updated = true;
						break;
					}
				}
				if (!Updated)
				{
					VATAllocation = new CVATAllocation(DetailInfo.VAT,DetailInfo.TotalVAT,DetailInfo.TotalPrice);
					this.VATAllocations.Add(VATAllocation);
				}
				// The row's own discount is taken off its bucket as a fraction: the percentage is
				// divided by 100, so 10 gives 0.1 and a row totalling 200 removes 20 from the
				// bucket price.
				decimal DiscountRatio = (decimal) CCommon.GetDiscountPercentage(DetailInfo.TotalPrice,DetailInfo.TotalDiscount)/100;
				if (DiscountRatio != 0)
				{					
					VATAllocation.TotalPrice -= DetailInfo.TotalPrice*DiscountRatio;
					VATAllocation.TotalVAT -= DetailInfo.TotalVAT*DiscountRatio;
				}
			}
			//Satir Indirimleri
			// total price = 100, total discount = 5 ise ==> 95			
			if (this.RowDiscount != 0)
			{
				decimal DiscountRatio = (decimal) CCommon.GetDiscountPercentage(this.TotalPrice,this.RowDiscount)/100;
				this.TotalPrice -= this.TotalPrice*DiscountRatio;
				this.TotalVAT -= this.TotalVAT*DiscountRatio;
			}
			//Genel Indirim
			//	total price = 100, discount = 5 ise ==> 95
			if (this.Discount != 0)
			{
				// Turns the VAT-inclusive discount into a VAT-exclusive one, e.g. Discount 11.8
				// with TotalPrice 100 and TotalVAT 18 gives 11.8 / 1.18 = 10.
				this.DiscountWithoutVAT = this.Discount / (1 + this.TotalVAT / this.TotalPrice);
				// The ratio is taken against the gross total, so the same fraction comes off the
				// net price, the VAT and every bucket below.
				decimal DiscountRatio = (decimal)CCommon.GetDiscountPercentage(this.TotalPrice + this.TotalVAT, this.Discount) / 100;
				this.TotalPrice -= this.TotalPrice * DiscountRatio;
				this.TotalVAT -= this.TotalVAT * DiscountRatio;
				for (int i = 0; i < this.VATAllocations.Count; i++)
				{
					CVATAllocation VATAllocation = (CVATAllocation)this.VATAllocations[i];
					VATAllocation.TotalPrice -= VATAllocation.TotalPrice * DiscountRatio;
					VATAllocation.TotalVAT -= VATAllocation.TotalVAT * DiscountRatio;
				}
			}
			else
				this.DiscountWithoutVAT = 0;
			// TotalVAT is rebuilt from the buckets so that it matches the per-rate figures after
			// their discounts.
			this.TotalVAT = 0;
			for (int i = 0; i < this.VATAllocations.Count; i++)
			{
				this.TotalVAT += ((CVATAllocation) this.VATAllocations[i]).TotalVAT;
			}
			// From here DiscountedTotalPrice keeps the net after all discounts, and the TotalPrice
			// field is set back to that net plus TotalDiscount.
			this.TotalDiscount = this.RowDiscount + this.DiscountWithoutVAT;
			this.NetTotalPrice = this.TotalPrice + this.TotalVAT;
			this.DiscountedTotalPrice = this.TotalPrice;
			this.TotalPrice += this.TotalDiscount;
			decimal TotalPrice =  Math.Round(this.NetTotalPrice,2);
			this.NetTotalPriceText = CConverter.ToText(TotalPrice);
			this.NetTotalPriceKurusText = "";
			// Words for the fractional part are produced only when there is one, e.g. 12.35 gives
			// 0.35 × 100 = 35; whole amounts leave this text empty.
			if (TotalPrice - decimal.Truncate(TotalPrice) > 0.001m)
				this.NetTotalPriceKurusText = CConverter.ToText((TotalPrice - decimal.Truncate(TotalPrice))*100);
			// The rounded total is scaled by 1000000 (1 YTL = 1,000,000 TL) and rounded to a whole
			// number before it is converted to words.
			this.NetTotalTLPrice = Math.Round(TotalPrice*1000000,0);
			this.NetTotalTLPriceText = CConverter.ToText(this.NetTotalTLPrice);
			//14.03.2014 TotalDiscount'u satislara kucuk payda hesabiyla duzgun bir sekilde dagitabilmek icin burada bunu ekliyoruz
			if (ApplyDiscountToRows)
			{
				// Ratio of DiscountWithoutVAT to the sum of row prices, e.g. 10 over 200 gives
				// 0.05, so a NetPrice of 40 becomes 38; rows change in place, so a later
				// GetTotalPrice returns the reduced sum.
				double DiscountRatio = this.GetDiscountRatio();
				for (int i = 0; i < this.Details.Count; i++)
				{
					(this.Details[i] as CDetailInfo).NetPrice *= (decimal)(1 - DiscountRatio);
					(this.Details[i] as CDetailInfo).NetTotalPrice *= (decimal)(1 - DiscountRatio);
				}
			}
		}

		public decimal GetTotalPrice()
		{
			decimal TotalPrice = 0;
            for (int i = 0; i < this.Details.Count; i++)
            {
                // Sums NetPrice × Amount over all rows, converting Amount to decimal first; an
                // empty Details gives 0.
                TotalPrice += (this.Details[i] as CDetailInfo).NetPrice * (decimal)(this.Details[i] as CDetailInfo).Amount;
            }
            return TotalPrice;
		}

		public double GetDiscountRatio()
		{
			decimal TotalPrice = this.GetTotalPrice();
			// With a zero row total, 0 is returned instead of dividing.
			if (TotalPrice != 0)
				return (double) (this.DiscountWithoutVAT/TotalPrice);
			return 0;
		}

		/// <summary>
		/// Merges rows whose group name, both prices, VAT and all five discount percentages are
		/// equal, adding up their amounts and recalculating each merged row. The result is a new
		/// list in first-seen order.
		/// </summary>
		public ArrayList GroupReceiptDetails(ArrayList Details,bool ZeroAfterVisibleDecimalPlaces)
		{
			ArrayList GroupedDetails = new ArrayList();
			CDetailInfo DetailInfo;
			CDetailInfo DetailInfoGrouped;
			bool Grouped;
			for (int i = 0; i < Details.Count; i++)
			{
				Grouped = false;
				DetailInfo = (CDetailInfo) Details[i];
				for (int j = 0; j < GroupedDetails.Count; j++)
				{
					DetailInfoGrouped =  (CDetailInfo) GroupedDetails[j];
					if (DetailInfo.GroupName == DetailInfoGrouped.GroupName &&
						DetailInfo.Price == DetailInfoGrouped.Price &&
						DetailInfo.Price_ == DetailInfoGrouped.Price_ &&
						DetailInfo.VAT == DetailInfoGrouped.VAT &&
						DetailInfo.DiscountPerc == DetailInfoGrouped.DiscountPerc &&
						DetailInfo.DiscountPerc2 == DetailInfoGrouped.DiscountPerc2 &&
						DetailInfo.DiscountPerc3 == DetailInfoGrouped.DiscountPerc3&&
                        DetailInfo.DiscountPerc4 == DetailInfoGrouped.DiscountPerc4 &&
                        DetailInfo.DiscountPerc5 == DetailInfoGrouped.DiscountPerc5)
					{
						DetailInfoGrouped.Amount += DetailInfo.Amount;
						DetailInfoGrouped.CalculateValues(ZeroAfterVisibleDecimalPlaces);
						Grouped = true;
						break;
					}
				}
				if (!Grouped)
				{
					// A new object is added, so the amount merges above change only the grouped
					// copy and not the caller's rows; fields outside the match, such as Barcode,
					// come from the first row of each group.
					GroupedDetails.Add(new CDetailInfo(DetailInfo.Barcode,DetailInfo.SerialNo,DetailInfo.StockName,
                        DetailInfo.ExtraInfo, DetailInfo.SpecialCode, DetailInfo.GroupName, DetailInfo.ColorName, DetailInfo.SizeName, 
                        DetailInfo.Amount,DetailInfo.UnitName,DetailInfo.Price,DetailInfo.VAT,DetailInfo.DiscountPerc,DetailInfo.DiscountPerc2,
                        DetailInfo.DiscountPerc3,DetailInfo.DiscountPerc4,DetailInfo.DiscountPerc5,ZeroAfterVisibleDecimalPlaces));
				}
			}
			return GroupedDetails;
		}
	}
}
