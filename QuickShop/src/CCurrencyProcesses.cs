/*
 * Currency helpers for the shop program. They merge currency rows and prices from an internet
 * exchange-rate table into a bound DataTable, and read prices from the CurrencyPrices table. They
 * also convert amounts between currencies and build the rate list for the calculator. Database
 * work runs on CCommon.Connection and CCommon.Transaction. A CCurrencyPriceType value is cast to
 * int and used as an index into CurrencyPriceFieldNames to pick the price column.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Framework.Data;
using Framework.Utils;
using Framework.Exception.Windows;
using Framework.Misc.Exchange;
using Framework.Misc.Exchange.Windows;
using Framework.Misc.Calculator;

namespace QuickShop
{
    public class CCurrencyProcesses
    {
        /// <summary>
        /// Column names indexed by (int)CCurrencyPriceType, so the enum's order must match this
        /// array's order.
        /// </summary>
        public static string[] CurrencyPriceFieldNames = new string[] { "BuyPrice", "SellPrice", "CashBuyPrice", "CashSellPrice" };
        /// <summary>
        /// Display labels that line up by index with CurrencyPriceFieldNames.
        /// </summary>
        public static string[] CurrencyPriceTypes = new string[] { "Alış Fiyatı", "Satış Fiyatı", "Efektif Alış Fiyatı", "Efektif Satış Fiyatı" };

        /// <summary>
        /// Adds each currency from dtCurrencies whose CurrencyCode is not yet in Table, going
        /// through the BindingContext so bound controls see each new row.
        /// </summary>
        public static void AddCurrenciesToTable(BindingContext BindingContext, DataTable Table, DataTable dtCurrencies)
        {
            for (int i = 0; i < dtCurrencies.DefaultView.Count; i++)
                if (CDataSearch.Search(Table, "CurrencyCode", dtCurrencies.DefaultView[i]["CurrencyCode"]) == -1)
                {
                    // The next CurrencyNo is set as the column default before AddNew so the new
                    // row takes it. The maximum is read again on every iteration, so if the
                    // largest number is 3, the added rows get 4, 5, and so on.
                    Table.Columns["CurrencyNo"].DefaultValue = CDataSearch.GetMaxValue(Table, "CurrencyNo") + 1;
                    BindingContext[Table].AddNew();
                    DataRowView row = (DataRowView)BindingContext[Table].Current;
                    row["CurrencyCode"] = dtCurrencies.DefaultView[i]["CurrencyCode"];
                    row["CurrencyName"] = dtCurrencies.DefaultView[i]["CurrencyName"];
                    // Names longer than the column's MaxLength are cut to fit.
                    if (CConverter.ToString(row["CurrencyName"]).Length > Table.Columns["CurrencyName"].MaxLength)
                        row["CurrencyName"] = CConverter.ToString(row["CurrencyName"]).Substring(0, Table.Columns["CurrencyName"].MaxLength);
                    BindingContext[Table].EndCurrentEdit();
                }
        }

        /// <summary>
        /// Copies the four price columns onto rows of Table whose CurrencyCode matches. Codes that
        /// are not in Table are skipped. No new rows are added.
        /// </summary>
        public static void SetCurrencyPricesToTable(DataTable Table, DataTable dtCurrencies)
        {
            for (int i = 0; i < dtCurrencies.DefaultView.Count; i++)
            {
                int j = CDataSearch.Search(Table, "CurrencyCode", dtCurrencies.DefaultView[i]["CurrencyCode"]);
                if (j != -1)
                {
                    // The search result is used as a position in Table's DefaultView.
                    DataRowView row = Table.DefaultView[j];
                    row["BuyPrice"] = dtCurrencies.DefaultView[i]["BuyPrice"];
                    row["SellPrice"] = dtCurrencies.DefaultView[i]["SellPrice"];
                    row["CashBuyPrice"] = dtCurrencies.DefaultView[i]["CashBuyPrice"];
                    row["CashSellPrice"] = dtCurrencies.DefaultView[i]["CashSellPrice"];
                }
            }
        }

        public static string GetCurrencyCode(int CurrencyNo)
        {
            return CConverter.ToString(CDataHelper.ExecuteScalar("SELECT CurrencyCode FROM Currencies WHERE CurrencyNo = " + CurrencyNo, CCommon.Connection, CCommon.Transaction));
        }

        /// <summary>
        /// The code is passed as an OleDb parameter, and a null code is sent as an empty string.
        /// </summary>
        public static int GetCurrencyNo(string CurrencyCode)
        {
            using (OleDbCommand Command = new OleDbCommand("SELECT CurrencyNo FROM Currencies WHERE CurrencyCode = ?", CCommon.Connection, CCommon.Transaction))
            {
                Command.Parameters.AddWithValue("CurrencyCode", CurrencyCode ?? "");
                return CConverter.ToInt(Command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Reads the chosen price column only for a row whose PriceDateTime equals the given value
        /// exactly.
        /// </summary>
        public static decimal GetCurrencyPrice(int CurrencyNo, DateTime PriceDateTime, CCurrencyPriceType PriceType)
        {
            return CConverter.ToDecimal(CDataHelper.ExecuteScalar("SELECT " + CurrencyPriceFieldNames[(int)PriceType] + " FROM CurrencyPrices WHERE CurrencyNo = " + CurrencyNo + " AND PriceDateTime = " + CDataProcesses.GetSqlValue(PriceDateTime, typeof(DateTime)), CCommon.Connection, CCommon.Transaction));
        }

        /// <summary>
        /// Uses today's date.
        /// </summary>
        public static decimal GetCurrencyPrice(int CurrencyNo, CCurrencyPriceType PriceType)
        {
            return GetCurrencyPrice(CurrencyNo, DateTime.Today, PriceType);
        }

        /// <summary>
        /// Uses the price type from the program settings.
        /// </summary>
        public static decimal GetCurrencyPrice(int CurrencyNo)
        {
            return GetCurrencyPrice(CurrencyNo, CCommon.ProgramSettings.UsedCurrencyPrice);
        }

        /// <summary>
        /// Unlike GetCurrencyPrice, this takes the most recent price dated on or before
        /// PriceDateTime.
        /// </summary>
        public static decimal GetLastCurrencyPrice(int CurrencyNo, DateTime PriceDateTime, CCurrencyPriceType PriceType)
        {
            return CConverter.ToDecimal(CDataHelper.ExecuteScalar("SELECT TOP 1 " + CurrencyPriceFieldNames[(int)PriceType] + " FROM CurrencyPrices WHERE CurrencyNo = " + CurrencyNo + " AND PriceDateTime <= " + CDataProcesses.GetSqlValue(PriceDateTime, typeof(DateTime)) + "ORDER BY PriceDateTime DESC", CCommon.Connection, CCommon.Transaction));
        }

        public static decimal GetLastCurrencyPrice(int CurrencyNo, CCurrencyPriceType PriceType)
        {
            return GetLastCurrencyPrice(CurrencyNo, DateTime.Today, PriceType);
        }

        public static decimal GetLastCurrencyPrice(int CurrencyNo)
        {
            return GetLastCurrencyPrice(CurrencyNo, CCommon.ProgramSettings.UsedCurrencyPrice);
        }

        /// <summary>
        /// Looks up both currency numbers by code and then uses the number-based overload.
        /// </summary>
        public static decimal ExchangeCurrency(decimal Value, CCurrencyPriceType PriceType, string SourceCurrencyCode, string DestinationCurrencyCode)
        {
            return ExchangeCurrency(Value, PriceType, GetCurrencyNo(SourceCurrencyCode), GetCurrencyNo(DestinationCurrencyCode));
        }

        public static decimal ExchangeCurrency(decimal Value, CCurrencyPriceType PriceType, int SourceCurrencyNo, int DestinationCurrencyNo)
        {
            decimal ExchangedValue = new decimal();

            // Fetches, for each of the two currencies, its row with the latest PriceDateTime. Rows
            // come out ordered by CurrencyNo, so there are at most two.
            OleDbCommand Command2 = new OleDbCommand("SELECT CP.PriceDateTime AS PriceDateTime_, CP.CurrencyNo, CP." + CurrencyPriceFieldNames[(int)PriceType] + " FROM CurrencyPrices AS CP WHERE CP.CurrencyNo IN(" + SourceCurrencyNo + ", " + DestinationCurrencyNo + ") AND CP.PriceDateTime = (SELECT MAX(PriceDateTime) FROM CurrencyPrices WHERE CurrencyNo = CP.CurrencyNo) ORDER BY CP.CurrencyNo", CCommon.Connection, CCommon.Transaction);
            OleDbDataReader DataReader = Command2.ExecuteReader();

            try
            {
                decimal SourceValue = 0;
                decimal DestinationValue = 0;

                // A currency with no price row leaves its value at 0. The final overload then
                // returns 0 for that pair.
                if (DataReader.Read())
                {
                    if ((int)DataReader["CurrencyNo"] == SourceCurrencyNo)
                        SourceValue = (decimal)DataReader[CurrencyPriceFieldNames[(int)PriceType]];
                    else
                        DestinationValue = (decimal)DataReader[CurrencyPriceFieldNames[(int)PriceType]];

                    if (DataReader.Read())
                    {
                        if ((int)DataReader["CurrencyNo"] == SourceCurrencyNo)
                            SourceValue = (decimal)DataReader[CurrencyPriceFieldNames[(int)PriceType]];
                        else
                            DestinationValue = (decimal)DataReader[CurrencyPriceFieldNames[(int)PriceType]];
                    }

                    // When both numbers are the same, the IN list names a single currency and only
                    // one row comes back. That row's price is copied to the destination.
                    if (SourceCurrencyNo == DestinationCurrencyNo)
                        DestinationValue = SourceValue;
                }

                ExchangedValue = ExchangeCurrency(Value, SourceCurrencyNo, SourceValue, DestinationCurrencyNo, DestinationValue);
            }
            finally 
            {
                DataReader.Close();
            }

            Command2.Dispose();

            return ExchangedValue;
        }

        /// <summary>
        /// Converts Value using prices given per currency. A currency number of 0 or less is
        /// handled as the currency the prices are stated in. Same currency numbers return Value
        /// unchanged, apart from rounding.
        /// </summary>
        public static decimal ExchangeCurrency(decimal Value, int SourceCurrencyNo, decimal SourceValue, int DestinationCurrencyNo, decimal DestinationValue)
        {
            decimal ExchangedValue = Value;

            if (SourceCurrencyNo != DestinationCurrencyNo)
            {
                // For Value 100: if the source is local and the destination price is 25, the
                // result is 4. If the source price is 30 and the destination is local, the result
                // is 3000. If both are foreign, 100*(30/25)=120. Any needed price of 0 gives 0.
                if (SourceCurrencyNo <= 0 && DestinationCurrencyNo > 0 && DestinationValue != 0)
                    ExchangedValue = Value / DestinationValue;
                else
                    if (SourceCurrencyNo > 0 && DestinationCurrencyNo <= 0 && SourceValue != 0)
                        ExchangedValue = Value * SourceValue;
                    else
                        if (SourceCurrencyNo > 0 && DestinationCurrencyNo > 0 && SourceValue != 0 && DestinationValue != 0)
                            ExchangedValue = Value * (SourceValue / DestinationValue);
                        else
                            ExchangedValue = 0;
            }

            // The result is always rounded to 4 decimal places.
            return Math.Round(ExchangedValue, 4);
        }

        /// <summary>
        /// Adds currencies found online to Table, then saves them through the adapter. Returns
        /// false after showing the error if anything fails.
        /// </summary>
        public static bool GetCurrenciesFromInternet(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
        {
            try
            {
                DataTable dtExchanges = CExchangeInternetUtils.ReadExchanges(CCommon.ExchangeInternetSettings);

                AddCurrenciesToTable(BindingContext, Table, dtExchanges);

                dtExchanges.Dispose();

                CDataProcesses.UpdateRecord(false, BindingContext, DataAdapter, Table, false);
                return true;
            }
            catch (System.Exception E)
            {
                // Cancels the pending edit and rejects every unsaved change in Table, including
                // changes made before this call.
                BindingContext[Table].CancelCurrentEdit();
                Table.RejectChanges();
                CExceptionWindowsHelper.Show(E);
                return false;
            }
        }

        /// <summary>
        /// Puts online prices into Table. It only accepts the changes in memory and writes nothing
        /// through an adapter.
        /// </summary>
        public static bool GetCurrencyPricesFromInternet(BindingContext BindingContext, DataTable Table)
        {
            try
            {
                DataTable dtExchanges = CExchangeInternetUtils.ReadExchanges(CCommon.ExchangeInternetSettings);

                SetCurrencyPricesToTable(Table, dtExchanges);

                dtExchanges.Dispose();

                // Accepting marks the new prices as unchanged rows, so a later update will not
                // send them to the database.
                Table.AcceptChanges();
                return true;
            }
            catch (System.Exception E)
            {
                BindingContext[Table].CancelCurrentEdit();
                Table.RejectChanges();
                CExceptionWindowsHelper.Show(E);
                return false;
            }
        }

        /// <summary>
        /// Builds the calculator's rate list. The first entry is CCommon.TLCode with rate 1,
        /// followed by every currency in CurrencyNo order with today's buy price.
        /// </summary>
        public static CCalculatorExchangeCollection GetCalculatorExchanges()
        {
            CCalculatorExchangeCollection CalculatorExchanges = null;
            OleDbDataAdapter DataAdapter = null;
            DataTable dtTableInfo = null;
            CDataProcesses.FillDataTable(ref DataAdapter, ref dtTableInfo, CTableInfos.Currencies, "SELECT CurrencyNo, CurrencyCode FROM Currencies ORDER BY CurrencyNo");

            try
            {
                CalculatorExchanges = new CCalculatorExchangeCollection();
                CalculatorExchanges.Add(new CCalculatorExchange(CCommon.TLCode, 1));
                for (int i = 0; i < dtTableInfo.DefaultView.Count; i++)
                {
                    // Uses the exact-date lookup, so a currency with no price dated today does not
                    // fall back to an earlier price.
                    CalculatorExchanges.Add(new CCalculatorExchange(dtTableInfo.DefaultView[i]["CurrencyCode"].ToString(), GetCurrencyPrice((int)dtTableInfo.DefaultView[i]["CurrencyNo"], DateTime.Today, CCurrencyPriceType.BuyPrice)));
                }
            }
            finally
            {
                // The adapter and table are disposed even if building the list throws.
                DataAdapter.Dispose();
                dtTableInfo.Dispose();
            }

            return CalculatorExchanges;
        }
    }
}
