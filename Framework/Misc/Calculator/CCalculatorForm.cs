/*
 * Implements a calculator window with a pending binary operation, a memory register and a
 * conversion of the current value between two currency rates. Digits and the decimal separator
 * build a text buffer that is parsed into the current value after each keystroke. Operator buttons
 * first settle any pending operation in DoProcess, then DoOperator moves the result into PrevValue
 * and stores the new operator. Keyboard input goes through ProcessChar and ProcessKey into the
 * same click handlers the buttons use, with null sender and args. Operands, operators, results and
 * conversions are appended to a log list box.
 */
using System;
using Framework.Exception.Windows;
using Framework.Utils;
using Framework.Windows.Base;
using Framework.Windows.LayoutHandler;

namespace Framework.Misc.Calculator {

public class CCalculatorForm : CBaseForm {
    /// <summary>
    /// Indexed by the COperator value cast to int in DoOperator, so the entries must follow that
    /// enum's order, with the empty string at the index of None.
    /// </summary>
    public static String[] OperatorSigns = new String[] { "", "+", "-", "*", "/", "%", "MOD" };

    /// <summary>
    /// The last entry is the first character of the culture's decimal separator, read once when the
    /// class is initialised. The minus sign is listed here, but ProcessChar routes it to
    /// subtraction instead of entry.
    /// </summary>
    public static Char[] NumericChars = new Char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '-', System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0] };

    private CCalculatorExchangeCollection Exchanges;
    /// <summary>
    /// Value is the number being entered or the last result. PrevValue is the left operand held
    /// while Operator is pending. ValueText is the typed text that Value is parsed from, kept so
    /// trailing separators and zeros can be shown.
    /// </summary>
    private Decimal Value;
    private Decimal PrevValue;
    private Decimal ExchangeValue;
    private Decimal MemoryValue;
    private COperator Operator;
    private String ValueText = "";
    /// <summary>
    /// True while ValueText holds a separator or Value has a fraction. It picks the display format
    /// in ValueToString and blocks a second separator.
    /// </summary>
    private bool DecimalSeparatorAdded;
    private Char NumberDecimalSeparator;

    private System.ComponentModel.IContainer components = null;
    private CFormLayoutHandler FormLayoutHandler;
    public System.Windows.Forms.Button btnNum7;
    public System.Windows.Forms.Button btnMultiply;
    public System.Windows.Forms.Button btnNum4;
    public System.Windows.Forms.Button btnClear;
    public System.Windows.Forms.Button btnPoint;
    public System.Windows.Forms.Button btnNum2;
    public System.Windows.Forms.Button btnNum1;
    public System.Windows.Forms.Button btnNum9;
    public System.Windows.Forms.Button btnNum8;
    public System.Windows.Forms.Button btnNum0;
    public System.Windows.Forms.Button btnNum6;
    public System.Windows.Forms.Button btnNum5;
    public System.Windows.Forms.Button btnNum3;
    private System.Windows.Forms.ComboBox cmbCurrencies;
    private System.Windows.Forms.ListBox lstLog;
    public System.Windows.Forms.Button btnChangeSign;
    public System.Windows.Forms.Button btnDelete;
    public System.Windows.Forms.Button btnDivide;
    public System.Windows.Forms.Button btnAdd;
    public System.Windows.Forms.Button btnPercentage;
    public System.Windows.Forms.Button btnEqual;
    public System.Windows.Forms.Button btnClearCurrent;
    public System.Windows.Forms.Button btnAddMemory;
    public System.Windows.Forms.Button btnClearMemory;
    public System.Windows.Forms.Button btnReadMemory;
    public System.Windows.Forms.Button btnSubtract;
    public System.Windows.Forms.Button btnSubtractMemory;
    public System.Windows.Forms.Button btnCalculateExchange;
    public System.Windows.Forms.Button btnCopyExchange;
    private System.Windows.Forms.ComboBox cmbExchangeCurrencies;
    public System.Windows.Forms.Label lblExchangeValue;
    public System.Windows.Forms.Label lblValue;
    public System.Windows.Forms.Button btnCopyValue;
    public System.Windows.Forms.Button btnModule;
    private System.Windows.Forms.ToolTip ttToolTip;

    /// <summary>
    /// The optional OnClosed handler is attached to the form's Closed event.
    /// </summary>
    public CCalculatorForm(CCalculatorExchangeCollection Exchanges, EventHandler OnClosed) : base() {
        InitializeComponent();
        this.Exchanges = Exchanges;
        if (OnClosed != null) {
            Closed += OnClosed;
        }
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);
        // Read again at load so the point button shows the culture's separator. Because
        // btnPoint_Click sends that button's text through ProcessChar, the character matches what
        // AddToValueText compares against.
        NumberDecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        btnPoint.Text = NumberDecimalSeparator.ToString();
        foreach (CCalculatorExchange Exchange in Exchanges) {
            cmbCurrencies.Items.Add(Exchange);
            cmbExchangeCurrencies.Items.Add(Exchange);
        }
        if (cmbCurrencies.Items.Count > 0)
            cmbCurrencies.SelectedIndex = 0;
        // With two or more rates, the target defaults to the second one, so source and target
        // differ at start.
        if (cmbExchangeCurrencies.Items.Count > 1)
            cmbExchangeCurrencies.SelectedIndex = 1;
        else if (cmbExchangeCurrencies.Items.Count > 0)
            cmbExchangeCurrencies.SelectedIndex = 0;
        // Also turns ValueText from its initial empty string into "0", which AddToValueText needs
        // before a leading separator is accepted.
        btnClear_Click(null, null);
    }

    protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e) {
        base.OnKeyPress(e);
        ProcessChar(e.KeyChar);
    }

    protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) {
        base.OnKeyDown(e);
        ProcessKey(e);
    }

    private void btnNumber_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        // All digit buttons share this handler and use the first character of their caption as the
        // key.
        ProcessChar(((System.Windows.Forms.Button)sender).Text[0]);
    }

    private void btnClear_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        Value = 0;
        PrevValue = 0;
        ExchangeValue = 0;
        MemoryValue = 0;
        Operator = COperator.None;
        DecimalSeparatorAdded = false;
        ValueText = "0";
        lblValue.Text = "0";
        lblExchangeValue.Text = "0";
        lstLog.Items.Clear();
    }

    private void btnClearCurrent_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        Value = 0;
        ExchangeValue = 0;
        DecimalSeparatorAdded = false;
        ValueText = "0";
        lblValue.Text = "0";
        lblExchangeValue.Text = "0";
    }

    private void btnDelete_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        // A single remaining character, such as the lone "0", resets the entry to zero instead of
        // leaving empty text.
        if (ValueText.Length > 1) {
            // Removing the separator re-enables typing one later.
            if (ValueText[ValueText.Length - 1] == NumberDecimalSeparator) {
                DecimalSeparatorAdded = false;
            }
            ValueText = ValueText.Remove(ValueText.Length - 1, 1);
            Value = CConverter.ToDecimal(ValueText, null);
            if (ValueText.Length > 0) {
                lblValue.Text = ValueToString(Value);
            } else {
                lblValue.Text = "0";
            }
        } else {
            Value = 0;
            ValueText = "0";
            lblValue.Text = "0";
        }
    }

    private void btnPoint_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        ProcessChar(((System.Windows.Forms.Control)sender).Text[0]);
    }

    private void btnChangeSign_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        // Zero is never signed. The text gets or loses a leading minus so that it stays in step
        // with the negated Value.
        if (Value != 0) {
            if (ValueText[0] == '-') {
                ValueText = ValueText.Remove(0, 1);
            } else {
                ValueText = ValueText.Insert(0, "-");
            }
            Value = Value * -1;
            lblValue.Text = ValueToString(Value);
        }
    }

    /// <summary>
    /// With a real operator, logs the left operand and sign, parks Value in PrevValue and starts a
    /// fresh empty entry. With None, as after "=", the result stays in Value for further use.
    /// Example "2 + 3 =": "+" logs "2 +" and sets PrevValue 2, then "=" makes DoProcess yield 5,
    /// and this call clears PrevValue.
    /// </summary>
    private void DoOperator(COperator Operator) {
        this.Operator = Operator;
        if (Operator != COperator.None) {
            AddToLog(Value.ToString() + " " + OperatorSigns[(int)Operator]);
            PrevValue = Value;
            Value = 0;
            DecimalSeparatorAdded = false;
            ValueText = "0";
        } else {
            PrevValue = 0;
        }
    }

    private void btnDivide_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        // DoProcess runs first, so chained input such as "2 + 3 *" settles 2+3=5 before 5 becomes
        // the left operand of the multiplication.
        if (DoProcess())
            DoOperator(COperator.Divide);
    }

    private void btnMultiply_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        if (DoProcess())
            DoOperator(COperator.Multiply);
    }

    private void btnSubtract_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        if (DoProcess())
            DoOperator(COperator.Subtract);
    }

    private void btnAdd_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        if (DoProcess())
            DoOperator(COperator.Add);
    }

    private void btnPercentage_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        if (DoProcess())
            DoOperator(COperator.Percentage);
    }

    private void btnModule_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        if (DoProcess())
            DoOperator(COperator.Module);
    }

    private void btnAddMemory_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        // Memory add and subtract both consume the current entry, resetting it to zero.
        MemoryValue = MemoryValue + Value;
        Value = 0;
        DecimalSeparatorAdded = false;
        ValueText = "0";
        lblValue.Text = "0";
    }

    private void btnSubtractMemory_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        MemoryValue = MemoryValue - Value;
        Value = 0;
        DecimalSeparatorAdded = false;
        ValueText = "0";
        lblValue.Text = "0";
    }

    private void btnClearMemory_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        MemoryValue = 0;
    }

    private void btnReadMemory_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        Value = MemoryValue;
        ValueText = Value.ToString();
        // The separator flag is taken from the recalled value, so a fraction such as 2.5 is
        // displayed with its decimals.
        SetDecimalSeparatorAdded(Value);
        lblValue.Text = ValueToString(Value);
    }

    private void btnCalculateExchange_Click(Object sender, EventArgs e) {
        if ((cmbCurrencies.SelectedItem == null) || (cmbExchangeCurrencies.SelectedItem == null)) {
            return;
        }
        CCalculatorExchange Exchange = cmbCurrencies.SelectedItem as CCalculatorExchange;
        CCalculatorExchange ExchangeExchange = cmbExchangeCurrencies.SelectedItem as CCalculatorExchange;
        // Returning on a zero price avoids a division by zero in the formula below.
        if ((Exchange.ExchangePrice == 0) || (ExchangeExchange.ExchangePrice == 0)) {
            return;
        }
        // Converts through both prices: Value 10 with a source price of 3 and a target price of 2
        // gives 3 * 10 / 2 = 15. Only the label text is rounded to 5 decimals. ExchangeValue keeps
        // full precision for copying.
        ExchangeValue = Exchange.ExchangePrice * Value / ExchangeExchange.ExchangePrice;
        lblValue.Focus();
        lblExchangeValue.Text = System.Math.Round(ExchangeValue, 5).ToString();
        AddToLog(Value.ToString() + " " + cmbCurrencies.Text + " = " + lblExchangeValue.Text + " " + cmbExchangeCurrencies.Text);
    }

    private void btnCopyValue_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        System.Windows.Forms.Clipboard.SetDataObject(Value.ToString(), false);
    }

    private void btnCopyExchange_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        System.Windows.Forms.Clipboard.SetDataObject(ExchangeValue.ToString(), false);
    }

    private void btnEqual_Click(Object sender, EventArgs e) {
        lblValue.Focus();
        if (DoProcess())
            DoOperator(COperator.None);
    }

    /// <summary>
    /// Applies the pending operator to PrevValue and Value and writes the result back into Value
    /// and the display. Returns true when there is nothing pending or the step succeeds. Returns
    /// false after logging a zero divisor or showing an exception, such as a decimal overflow; the
    /// operator and operands then stay unchanged, so the user can correct the entry.
    /// </summary>
    public Boolean DoProcess() {
        if (Operator == COperator.None) {
            return true;
        }
        // Only division and the modulo step check for zero. Add, subtract, multiply and percentage
        // go ahead with a zero operand.
        if (Value == 0) {
            if (Operator == COperator.Divide) {
                AddToLog("Sıfıra bölünemez.");
                return false;
            } else if (Operator == COperator.Module) {
                AddToLog("Sıfıra bölünemez.");
                return false;
            }
        }
        AddToLog(Value.ToString() + " =");
        try {
            switch (Operator) {
                case COperator.Add:
                    Value = PrevValue + Value;
                    break;
                case COperator.Subtract:
                    Value = PrevValue - Value;
                    break;
                case COperator.Multiply:
                    Value = PrevValue * Value;
                    break;
                case COperator.Divide:
                    Value = PrevValue / Value;
                    break;
                case COperator.Percentage:
                    // Percentage takes Value percent of PrevValue: 200 then 15 gives 200 / 100 *
                    // 15 = 30.
                    Value = PrevValue / 100 * Value;
                    break;
                case COperator.Module:
                    Value = PrevValue % Value;
                    break;
            }
        } catch (System.Exception exception) {
            CExceptionWindowsHelper.Show(exception);
            return false;
        }
        AddToLog(Value.ToString());
        SetDecimalSeparatorAdded(Value);
        // The result becomes the new entry text, so digits typed next are appended to it unless an
        // operator is pressed first.
        PrevValue = 0;
        ValueText = Value.ToString();
        lblValue.Text = ValueToString(Value);
        return true;
    }

    public void ProcessChar(Char Value) {
        // NumericChars is tested first, so any char in it other than the minus sign is appended as
        // entry text before the operator branches are checked.
        if (IsInNumericChars(Value) && Value != '-') {
            AddToValueText(Value);
        } else if (Value == '+') {
            btnAdd_Click(null, null);
        } else if (Value == '-') {
            btnSubtract_Click(null, null);
        } else if (Value == '*') {
            btnMultiply_Click(null, null);
        } else if (Value == '/') {
            btnDivide_Click(null, null);
        } else if (Value == '%') {
            btnPercentage_Click(null, null);
        } else if (Value == '\r') {
            btnEqual_Click(null, null);
        } else if (Value == '\b') {
            btnDelete_Click(null, null);
        }
    }

    /// <summary>
    /// Key codes 13, 27 and 46 are Enter, Escape and Delete. 67 is the C key. Control+Shift+C is
    /// tested before plain Control+C so that the copy-exchange shortcut is not taken by copy-value.
    /// </summary>
    public void ProcessKey(System.Windows.Forms.KeyEventArgs Value) {
        if (Value.KeyValue == 13) {
            btnEqual_Click(null, null);
        } else if (Value.KeyValue == 27) {
            btnClear_Click(null, null);
        } else if (Value.KeyValue == 46) {
            btnDelete_Click(null, null);
        } else if ((Value.KeyValue == 67) && (Value.Control) && (Value.Shift)) {
            btnCopyExchange_Click(null, null);
        } else if ((Value.KeyValue == 67) && (Value.Control)) {
            btnCopyValue_Click(null, null);
        }
    }

    public void AddToValueText(Char Value) {
        // Entry is capped at 25 characters, counting the sign and separator.
        if (ValueText.Length >= 25) {
            return;
        }
        // Rejects a second separator, and a separator when the text is empty.
        if ((DecimalSeparatorAdded && Value == NumberDecimalSeparator) || (!DecimalSeparatorAdded && Value == NumberDecimalSeparator && ValueText.Length == 0)) {
            return;
        }
        // The flag is set before the zero check below, so after "0." further zeros are accepted,
        // as in "0.05".
        if (Value == NumberDecimalSeparator) {
            DecimalSeparatorAdded = true;
        }
        // Without a separator, zeros typed while the value is zero are dropped. After "0", typing
        // 5 gives "05", which parses to 5.
        if (!DecimalSeparatorAdded && (this.Value == 0) && Value == '0') {
            return;
        }
        ValueText = ValueText + Value.ToString();
        this.Value = CConverter.ToDecimal(ValueText, null);
        lblValue.Text = ValueToString(this.Value);
    }

    /// <summary>
    /// Without a separator, formats as an integer with group separators, e.g. 1234567 as
    /// "1,234,567" in a culture using commas. Otherwise it starts from Value.ToString() and
    /// restores typed characters the number alone would lose. It re-adds a trailing separator, and
    /// while Value is zero it appends each trailing '0' of ValueText. The backward scan stops at
    /// the first other character. If that is the separator and not the last character, it is
    /// inserted into Result at the same index.
    /// </summary>
    public String ValueToString(Decimal Value) {
        String Result;
        if (DecimalSeparatorAdded) {
            Result = Value.ToString();
            if (ValueText[ValueText.Length - 1] == NumberDecimalSeparator) {
                Result = Result + NumberDecimalSeparator.ToString();
            }
            for (Int32 Counter = ValueText.Length - 1; Counter >= 0; Counter--) {
                if ((Value == 0) && (ValueText[Counter] == '0')) {
                    Result = Result + ValueText[Counter].ToString();
                } else {
                    if (ValueText[Counter] != NumberDecimalSeparator) {
                        break;
                    } else {
                        if (ValueText[ValueText.Length - 1] != NumberDecimalSeparator) {
                            Result = Result.Insert(Counter, ValueText[Counter].ToString());
                        }
                        break;
                    }
                }
            }
        } else {
            Result = String.Format("{0:#,##0}", Value);
        }
        return Result;
    }

    public void SetDecimalSeparatorAdded(Decimal Value) {
        // Math.Round on decimal rounds to the nearest integer, so any fractional part sets the
        // flag: 2.5 gives true and 3 gives false.
        DecimalSeparatorAdded = System.Math.Round(Value) != Value;
    }

    public void AddToLog(String Value) {
        lstLog.Items.Add(Value);
        // Selecting the last item scrolls the list to the newest entry.
        lstLog.SelectedIndex = lstLog.Items.Count - 1;
    }

    public static bool IsInNumericChars(Char Value) {
        // Any character of NumericChars matches, including the minus sign and the separator.
        return CUtils.Contains(NumericChars, Value);
    }

    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the buttons, labels, rate lists and log, and wires the button clicks. All digit
    /// buttons are wired to btnNumber_Click. The point button's "." caption is replaced in OnLoad,
    /// and btnEqual is the form's AcceptButton.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CCalculatorForm));
        this.btnChangeSign = new System.Windows.Forms.Button();
        this.btnNum7 = new System.Windows.Forms.Button();
        this.btnMultiply = new System.Windows.Forms.Button();
        this.btnNum4 = new System.Windows.Forms.Button();
        this.btnClear = new System.Windows.Forms.Button();
        this.btnPoint = new System.Windows.Forms.Button();
        this.btnNum2 = new System.Windows.Forms.Button();
        this.btnNum1 = new System.Windows.Forms.Button();
        this.btnNum9 = new System.Windows.Forms.Button();
        this.btnNum8 = new System.Windows.Forms.Button();
        this.btnNum0 = new System.Windows.Forms.Button();
        this.btnNum6 = new System.Windows.Forms.Button();
        this.btnNum5 = new System.Windows.Forms.Button();
        this.btnNum3 = new System.Windows.Forms.Button();
        this.cmbCurrencies = new System.Windows.Forms.ComboBox();
        this.cmbExchangeCurrencies = new System.Windows.Forms.ComboBox();
        this.btnClearCurrent = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnDivide = new System.Windows.Forms.Button();
        this.btnSubtract = new System.Windows.Forms.Button();
        this.btnAdd = new System.Windows.Forms.Button();
        this.btnAddMemory = new System.Windows.Forms.Button();
        this.btnSubtractMemory = new System.Windows.Forms.Button();
        this.btnClearMemory = new System.Windows.Forms.Button();
        this.btnReadMemory = new System.Windows.Forms.Button();
        this.btnPercentage = new System.Windows.Forms.Button();
        this.btnCalculateExchange = new System.Windows.Forms.Button();
        this.btnCopyExchange = new System.Windows.Forms.Button();
        this.btnEqual = new System.Windows.Forms.Button();
        this.lstLog = new System.Windows.Forms.ListBox();
        this.lblExchangeValue = new System.Windows.Forms.Label();
        this.lblValue = new System.Windows.Forms.Label();
        this.btnModule = new System.Windows.Forms.Button();
        this.btnCopyValue = new System.Windows.Forms.Button();
        this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
        this.FormLayoutHandler = new Framework.Windows.LayoutHandler.CFormLayoutHandler();
        this.SuspendLayout();
        // btnChangeSign
        this.btnChangeSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
        this.btnChangeSign.Location = new System.Drawing.Point(104, 312);
        this.btnChangeSign.Name = "btnChangeSign";
        this.btnChangeSign.Size = new System.Drawing.Size(40, 32);
        this.btnChangeSign.TabIndex = 19;
        this.btnChangeSign.Text = "+-";
        this.ttToolTip.SetToolTip(this.btnChangeSign, "İşareti Değiştir");
        this.btnChangeSign.Click += new System.EventHandler(this.btnChangeSign_Click);
        // btnNum7
        this.btnNum7.Location = new System.Drawing.Point(8, 192);
        this.btnNum7.Name = "btnNum7";
        this.btnNum7.Size = new System.Drawing.Size(40, 32);
        this.btnNum7.TabIndex = 8;
        this.btnNum7.Text = "7";
        this.btnNum7.Click += new System.EventHandler(this.btnNumber_Click);
        // btnMultiply
        this.btnMultiply.Location = new System.Drawing.Point(152, 192);
        this.btnMultiply.Name = "btnMultiply";
        this.btnMultiply.Size = new System.Drawing.Size(40, 32);
        this.btnMultiply.TabIndex = 21;
        this.btnMultiply.Text = "X";
        this.ttToolTip.SetToolTip(this.btnMultiply, "Çarp");
        this.btnMultiply.Click += new System.EventHandler(this.btnMultiply_Click);
        // btnNum4
        this.btnNum4.Location = new System.Drawing.Point(8, 232);
        this.btnNum4.Name = "btnNum4";
        this.btnNum4.Size = new System.Drawing.Size(40, 32);
        this.btnNum4.TabIndex = 11;
        this.btnNum4.Text = "4";
        this.btnNum4.Click += new System.EventHandler(this.btnNumber_Click);
        // btnClear
        this.btnClear.Location = new System.Drawing.Point(8, 152);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(40, 32);
        this.btnClear.TabIndex = 5;
        this.btnClear.Text = "C";
        this.ttToolTip.SetToolTip(this.btnClear, "Temizle");
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        // btnPoint
        this.btnPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
        this.btnPoint.Location = new System.Drawing.Point(8, 312);
        this.btnPoint.Name = "btnPoint";
        this.btnPoint.Size = new System.Drawing.Size(40, 32);
        this.btnPoint.TabIndex = 18;
        this.btnPoint.Text = ".";
        this.btnPoint.Click += new System.EventHandler(this.btnPoint_Click);
        // btnNum2
        this.btnNum2.Location = new System.Drawing.Point(56, 272);
        this.btnNum2.Name = "btnNum2";
        this.btnNum2.Size = new System.Drawing.Size(40, 32);
        this.btnNum2.TabIndex = 15;
        this.btnNum2.Text = "2";
        this.btnNum2.Click += new System.EventHandler(this.btnNumber_Click);
        // btnNum1
        this.btnNum1.Location = new System.Drawing.Point(8, 272);
        this.btnNum1.Name = "btnNum1";
        this.btnNum1.Size = new System.Drawing.Size(40, 32);
        this.btnNum1.TabIndex = 14;
        this.btnNum1.Text = "1";
        this.btnNum1.Click += new System.EventHandler(this.btnNumber_Click);
        // btnNum9
        this.btnNum9.Location = new System.Drawing.Point(104, 192);
        this.btnNum9.Name = "btnNum9";
        this.btnNum9.Size = new System.Drawing.Size(40, 32);
        this.btnNum9.TabIndex = 10;
        this.btnNum9.Text = "9";
        this.btnNum9.Click += new System.EventHandler(this.btnNumber_Click);
        // btnNum8
        this.btnNum8.Location = new System.Drawing.Point(56, 192);
        this.btnNum8.Name = "btnNum8";
        this.btnNum8.Size = new System.Drawing.Size(40, 32);
        this.btnNum8.TabIndex = 9;
        this.btnNum8.Text = "8";
        this.btnNum8.Click += new System.EventHandler(this.btnNumber_Click);
        // btnNum0
        this.btnNum0.Location = new System.Drawing.Point(56, 312);
        this.btnNum0.Name = "btnNum0";
        this.btnNum0.Size = new System.Drawing.Size(40, 32);
        this.btnNum0.TabIndex = 17;
        this.btnNum0.Text = "0";
        this.btnNum0.Click += new System.EventHandler(this.btnNumber_Click);
        // btnNum6
        this.btnNum6.Location = new System.Drawing.Point(104, 232);
        this.btnNum6.Name = "btnNum6";
        this.btnNum6.Size = new System.Drawing.Size(40, 32);
        this.btnNum6.TabIndex = 13;
        this.btnNum6.Text = "6";
        this.btnNum6.Click += new System.EventHandler(this.btnNumber_Click);
        // btnNum5
        this.btnNum5.Location = new System.Drawing.Point(56, 232);
        this.btnNum5.Name = "btnNum5";
        this.btnNum5.Size = new System.Drawing.Size(40, 32);
        this.btnNum5.TabIndex = 12;
        this.btnNum5.Text = "5";
        this.btnNum5.Click += new System.EventHandler(this.btnNumber_Click);
        // btnNum3
        this.btnNum3.Location = new System.Drawing.Point(104, 272);
        this.btnNum3.Name = "btnNum3";
        this.btnNum3.Size = new System.Drawing.Size(40, 32);
        this.btnNum3.TabIndex = 16;
        this.btnNum3.Text = "3";
        this.btnNum3.Click += new System.EventHandler(this.btnNumber_Click);
        // cmbCurrencies
        this.cmbCurrencies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCurrencies.Location = new System.Drawing.Point(224, 8);
        this.cmbCurrencies.Name = "cmbCurrencies";
        this.cmbCurrencies.Size = new System.Drawing.Size(64, 21);
        this.cmbCurrencies.TabIndex = 2;
        this.ttToolTip.SetToolTip(this.cmbCurrencies, "Döviz Tipi");
        // cmbExchangeCurrencies
        this.cmbExchangeCurrencies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbExchangeCurrencies.Location = new System.Drawing.Point(224, 40);
        this.cmbExchangeCurrencies.Name = "cmbExchangeCurrencies";
        this.cmbExchangeCurrencies.Size = new System.Drawing.Size(64, 21);
        this.cmbExchangeCurrencies.TabIndex = 4;
        this.ttToolTip.SetToolTip(this.cmbExchangeCurrencies, "Çevirilecek Döviz Tipi");
        // btnClearCurrent
        this.btnClearCurrent.Location = new System.Drawing.Point(56, 152);
        this.btnClearCurrent.Name = "btnClearCurrent";
        this.btnClearCurrent.Size = new System.Drawing.Size(40, 32);
        this.btnClearCurrent.TabIndex = 6;
        this.btnClearCurrent.Text = "CE";
        this.ttToolTip.SetToolTip(this.btnClearCurrent, "Değeri Sil");
        this.btnClearCurrent.Click += new System.EventHandler(this.btnClearCurrent_Click);
        // btnDelete
        this.btnDelete.Location = new System.Drawing.Point(104, 152);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(40, 32);
        this.btnDelete.TabIndex = 7;
        this.btnDelete.Text = "<-";
        this.ttToolTip.SetToolTip(this.btnDelete, "Son Rakamı Sil");
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // btnDivide
        this.btnDivide.Location = new System.Drawing.Point(152, 152);
        this.btnDivide.Name = "btnDivide";
        this.btnDivide.Size = new System.Drawing.Size(40, 32);
        this.btnDivide.TabIndex = 20;
        this.btnDivide.Text = "/";
        this.ttToolTip.SetToolTip(this.btnDivide, "Böl");
        this.btnDivide.Click += new System.EventHandler(this.btnDivide_Click);
        // btnSubtract
        this.btnSubtract.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
        this.btnSubtract.Location = new System.Drawing.Point(152, 232);
        this.btnSubtract.Name = "btnSubtract";
        this.btnSubtract.Size = new System.Drawing.Size(40, 32);
        this.btnSubtract.TabIndex = 22;
        this.btnSubtract.Text = "-";
        this.ttToolTip.SetToolTip(this.btnSubtract, "Çıkar");
        this.btnSubtract.Click += new System.EventHandler(this.btnSubtract_Click);
        // btnAdd
        this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
        this.btnAdd.Location = new System.Drawing.Point(152, 272);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(40, 32);
        this.btnAdd.TabIndex = 23;
        this.btnAdd.Text = "+";
        this.ttToolTip.SetToolTip(this.btnAdd, "Topla");
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // btnAddMemory
        this.btnAddMemory.Location = new System.Drawing.Point(200, 152);
        this.btnAddMemory.Name = "btnAddMemory";
        this.btnAddMemory.Size = new System.Drawing.Size(40, 32);
        this.btnAddMemory.TabIndex = 25;
        this.btnAddMemory.Text = "M+";
        this.ttToolTip.SetToolTip(this.btnAddMemory, "Hafızaya Topla");
        this.btnAddMemory.Click += new System.EventHandler(this.btnAddMemory_Click);
        // btnSubtractMemory
        this.btnSubtractMemory.Location = new System.Drawing.Point(200, 192);
        this.btnSubtractMemory.Name = "btnSubtractMemory";
        this.btnSubtractMemory.Size = new System.Drawing.Size(40, 32);
        this.btnSubtractMemory.TabIndex = 26;
        this.btnSubtractMemory.Text = "M-";
        this.ttToolTip.SetToolTip(this.btnSubtractMemory, "Hafızadan Çıkar");
        this.btnSubtractMemory.Click += new System.EventHandler(this.btnSubtractMemory_Click);
        // btnClearMemory
        this.btnClearMemory.Location = new System.Drawing.Point(200, 232);
        this.btnClearMemory.Name = "btnClearMemory";
        this.btnClearMemory.Size = new System.Drawing.Size(40, 32);
        this.btnClearMemory.TabIndex = 27;
        this.btnClearMemory.Text = "MC";
        this.ttToolTip.SetToolTip(this.btnClearMemory, "Hafızayı Temizle");
        this.btnClearMemory.Click += new System.EventHandler(this.btnClearMemory_Click);
        // btnReadMemory
        this.btnReadMemory.Location = new System.Drawing.Point(200, 272);
        this.btnReadMemory.Name = "btnReadMemory";
        this.btnReadMemory.Size = new System.Drawing.Size(40, 32);
        this.btnReadMemory.TabIndex = 28;
        this.btnReadMemory.Text = "MR";
        this.ttToolTip.SetToolTip(this.btnReadMemory, "Hafızadan Oku");
        this.btnReadMemory.Click += new System.EventHandler(this.btnReadMemory_Click);
        // btnPercentage
        this.btnPercentage.Location = new System.Drawing.Point(152, 312);
        this.btnPercentage.Name = "btnPercentage";
        this.btnPercentage.Size = new System.Drawing.Size(40, 32);
        this.btnPercentage.TabIndex = 24;
        this.btnPercentage.Text = "%";
        this.ttToolTip.SetToolTip(this.btnPercentage, "Yüzde");
        this.btnPercentage.Click += new System.EventHandler(this.btnPercentage_Click);
        // btnCalculateExchange
        this.btnCalculateExchange.Location = new System.Drawing.Point(248, 192);
        this.btnCalculateExchange.Name = "btnCalculateExchange";
        this.btnCalculateExchange.Size = new System.Drawing.Size(40, 32);
        this.btnCalculateExchange.TabIndex = 30;
        this.btnCalculateExchange.Text = "DH";
        this.ttToolTip.SetToolTip(this.btnCalculateExchange, "Döviz Değerini Hesapla");
        this.btnCalculateExchange.Click += new System.EventHandler(this.btnCalculateExchange_Click);
        // btnCopyExchange
        this.btnCopyExchange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnCopyExchange.Location = new System.Drawing.Point(248, 272);
        this.btnCopyExchange.Name = "btnCopyExchange";
        this.btnCopyExchange.Size = new System.Drawing.Size(40, 32);
        this.btnCopyExchange.TabIndex = 32;
        this.btnCopyExchange.Text = "C$";
        this.ttToolTip.SetToolTip(this.btnCopyExchange, "Döviz Değerini Hafızaya Kopyala");
        this.btnCopyExchange.Click += new System.EventHandler(this.btnCopyExchange_Click);
        // btnEqual
        this.btnEqual.Location = new System.Drawing.Point(200, 312);
        this.btnEqual.Name = "btnEqual";
        this.btnEqual.Size = new System.Drawing.Size(88, 32);
        this.btnEqual.TabIndex = 33;
        this.btnEqual.Text = "=";
        this.ttToolTip.SetToolTip(this.btnEqual, "Sonuç");
        this.btnEqual.Click += new System.EventHandler(this.btnEqual_Click);
        // lstLog
        this.lstLog.IntegralHeight = false;
        this.lstLog.Location = new System.Drawing.Point(8, 72);
        this.lstLog.Name = "lstLog";
        this.lstLog.ScrollAlwaysVisible = true;
        this.lstLog.Size = new System.Drawing.Size(280, 72);
        this.lstLog.TabIndex = 0;
        this.ttToolTip.SetToolTip(this.lstLog, "Yapılan İşlemler");
        // lblExchangeValue
        this.lblExchangeValue.BackColor = System.Drawing.Color.White;
        this.lblExchangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblExchangeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
        this.lblExchangeValue.ForeColor = System.Drawing.Color.Black;
        this.lblExchangeValue.Location = new System.Drawing.Point(8, 40);
        this.lblExchangeValue.Name = "lblExchangeValue";
        this.lblExchangeValue.Size = new System.Drawing.Size(208, 20);
        this.lblExchangeValue.TabIndex = 3;
        this.lblExchangeValue.Text = "0";
        this.lblExchangeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.ttToolTip.SetToolTip(this.lblExchangeValue, "Döviz Değeri");
        // lblValue
        this.lblValue.BackColor = System.Drawing.Color.White;
        this.lblValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
        this.lblValue.ForeColor = System.Drawing.Color.Black;
        this.lblValue.Location = new System.Drawing.Point(8, 8);
        this.lblValue.Name = "lblValue";
        this.lblValue.Size = new System.Drawing.Size(208, 20);
        this.lblValue.TabIndex = 1;
        this.lblValue.Text = "0";
        this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.ttToolTip.SetToolTip(this.lblValue, "Değer");
        // btnModule
        this.btnModule.Location = new System.Drawing.Point(248, 152);
        this.btnModule.Name = "btnModule";
        this.btnModule.Size = new System.Drawing.Size(40, 32);
        this.btnModule.TabIndex = 29;
        this.btnModule.Text = "M";
        this.ttToolTip.SetToolTip(this.btnModule, "Kalan");
        this.btnModule.Click += new System.EventHandler(this.btnModule_Click);
        // btnCopyValue
        this.btnCopyValue.Location = new System.Drawing.Point(248, 232);
        this.btnCopyValue.Name = "btnCopyValue";
        this.btnCopyValue.Size = new System.Drawing.Size(40, 32);
        this.btnCopyValue.TabIndex = 31;
        this.btnCopyValue.Text = "CT";
        this.ttToolTip.SetToolTip(this.btnCopyValue, "Değeri Hafızaya Kopyala");
        this.btnCopyValue.Click += new System.EventHandler(this.btnCopyValue_Click);
        // FormLayoutHandler
        ((Framework.Windows.LayoutHandler.CBaseLayoutHandler)(this.FormLayoutHandler)).Form = this;
        // CCalculatorForm
        this.AcceptButton = this.btnEqual;
        this.ClientSize = new System.Drawing.Size(298, 351);
        this.Controls.Add(this.btnCopyValue);
        this.Controls.Add(this.btnModule);
        this.Controls.Add(this.lblExchangeValue);
        this.Controls.Add(this.lblValue);
        this.Controls.Add(this.lstLog);
        this.Controls.Add(this.btnEqual);
        this.Controls.Add(this.btnCopyExchange);
        this.Controls.Add(this.btnCalculateExchange);
        this.Controls.Add(this.btnPercentage);
        this.Controls.Add(this.btnReadMemory);
        this.Controls.Add(this.btnClearMemory);
        this.Controls.Add(this.btnSubtractMemory);
        this.Controls.Add(this.btnAddMemory);
        this.Controls.Add(this.btnAdd);
        this.Controls.Add(this.btnSubtract);
        this.Controls.Add(this.btnDivide);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.btnClearCurrent);
        this.Controls.Add(this.cmbExchangeCurrencies);
        this.Controls.Add(this.cmbCurrencies);
        this.Controls.Add(this.btnNum3);
        this.Controls.Add(this.btnChangeSign);
        this.Controls.Add(this.btnNum7);
        this.Controls.Add(this.btnMultiply);
        this.Controls.Add(this.btnNum4);
        this.Controls.Add(this.btnClear);
        this.Controls.Add(this.btnPoint);
        this.Controls.Add(this.btnNum2);
        this.Controls.Add(this.btnNum1);
        this.Controls.Add(this.btnNum9);
        this.Controls.Add(this.btnNum8);
        this.Controls.Add(this.btnNum0);
        this.Controls.Add(this.btnNum6);
        this.Controls.Add(this.btnNum5);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.Name = "CCalculatorForm";
        this.Text = "Hesap Makinesi";
        this.ResumeLayout(false);
    }
    #endregion
}

}
