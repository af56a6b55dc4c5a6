/*
 * Helpers for WinForms data binding, plus small data holders and pricing rules. The CBinding
 * Format/Parse handlers convert decimals, doubles, colors and shortcuts between the stored value
 * and what a control shows. The Set*Binding methods create a Binding, attach a matching handler
 * pair and replace the control's existing bindings. SetDataBinding also reads the schema of a
 * bound DataTable column to limit text length or to wire decimal key filtering. RemoveDataBindings
 * detaches bindings across a control tree. The remaining classes carry branch, account, personnel,
 * period and report data, and define price-rounding and payment-discount rules whose lists copy
 * item by item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Framework.Utils;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.Xml.Serialization;

namespace QuickShop
{
  public class CBinding
  {
    /// <summary>
    /// Format handler (data source to control) that writes a decimal as text with
    /// CConverter.ForeignCurrencyFormat. It returns without changes when the target is not string
    /// or when CUtils.IsNull reports the value as null, so the binding's own conversion applies
    /// instead.
    /// </summary>
    public static void DecimalToCurrencyString(object sender, ConvertEventArgs cevent)
    {
      if (cevent.DesiredType != typeof(string) || CUtils.IsNull(cevent.Value))
        return;

      string S = ((decimal)cevent.Value).ToString(CConverter.ForeignCurrencyFormat);

      cevent.Value = S;
    }

    /// <summary>
    /// Parse handler (control to data source). It reads the control's text as a decimal in the
    /// current culture and skips non-decimal targets and null values.
    /// </summary>
    public static void CurrencyStringToDecimal(object sender, ConvertEventArgs cevent)
    {
      if (cevent.DesiredType != typeof(decimal) || CUtils.IsNull(cevent.Value))
        return;

      // decimal.Parse throws FormatException when the text is not a number in the current culture.
      cevent.Value = decimal.Parse(cevent.Value.ToString(), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Format counterpart of StringToDecimal, using CConverter.CurrencyFormat instead of the
    /// foreign currency format.
    /// </summary>
    public static void DecimalToString(object sender, ConvertEventArgs cevent)
    {
      if (cevent.DesiredType != typeof(string) || CUtils.IsNull(cevent.Value))
        return;

      cevent.Value = ((decimal)cevent.Value).ToString(CConverter.CurrencyFormat);
    }

    public static void StringToDecimal(object sender, ConvertEventArgs cevent)
    {
      if (cevent.DesiredType != typeof(decimal) || CUtils.IsNull(cevent.Value))
        return;

      cevent.Value = decimal.Parse(cevent.Value.ToString(), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// The fixed pattern "##0.00" always gives two decimals and at least one integer digit, with
    /// the current culture's separator: 3.14159 becomes "3.14" and 0.5 becomes "0.50".
    /// </summary>
    public static void DoubleToString(object sender, ConvertEventArgs cevent)
    {
      if (cevent.DesiredType != typeof(string) || CUtils.IsNull(cevent.Value))
        return;

      cevent.Value = ((double)cevent.Value).ToString("##0.00");
    }

    /// <summary>
    /// Accepts double or float targets, but in both cases it stores a double.
    /// </summary>
    public static void StringToDouble(object sender, ConvertEventArgs cevent)
    {
      if ((cevent.DesiredType != typeof(double) && cevent.DesiredType != typeof(float)) || CUtils.IsNull(cevent.Value))
        return;

      // Parses in the current culture, as DoubleToString formats in the current culture, so the
      // two directions round-trip.
      cevent.Value = double.Parse(cevent.Value.ToString(), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Parse handler for color bindings. Unlike the numeric handlers it checks neither DesiredType
    /// nor null, so the value must be a Color or the cast throws.
    /// </summary>
    public static void ColorToInt32(object sender, ConvertEventArgs cevent)
    {
      // ToArgb packs alpha, red, green and blue into one int; opaque red gives 0xFFFF0000, which
      // is -65536.
      cevent.Value = ((Color)cevent.Value).ToArgb();
    }

    public static void Int32ToColor(object sender, ConvertEventArgs cevent)
    {
      cevent.Value = Color.FromArgb((int)cevent.Value);
    }

    /// <summary>
    /// Stores a Shortcut enum value as its underlying int; Int32ToShortcut casts it back.
    /// </summary>
    public static void ShortcutToInt32(object sender, ConvertEventArgs cevent)
    {
      cevent.Value = (int)(Shortcut)cevent.Value;
    }

    public static void Int32ToShortcut(object sender, ConvertEventArgs cevent)
    {
      cevent.Value = (Shortcut)(int)cevent.Value;
    }

    /// <summary>
    /// Format runs from source to control and Parse from control to source, so each pair must point
    /// in opposite directions.
    /// </summary>
    public static void SetCurrencyBindingEvents(Binding Binding)
    {
      Binding.Format += new ConvertEventHandler(DecimalToCurrencyString);
      Binding.Parse += new ConvertEventHandler(CurrencyStringToDecimal);
    }

    public static void SetDecimalBindingEvents(Binding Binding)
    {
      Binding.Format += new ConvertEventHandler(DecimalToString);
      Binding.Parse += new ConvertEventHandler(StringToDecimal);
    }

    public static void SetDoubleBindingEvents(Binding Binding)
    {
      Binding.Format += new ConvertEventHandler(DoubleToString);
      Binding.Parse += new ConvertEventHandler(StringToDouble);
    }

    /// <summary>
    /// The source holds an int and the control shows a Color, so Format is Int32ToColor and Parse
    /// is ColorToInt32.
    /// </summary>
    public static void SetColorBindingEvents(Binding Binding)
    {
      Binding.Format += new ConvertEventHandler(Int32ToColor);
      Binding.Parse += new ConvertEventHandler(ColorToInt32);
    }

    public static void SetShortcutBindingEvents(Binding Binding)
    {
      Binding.Format += new ConvertEventHandler(Int32ToShortcut);
      Binding.Parse += new ConvertEventHandler(ShortcutToInt32);
    }

    /// <summary>
    /// Clears every existing binding on the control before adding the new one, leaving exactly one
    /// binding. The same holds for the sibling Set*Binding methods.
    /// </summary>
    public static void SetCurrencyBinding(Control Control, string PropertyName, object DataSource, string DataMember)
    {
      Binding B = new Binding(PropertyName, DataSource, DataMember);
      SetCurrencyBindingEvents(B);
      Control.DataBindings.Clear();
      Control.DataBindings.Add(B);
    }

    public static void SetDecimalBinding(Control Control, string PropertyName, object DataSource, string DataMember)
    {
      Binding B = new Binding(PropertyName, DataSource, DataMember);
      SetDecimalBindingEvents(B);
      Control.DataBindings.Clear();
      Control.DataBindings.Add(B);
    }

    public static void SetDoubleBinding(Control Control, string PropertyName, object DataSource, string DataMember)
    {
      Binding B = new Binding(PropertyName, DataSource, DataMember);
      SetDoubleBindingEvents(B);
      Control.DataBindings.Clear();
      Control.DataBindings.Add(B);
    }

    public static void SetColorBinding(Control Control, string PropertyName, object DataSource, string DataMember)
    {
      Binding B = new Binding(PropertyName, DataSource, DataMember);
      SetColorBindingEvents(B);
      Control.DataBindings.Clear();
      Control.DataBindings.Add(B);
    }

    public static void SetShortcutBinding(Control Control, string PropertyName, object DataSource, string DataMember)
    {
      Binding B = new Binding(PropertyName, DataSource, DataMember);
      SetShortcutBindingEvents(B);
      Control.DataBindings.Clear();
      Control.DataBindings.Add(B);
    }

    /// <summary>
    /// Same as the five-argument overload with Clear set to true.
    /// </summary>
    public static Binding SetDataBinding(Control Control, string PropertyName, object DataSource, string DataMember)
    {
      return SetDataBinding(Control, PropertyName, DataSource, DataMember, true);
    }

    /// <summary>
    /// When the source is a DataTable and DataMember names one of its columns, the control is
    /// adjusted from the column schema before binding. Other sources and members get a plain
    /// binding. The new Binding is returned.
    /// </summary>
    public static Binding SetDataBinding(Control Control, string PropertyName, object DataSource, string DataMember, bool Clear)
    {
      Binding B = new Binding(PropertyName, DataSource, DataMember);

      if (DataSource is DataTable)
      {
        DataTable T = (DataTable)DataSource;

        // IndexOf returns -1 when DataMember is not a column name of the table, which skips the
        // schema step.
        int ColumnIndex = T.Columns.IndexOf(DataMember);

        if (ColumnIndex != -1)
        {
          if (Control is TextBox)
          {
            TextBox TB = Control as TextBox;

            // A DataColumn MaxLength of -1 means no limit, so only limited string columns cap the
            // text box.
            if (T.Columns[ColumnIndex].DataType == typeof(string) && T.Columns[ColumnIndex].MaxLength != -1)
              TB.MaxLength = T.Columns[ColumnIndex].MaxLength;
            else if (T.Columns[ColumnIndex].DataType == typeof(decimal))
            {
              SetDecimalBindingEvents(B);
              // Each call adds another set of key handlers to the text box.
              SetDecimalEvents(TB);
            }
          }
          else if (Control is ComboBox)
          {
            ComboBox CB = Control as ComboBox;

            // A combo on a disposed page (an unused properties tab) has lost its edit box on Mono,
            // whose MaxLength setter then throws; .NET only stores the value.
            if (T.Columns[ColumnIndex].DataType == typeof(string) && T.Columns[ColumnIndex].MaxLength != -1 && !CB.IsDisposed)
              CB.MaxLength = T.Columns[ColumnIndex].MaxLength;
          }
        }
      }

      // Passing Clear as false lets the control keep earlier bindings, for example to other
      // properties.
      if (Clear)
        Control.DataBindings.Clear();

      Control.DataBindings.Add(B);

      return B;
    }

    /// <summary>
    /// Walks the child controls depth first and detaches their bindings; bindings on the passed
    /// control itself are left in place.
    /// </summary>
    public static void RemoveDataBindings(Control Control)
    {
      for (int I = 0; I < Control.Controls.Count; I++)
      {
        // Mono's Clear leaves a removed binding listening to the control's Validating event and to
        // the table's position; it would write the emptied combo's null value back into the
        // record, or push the next record into the closed form's emptied combo.
        foreach (Binding B in Control.Controls[I].DataBindings) { B.DataSourceUpdateMode = DataSourceUpdateMode.Never; B.ControlUpdateMode = ControlUpdateMode.Never; }
        Control.Controls[I].DataBindings.Clear();
        // Setting DataSource to null also detaches the combo's item list from its data.
        if (Control.Controls[I] is ComboBox)
        {
          (Control.Controls[I] as ComboBox).DataSource = null;
        }
        // Mono's grid stays on its table's position after the form is gone, and throws when the
        // next form of the same table moves it. It lets go of its table when it is disposed, not
        // here: the caller of a closed modal form still reads the grid's selected rows.
        if (Control.Controls[I] is DataGrid)
        {
          (Control.Controls[I] as DataGrid).Disposed += delegate(object sender, EventArgs e) { (sender as DataGrid).DataSource = null; };
        }

        if (Control.Controls[I].HasChildren)
          RemoveDataBindings(Control.Controls[I]);
      }
    }

    /// <summary>
    /// Clears bindings only on DateTimePicker controls found anywhere below Control; all other
    /// bindings stay.
    /// </summary>
    public static void RemoveDateTimeControlDataBindings(Control Control)
    {
      for (int I = 0; I < Control.Controls.Count; I++)
      {
        if (Control.Controls[I] is DateTimePicker)
        {
          Control.Controls[I].DataBindings.Clear();
        }
        if (Control.Controls[I].HasChildren)
          RemoveDateTimeControlDataBindings(Control.Controls[I]);
      }
    }

    /// <summary>
    /// Returns only the first binding, so when a control holds several (SetDataBinding with Clear
    /// false) the rest are ignored; null when there are none.
    /// </summary>
    public static Binding GetBinding(Control Control)
    {
      if (Control.DataBindings.Count == 0)
        return null;

      return Control.DataBindings[0];
    }

    /// <summary>
    /// Returns null unless the first binding's source is a DataTable. The manager's Current is then
    /// the DataRowView at the current position, and the as-cast yields null for anything else.
    /// </summary>
    public static DataRowView GetBindingRowView(Control Control)
    {
      Binding B = GetBinding(Control);
      if (B == null)
        return null;

      if (!(B.DataSource is DataTable))
        return null;

      return B.BindingManagerBase.Current as DataRowView;
    }

    public static DataColumn GetBindingColumn(Control Control)
    {
      Binding B = GetBinding(Control);
      if (B == null)
        return null;

      if (!(B.DataSource is DataTable))
        return null;

      // BindingField is the last part of the data member and is used as the column name;
      // DataColumnCollection's string indexer returns null when no such column exists.
      return (B.DataSource as DataTable).Columns[B.BindingMemberInfo.BindingField];
    }

    /// <summary>
    /// Reads the field from the current row, so the result is the stored value rather than the
    /// control's text, and DBNull for an empty column.
    /// </summary>
    public static object GetBindingValue(Control Control)
    {
      Binding B = GetBinding(Control);
      DataRowView RowView = GetBindingRowView(Control);
      if (B == null || RowView == null)
        return null;

      return RowView[B.BindingMemberInfo.BindingField];
    }

    public static void KeyEvent(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Drops any key that CCommon.IsInNumericChars rejects, unless it is at or below space;
    /// Backspace (8) and Enter (13) therefore still reach the text box.
    /// </summary>
    public static void KeyPressEvent(object sender, KeyPressEventArgs e)
    {
      if (!CCommon.IsInNumericChars(e.KeyChar) && e.KeyChar > Convert.ToChar(Keys.Space)) //Keys.Space -> boşluk karakteri bu yüzden filtre dışı bırakıldı.
      {
        e.Handled = true;
        return;
      }

      KeyEvent(sender, null);
    }

    /// <summary>
    /// On focus it selects all text only when the text is longer than
    /// CCommon.SystemSettings.DecimalDigitCount. The sender must be a TextBox, since the as-cast
    /// otherwise yields null and reading Text throws.
    /// </summary>
    public static void Enter(object sender, System.EventArgs e)
    {
      TextBox Control = sender as TextBox;

      if (Control.Text.Length <= CCommon.SystemSettings.DecimalDigitCount)
        return;

      Control.SelectAll();
    }

    /// <summary>
    /// Reformats the text through CConverter and puts the caret back with the same number of
    /// characters to its right. With "1234" and SelectionStart 1, SelectionPos is 4 - 2 = 2. If the
    /// new text has 7 characters, SelectionStart becomes 7 - 3 = 4, keeping three characters after
    /// the caret.
    /// </summary>
    public static void FormatTextBoxAsDecimal(TextBox TextBox)
    {
      string Work = TextBox.Text;
      // Only the first character is checked against the group separator; an empty separator skips
      // the check.
      if (Work.Length > 0 && CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator.Length > 0 && Work[0] == CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator[0])
        Work = Work.Remove(0, 1);

      int SelectionPos = -1;
      // Empty text keeps SelectionPos at -1, which puts the caret at the end of the new text. A
      // caret at the end of "1234" gives 4 - 5 = -1 as well.
      if (Work.Length > 0)
        SelectionPos = (Work.Length - (TextBox.SelectionStart + 1));

      TextBox.Text = CConverter.ToCurrencyString(CConverter.ToDecimal(Work, null), null);

      // When the new text is not longer than SelectionPos, the caret falls back to the start.
      if (TextBox.Text.Length > SelectionPos)
        TextBox.SelectionStart = TextBox.Text.Length - (SelectionPos + 1);
      else
        TextBox.SelectionStart = 0;
    }

    /// <summary>
    /// ControlEnter decides whether focusing the box runs Enter, which selects its text.
    /// </summary>
    public static void SetDecimalEvents(TextBox Text, bool ControlEnter)
    {
      Text.KeyPress += new KeyPressEventHandler(KeyPressEvent);
      Text.KeyUp += new KeyEventHandler(KeyEvent);
      if (ControlEnter)
        Text.Enter += new EventHandler(Enter);
    }

    public static void SetDecimalEvents(TextBox Text)
    {
      SetDecimalEvents(Text, true);
    }

  }

  /// <summary>
  /// Branch record whose string fields start empty rather than null; ToString returns BranchName so
  /// list and combo controls show the name.
  /// </summary>
  public class CBranchInfo
  {
    public int BranchNo;
    public string BranchName = "";
    public int DefaultDepotNo;
    public string Concerned = "";
    public string SpecialCode = "";
    public string Phone = "";
    public string Phone2 = "";
    public string Phone3 = "";
    public string Fax = "";
    public string Address = "";
    public string PostCode = "";
    public string District = ""; //ilçe
    public string City = "";
    public string EMail = "";
    public string WebAddress = "";
    public string TaxDepartment = "";
    public string TaxNo = "";
    public CStockSellType SellType = CStockSellType.Retail_WholeSale;
    public int Area = 0; //bölge
    public float CreditCardCommision = 0f;
    public float TicketCommision = 0f;
    public float OnCreditCommision = 0f;

    public CBranchInfo()
    { }

    public CBranchInfo(int BranchNo, string BranchName) : this()
    {
      this.BranchNo = BranchNo;
      this.BranchName = BranchName;
    }


    public override string ToString()
    {
      return BranchName;
    }
  }

  /// <summary>
  /// Account record whose defaults are set by SetDefaultValues rather than by field initializers.
  /// </summary>
  public class CCurrentInfo
  {
    public int CurrentNo;
    public string CurrentName;
    public string Concerned;
    public string CompanyName;
    public string CompanyCode;
    public string SpecialCode;
    public int CurrencyNo;
    public string CurrencyCode;
    public decimal Remainder;
    public string Address;
    public string PostCode;
    public string District;
    public string City;
    public string TaxDepartment;
    public string TaxNo;

    public CPaymentControlType PaymentControlType;
    public float MinPaymentPerc;
    public byte PaymentDay; //Ödeme Günü
    public bool HasReceipt; //Günlük Tahsilâtlı
    public CCurrentReceiptType LastReceiptType;
    public DateTime LastReceiptDateTime;
    public decimal LastReceiptPrice;
    public decimal LastRemainder;
    public bool ControlLimit;
    public decimal Limit;
    public int Points;
    public CPriceType UsedSellPrice;
    public CPriceType UsedBuyPrice;
    public float DiscountPercentage;
    public bool ControlPaymentType;
    public bool Ticket;
    public bool CreditCard;
    public bool OnCredit;
    public string PictureFileName;


    /// <summary>
    /// SetDefaultValues is virtual and called here, so a subclass override runs before the subclass
    /// constructor body.
    /// </summary>
    public CCurrentInfo()
    {
      SetDefaultValues();
    }

    public virtual void SetDefaultValues()
    {
      CurrentNo = 0;
      CurrentName = "";
      Concerned = "";
      CompanyName = "";
      CompanyCode = "";
      SpecialCode = "";
      CurrencyNo = 0;
      // Currency defaults to CCommon.TLCode with CurrencyNo 0.
      CurrencyCode = CCommon.TLCode;
      Remainder = 0;
      Address = "";
      PostCode = "";
      District = "";
      City = "";
      TaxDepartment = "";
      TaxNo = "";
      PaymentControlType = CPaymentControlType.DontWarn;
      MinPaymentPerc = 0f;
      PaymentDay = 0;
      HasReceipt = false;
      LastReceiptType = CCurrentReceiptType.DebtOpen;
      // Defaults to the moment of construction, not DateTime.MinValue.
      LastReceiptDateTime = DateTime.Now;
      LastReceiptPrice = 0;
      LastRemainder = 0;
      ControlLimit = false;
      Limit = 0;
      Points = 0;
      UsedSellPrice = CPriceType.SellPrice;
      UsedBuyPrice = CPriceType.BuyPrice;
      DiscountPercentage = 0f;
      ControlPaymentType = false;
      Ticket = false;
      CreditCard = false;
      OnCredit = false;
      PictureFileName = "";
    }
  }

  /// <summary>
  /// Same pattern as CCurrentInfo: the constructor calls the virtual SetDefaultValues.
  /// </summary>
  public class CPersonnelInfo
  {
    public int PersonnelNo;
    public string Name;
    public string Surname;

    public CPersonnelInfo()
    {
      SetDefaultValues();
    }

    public virtual void SetDefaultValues()
    {
      PersonnelNo = 0;
      Name = "";
      Surname = "";
    }
  }

  /// <summary>
  /// Row for a branch or one of its periods: PeriodNo 0 marks the branch itself, and other values
  /// mark a period within BranchNo.
  /// </summary>
  public class CBranchPeriodInfo
  {
    public string Name;
    public int BranchNo;
    public int PeriodNo;
    public DateTime StartDate;
    public DateTime EndDate;

    public CBranchPeriodInfo()
    {
      Clear();
    }

    public CBranchPeriodInfo(string Name, int BranchNo, int PeriodNo, DateTime StartDate, DateTime EndDate) : this()
    {
      this.Name = Name;
      this.BranchNo = BranchNo;
      this.PeriodNo = PeriodNo;
      this.StartDate = StartDate;
      this.EndDate = EndDate;
    }

    /// <summary>
    /// Period without dates; both dates stay DateTime.MinValue.
    /// </summary>
    public CBranchPeriodInfo(string Name, int BranchNo, int PeriodNo) : this(Name, BranchNo, PeriodNo, DateTime.MinValue, DateTime.MinValue)
    {
      
    }

    public void Clear()
    {
      Name = "";
      BranchNo = 0;
      PeriodNo = 0;
      StartDate = DateTime.MinValue;
      EndDate = DateTime.MinValue;
    }

    /// <summary>
    /// BranchNo 3, PeriodNo 0, Name "Main" gives "3 - Main". PeriodNo 2 gives five spaces, then "2
    /// - Main (start - end)" with short dates in the current culture.
    /// </summary>
    public override string ToString()
    {
      string Result = "";
      if (PeriodNo == 0)
        Result = Result + BranchNo.ToString();
      else
        Result = Result + new string(' ', 5) + PeriodNo.ToString();

      Result = Result + " - " + this.Name;

      if (PeriodNo != 0)
        Result = Result + " (" + StartDate.ToShortDateString() + " - " + EndDate.ToShortDateString() + ")";

      return Result;
    }
  }

  /// <summary>
  /// Name and value pair for a report parameter.
  /// </summary>
  public class CReportParameterInfo
  {
    public string Name = "";
    public object Value;

    public CReportParameterInfo()
    { }

    public CReportParameterInfo(string Name, object Value) : this()
    {
      this.Name = Name;
      this.Value = Value;
    }
  }

  /// <summary>
  /// Identifies a report by folder and item. Data is marked XmlIgnore, so XmlSerializer writes only
  /// FolderId, ItemId and DirectPrint.
  /// </summary>
  public struct CReportInfo
  {
    public int FolderId;
    public int ItemId;
    public bool DirectPrint;
    [XmlIgnore]
    public object Data;

    public CReportInfo(int FolderId, int ItemId, bool DirectPrint)
    {
      this.FolderId = FolderId;
      this.ItemId = ItemId;
      this.DirectPrint = DirectPrint;
      this.Data = null;
    }
  }

  /// <summary>
  /// Groups a part, a BindingContext and a table so they can be passed as one report data value.
  /// </summary>
  public struct CPartReportDataInfo
  {
    public CPartInfo PartInfo;
    public BindingContext BindingContext;
    public DataTable Table;

    public CPartReportDataInfo(CPartInfo PartInfo, BindingContext BindingContext, DataTable Table)
    {
      this.PartInfo = PartInfo;
      this.BindingContext = BindingContext;
      this.Table = Table;
    }
  }

  /// <summary>
  /// Sorts ListView items by the decimal value of sub item col, which is 0 by default. Text is
  /// parsed in the current culture, and non-numeric text throws.
  /// </summary>
  public class CListViewItemComparer : System.Collections.IComparer
  {
    private int col;
    public CListViewItemComparer()
    {
      col = 0;
    }
    public CListViewItemComparer(int column)
    {
      col = column;
    }
    int System.Collections.IComparer.Compare(object x, object y)
    {
      // Returns 1 only when x is strictly greater, and -1 otherwise, including for equal values.
      if (decimal.Parse(((ListViewItem)x).SubItems[col].Text) > decimal.Parse(((ListViewItem)y).SubItems[col].Text))
        return (1);

      return (-1);
    }
  }

  /// <summary>
  /// Price-rounding rule. The Update flags travel with Copy and are not read by Round.
  /// </summary>
  public class CPriceRoundInfo //Kuruş Yuvarlama
  {
    public decimal StartPrice;
    public decimal EndPrice;
    public decimal RoundPrice;
    public bool UpdateBuyPrice;
    public bool UpdateBuyPrice2;
    public bool UpdateBuyPrice3;
    public bool UpdateSellPrice;
    public bool UpdateSellPrice2;
    public bool UpdateSellPrice3;
    public bool UpdateWSBuyPrice;
    public bool UpdateWSBuyPrice2;
    public bool UpdateWSBuyPrice3;
    public bool UpdateWSSellPrice;
    public bool UpdateWSSellPrice2;
    public bool UpdateWSSellPrice3;
    public bool UpdateDepositBuyPrice;
    public bool UpdateDepositSellPrice;

    public CPriceRoundInfo Copy(CPriceRoundInfo Destination)
    {
      Destination.StartPrice = StartPrice;
      Destination.EndPrice = EndPrice;
      Destination.RoundPrice = RoundPrice;
      Destination.UpdateBuyPrice = UpdateBuyPrice;
      Destination.UpdateBuyPrice2 = UpdateBuyPrice2;
      Destination.UpdateBuyPrice3 = UpdateBuyPrice3;
      Destination.UpdateSellPrice = UpdateSellPrice;
      Destination.UpdateSellPrice2 = UpdateSellPrice2;
      Destination.UpdateSellPrice3 = UpdateSellPrice3;
      Destination.UpdateWSBuyPrice = UpdateWSBuyPrice;
      Destination.UpdateWSBuyPrice2 = UpdateWSBuyPrice2;
      Destination.UpdateWSBuyPrice3 = UpdateWSBuyPrice3;
      Destination.UpdateWSSellPrice = UpdateWSSellPrice;
      Destination.UpdateWSSellPrice2 = UpdateWSSellPrice2;
      Destination.UpdateWSSellPrice3 = UpdateWSSellPrice3;
      Destination.UpdateDepositBuyPrice = UpdateDepositBuyPrice;
      Destination.UpdateDepositSellPrice = UpdateDepositSellPrice;

      return Destination;
    }

    public CPriceRoundInfo Copy()
    {
      return Copy(new CPriceRoundInfo());
    }

    /// <summary>
    /// Takes Value modulo the power of ten above the larger bound and swaps that remainder for
    /// RoundPrice when it lies between StartPrice and EndPrice, in either order. With bounds 0.90
    /// to 0.99 and RoundPrice 0.99, the step is 1 and 12.93 becomes 12.99. With bounds 5 to 9 and
    /// RoundPrice 9, the step is 10 and 127 becomes 129.
    /// </summary>
    public decimal Round(decimal Value)
    {
      decimal Max = StartPrice;
      if (EndPrice > Max)
        Max = EndPrice;
      
      decimal Dec = Max * 10;
      int pos = 0;
      // Finds the largest pos with 10^(pos+1) at most ten times the larger bound: for 9 that is
      // pos 1, giving a step of 10.
      while ((decimal)Math.Pow(10, pos + 1) <= Dec)
        pos++;

      Dec = (decimal)Math.Pow(10, pos);

      decimal Buf = Value % Dec;
      if (RoundPrice != Buf)
      {
        // Equal StartPrice and EndPrice match neither branch, so such a rule never rounds.
        if ((StartPrice < EndPrice && Buf >= StartPrice && Buf <= EndPrice) || (StartPrice > EndPrice && Buf >= EndPrice && Buf <= StartPrice))
          Value = Value - Buf + RoundPrice;
      }

      return Value;
    }
  }

  public class CPriceRoundInfoList : List<CPriceRoundInfo>
  {
    /// <summary>
    /// Clears Destination and fills it with new copies of each item, so later edits to either
    /// list's items do not affect the other.
    /// </summary>
    public CPriceRoundInfoList Copy(CPriceRoundInfoList Destination)
    {
      Destination.Clear();
      for (int I = 0; I < Count; I++)
      {
        Destination.Add(this[I].Copy());
      }

      return Destination;
    }
  }

  /// <summary>
  /// Discount rule for a payment type over a price range.
  /// </summary>
  public class CPaymentDiscountInfo
  {
    public CPaymentType PaymentType;
    public decimal StartPrice;
    public decimal EndPrice;
    public double DiscountPerc;
    public bool WithInstallment;

    /// <summary>
    /// Writes every field, including Active, into Destination and returns it; the parameterless
    /// overload copies into a new instance.
    /// </summary>
    public CPaymentDiscountInfo Copy(CPaymentDiscountInfo Destination)
    {
      Destination.PaymentType = PaymentType;
      Destination.StartPrice = StartPrice;
      Destination.EndPrice = EndPrice;
      Destination.DiscountPerc = DiscountPerc;
      Destination.WithInstallment = WithInstallment;
      Destination.Active = Active;

      return Destination;
    }

    public CPaymentDiscountInfo Copy()
    {
      return Copy(new CPaymentDiscountInfo());
    }

    /// <summary>
    /// Rules start active; IsSuitable ignores inactive ones.
    /// </summary>
    public bool Active = true;
    public bool IsSuitable(CPaymentType PaymentType, decimal Value, bool WithInstallment)
    {
      // Bounds are inclusive and may be given in either order: with 100 and 500, both 100 and 500
      // match, but 99.99 does not.
      return (Active && PaymentType == this.PaymentType && WithInstallment == this.WithInstallment && ((Value >= this.StartPrice && Value <= this.EndPrice) || (Value >= this.EndPrice && Value <= this.StartPrice)));
    }
  }

  public class CPaymentDiscountInfoList : List<CPaymentDiscountInfo>
  {
    /// <summary>
    /// Clears Destination, then adds a new copy of each rule.
    /// </summary>
    public CPaymentDiscountInfoList Copy(CPaymentDiscountInfoList Destination)
    {
      Destination.Clear();
      for (int I = 0; I < Count; I++)
      {
        Destination.Add(this[I].Copy());
      }

      return Destination;
    }
  }
}
