/*
 * Handles the colour, font, sound, info-field and printing options on the quick screen settings
 * form. The list box lbObjects shows the localized names from ColorIndexNames. Its selection
 * handler points SelectedListColor or SelectedControlColor at the matching settings object and
 * paints that object's colours and font onto the swatch buttons. Color_Click and Font_Click then
 * write the dialog choices back into whichever reference is set. btnDefaultColors_Click replaces
 * every colour object and re-runs the selection handler so the buttons show the new values. The
 * remaining handlers enable dependent controls in step with their parent checkboxes and keep
 * preview-after-sell and print-after-sell from both being checked.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Win32;
using Framework.Windows.DataGrid;

#endregion

namespace QuickShop
{
    public partial class CfrmQuickScreenSettings : CfrmBaseForm
    {
        /// <summary>
        /// Each value is used as an array index into ColorIndexNames, from Items = 0 to
        /// TotalPriceDisplay = 17. The order here must match the order of that array, or the
        /// selection handler will pair names with the wrong colour objects.
        /// </summary>
        private enum CColorIndexes
        {
            Items,
            Orders,
            StockCardShortcuts,
            Infos,
            VATAllocations,
            Return,
            DepositReturn,
            Rent,
            RentReturn,
            Free,
            StockCardImageTitle,
            ListTitles,
            DirectorText,
            Marque,
            BarcodeDisplay,
            AmountDisplay,
            TotalAmountDisplay,
            TotalPriceDisplay
        };

        /// <summary>
        /// Built once, when the class is first initialized, from the language index in effect at
        /// that time. Entry i is the label for enum value i, and lbObjects_SelectedIndexChanged
        /// finds the selection by string equality, so the list box items must be exactly these
        /// strings.
        /// </summary>
        private static string[] ColorIndexNames =
        {
            CRegional.QuickScreenSettings_ColorsAndFonts[0][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[1][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[2][CCommon.LanguageIndex], 
            CRegional.QuickScreenSettings_ColorsAndFonts[3][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[4][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[5][CCommon.LanguageIndex], 
            CRegional.QuickScreenSettings_ColorsAndFonts[6][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[7][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[8][CCommon.LanguageIndex], 
            CRegional.QuickScreenSettings_ColorsAndFonts[9][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[10][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[11][CCommon.LanguageIndex], 
            CRegional.QuickScreenSettings_ColorsAndFonts[12][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[13][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[14][CCommon.LanguageIndex], 
            CRegional.QuickScreenSettings_ColorsAndFonts[15][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[16][CCommon.LanguageIndex], CRegional.QuickScreenSettings_ColorsAndFonts[17][CCommon.LanguageIndex]
        };

        /// <summary>
        /// Every sub-option requires chkShowInfos to be checked, and each one also has its own
        /// screen-type condition. Only Enabled is changed, so a disabled box keeps its Checked
        /// value. For example, on a Price screen chkShowCurrencyCode is enabled through its Price
        /// branch, while chkShowReceiptNo stays disabled.
        /// </summary>
        private void chkShowInfos_CheckedChanged(object sender, EventArgs e)
        {
            chkShowCurrentNoAndName.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowSpecialCode_.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowCurrentCurrencyCode.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowCurrentCurrencyPrice.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowCurrentRemainder.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowLastCurrentReceiptType.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowLastCurrentReceiptDateTime.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowLastCurrentReceiptPrice.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowLastRemainder.Enabled = chkShowInfos.Checked && DifferentType;
            // Limit, remaining limit and points are offered only on the Sell screen.
            chkShowCurrentLimit.Enabled = chkShowInfos.Checked && ScreenType == CQuickScreenType.Sell;
            chkShowCurrentRemainingLimit.Enabled = chkShowInfos.Checked && ScreenType == CQuickScreenType.Sell;
            chkShowCurrentPoints.Enabled = chkShowInfos.Checked && ScreenType == CQuickScreenType.Sell;
            chkShowCurrentPicture.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowPersonnelNoAndName.Enabled = chkShowInfos.Checked && DifferentType;
            // Commission options are offered only on the Sell and Price screens.
            chkShowCreditCardCommision.Enabled = chkShowInfos.Checked && (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price);
            chkShowTicketCommision.Enabled = chkShowInfos.Checked && (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price);
            chkShowOnCreditCommision.Enabled = chkShowInfos.Checked && (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price);
            // Enabled on every screen type except Price.
            chkShowDepotName.Enabled = chkShowInfos.Checked && ScreenType != CQuickScreenType.Price;
            // Receipt type is excluded on both the Depot and the Price screens.
            chkShowReceiptType.Enabled = chkShowInfos.Checked && ScreenType != CQuickScreenType.Depot && ScreenType != CQuickScreenType.Price;
            chkShowReceiptNo.Enabled = chkShowInfos.Checked && ScreenType != CQuickScreenType.Price;
            chkShowReceiptDateTime_.Enabled = chkShowInfos.Checked && ScreenType != CQuickScreenType.Price;
            chkShowDocumentType.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowDocumentNo.Enabled = chkShowInfos.Checked && ScreenType != CQuickScreenType.Price;
            chkShowDocumentDateTime.Enabled = chkShowInfos.Checked && ScreenType != CQuickScreenType.Price;
            chkShowDocumentNo2.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowDocumentDateTime2.Enabled = chkShowInfos.Checked && DifferentType;
            chkShowSendDateTime.Enabled = chkShowInfos.Checked && DifferentType;
            // From here on, many totals are allowed either when DifferentType holds or on the
            // Price screen.
            chkShowCurrencyCode.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowCurrencyPrice.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowCurrencyTotalPrice.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalPriceWithoutVAT.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalVAT.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalPoints.Enabled = chkShowInfos.Checked && (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price);
            chkShowRowDiscount.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowDiscount.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalDiscount_.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalCommision.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalReturnPrice.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalReturnPoints.Enabled = chkShowInfos.Checked && (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price);
            chkShowTotalDepositReturnPrice.Enabled = chkShowInfos.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
            chkShowTotalRentPrice.Enabled = chkShowInfos.Checked && (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price);
            chkShowTotalRentReturnPrice.Enabled = chkShowInfos.Checked && (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price);
            chkShowMessage.Enabled = chkShowInfos.Checked && ScreenType != CQuickScreenType.Price;
        }

        /// <summary>
        /// The three VAT total checkboxes can be used only while VAT allocations are shown.
        /// </summary>
        private void chkShowVATAllocations_CheckedChanged(object sender, EventArgs e)
        {
            chkShowTotalPrice_.Enabled = chkShowVATAllocations.Checked;
            chkShowTotalVAT_.Enabled = chkShowVATAllocations.Checked;
            chkShowNetTotalPrice__.Enabled = chkShowVATAllocations.Checked;
        }

        /// <summary>
        /// The label, path box and browse button for both sound files follow the single
        /// warn-with-sound checkbox.
        /// </summary>
        private void chkWarnWithSound_CheckedChanged(object sender, EventArgs e)
        {
            lblSuccessSoundFile.Enabled = chkWarnWithSound.Checked;
            txtSuccessSoundFile.Enabled = chkWarnWithSound.Checked;
            btnSuccessSoundFile.Enabled = chkWarnWithSound.Checked;
            lblErrorSoundFile.Enabled = chkWarnWithSound.Checked;
            txtErrorSoundFile.Enabled = chkWarnWithSound.Checked;
            btnErrorSoundFile.Enabled = chkWarnWithSound.Checked;
        }

        /// <summary>
        /// The shared fdOpenFile dialog is pre-filled with the current path. On OK the chosen path
        /// is stored and played once, so the user hears the choice. Cancel leaves the text
        /// unchanged.
        /// </summary>
        private void btnSuccessSoundFile_Click(object sender, EventArgs e)
        {
            fdOpenFile.FileName = txtSuccessSoundFile.Text;
            if (fdOpenFile.ShowDialog(this) == DialogResult.OK)
            {
                txtSuccessSoundFile.Text = fdOpenFile.FileName;
                CWin32Helper.PlaySound(txtSuccessSoundFile.Text);
            }
        }

        /// <summary>
        /// Same flow as the success sound, but it writes to the error sound path box.
        /// </summary>
        private void btnErrorSoundFile_Click(object sender, EventArgs e)
        {
            fdOpenFile.FileName = txtErrorSoundFile.Text;
            if (fdOpenFile.ShowDialog(this) == DialogResult.OK)
            {
                txtErrorSoundFile.Text = fdOpenFile.FileName;
                CWin32Helper.PlaySound(txtErrorSoundFile.Text);
            }
        }

        /// <summary>
        /// Disabling the group box also disables every money button value control inside it.
        /// </summary>
        private void chkShowMoneyButtons_CheckedChanged(object sender, EventArgs e)
        {
            grbMoneyButtonsValues.Enabled = chkShowMoneyButtons.Checked;
        }

        /// <summary>
        /// Both references are cleared first, then the selected text is compared against every
        /// name. The first five entries resolve to list colours and the rest to control colours, so
        /// exactly one of the two references is set after a match. The order of the if blocks does
        /// not matter, because each one looks up its name by enum value.
        /// </summary>
        private void lbObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedListColor = null;
            SelectedControlColor = null;
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.Items]))
            {
                SelectedListColor = ItemsColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.Orders]))
            {
                SelectedListColor = OrdersColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.StockCardShortcuts]))
            {
                SelectedListColor = StockCardShortcutsColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.Infos]))
            {
                SelectedListColor = InfosColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.VATAllocations]))
            {
                SelectedListColor = VATAllocationsColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.Marque]))
            {
                SelectedControlColor = MarqueColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.Return]))
            {
                SelectedControlColor = ReturnColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.DepositReturn]))
            {
                SelectedControlColor = DepositReturnColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.Rent]))
            {
                SelectedControlColor = RentColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.RentReturn]))
            {
                SelectedControlColor = RentReturnColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.Free]))
            {
                SelectedControlColor = FreeColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.StockCardImageTitle]))
            {
                SelectedControlColor = StockCardImageTitleColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.ListTitles]))
            {
                SelectedControlColor = ListTitlesColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.DirectorText]))
            {
                SelectedControlColor = DirectorTextColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.BarcodeDisplay]))
            {
                SelectedControlColor = BarcodeDisplayColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.AmountDisplay]))
            {
                SelectedControlColor = AmountDisplayColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.TotalAmountDisplay]))
            {
                SelectedControlColor = TotalAmountDisplayColor;
            }
            if (lbObjects.SelectedItem.Equals(ColorIndexNames[(int) CColorIndexes.TotalPriceDisplay]))
            {
                SelectedControlColor = TotalPriceDisplayColor;
            }
            // Only list colours carry an alternative background, so the button is usable only for
            // them.
            btnAlternativeBackColor.Enabled = SelectedListColor != null;
            if (SelectedListColor != null)
            {
                // The swatch buttons show each colour as their own background, and btnFont
                // previews the font by using it.
                CCommon.SetControlBackColor(btnTextColor, SelectedListColor.ForeColor.ToColor());
                CCommon.SetControlBackColor(btnBackColor, SelectedListColor.BackColor.ToColor());
                CCommon.SetControlBackColor(btnAlternativeBackColor, SelectedListColor.AlternativeBackColor.ToColor());
                btnFont.Font = SelectedListColor.Font.ToFont();
            }
            else
            {
                CCommon.SetControlBackColor(btnTextColor, SelectedControlColor.ForeColor.ToColor());
                CCommon.SetControlBackColor(btnBackColor, SelectedControlColor.BackColor.ToColor());
                // Control colours have no alternative background, so this swatch is painted with
                // btnFont's background and shows no stored value.
                CCommon.SetControlBackColor(btnAlternativeBackColor, btnFont.BackColor);
                btnFont.Font = SelectedControlColor.Font.ToFont();
            }
        }

        /// <summary>
        /// One handler serves the text, back and alternative colour buttons, and sender identifies
        /// which one was clicked. The dialog opens on the button's current background. On OK the
        /// button is repainted first, then the colour is stored as a new CColor on whichever
        /// selected object is set.
        /// </summary>
        private void Color_Click(object sender, EventArgs e)
        {
            Control Button;
            Button = (Control) sender;
            cdColorDialog.Color = Button.BackColor;
            if (cdColorDialog.ShowDialog(this) == DialogResult.OK)
            {
                CCommon.SetControlBackColor(Button, cdColorDialog.Color);
                if (Button == btnTextColor)
                {
                    if (SelectedListColor != null)
                    {
                        SelectedListColor.ForeColor = new CColor(cdColorDialog.Color);
                    }
                    else if (SelectedControlColor != null)
                    {
                        SelectedControlColor.ForeColor = new CColor(cdColorDialog.Color);
                    }
                }
                else if (Button == btnBackColor)
                {
                    if (SelectedListColor != null)
                    {
                        SelectedListColor.BackColor = new CColor(cdColorDialog.Color);
                    }
                    else if (SelectedControlColor != null)
                    {
                        SelectedControlColor.BackColor = new CColor(cdColorDialog.Color);
                    }
                }
                else if (Button == btnAlternativeBackColor)
                {
                    // Control colours have no alternative background, so this branch stores
                    // nothing unless a list colour is selected.
                    if (SelectedListColor != null)
                    {
                        SelectedListColor.AlternativeBackColor = new CColor(cdColorDialog.Color);
                    }
                }
            }
        }

        /// <summary>
        /// The clicked button takes the chosen font as its preview. The font is then stored as a
        /// new CFont on the selected list or control colour. Cancel changes nothing.
        /// </summary>
        private void Font_Click(object sender, EventArgs e)
        {
            Control Button;
            Button = (Control) sender;
            fdFontDialog.Font = Button.Font;
            if (fdFontDialog.ShowDialog(this) == DialogResult.OK)
            {
                Button.Font = fdFontDialog.Font;
                if (SelectedListColor != null)
                {
                    SelectedListColor.Font = new CFont(fdFontDialog.Font);
                }
                else if (SelectedControlColor != null)
                {
                    SelectedControlColor.Font = new CFont(fdFontDialog.Font);
                }
            }
        }

        /// <summary>
        /// Indices at or past the item count are ignored and leave the current selection as it was.
        /// For example, with 3 items an index of 3 does nothing.
        /// </summary>
        public void SetSelectedIndex(ComboBox ComboBox, int SelectedIndex)
        {
            if (SelectedIndex < ComboBox.Items.Count)
            {
                ComboBox.SelectedIndex = SelectedIndex;
            }
        }

        /// <summary>
        /// Answering No returns before anything is replaced. Otherwise every colour object is
        /// swapped for a new instance. List colours get a fresh CListColor, and control colours get
        /// either an explicit CControlColor or a default from CQuickScreenSettings.
        /// </summary>
        private void btnDefaultColors_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, CRegional.QuickScreenSettings_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            ItemsColor = new CListColor();
            OrdersColor = new CListColor();
            StockCardShortcutsColor = new CListColor();
            InfosColor = new CListColor();
            VATAllocationsColor = new CListColor();
            MarqueColor = new CControlColor(24, FontStyle.Regular);
            ReturnColor = CQuickScreenSettings.GetDefaultReturnColor();
            DepositReturnColor = CQuickScreenSettings.GetDefaultDepositReturnColor();
            RentColor = CQuickScreenSettings.GetDefaultRentColor();
            RentReturnColor = CQuickScreenSettings.GetDefaultRentReturnColor();
            FreeColor = CQuickScreenSettings.GetDefaultFreeColor();
            StockCardImageTitleColor = new CControlColor(10, FontStyle.Bold, new CColor(Color.Gray));
            ListTitlesColor = CQuickScreenSettings.GetDefaultListTitlesColor();
            DirectorTextColor = CQuickScreenSettings.GetDefaultDirectorTextColor();
            BarcodeDisplayColor = new CControlColor(13, FontStyle.Regular);
            AmountDisplayColor = new CControlColor(11, FontStyle.Bold);
            TotalAmountDisplayColor = new CControlColor(11, FontStyle.Bold);
            TotalPriceDisplayColor = new CControlColor(14, FontStyle.Bold);
            // The selected references still point at the replaced objects, so the handler is
            // re-run to re-point them and repaint the buttons. It ignores sender and e, so null
            // arguments are enough.
            lbObjects_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// The print font lives only on the button's Font and is not tied to the selected colour
        /// object.
        /// </summary>
        private void btnPrintFont_Click(object sender, EventArgs e)
        {
            fdFontDialog.Font = btnPrintFont.Font;
            if (fdFontDialog.ShowDialog(this) == DialogResult.OK)
            {
                btnPrintFont.Font = fdFontDialog.Font;
            }
        }

        /// <summary>
        /// The trackbar value is passed to CUtils.GetTimeText unchanged.
        /// </summary>
        private void tbMarqueWaitTime_ValueChanged(object sender, EventArgs e)
        {
            lblMarqueWaitTimeValue.Text = CUtils.GetTimeText(tbMarqueWaitTime.Value);
        }

        private void tbAutoClearScreenWaitTime_ValueChanged(object sender, EventArgs e)
        {
            // This trackbar counts in units a thousand times larger than the marque one. For
            // example, a value of 5 is passed as 5000.
            lblAutoClearScreenWaitTimeValue.Text = CUtils.GetTimeText(tbAutoClearScreenWaitTime.Value * 1000);
        }

        /// <summary>
        /// Clearing the other box raises its own CheckedChanged. That handler acts only when its
        /// box is checked, so the two handlers do not loop.
        /// </summary>
        private void chkPreviewAfterSell_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPreviewAfterSell.Checked)
            {
                chkPrintAfterSell.Checked = false;
            }
        }

        /// <summary>
        /// This mirrors the preview handler, so at most one of the two boxes stays checked.
        /// </summary>
        private void chkPrintAfterSell_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintAfterSell.Checked)
            {
                chkPreviewAfterSell.Checked = false;
            }
        }

        /// <summary>
        /// Quick printing is offered only while printing the receipt after a sale is enabled.
        /// </summary>
        private void chkPrintReceiptAfterSell_CheckedChanged(object sender, EventArgs e)
        {
            chkQuickPrintReceiptAfterSell.Enabled = chkPrintReceiptAfterSell.Checked;
        }
    }
}
