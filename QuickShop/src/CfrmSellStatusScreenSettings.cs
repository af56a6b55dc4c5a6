/*
 * Shows and edits the settings for the sell status screen, and writes them back only when the user
 * confirms with OK. The constructor builds the controls and then calls OnCreateForm, which fills
 * the lists and copies every stored value from the shared CSellStatusScreenSettings object into
 * the controls. The three list color objects are edited as private copies, so the colors and fonts
 * tab never touches the stored settings directly. btnOk_Click reads every control back into
 * Settings, copies the three color objects again and calls Save. Cancel only closes the form, so
 * any edits are dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
    public class CfrmSellStatusScreenSettings : CfrmBaseForm
    {
        #region Members

        /// <summary>
        /// Entries are read by CColorIndexes position, so their order must match that enum; they
        /// are also the exact item texts that lbObjects_SelectedIndexChanged compares against.
        /// </summary>
        private static string[] ColorIndexNames = new string[]
        {
            "Liste", "Ara Toplam", "Genel Toplam"
        };

        /// <summary>
        /// Used only as an index into ColorIndexNames; adding a member also needs a matching name,
        /// a CListColor field and a branch in lbObjects_SelectedIndexChanged.
        /// </summary>
        private enum CColorIndexes
        {
            Items,
            SubTotals,
            GrandTotal
        };

        #endregion Members

        #region Constructors

        /// <summary>
        /// InitializeComponent must run before OnCreateForm, because OnCreateForm reads and sets
        /// the designer-created controls.
        /// </summary>
        public CfrmSellStatusScreenSettings()
        {
            InitializeComponent();

            OnCreateForm();
        }

        #endregion Constructors

        #region Dispose

        /// <summary>
        /// Only the designer's components container (which owns the tooltip) is disposed here; the
        /// controls are disposed by the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Control Event Handlers

        #region Buttons

        /// <summary>
        /// Writes the state of every tab back into Settings and persists it with Save before
        /// closing with OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            #region Get Proccess

            #region General Page

            // A new array is sized to the checked count, so no checked branch gives an empty array
            // rather than null.
            Settings.Branches = new Int32[lbBranches.CheckedItems.Count];

            // Every item was added as a CBranchInfo in OnCreateForm, so the cast yields the branch
            // number of each checked row in list order.
            for (Int32 i = 0; i < lbBranches.CheckedItems.Count; i++)
                Settings.Branches[i] = (lbBranches.CheckedItems[i] as CBranchInfo).BranchNo;

            Settings.GroupByUser = chkGroupByUser.Checked;
            Settings.GroupByPayment = chkGroupByPayment.Checked;

            Settings.ShowUserName = chkShowUserName.Checked;
            Settings.ShowPaymentType = chkShowPaymentType.Checked;
            Settings.ShowBranchName = chkShowBranchName.Checked;

            Settings.ShowItemName = chkShowItemName.Checked;

            Settings.ShowSellAmount = chkShowSellAmount.Checked;
            Settings.ShowSellTotal = chkShowSellTotal.Checked;

            Settings.ShowReturnAmount = chkShowReturnAmount.Checked;
            Settings.ShowReturnTotal = chkShowReturnTotal.Checked;

            Settings.ShowNetSellAmount = chkShowNetSellAmount.Checked;
            Settings.ShowNetSellTotal = chkShowNetSellTotal.Checked;

            // The print font is held only on btnPrintFont; btnPrintFont_Click changes it and this
            // line stores it.
            Settings.PrintInfo.Font = new CFont(btnPrintFont.Font);
            Settings.PrintInfo.PaperWidth = (Int32)udPaperWidth.Value;
            Settings.PrintInfo.PaperHeight = (Int32)udPaperHeight.Value;
            // The combo index is cast straight to Orientation, so the order of
            // CDefinitions.Orientations must follow the enum values; OnCreateForm relies on the
            // same mapping in reverse.
            Settings.PrintInfo.Orientation = (Orientation)cmbOrientation.SelectedIndex;

            Settings.PrintInfo.RowSpace = (Single)udRowSpace.Value;
            Settings.PrintInfo.PaperLeftSpace = (Single)udPaperLeftSpace.Value;
            Settings.PrintInfo.PaperTopSpace = (Single)udPaperTopSpace.Value;
            Settings.PrintInfo.LeftSpace = (Single)udLeftSpace.Value;
            Settings.PrintInfo.TopSpace = (Single)udTopSpace.Value;

            Settings.PrintInfo.ScaleWidth = chkScaleWidth.Checked;
            Settings.PrintInfo.PrintToContinuousPaper = chkPrintToContinuousPaper.Checked;
            Settings.PrintInfo.UseListFontStyle = chkUseListFontStyle.Checked;

            Settings.AutoRefresh = chkAutoRefresh.Checked;
            // The trackbar value is in seconds, kept within 10 to 3600 by the designer settings.
            Settings.AutoRefreshWaitTime = tbAutoRefreshWaitTime.Value;

            // Copies are stored so the form's working objects stay separate from the saved
            // settings after this dialog closes.
            Settings.ItemsColor = ItemsColor.Copy();
            Settings.SubTotalsColor = SubTotalsColor.Copy();
            Settings.GrandTotalColor = GrandTotalColor.Copy();
            Settings.ConvertCurrencyPriceToTL = chkConvertCurrencyPriceToTL.Checked;

            #endregion General Page

            #endregion Get Proccess

            // Save runs only after every field is assigned, so the saved settings match the dialog
            // as a whole.
            Settings.Save();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Nothing is written back, so color and font edits made on the working copies are lost.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Buttons

        #region Groups Page

        /// <summary>
        /// The wait time controls are usable only while auto refresh is checked; OnCreateForm also
        /// calls this directly to set the first state.
        /// </summary>
        private void chkAutoRefresh_CheckedChanged(object sender, System.EventArgs e)
        {
            lblAutoRefreshWaitTime.Enabled = chkAutoRefresh.Checked;
            tbAutoRefreshWaitTime.Enabled = chkAutoRefresh.Checked;
            lblAutoRefreshWaitTimeValue.Enabled = chkAutoRefresh.Checked;
        }

        #endregion Groups

        #region Printing Options

        #region Custom Page Size

        /// <summary>
        /// Opens the paper chooser with a temporary PrintDocument and the current size, and copies
        /// both width and height back on OK. The returned values must lie within the 1 to
        /// Int32.MaxValue range set in OnCreateForm, or the NumericUpDown setter throws.
        /// </summary>
        private void btnChoosePaperWidth_Click(object sender, System.EventArgs e)
        {
            using (PrintDocument printDocument = new PrintDocument())
            {
                using (CfrmChoosePaper frmChoosePaper = new CfrmChoosePaper(printDocument, (Int32)udPaperWidth.Value, (Int32)udPaperHeight.Value))
                {
                    if (frmChoosePaper.ShowDialog(this) == DialogResult.OK)
                    {
                        udPaperWidth.Value = (decimal)frmChoosePaper.PaperWidth;
                        udPaperHeight.Value = (decimal)frmChoosePaper.PaperHeight;
                    }
                }
            }
        }

        /// <summary>
        /// Both paper buttons open the same chooser; sender and e are not read, so nulls are
        /// passed.
        /// </summary>
        private void btnChoosePaperHeight_Click(object sender, System.EventArgs e)
        {
            btnChoosePaperWidth_Click(null, null);
        }

        #endregion Custom Page Size

        /// <summary>
        /// Points SelectedColor at the working color object named by the selected list text, then
        /// shows its colors and font on the buttons.
        /// </summary>
        private void lbObjects_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The three checks are independent comparisons; for the items added in OnCreateForm
            // exactly one of them matches.
            SelectedColor = null;

            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(Int32)CColorIndexes.Items]))
                SelectedColor = ItemsColor;

            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(Int32)CColorIndexes.SubTotals]))
                SelectedColor = SubTotalsColor;

            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(Int32)CColorIndexes.GrandTotal]))
                SelectedColor = GrandTotalColor;

            // Each color button's background holds the current value; Color_Click reads
            // control.BackColor as the color dialog's starting color.
            CCommon.SetControlBackColor(btnTextColor, SelectedColor.ForeColor.ToColor());
            CCommon.SetControlBackColor(btnBackColor, SelectedColor.BackColor.ToColor());
            CCommon.SetControlBackColor(btnAlternativeBackColor, SelectedColor.AlternativeBackColor.ToColor());
            // btnFont shows the selected font itself, and Font_Click reads control.Font as the
            // dialog's starting font.
            btnFont.Font = SelectedColor.Font.ToFont();
        }

        /// <summary>
        /// Shared by the text, back and alternative back color buttons; it paints the clicked
        /// button and changes the matching color on SelectedColor, which is a working copy until
        /// OK.
        /// </summary>
        private void Color_Click(object sender, System.EventArgs e)
        {
            Control control = (Control)sender;

            cdColorDialog.Color = control.BackColor;

            if (cdColorDialog.ShowDialog(this) == DialogResult.OK)
            {
                CCommon.SetControlBackColor(control, cdColorDialog.Color);

                // The clicked button is found by reference, not by name or text.
                if (control == btnTextColor)
                    SelectedColor.ForeColor = new CColor(cdColorDialog.Color);
                else
                    if (control == btnBackColor)
                        SelectedColor.BackColor = new CColor(cdColorDialog.Color);
                    else
                        if (control == btnAlternativeBackColor)
                            SelectedColor.AlternativeBackColor = new CColor(cdColorDialog.Color);
            }
        }

        /// <summary>
        /// Wired only to btnFont; it keeps the button font and SelectedColor.Font in step.
        /// </summary>
        private void Font_Click(object sender, System.EventArgs e)
        {
            Control control = (Control)sender;

            fdFontDialog.Font = control.Font;

            if (fdFontDialog.ShowDialog(this) == DialogResult.OK)
            {
                control.Font = fdFontDialog.Font;
                SelectedColor.Font = new CFont(fdFontDialog.Font);
            }
        }

        #endregion Printing Options

        /// <summary>
        /// After a Yes, replaces all three working color objects with defaults; ItemsColor uses a
        /// new CListColor while the totals use the static default getters.
        /// </summary>
        private void btnDefaultColors_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, CRegional.SellStatusScreenSettings_Messages[0][CCommon.LanguageIndex],
                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            ItemsColor = new CListColor();
            SubTotalsColor = CSellStatusScreenSettings.GetDefaultSubTotalsColor();
            GrandTotalColor = CSellStatusScreenSettings.GetDefaultGrandTotalColor();

            // SelectedColor still points at a replaced object, so the handler is rerun to point it
            // at the new one and repaint the buttons; without it, later edits would go to an
            // object that is no longer kept.
            lbObjects_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Changes only the button's font; btnOk_Click stores it into PrintInfo.Font.
        /// </summary>
        private void btnPrintFont_Click(object sender, EventArgs e)
        {
            fdFontDialog.Font = btnPrintFont.Font;

            if (fdFontDialog.ShowDialog(this) == DialogResult.OK)
                btnPrintFont.Font = fdFontDialog.Font;
        }

        /// <summary>
        /// Converts seconds to milliseconds for the label text, so a value of 90 passes 90000 to
        /// CUtils.GetTimeText.
        /// </summary>
        private void tbAutoRefreshWaitTime_ValueChanged(object sender, EventArgs e)
        {
            lblAutoRefreshWaitTimeValue.Text = CUtils.GetTimeText(tbAutoRefreshWaitTime.Value * 1000);
        }

        /// <summary>
        /// Checks every branch through the helper; the result is read only when OK is pressed.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            CWindowsHelper.CheckListBox(lbBranches, true);
        }

        private void btnUnCheckAll_Click(object sender, EventArgs e)
        {
            CWindowsHelper.CheckListBox(lbBranches, false);
        }
        #endregion Control Event Handlers

        #region Proccess

        #region Proccess Methods

        /// <summary>
        /// Sets the index only when it is below the item count, and otherwise leaves the current
        /// selection unchanged. With two orientations, a stored index of 2 is ignored.
        /// </summary>
        public void SetSelectedIndex(ComboBox ComboBox, Int32 SelectedIndex)
        {
            if (SelectedIndex < ComboBox.Items.Count)
                ComboBox.SelectedIndex = SelectedIndex;
        }

        #endregion Proccess Methods

        #region Create

        /// <summary>
        /// Pos moves through CRegional.SellStatusScreenSettings one entry per call, so the order of
        /// calls must match the text array; adding a control anywhere shifts every later text by
        /// one.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            Int32 Pos = 0;

            CCommon.SetObjectText(this, CRegional.SellStatusScreenSettings[Pos++]);

            CCommon.SetObjectText(tpAutoRefreshScreen, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkAutoRefresh, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblAutoRefreshWaitTime, CRegional.SellStatusScreenSettings[Pos++]);

            CCommon.SetObjectText(tpBranches, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblBranches, CRegional.SellStatusScreenSettings[Pos++]);

            CCommon.SetObjectText(tpOrders, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowBranchName, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowItemName, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowSellAmount, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowSellTotal, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowReturnAmount, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowReturnTotal, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowNetSellAmount, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkShowNetSellTotal, CRegional.SellStatusScreenSettings[Pos++]);

            CCommon.SetObjectText(tpPrint, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblFont, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblPaperWidth, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblPaperHeight, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblOrientation, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblRowSpace, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkPrintToContinuousPaper, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(btnPrintFont, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblPaperLeftSpace, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblPaperTopSpace, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblLeftSpace, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(lblTopSpace, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkScaleWidth, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(chkUseListFontStyle, CRegional.SellStatusScreenSettings[Pos++]);

            CCommon.SetObjectText(tpColorsAndFonts, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(btnTextColor, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(btnBackColor, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(btnAlternativeBackColor, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(btnFont, CRegional.SellStatusScreenSettings[Pos++]);
            CCommon.SetObjectText(btnDefaultColors, CRegional.SellStatusScreenSettings[Pos++]);


            // OK and Cancel take their texts from the common button array, entries 0 and 1.
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }

        /// <summary>
        /// Fills the controls from Settings; the order of steps matters, as the comments below
        /// explain.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();
            #region Colors and Fonts

            // Items are added in CColorIndexes order as the exact strings that
            // lbObjects_SelectedIndexChanged compares against.
            lbObjects.Items.Clear();

            for (Int32 i = 0; i < ColorIndexNames.Length; i++)
                lbObjects.Items.Add(ColorIndexNames[i]);
            #endregion Colors and Fonts

            #region Print Options

            // The designer leaves Maximum at 0 for the paper size, row space and paper margin
            // boxes, so the limits must be widened here before the stored values are assigned
            // further down, or those assignments throw.
            udPaperWidth.Maximum = Int32.MaxValue;
            udPaperWidth.Minimum = 1;

            udPaperHeight.Maximum = Int32.MaxValue;
            udPaperHeight.Minimum = 1;

            udRowSpace.Maximum = Decimal.MaxValue;
            udPaperLeftSpace.Maximum = Decimal.MaxValue;
            udPaperTopSpace.Maximum = Decimal.MaxValue;
            udLeftSpace.Maximum = Decimal.MaxValue;
            udTopSpace.Maximum = Decimal.MaxValue;

            // The localized orientation names must keep the Orientation enum order, because the
            // index is cast to and from that enum.
            cmbOrientation.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.Orientations, CCommon.LanguageIndex);
            #endregion Print Options

            #region Branch Page

            // Branches are read in the current order of the DefaultView, each starting unchecked;
            // BranchNo and BranchName must hold Int32 and String, as the direct casts throw on any
            // other value.
            for (Int32 i = 0; i < CCommon.dtBranches.DefaultView.Count; i++)
            {
                CBranchInfo branchInfo = new CBranchInfo((Int32)CCommon.dtBranches.DefaultView[i]["BranchNo"],
                (String)CCommon.dtBranches.DefaultView[i]["BranchName"]);

                lbBranches.Items.Add(branchInfo, false);
            }

            // A null Branches array leaves every branch unchecked; saved numbers with no row in
            // the table are skipped.
            if (Settings.Branches != null)
            {
                for (Int32 i = 0; i < lbBranches.Items.Count; i++)
                {
                    if (CUtils.Contains(Settings.Branches, (lbBranches.Items[i] as CBranchInfo).BranchNo))
                        lbBranches.SetItemChecked(i, true);
                }
            }
            #endregion Branch Page

            #region Groups Page

            chkGroupByUser.Checked = Settings.GroupByUser;
            chkGroupByPayment.Checked = Settings.GroupByPayment;

            #endregion Groups Page

            #region Orders Page

            chkShowUserName.Checked = Settings.ShowUserName;
            chkShowPaymentType.Checked = Settings.ShowPaymentType;
            chkShowBranchName.Checked = Settings.ShowBranchName;

            chkShowItemName.Checked = Settings.ShowItemName;

            chkShowSellAmount.Checked = Settings.ShowSellAmount;
            chkShowSellTotal.Checked = Settings.ShowSellTotal;

            chkShowReturnAmount.Checked = Settings.ShowReturnAmount;
            chkShowReturnTotal.Checked = Settings.ShowReturnTotal;

            chkShowNetSellAmount.Checked = Settings.ShowNetSellAmount;
            chkShowNetSellTotal.Checked = Settings.ShowNetSellTotal;

            #endregion Orders Page

            #region Print Options

            btnPrintFont.Font = Settings.PrintInfo.Font.ToFont();
            udPaperWidth.Value = Settings.PrintInfo.PaperWidth;
            udPaperHeight.Value = Settings.PrintInfo.PaperHeight;
            // Goes through SetSelectedIndex so a stored value past the list end leaves the
            // selection unchanged.
            SetSelectedIndex(cmbOrientation, (Int32)Settings.PrintInfo.Orientation);

            // Each stored spacing must fall within its box's Minimum and Maximum, because
            // NumericUpDown rejects values outside that range.
            udRowSpace.Value = (Decimal)Settings.PrintInfo.RowSpace;
            udPaperLeftSpace.Value = (Decimal)Settings.PrintInfo.PaperLeftSpace;
            udPaperTopSpace.Value = (Decimal)Settings.PrintInfo.PaperTopSpace;
            udLeftSpace.Value = (Decimal)Settings.PrintInfo.LeftSpace;
            udTopSpace.Value = (Decimal)Settings.PrintInfo.TopSpace;

            chkScaleWidth.Checked = Settings.PrintInfo.ScaleWidth;
            chkPrintToContinuousPaper.Checked = Settings.PrintInfo.PrintToContinuousPaper;
            chkUseListFontStyle.Checked = Settings.PrintInfo.UseListFontStyle;

            #endregion Print Options

            #region Auto Refresh Page

            chkAutoRefresh.Checked = Settings.AutoRefresh;
            // The stored seconds must lie between 10 and 3600, or the TrackBar setter throws.
            tbAutoRefreshWaitTime.Value = Settings.AutoRefreshWaitTime;

            #endregion Auto Refresh Page

            #region Colors and Fonts

            // Working copies for the colors and fonts tab; they must exist before the list
            // selection below, because its handler reads them.
            ItemsColor = Settings.ItemsColor.Copy();
            SubTotalsColor = Settings.SubTotalsColor.Copy();
            GrandTotalColor = Settings.GrandTotalColor.Copy();

            #endregion Colors and Fonts

            #region Other

            chkConvertCurrencyPriceToTL.Checked = Settings.ConvertCurrencyPriceToTL;

            #endregion Other

            // The handler is also called directly so SelectedColor and the buttons are set up even
            // when no selection change event fires.
            lbObjects.SelectedIndex = 0;
            lbObjects_SelectedIndexChanged(null, null);

            // Setting a property to its current value raises no event. For example, a stored wait
            // time of 10 equals the designer value, so ValueChanged would not fire and the label
            // would keep its placeholder text; these calls set the enabled state and the label
            // explicitly.
            chkAutoRefresh_CheckedChanged(null, null);
            tbAutoRefreshWaitTime_ValueChanged(null, null);
        }
        #endregion Create

        #endregion Proccess

        #region Members

        /// <summary>
        /// The field initializer runs before the constructor body, so OnCreateForm and btnOk_Click
        /// both work on the object held by CCommon.SellStatusScreenSettings when the form was
        /// created.
        /// </summary>
        private CSellStatusScreenSettings Settings = CCommon.SellStatusScreenSettings;
        /// <summary>
        /// Working copies edited by the colors and fonts tab; btnDefaultColors_Click replaces them,
        /// and btnOk_Click copies them into Settings.
        /// </summary>
        private CListColor ItemsColor, SubTotalsColor, GrandTotalColor;
        /// <summary>
        /// Refers to one of the three working copies, chosen by lbObjects_SelectedIndexChanged;
        /// Color_Click and Font_Click change it in place.
        /// </summary>
        public CListColor SelectedColor;

        #endregion Members

        #region Designer

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabControl tcTabControl;
        private System.Windows.Forms.Button btnChoosePaperHeight;
        private System.Windows.Forms.Button btnChoosePaperWidth;
        public System.Windows.Forms.ComboBox cmbOrientation;
        private System.Windows.Forms.Label lblOrientation;
        private System.Windows.Forms.Label lblPaperHeight;
        private System.Windows.Forms.NumericUpDown udPaperWidth;
        private System.Windows.Forms.NumericUpDown udPaperHeight;
        private System.Windows.Forms.Label lblPaperWidth;
        private System.Windows.Forms.NumericUpDown udLeftSpace;
        private System.Windows.Forms.NumericUpDown udTopSpace;
        private System.Windows.Forms.Label lblTopSpace;
        private System.Windows.Forms.Label lblLeftSpace;
        private System.Windows.Forms.Label lblPaperTopSpace;
        private System.Windows.Forms.NumericUpDown udPaperLeftSpace;
        private System.Windows.Forms.NumericUpDown udPaperTopSpace;
        private System.Windows.Forms.Label lblPaperLeftSpace;
        private System.Windows.Forms.CheckBox chkScaleWidth;
        private System.Windows.Forms.NumericUpDown udRowSpace;
        private System.Windows.Forms.Label lblRowSpace;
        private System.Windows.Forms.TabPage tpOrders;
        private System.Windows.Forms.CheckBox chkShowBranchName;
        private System.Windows.Forms.CheckBox chkShowSellAmount;
        private System.Windows.Forms.CheckBox chkShowSellTotal;
        private System.Windows.Forms.CheckBox chkShowReturnAmount;
        private System.Windows.Forms.CheckBox chkShowNetSellAmount;
        private System.Windows.Forms.CheckBox chkShowItemName;
        private System.Windows.Forms.TabPage tpColorsAndFonts;
        /// <summary>
        /// Holds the plain strings from ColorIndexNames, not color objects.
        /// </summary>
        private System.Windows.Forms.ListBox lbObjects;
        private System.Windows.Forms.Button btnDefaultColors;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Button btnAlternativeBackColor;
        private System.Windows.Forms.Button btnTextColor;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.ColorDialog cdColorDialog;
        private System.Windows.Forms.FontDialog fdFontDialog;
        private System.Windows.Forms.Button btnPrintFont;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.CheckBox chkShowReturnTotal;
        private System.Windows.Forms.CheckBox chkShowNetSellTotal;
        private System.Windows.Forms.CheckBox chkPrintToContinuousPaper;
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.TabPage tpPrint;
        private System.Windows.Forms.TabPage tpAutoRefreshScreen;
        private System.Windows.Forms.Label lblAutoRefreshWaitTimeValue;
        private System.Windows.Forms.Label lblAutoRefreshWaitTime;
        /// <summary>
        /// Value in seconds, limited to 10 to 3600, shown as text by
        /// tbAutoRefreshWaitTime_ValueChanged.
        /// </summary>
        private System.Windows.Forms.TrackBar tbAutoRefreshWaitTime;
        private System.Windows.Forms.CheckBox chkAutoRefresh;
        private System.Windows.Forms.TabPage tpBranches;
        /// <summary>
        /// Holds only CBranchInfo items, as btnOk_Click and OnCreateForm both cast to that type.
        /// </summary>
        private CheckedListBox lbBranches;
        private Button btnUnCheckAll;
        private Button btnCheckAll;
        private Label lblBranches;
        private CheckBox chkUseListFontStyle;
        private TabPage tpGroupBy;
        private CheckBox chkGroupByPayment;
        private CheckBox chkGroupByUser;
        private CheckBox chkShowPaymentType;
        private CheckBox chkShowUserName;
        private TabPage tpOther;
        private CheckBox chkConvertCurrencyPriceToTL;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates, lays out and wires the controls; the three color buttons share Color_Click, and
        /// btnCancel also carries DialogResult.Cancel, so Esc closes through the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmSellStatusScreenSettings));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tcTabControl = new System.Windows.Forms.TabControl();
            this.tpGroupBy = new System.Windows.Forms.TabPage();
            this.chkGroupByPayment = new System.Windows.Forms.CheckBox();
            this.chkGroupByUser = new System.Windows.Forms.CheckBox();
            this.tpAutoRefreshScreen = new System.Windows.Forms.TabPage();
            this.lblAutoRefreshWaitTimeValue = new System.Windows.Forms.Label();
            this.lblAutoRefreshWaitTime = new System.Windows.Forms.Label();
            this.tbAutoRefreshWaitTime = new System.Windows.Forms.TrackBar();
            this.chkAutoRefresh = new System.Windows.Forms.CheckBox();
            this.tpBranches = new System.Windows.Forms.TabPage();
            this.lblBranches = new System.Windows.Forms.Label();
            this.lbBranches = new System.Windows.Forms.CheckedListBox();
            this.btnUnCheckAll = new System.Windows.Forms.Button();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.tpOrders = new System.Windows.Forms.TabPage();
            this.chkShowPaymentType = new System.Windows.Forms.CheckBox();
            this.chkShowUserName = new System.Windows.Forms.CheckBox();
            this.chkShowNetSellTotal = new System.Windows.Forms.CheckBox();
            this.chkShowReturnTotal = new System.Windows.Forms.CheckBox();
            this.chkShowItemName = new System.Windows.Forms.CheckBox();
            this.chkShowNetSellAmount = new System.Windows.Forms.CheckBox();
            this.chkShowReturnAmount = new System.Windows.Forms.CheckBox();
            this.chkShowSellTotal = new System.Windows.Forms.CheckBox();
            this.chkShowSellAmount = new System.Windows.Forms.CheckBox();
            this.chkShowBranchName = new System.Windows.Forms.CheckBox();
            this.tpPrint = new System.Windows.Forms.TabPage();
            this.chkUseListFontStyle = new System.Windows.Forms.CheckBox();
            this.chkPrintToContinuousPaper = new System.Windows.Forms.CheckBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.btnPrintFont = new System.Windows.Forms.Button();
            this.udRowSpace = new System.Windows.Forms.NumericUpDown();
            this.lblRowSpace = new System.Windows.Forms.Label();
            this.chkScaleWidth = new System.Windows.Forms.CheckBox();
            this.lblPaperTopSpace = new System.Windows.Forms.Label();
            this.udPaperLeftSpace = new System.Windows.Forms.NumericUpDown();
            this.udPaperTopSpace = new System.Windows.Forms.NumericUpDown();
            this.lblPaperLeftSpace = new System.Windows.Forms.Label();
            this.udLeftSpace = new System.Windows.Forms.NumericUpDown();
            this.udTopSpace = new System.Windows.Forms.NumericUpDown();
            this.lblTopSpace = new System.Windows.Forms.Label();
            this.lblLeftSpace = new System.Windows.Forms.Label();
            this.btnChoosePaperHeight = new System.Windows.Forms.Button();
            this.btnChoosePaperWidth = new System.Windows.Forms.Button();
            this.cmbOrientation = new System.Windows.Forms.ComboBox();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.lblPaperHeight = new System.Windows.Forms.Label();
            this.udPaperWidth = new System.Windows.Forms.NumericUpDown();
            this.udPaperHeight = new System.Windows.Forms.NumericUpDown();
            this.lblPaperWidth = new System.Windows.Forms.Label();
            this.tpColorsAndFonts = new System.Windows.Forms.TabPage();
            this.lbObjects = new System.Windows.Forms.ListBox();
            this.btnDefaultColors = new System.Windows.Forms.Button();
            this.btnTextColor = new System.Windows.Forms.Button();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.btnFont = new System.Windows.Forms.Button();
            this.btnAlternativeBackColor = new System.Windows.Forms.Button();
            this.cdColorDialog = new System.Windows.Forms.ColorDialog();
            this.fdFontDialog = new System.Windows.Forms.FontDialog();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tpOther = new System.Windows.Forms.TabPage();
            this.chkConvertCurrencyPriceToTL = new System.Windows.Forms.CheckBox();
            this.tcTabControl.SuspendLayout();
            this.tpGroupBy.SuspendLayout();
            this.tpAutoRefreshScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoRefreshWaitTime)).BeginInit();
            this.tpBranches.SuspendLayout();
            this.tpOrders.SuspendLayout();
            this.tpPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRowSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperLeftSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperTopSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLeftSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTopSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperHeight)).BeginInit();
            this.tpColorsAndFonts.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(392, 339);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnOk.Location = new System.Drawing.Point(312, 339);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tcTabControl
            // 
            this.tcTabControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.tcTabControl.Controls.Add(this.tpGroupBy);
            this.tcTabControl.Controls.Add(this.tpAutoRefreshScreen);
            this.tcTabControl.Controls.Add(this.tpBranches);
            this.tcTabControl.Controls.Add(this.tpOrders);
            this.tcTabControl.Controls.Add(this.tpPrint);
            this.tcTabControl.Controls.Add(this.tpColorsAndFonts);
            this.tcTabControl.Controls.Add(this.tpOther);
            this.tcTabControl.Location = new System.Drawing.Point(8, 8);
            this.tcTabControl.Name = "tcTabControl";
            this.tcTabControl.SelectedIndex = 0;
            this.tcTabControl.Size = new System.Drawing.Size(456, 323);
            this.tcTabControl.TabIndex = 0;
            // 
            // tpGroupBy
            // 
            this.tpGroupBy.Controls.Add(this.chkGroupByPayment);
            this.tpGroupBy.Controls.Add(this.chkGroupByUser);
            this.tpGroupBy.Location = new System.Drawing.Point(4, 22);
            this.tpGroupBy.Name = "tpGroupBy";
            this.tpGroupBy.Padding = new System.Windows.Forms.Padding(3);
            this.tpGroupBy.Size = new System.Drawing.Size(448, 297);
            this.tpGroupBy.TabIndex = 15;
            this.tpGroupBy.Text = "Gruplamalar";
            this.tpGroupBy.UseVisualStyleBackColor = true;
            // 
            // chkGroupByPayment
            // 
            this.chkGroupByPayment.Location = new System.Drawing.Point(8, 32);
            this.chkGroupByPayment.Name = "chkGroupByPayment";
            this.chkGroupByPayment.Size = new System.Drawing.Size(212, 16);
            this.chkGroupByPayment.TabIndex = 1;
            this.chkGroupByPayment.Text = "Ödemeye Göre Grupla";
            // 
            // chkGroupByUser
            // 
            this.chkGroupByUser.Location = new System.Drawing.Point(8, 8);
            this.chkGroupByUser.Name = "chkGroupByUser";
            this.chkGroupByUser.Size = new System.Drawing.Size(212, 16);
            this.chkGroupByUser.TabIndex = 0;
            this.chkGroupByUser.Text = "Kullanıcıya Göre Grupla";
            // 
            // tpAutoRefreshScreen
            // 
            this.tpAutoRefreshScreen.Controls.Add(this.lblAutoRefreshWaitTimeValue);
            this.tpAutoRefreshScreen.Controls.Add(this.lblAutoRefreshWaitTime);
            this.tpAutoRefreshScreen.Controls.Add(this.tbAutoRefreshWaitTime);
            this.tpAutoRefreshScreen.Controls.Add(this.chkAutoRefresh);
            this.tpAutoRefreshScreen.Location = new System.Drawing.Point(4, 22);
            this.tpAutoRefreshScreen.Name = "tpAutoRefreshScreen";
            this.tpAutoRefreshScreen.Size = new System.Drawing.Size(448, 297);
            this.tpAutoRefreshScreen.TabIndex = 13;
            this.tpAutoRefreshScreen.Text = "Otomatik Ekran Tazeleme";
            this.tpAutoRefreshScreen.UseVisualStyleBackColor = true;
            // 
            // lblAutoRefreshWaitTimeValue
            // 
            this.lblAutoRefreshWaitTimeValue.Location = new System.Drawing.Point(368, 28);
            this.lblAutoRefreshWaitTimeValue.Name = "lblAutoRefreshWaitTimeValue";
            this.lblAutoRefreshWaitTimeValue.Size = new System.Drawing.Size(72, 40);
            this.lblAutoRefreshWaitTimeValue.TabIndex = 49;
            this.lblAutoRefreshWaitTimeValue.Text = "<WaitTime>";
            this.lblAutoRefreshWaitTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAutoRefreshWaitTime
            // 
            this.lblAutoRefreshWaitTime.Location = new System.Drawing.Point(8, 40);
            this.lblAutoRefreshWaitTime.Name = "lblAutoRefreshWaitTime";
            this.lblAutoRefreshWaitTime.Size = new System.Drawing.Size(112, 16);
            this.lblAutoRefreshWaitTime.TabIndex = 48;
            this.lblAutoRefreshWaitTime.Text = "Bekleme Süresi (sn)";
            // 
            // tbAutoRefreshWaitTime
            // 
            this.tbAutoRefreshWaitTime.Location = new System.Drawing.Point(128, 32);
            this.tbAutoRefreshWaitTime.Maximum = 3600;
            this.tbAutoRefreshWaitTime.Minimum = 10;
            this.tbAutoRefreshWaitTime.Name = "tbAutoRefreshWaitTime";
            this.tbAutoRefreshWaitTime.Size = new System.Drawing.Size(240, 42);
            this.tbAutoRefreshWaitTime.TabIndex = 47;
            this.tbAutoRefreshWaitTime.TickFrequency = 30;
            this.tbAutoRefreshWaitTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbAutoRefreshWaitTime.Value = 10;
            this.tbAutoRefreshWaitTime.ValueChanged += new System.EventHandler(this.tbAutoRefreshWaitTime_ValueChanged);
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.Location = new System.Drawing.Point(8, 8);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(432, 16);
            this.chkAutoRefresh.TabIndex = 44;
            this.chkAutoRefresh.Text = "Otomatik Olarak Ekranı Tazele";
            this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // tpBranches
            // 
            this.tpBranches.Controls.Add(this.lblBranches);
            this.tpBranches.Controls.Add(this.lbBranches);
            this.tpBranches.Controls.Add(this.btnUnCheckAll);
            this.tpBranches.Controls.Add(this.btnCheckAll);
            this.tpBranches.Location = new System.Drawing.Point(4, 22);
            this.tpBranches.Name = "tpBranches";
            this.tpBranches.Padding = new System.Windows.Forms.Padding(3);
            this.tpBranches.Size = new System.Drawing.Size(448, 297);
            this.tpBranches.TabIndex = 14;
            this.tpBranches.Text = "Şubeler";
            this.tpBranches.UseVisualStyleBackColor = true;
            // 
            // lblBranches
            // 
            this.lblBranches.Anchor = (((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblBranches.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblBranches.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBranches.ForeColor = System.Drawing.Color.White;
            this.lblBranches.Location = new System.Drawing.Point(8, 8);
            this.lblBranches.Name = "lblBranches";
            this.lblBranches.Size = new System.Drawing.Size(400, 16);
            this.lblBranches.TabIndex = 337;
            this.lblBranches.Text = "Değerleri Listelenecek Şubeler / Firmalar";
            this.lblBranches.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBranches
            // 
            this.lbBranches.Anchor = (((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.lbBranches.IntegralHeight = false;
            this.lbBranches.Location = new System.Drawing.Point(8, 24);
            this.lbBranches.Name = "lbBranches";
            this.lbBranches.Size = new System.Drawing.Size(400, 265);
            this.lbBranches.TabIndex = 336;
            // 
            // btnUnCheckAll
            // 
            this.btnUnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnUnCheckAll.Image")));
            this.btnUnCheckAll.Location = new System.Drawing.Point(416, 40);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.Size = new System.Drawing.Size(24, 23);
            this.btnUnCheckAll.TabIndex = 335;
            this.ttToolTip.SetToolTip(this.btnUnCheckAll, "Tümünü Kaldır");
            this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckAll.Image")));
            this.btnCheckAll.Location = new System.Drawing.Point(416, 8);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(24, 23);
            this.btnCheckAll.TabIndex = 334;
            this.ttToolTip.SetToolTip(this.btnCheckAll, "Tümünü Seç");
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // tpOrders
            // 
            this.tpOrders.Controls.Add(this.chkShowPaymentType);
            this.tpOrders.Controls.Add(this.chkShowUserName);
            this.tpOrders.Controls.Add(this.chkShowNetSellTotal);
            this.tpOrders.Controls.Add(this.chkShowReturnTotal);
            this.tpOrders.Controls.Add(this.chkShowItemName);
            this.tpOrders.Controls.Add(this.chkShowNetSellAmount);
            this.tpOrders.Controls.Add(this.chkShowReturnAmount);
            this.tpOrders.Controls.Add(this.chkShowSellTotal);
            this.tpOrders.Controls.Add(this.chkShowSellAmount);
            this.tpOrders.Controls.Add(this.chkShowBranchName);
            this.tpOrders.Location = new System.Drawing.Point(4, 22);
            this.tpOrders.Name = "tpOrders";
            this.tpOrders.Size = new System.Drawing.Size(448, 297);
            this.tpOrders.TabIndex = 7;
            this.tpOrders.Text = "Gösterilecek Bilgiler";
            this.tpOrders.UseVisualStyleBackColor = true;
            // 
            // chkShowPaymentType
            // 
            this.chkShowPaymentType.Location = new System.Drawing.Point(8, 32);
            this.chkShowPaymentType.Name = "chkShowPaymentType";
            this.chkShowPaymentType.Size = new System.Drawing.Size(248, 16);
            this.chkShowPaymentType.TabIndex = 1;
            this.chkShowPaymentType.Text = "Ödeme Tipini Göster";
            // 
            // chkShowUserName
            // 
            this.chkShowUserName.Location = new System.Drawing.Point(8, 8);
            this.chkShowUserName.Name = "chkShowUserName";
            this.chkShowUserName.Size = new System.Drawing.Size(248, 16);
            this.chkShowUserName.TabIndex = 0;
            this.chkShowUserName.Text = "Kullanıcı Adını Göster";
            // 
            // chkShowNetSellTotal
            // 
            this.chkShowNetSellTotal.Location = new System.Drawing.Point(8, 224);
            this.chkShowNetSellTotal.Name = "chkShowNetSellTotal";
            this.chkShowNetSellTotal.Size = new System.Drawing.Size(248, 16);
            this.chkShowNetSellTotal.TabIndex = 9;
            this.chkShowNetSellTotal.Text = "Net Satış Tutarını Göster";
            // 
            // chkShowReturnTotal
            // 
            this.chkShowReturnTotal.Location = new System.Drawing.Point(8, 176);
            this.chkShowReturnTotal.Name = "chkShowReturnTotal";
            this.chkShowReturnTotal.Size = new System.Drawing.Size(248, 16);
            this.chkShowReturnTotal.TabIndex = 7;
            this.chkShowReturnTotal.Text = "İade Toplamını Göster";
            // 
            // chkShowItemName
            // 
            this.chkShowItemName.Location = new System.Drawing.Point(8, 80);
            this.chkShowItemName.Name = "chkShowItemName";
            this.chkShowItemName.Size = new System.Drawing.Size(248, 16);
            this.chkShowItemName.TabIndex = 3;
            this.chkShowItemName.Text = "Ürün Bilgisini Göster";
            // 
            // chkShowNetSellAmount
            // 
            this.chkShowNetSellAmount.Location = new System.Drawing.Point(8, 200);
            this.chkShowNetSellAmount.Name = "chkShowNetSellAmount";
            this.chkShowNetSellAmount.Size = new System.Drawing.Size(248, 16);
            this.chkShowNetSellAmount.TabIndex = 8;
            this.chkShowNetSellAmount.Text = "Net Satış Miktarını Göster";
            // 
            // chkShowReturnAmount
            // 
            this.chkShowReturnAmount.Location = new System.Drawing.Point(8, 152);
            this.chkShowReturnAmount.Name = "chkShowReturnAmount";
            this.chkShowReturnAmount.Size = new System.Drawing.Size(248, 16);
            this.chkShowReturnAmount.TabIndex = 6;
            this.chkShowReturnAmount.Text = "İade Miktarını Göster";
            // 
            // chkShowSellTotal
            // 
            this.chkShowSellTotal.Location = new System.Drawing.Point(8, 128);
            this.chkShowSellTotal.Name = "chkShowSellTotal";
            this.chkShowSellTotal.Size = new System.Drawing.Size(248, 16);
            this.chkShowSellTotal.TabIndex = 5;
            this.chkShowSellTotal.Text = "Satış Toplamını Göster";
            // 
            // chkShowSellAmount
            // 
            this.chkShowSellAmount.Location = new System.Drawing.Point(8, 104);
            this.chkShowSellAmount.Name = "chkShowSellAmount";
            this.chkShowSellAmount.Size = new System.Drawing.Size(248, 16);
            this.chkShowSellAmount.TabIndex = 4;
            this.chkShowSellAmount.Text = "Satış Miktarını Göster";
            // 
            // chkShowBranchName
            // 
            this.chkShowBranchName.Location = new System.Drawing.Point(8, 56);
            this.chkShowBranchName.Name = "chkShowBranchName";
            this.chkShowBranchName.Size = new System.Drawing.Size(248, 16);
            this.chkShowBranchName.TabIndex = 2;
            this.chkShowBranchName.Text = "Şube / Firma Adını Göster";
            // 
            // tpPrint
            // 
            this.tpPrint.Controls.Add(this.chkUseListFontStyle);
            this.tpPrint.Controls.Add(this.chkPrintToContinuousPaper);
            this.tpPrint.Controls.Add(this.lblFont);
            this.tpPrint.Controls.Add(this.btnPrintFont);
            this.tpPrint.Controls.Add(this.udRowSpace);
            this.tpPrint.Controls.Add(this.lblRowSpace);
            this.tpPrint.Controls.Add(this.chkScaleWidth);
            this.tpPrint.Controls.Add(this.lblPaperTopSpace);
            this.tpPrint.Controls.Add(this.udPaperLeftSpace);
            this.tpPrint.Controls.Add(this.udPaperTopSpace);
            this.tpPrint.Controls.Add(this.lblPaperLeftSpace);
            this.tpPrint.Controls.Add(this.udLeftSpace);
            this.tpPrint.Controls.Add(this.udTopSpace);
            this.tpPrint.Controls.Add(this.lblTopSpace);
            this.tpPrint.Controls.Add(this.lblLeftSpace);
            this.tpPrint.Controls.Add(this.btnChoosePaperHeight);
            this.tpPrint.Controls.Add(this.btnChoosePaperWidth);
            this.tpPrint.Controls.Add(this.cmbOrientation);
            this.tpPrint.Controls.Add(this.lblOrientation);
            this.tpPrint.Controls.Add(this.lblPaperHeight);
            this.tpPrint.Controls.Add(this.udPaperWidth);
            this.tpPrint.Controls.Add(this.udPaperHeight);
            this.tpPrint.Controls.Add(this.lblPaperWidth);
            this.tpPrint.Location = new System.Drawing.Point(4, 22);
            this.tpPrint.Name = "tpPrint";
            this.tpPrint.Size = new System.Drawing.Size(448, 297);
            this.tpPrint.TabIndex = 4;
            this.tpPrint.Text = "Yazdırma Ayarları";
            this.tpPrint.UseVisualStyleBackColor = true;
            // 
            // chkUseListFontStyle
            // 
            this.chkUseListFontStyle.Location = new System.Drawing.Point(232, 168);
            this.chkUseListFontStyle.Name = "chkUseListFontStyle";
            this.chkUseListFontStyle.Size = new System.Drawing.Size(208, 16);
            this.chkUseListFontStyle.TabIndex = 206;
            this.chkUseListFontStyle.Text = "Liste Font Stilini Kullan";
            // 
            // chkPrintToContinuousPaper
            // 
            this.chkPrintToContinuousPaper.Location = new System.Drawing.Point(8, 168);
            this.chkPrintToContinuousPaper.Name = "chkPrintToContinuousPaper";
            this.chkPrintToContinuousPaper.Size = new System.Drawing.Size(208, 16);
            this.chkPrintToContinuousPaper.TabIndex = 15;
            this.chkPrintToContinuousPaper.Text = "Sürekli Forma Yazdır";
            // 
            // lblFont
            // 
            this.lblFont.Location = new System.Drawing.Point(8, 8);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(104, 16);
            this.lblFont.TabIndex = 205;
            this.lblFont.Text = "Font";
            // 
            // btnPrintFont
            // 
            this.btnPrintFont.Location = new System.Drawing.Point(120, 8);
            this.btnPrintFont.Name = "btnPrintFont";
            this.btnPrintFont.Size = new System.Drawing.Size(96, 24);
            this.btnPrintFont.TabIndex = 0;
            this.btnPrintFont.Text = "Font";
            this.btnPrintFont.Click += new System.EventHandler(this.btnPrintFont_Click);
            // 
            // udRowSpace
            // 
            this.udRowSpace.DecimalPlaces = 1;
            this.udRowSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udRowSpace.Location = new System.Drawing.Point(120, 136);
            this.udRowSpace.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udRowSpace.Name = "udRowSpace";
            this.udRowSpace.Size = new System.Drawing.Size(96, 20);
            this.udRowSpace.TabIndex = 8;
            this.udRowSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRowSpace
            // 
            this.lblRowSpace.Location = new System.Drawing.Point(8, 136);
            this.lblRowSpace.Name = "lblRowSpace";
            this.lblRowSpace.Size = new System.Drawing.Size(104, 16);
            this.lblRowSpace.TabIndex = 203;
            this.lblRowSpace.Text = "Satır Arası Boşluk";
            // 
            // chkScaleWidth
            // 
            this.chkScaleWidth.Location = new System.Drawing.Point(232, 140);
            this.chkScaleWidth.Name = "chkScaleWidth";
            this.chkScaleWidth.Size = new System.Drawing.Size(208, 16);
            this.chkScaleWidth.TabIndex = 14;
            this.chkScaleWidth.Text = "Sayfaya Sığdır";
            // 
            // lblPaperTopSpace
            // 
            this.lblPaperTopSpace.Enabled = false;
            this.lblPaperTopSpace.Location = new System.Drawing.Point(232, 40);
            this.lblPaperTopSpace.Name = "lblPaperTopSpace";
            this.lblPaperTopSpace.Size = new System.Drawing.Size(104, 16);
            this.lblPaperTopSpace.TabIndex = 201;
            this.lblPaperTopSpace.Text = "Sayfa Üst Boşluğu";
            // 
            // udPaperLeftSpace
            // 
            this.udPaperLeftSpace.DecimalPlaces = 1;
            this.udPaperLeftSpace.Enabled = false;
            this.udPaperLeftSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPaperLeftSpace.Location = new System.Drawing.Point(344, 8);
            this.udPaperLeftSpace.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPaperLeftSpace.Name = "udPaperLeftSpace";
            this.udPaperLeftSpace.Size = new System.Drawing.Size(96, 20);
            this.udPaperLeftSpace.TabIndex = 9;
            this.udPaperLeftSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPaperTopSpace
            // 
            this.udPaperTopSpace.DecimalPlaces = 1;
            this.udPaperTopSpace.Enabled = false;
            this.udPaperTopSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPaperTopSpace.Location = new System.Drawing.Point(344, 40);
            this.udPaperTopSpace.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPaperTopSpace.Name = "udPaperTopSpace";
            this.udPaperTopSpace.Size = new System.Drawing.Size(96, 20);
            this.udPaperTopSpace.TabIndex = 10;
            this.udPaperTopSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPaperLeftSpace
            // 
            this.lblPaperLeftSpace.Enabled = false;
            this.lblPaperLeftSpace.Location = new System.Drawing.Point(232, 8);
            this.lblPaperLeftSpace.Name = "lblPaperLeftSpace";
            this.lblPaperLeftSpace.Size = new System.Drawing.Size(104, 16);
            this.lblPaperLeftSpace.TabIndex = 200;
            this.lblPaperLeftSpace.Text = "Sayfa Sol Boşluğu";
            // 
            // udLeftSpace
            // 
            this.udLeftSpace.DecimalPlaces = 1;
            this.udLeftSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udLeftSpace.Location = new System.Drawing.Point(344, 72);
            this.udLeftSpace.Name = "udLeftSpace";
            this.udLeftSpace.Size = new System.Drawing.Size(96, 20);
            this.udLeftSpace.TabIndex = 11;
            this.udLeftSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTopSpace
            // 
            this.udTopSpace.DecimalPlaces = 1;
            this.udTopSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTopSpace.Location = new System.Drawing.Point(344, 104);
            this.udTopSpace.Name = "udTopSpace";
            this.udTopSpace.Size = new System.Drawing.Size(96, 20);
            this.udTopSpace.TabIndex = 12;
            this.udTopSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTopSpace
            // 
            this.lblTopSpace.Location = new System.Drawing.Point(232, 104);
            this.lblTopSpace.Name = "lblTopSpace";
            this.lblTopSpace.Size = new System.Drawing.Size(104, 16);
            this.lblTopSpace.TabIndex = 196;
            this.lblTopSpace.Text = "Üst Boşluk";
            // 
            // lblLeftSpace
            // 
            this.lblLeftSpace.Location = new System.Drawing.Point(232, 72);
            this.lblLeftSpace.Name = "lblLeftSpace";
            this.lblLeftSpace.Size = new System.Drawing.Size(104, 16);
            this.lblLeftSpace.TabIndex = 197;
            this.lblLeftSpace.Text = "Sol Boşluk";
            // 
            // btnChoosePaperHeight
            // 
            this.btnChoosePaperHeight.Location = new System.Drawing.Point(192, 72);
            this.btnChoosePaperHeight.Name = "btnChoosePaperHeight";
            this.btnChoosePaperHeight.Size = new System.Drawing.Size(24, 24);
            this.btnChoosePaperHeight.TabIndex = 6;
            this.btnChoosePaperHeight.Text = "...";
            this.ttToolTip.SetToolTip(this.btnChoosePaperHeight, "Sayfa Seçimi");
            this.btnChoosePaperHeight.Click += new System.EventHandler(this.btnChoosePaperHeight_Click);
            // 
            // btnChoosePaperWidth
            // 
            this.btnChoosePaperWidth.Location = new System.Drawing.Point(192, 40);
            this.btnChoosePaperWidth.Name = "btnChoosePaperWidth";
            this.btnChoosePaperWidth.Size = new System.Drawing.Size(24, 24);
            this.btnChoosePaperWidth.TabIndex = 4;
            this.btnChoosePaperWidth.Text = "...";
            this.ttToolTip.SetToolTip(this.btnChoosePaperWidth, "Sayfa Seçimi");
            this.btnChoosePaperWidth.Click += new System.EventHandler(this.btnChoosePaperWidth_Click);
            // 
            // cmbOrientation
            // 
            this.cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrientation.ItemHeight = 13;
            this.cmbOrientation.Location = new System.Drawing.Point(120, 104);
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Size = new System.Drawing.Size(96, 21);
            this.cmbOrientation.TabIndex = 7;
            // 
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(8, 104);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(104, 16);
            this.lblOrientation.TabIndex = 193;
            this.lblOrientation.Text = "Yön";
            // 
            // lblPaperHeight
            // 
            this.lblPaperHeight.Location = new System.Drawing.Point(8, 72);
            this.lblPaperHeight.Name = "lblPaperHeight";
            this.lblPaperHeight.Size = new System.Drawing.Size(104, 16);
            this.lblPaperHeight.TabIndex = 191;
            this.lblPaperHeight.Text = "Sayfa Yüksekliği";
            // 
            // udPaperWidth
            // 
            this.udPaperWidth.Location = new System.Drawing.Point(120, 40);
            this.udPaperWidth.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPaperWidth.Name = "udPaperWidth";
            this.udPaperWidth.Size = new System.Drawing.Size(64, 20);
            this.udPaperWidth.TabIndex = 3;
            this.udPaperWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPaperHeight
            // 
            this.udPaperHeight.Location = new System.Drawing.Point(120, 72);
            this.udPaperHeight.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPaperHeight.Name = "udPaperHeight";
            this.udPaperHeight.Size = new System.Drawing.Size(64, 20);
            this.udPaperHeight.TabIndex = 5;
            this.udPaperHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPaperWidth
            // 
            this.lblPaperWidth.Location = new System.Drawing.Point(8, 40);
            this.lblPaperWidth.Name = "lblPaperWidth";
            this.lblPaperWidth.Size = new System.Drawing.Size(104, 16);
            this.lblPaperWidth.TabIndex = 190;
            this.lblPaperWidth.Text = "Sayfa Genişliği";
            // 
            // tpColorsAndFonts
            // 
            this.tpColorsAndFonts.Controls.Add(this.lbObjects);
            this.tpColorsAndFonts.Controls.Add(this.btnDefaultColors);
            this.tpColorsAndFonts.Controls.Add(this.btnTextColor);
            this.tpColorsAndFonts.Controls.Add(this.btnBackColor);
            this.tpColorsAndFonts.Controls.Add(this.btnFont);
            this.tpColorsAndFonts.Controls.Add(this.btnAlternativeBackColor);
            this.tpColorsAndFonts.Location = new System.Drawing.Point(4, 22);
            this.tpColorsAndFonts.Name = "tpColorsAndFonts";
            this.tpColorsAndFonts.Size = new System.Drawing.Size(448, 297);
            this.tpColorsAndFonts.TabIndex = 10;
            this.tpColorsAndFonts.Text = "Renk ve Fontlar";
            this.tpColorsAndFonts.UseVisualStyleBackColor = true;
            // 
            // lbObjects
            // 
            this.lbObjects.Anchor = (((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left));
            this.lbObjects.IntegralHeight = false;
            this.lbObjects.Location = new System.Drawing.Point(8, 8);
            this.lbObjects.Name = "lbObjects";
            this.lbObjects.Size = new System.Drawing.Size(160, 283);
            this.lbObjects.TabIndex = 0;
            this.lbObjects.SelectedIndexChanged += new System.EventHandler(this.lbObjects_SelectedIndexChanged);
            // 
            // btnDefaultColors
            // 
            this.btnDefaultColors.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDefaultColors.BackColor = System.Drawing.SystemColors.Control;
            this.btnDefaultColors.Location = new System.Drawing.Point(272, 267);
            this.btnDefaultColors.Name = "btnDefaultColors";
            this.btnDefaultColors.Size = new System.Drawing.Size(168, 23);
            this.btnDefaultColors.TabIndex = 5;
            this.btnDefaultColors.Text = "Varsayılan Renk ve Fontlar";
            this.btnDefaultColors.UseVisualStyleBackColor = false;
            this.btnDefaultColors.Click += new System.EventHandler(this.btnDefaultColors_Click);
            // 
            // btnTextColor
            // 
            this.btnTextColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnTextColor.Location = new System.Drawing.Point(176, 8);
            this.btnTextColor.Name = "btnTextColor";
            this.btnTextColor.Size = new System.Drawing.Size(144, 24);
            this.btnTextColor.TabIndex = 1;
            this.btnTextColor.Text = "Yazı Rengi";
            this.btnTextColor.UseVisualStyleBackColor = false;
            this.btnTextColor.Click += new System.EventHandler(this.Color_Click);
            // 
            // btnBackColor
            // 
            this.btnBackColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnBackColor.Location = new System.Drawing.Point(176, 40);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(144, 24);
            this.btnBackColor.TabIndex = 2;
            this.btnBackColor.Text = "Zemin Rengi";
            this.btnBackColor.UseVisualStyleBackColor = false;
            this.btnBackColor.Click += new System.EventHandler(this.Color_Click);
            // 
            // btnFont
            // 
            this.btnFont.BackColor = System.Drawing.SystemColors.Control;
            this.btnFont.Location = new System.Drawing.Point(176, 104);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(144, 24);
            this.btnFont.TabIndex = 4;
            this.btnFont.Text = "Fontu";
            this.btnFont.UseVisualStyleBackColor = false;
            this.btnFont.Click += new System.EventHandler(this.Font_Click);
            // 
            // btnAlternativeBackColor
            // 
            this.btnAlternativeBackColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnAlternativeBackColor.Location = new System.Drawing.Point(176, 72);
            this.btnAlternativeBackColor.Name = "btnAlternativeBackColor";
            this.btnAlternativeBackColor.Size = new System.Drawing.Size(144, 24);
            this.btnAlternativeBackColor.TabIndex = 3;
            this.btnAlternativeBackColor.Text = "Alternatif Zemin Rengi";
            this.btnAlternativeBackColor.UseVisualStyleBackColor = false;
            this.btnAlternativeBackColor.Click += new System.EventHandler(this.Color_Click);
            // 
            // tpOther
            // 
            this.tpOther.Controls.Add(this.chkConvertCurrencyPriceToTL);
            this.tpOther.Location = new System.Drawing.Point(4, 22);
            this.tpOther.Name = "tpOther";
            this.tpOther.Padding = new System.Windows.Forms.Padding(3);
            this.tpOther.Size = new System.Drawing.Size(448, 297);
            this.tpOther.TabIndex = 16;
            this.tpOther.Text = "Diğer";
            this.tpOther.UseVisualStyleBackColor = true;
            // 
            // chkConvertCurrencyPriceToTL
            // 
            this.chkConvertCurrencyPriceToTL.Location = new System.Drawing.Point(8, 8);
            this.chkConvertCurrencyPriceToTL.Name = "chkConvertCurrencyPriceToTL";
            this.chkConvertCurrencyPriceToTL.Size = new System.Drawing.Size(248, 16);
            this.chkConvertCurrencyPriceToTL.TabIndex = 1;
            this.chkConvertCurrencyPriceToTL.Text = "Dövizli Fiyatı TL\'ye Çevir";
            // 
            // CfrmSellStatusScreenSettings
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(474, 370);
            this.Controls.Add(this.tcTabControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmSellStatusScreenSettings";
            this.Text = "Satış Durum Ekranı Ayarları";
            this.tcTabControl.ResumeLayout(false);
            this.tpGroupBy.ResumeLayout(false);
            this.tpAutoRefreshScreen.ResumeLayout(false);
            this.tpAutoRefreshScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoRefreshWaitTime)).EndInit();
            this.tpBranches.ResumeLayout(false);
            this.tpOrders.ResumeLayout(false);
            this.tpPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udRowSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperLeftSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperTopSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLeftSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTopSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperHeight)).EndInit();
            this.tpColorsAndFonts.ResumeLayout(false);
            this.tpOther.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Designer
    }
}
