/*
 * Builds a criteria dialog from a CSearchInfo, with one row of controls for each search item: a
 * check box that turns the criterion on, a compare-type list (left out for Boolean fields) and one
 * or two value editors. The editors are data-bound to columns of an in-memory DataTable whose
 * single new row, RowView, holds the values being edited, so loading, clearing and reading values
 * all go through that row. Four ArrayLists hold the controls in search-item order, with null where
 * a control is absent, and each handler maps a control back to its item by that index. OK copies
 * the check, value and compare-type state back into the search items and can save them to the
 * default file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows.LayoutHandler;

namespace QuickShop
{
    public class CfrmSearch : CfrmBaseForm
    {
        #region Windows Designer Generated Code

        public Button btnCancel;

        public Button btnOk;

        public Button btnClearCriterias;

        public Panel pnlButtons;

        public Panel pnlControls;

        private Panel pnlSplitter;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.ComponentModel.Container components;
        protected void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClearCriterias = new System.Windows.Forms.Button();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlSplitter = new System.Windows.Forms.Panel();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(392, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(312, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClearCriterias
            // 
            this.btnClearCriterias.Location = new System.Drawing.Point(8, 16);
            this.btnClearCriterias.Name = "btnClearCriterias";
            this.btnClearCriterias.Size = new System.Drawing.Size(96, 24);
            this.btnClearCriterias.TabIndex = 0;
            this.btnClearCriterias.Text = "&Kriterleri Temizle";
            this.btnClearCriterias.Click += new System.EventHandler(this.btnClearCriterias_Click);
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(474, 287);
            this.pnlControls.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.pnlSplitter);
            this.pnlButtons.Controls.Add(this.btnClearCriterias);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(474, 48);
            this.pnlButtons.TabIndex = 2;
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSplitter.Location = new System.Drawing.Point(0, 0);
            this.pnlSplitter.Name = "pnlSplitter";
            this.pnlSplitter.Size = new System.Drawing.Size(474, 4);
            this.pnlSplitter.TabIndex = 41;
            // 
            // CfrmSearch
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(474, 335);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmSearch";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Source and destination of the criteria; read when the controls are built and written
        /// back by btnOk_Click.
        /// </summary>
        protected CSearchInfo SearchInfo;

        /// <summary>
        /// The four lists below run in parallel: entry i of each belongs to search item i, so a
        /// null is added whenever a control is absent to keep the indices aligned.
        /// </summary>
        protected ArrayList CheckBoxControls = new ArrayList();

        protected ArrayList CompareTypeControls = new ArrayList();

        protected ArrayList ValueControls = new ArrayList();

        protected ArrayList ValueControls2 = new ArrayList();

        /// <summary>
        /// Holds one column per field, named after the field, plus a FieldName + "_2" column for
        /// each item that has a second value editor; the editors bind to these columns.
        /// </summary>
        protected System.Data.DataTable dtValues;

        /// <summary>
        /// The one row added to dtValues; every value editor reads and writes through it.
        /// </summary>
        protected System.Data.DataRowView RowView;

        public CfrmSearch()
        {
        }
        
        /// <summary>
        /// Controls can only be built after InitializeComponent, because they are parented to
        /// pnlControls.
        /// </summary>
        public CfrmSearch(CSearchInfo SearchInfo)
        {
            InitializeComponent();
            this.SearchInfo = SearchInfo;
            OnCreateForm();
        }
        
        protected void OnCreateForm()
        {
            // Gives the layout handler a key tied to the table being searched.
            FormLayoutHandler.KeyNameChanger = SearchInfo.TableInfo.TableName;

            Control ValueControl = null, ControlGroup;

            ComboBox CompareControl = null;

            Control ValueControl2 = null;
            CSearchItem SearchItem;
            // Vertical pitch of the rows: item 2 is placed at y = 2 * 30 + 5 = 65.
            int RowHeight = 30;
            int MaxStacks, VisibleCount, FormWidth, AddWidth;
            dtValues = new System.Data.DataTable();
            for (int Index = 0; Index < SearchInfo.SearchItems.Count; Index++)
            {
                SearchItem = (CSearchItem)SearchInfo.SearchItems[Index];
                System.Windows.Forms.CheckBox LabelCheckBox = new System.Windows.Forms.CheckBox();
                LabelCheckBox.Parent = pnlControls;
                // Always enabled in a filter form; in a find form the criterion can only be turned
                // on if the find form's Table has a column with this field's name, and in any
                // other form it stays disabled.
                LabelCheckBox.Enabled = (this is CfrmFilter) || ((this is CfrmFind) && (!((this as CfrmFind).Table.Columns.IndexOf(SearchItem.FieldInfo.FieldName) == -1)));
                LabelCheckBox.Location = new System.Drawing.Point(8, (Index * RowHeight) + 5);
                LabelCheckBox.Width = 130;
                LabelCheckBox.Height += 5;
                LabelCheckBox.Text = SearchItem.FieldInfo.Text[CCommon.LanguageIndex];
                LabelCheckBox.Checked = SearchItem.Active;
                LabelCheckBox.CheckedChanged += new EventHandler(cbLabel_CheckedChanged);
                CheckBoxControls.Add(LabelCheckBox);

                //Compare Type
                if (SearchItem.FieldInfo.DataType != typeof(System.Boolean))
                {
                    CompareControl = new ComboBox();
                    CompareControl.Parent = pnlControls;
                    CompareControl.Location = new System.Drawing.Point(LabelCheckBox.Left + LabelCheckBox.Width + 8, LabelCheckBox.Top);
                    CompareControl.Width = 80;
                    CompareControl.DropDownStyle = ComboBoxStyle.DropDownList;
                    CompareControl.DataSource = CLanguageHelper.GetLanguageArray(CDataSearch.CompareTypes, CCommon.LanguageIndex);
                    CompareControl.BindingContext = new System.Windows.Forms.BindingContext();
                    // The compare list is selected by casting the item's CCompareType to int, so
                    // the order of CDataSearch.CompareTypes has to match the enum's values.
                    CompareControl.SelectedIndex = (int)SearchItem.CompareType;
                    CompareControl.SelectedIndexChanged += new EventHandler(cmbCompareType_SelectedIndexChanged);
                    CompareTypeControls.Add(CompareControl);
                }
                else
                {
                    CompareControl = null;
                    CompareTypeControls.Add(null);
                }

                //Value
                string PropertyPath;

                // Fields with a lookup source get two identical combo boxes, each filled from the
                // same source by the same three-way choice: a DataTable is bound through its value
                // and display members, a string[][] is turned into one language's strings, and any
                // other array is cloned.
                if (SearchItem.FieldInfo.DataSource != null)
                {
                    System.Windows.Forms.ComboBox ValueComboBox;
                    ValueComboBox = new System.Windows.Forms.ComboBox();
                    if (SearchItem.FieldInfo.DataSource.DataSource is System.Data.DataTable)
                    {
                        ValueComboBox.DataSource = SearchItem.FieldInfo.DataSource.DataSource;
                        ValueComboBox.ValueMember = SearchItem.FieldInfo.DataSource.ValueMember.FieldName;
                        ValueComboBox.DisplayMember = SearchItem.FieldInfo.DataSource.DisplayMember.FieldName;
                    }
                    else if (SearchItem.FieldInfo.DataSource.DataSource.GetType() == System.Type.GetType("System.String[][]"))
                    {
                        ValueComboBox.DataSource = CLanguageHelper.GetLanguageArray(((string[][])SearchItem.FieldInfo.DataSource.DataSource), CCommon.LanguageIndex);
                    }
                    else
                    {
                        ValueComboBox.DataSource = ((Array)SearchItem.FieldInfo.DataSource.DataSource).Clone();
                    }
                    // Its own BindingContext fills the list now; on Mono a combo without one is still
                    // empty when the binding below pushes its value, and the dialog fails to open.
                    ValueComboBox.BindingContext = new System.Windows.Forms.BindingContext();
                    // For numeric fields the list is DropDownList, so no free text can be typed.
                    if (CUtils.IsNumericType(SearchItem.FieldInfo.DataType))
                    {
                        ValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    }

                    ValueControl = ValueComboBox;
                    // The variable is reused for the second combo; the first has already been kept
                    // in ValueControl.
                    ValueComboBox = new System.Windows.Forms.ComboBox();
                    if (SearchItem.FieldInfo.DataSource.DataSource is System.Data.DataTable)
                    {
                        ValueComboBox.DataSource = SearchItem.FieldInfo.DataSource.DataSource;
                        ValueComboBox.ValueMember = SearchItem.FieldInfo.DataSource.ValueMember.FieldName;
                        ValueComboBox.DisplayMember = SearchItem.FieldInfo.DataSource.DisplayMember.FieldName;
                    }
                    else if (SearchItem.FieldInfo.DataSource.DataSource.GetType() == System.Type.GetType("System.String[][]"))
                    {
                        ValueComboBox.DataSource = CLanguageHelper.GetLanguageArray(((string[][])SearchItem.FieldInfo.DataSource.DataSource), CCommon.LanguageIndex);
                    }
                    else
                    {
                        ValueComboBox.DataSource = ((Array)SearchItem.FieldInfo.DataSource.DataSource).Clone();
                    }
                    ValueComboBox.BindingContext = new System.Windows.Forms.BindingContext();
                    if (CUtils.IsNumericType(SearchItem.FieldInfo.DataType))
                    {
                        ValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    }
                    ValueControl2 = ValueComboBox;

                }
                else if ((SearchItem.FieldInfo.DataType == typeof(string)) || (CUtils.IsNumericType(SearchItem.FieldInfo.DataType)))
                {
                    System.Windows.Forms.TextBox ValueTextBox;
                    ValueTextBox = new System.Windows.Forms.TextBox();
                    if (CUtils.IsNumericType(SearchItem.FieldInfo.DataType))
                    {
                        ValueTextBox.TextAlign = HorizontalAlignment.Right;
                    }
                    ValueControl = ValueTextBox;
                    ValueTextBox = new System.Windows.Forms.TextBox();
                    if (CUtils.IsNumericType(SearchItem.FieldInfo.DataType))
                    {
                        ValueTextBox.TextAlign = HorizontalAlignment.Right;
                    }
                    ValueControl2 = ValueTextBox;
                }
                else if (SearchItem.FieldInfo.DataType == typeof(System.DateTime))
                {
                    // Both pickers show date and time, so a criterion can be limited down to the
                    // second.
                    ValueControl = new System.Windows.Forms.DateTimePicker() {
                        Format = DateTimePickerFormat.Custom,
                        CustomFormat = "dd.MM.yyyy HH:mm:ss"
                    };
                    ValueControl2 = new System.Windows.Forms.DateTimePicker() {
                        Format = DateTimePickerFormat.Custom,
                        CustomFormat = "dd.MM.yyyy HH:mm:ss"
                    };
                }
                else if (SearchItem.FieldInfo.DataType == typeof(System.Boolean))
                {
                    // A Boolean field gets one check box and no second value; together with the
                    // missing compare list, this row has no range.
                    ValueControl = new System.Windows.Forms.CheckBox();
                    ValueControl2 = null;
                }

                PropertyPath = "";
                
                // The property that is bound depends on the editor: a DataTable-backed combo
                // stores the selected value, while an array-backed combo stores the selected
                // position, so its column holds an index.
                if (ValueControl is System.Windows.Forms.ComboBox)
                {
                    if (SearchItem.FieldInfo.DataSource.DataSource is DataTable)
                    {
                        PropertyPath = "SelectedValue";
                    }
                    else
                    {
                        PropertyPath = "SelectedIndex";
                    }
                }
                else if (ValueControl is System.Windows.Forms.TextBox)
                {
                    PropertyPath = "Text";
                }
                else if (ValueControl is System.Windows.Forms.DateTimePicker)
                {
                    PropertyPath = "Value";
                }
                else if (ValueControl is System.Windows.Forms.CheckBox)
                {
                    PropertyPath = "Checked";
                }

                // The value editor goes to the right of the compare list, or straight after the
                // check box for Boolean rows. With the default widths a full row runs: check box
                // 8–138, compare list 146–226, first value 234–354, second value 362–482.
                ControlGroup = (CompareControl == null) ? LabelCheckBox : CompareControl;
                ValueControl.Parent = pnlControls;
                ValueControl.Location = new System.Drawing.Point(ControlGroup.Right + 8, ControlGroup.Top);
                ValueControl.Width = 120;
                ValueControls.Add(ValueControl);

                // The column is typed like the field, so the bound editors convert to and from
                // that type.
                this.dtValues.Columns.Add(SearchItem.FieldInfo.FieldName, SearchItem.FieldInfo.DataType);
                // Only the first value gets currency binding; the second value always uses the
                // plain binding.
                if (SearchItem.FieldInfo.IsCurrency)
                {
                    CBinding.SetCurrencyBinding(ValueControl, PropertyPath, this.dtValues, SearchItem.FieldInfo.FieldName);
                }
                else
                {
                    CBinding.SetDataBinding(ValueControl, PropertyPath, this.dtValues, SearchItem.FieldInfo.FieldName);
                }
                if (ValueControl2 != null)
                {
                    ValueControl2.Parent = pnlControls;
                    ValueControl2.Location = new System.Drawing.Point(ValueControl.Right + 8, ValueControl.Top);
                    ValueControl2.Width = ValueControl.Width;
                    ValueControls2.Add(ValueControl2);
                    this.dtValues.Columns.Add(SearchItem.FieldInfo.FieldName + "_2", SearchItem.FieldInfo.DataType);
                    CBinding.SetDataBinding(ValueControl2, PropertyPath, this.dtValues, SearchItem.FieldInfo.FieldName + "_2");
                }
                else
                {
                    ValueControls2.Add(null);
                }
                // Sets the row's starting enabled state from the check box, which already reflects
                // SearchItem.Active, without taking focus.
                SetControlsStatus(Index, false);
            }
            // Runs before AddNew so that whatever it sets on the table is in place when the edit
            // row is created.
            CDataProcesses.SetDefaultValues(dtValues);
            // The row is created after all columns and bindings exist; the stored criteria are
            // copied into it afterwards.
            RowView = this.dtValues.DefaultView.AddNew();
            for (int ItemIndex = 0; ItemIndex < SearchInfo.SearchItems.Count; ItemIndex++)
            {
                SearchItem = (CSearchItem)SearchInfo.SearchItems[ItemIndex];
                // Items without a stored Value keep the row's initial values, and Value2 is only
                // copied when Value is set and the item has a second column.
                if (SearchItem.Value !=null)
                {
                    RowView[SearchItem.FieldInfo.FieldName] = SearchItem.Value;
                    if (this.dtValues.Columns.IndexOf(SearchItem.FieldInfo.FieldName + "_2") != -1)
                    {
                        RowView[SearchItem.FieldInfo.FieldName + "_2"] = SearchItem.Value2;
                    }
                }
            }

            // The width is taken from the topmost row that has a second editor, since those reach
            // farthest right; if there are none, the first value editor is used instead. With the
            // layout above the width is 482 + 8 = 490.
            Control LastControl = null;
            for (int Index2 = 0; Index2 < ValueControls2.Count; Index2++)
            {
                if (ValueControls2[Index2] != null)
                {
                    LastControl = (Control)ValueControls2[Index2];
                    break;
                }
            }
            if (LastControl == null)
            {
                for (int Index1 = 0; Index1 < ValueControls.Count; Index1++)
                {
                    if (ValueControls[Index1] != null)
                    {
                        LastControl = (Control)ValueControls[Index1];
                        break;
                    }
                }
            }
            MaxStacks = 15;
            VisibleCount = ValueControls.Count;
            FormWidth = 0;
            if (LastControl != null)
            {
                FormWidth = LastControl.Right + 8;
            }
            // AddWidth holds the client height: rows times 30, plus 5, plus the button panel. For
            // 20 items this is 600 + 5 + 48 = 653.
            AddWidth = (VisibleCount * RowHeight) + 5 + pnlButtons.Height;
            // Above 15 rows the height is capped, and the scrolling pnlControls shows the rest.
            // For 20 items the height drops by 5 * 30 = 150 to 503, and 18 pixels are added to the
            // width to leave room for the scroll bar.
            if (VisibleCount > MaxStacks)
            {
                VisibleCount = MaxStacks;
                FormWidth = (FormWidth + 18);
                AddWidth = (int)(AddWidth - ((ValueControls.Count - VisibleCount) * RowHeight));
            }
            this.ClientSize = new System.Drawing.Size(FormWidth, AddWidth);

        }
        
        /// <summary>
        /// Each time the form is activated, the first active criterion has its controls enabled and
        /// its value editor focused; the loop stops there.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            for (int Index = 0; Index < SearchInfo.SearchItems.Count; Index++)
            {
                if (((CSearchItem)SearchInfo.SearchItems[Index]).Active)
                {
                    SetControlsStatus(Index, true);
                    return;
                }
            }
        }
        
        /// <summary>
        /// Unchecks every criterion, which through cbLabel_CheckedChanged disables its controls.
        /// Each value, other than those of DateTime fields, is reset to the empty value for its
        /// type.
        /// </summary>
        private void btnClearCriterias_Click(object sender, System.EventArgs e)
        {
            CSearchItem TempSearchItem;
            for (int i1 = 0; i1 < SearchInfo.SearchItems.Count; i1++)
            {
                TempSearchItem = (CSearchItem)SearchInfo.SearchItems[i1];
                ((CheckBox)CheckBoxControls[i1]).Checked = false;
                if (TempSearchItem.FieldInfo.DataType != typeof(DateTime))
                {
                    RowView[TempSearchItem.FieldInfo.FieldName] = CUtils.GetEmptyValue(TempSearchItem.FieldInfo.DataType);
                    if (this.dtValues.Columns.IndexOf(TempSearchItem.FieldInfo.FieldName + "_2") != -1)
                    {
                        // The second value is set to the same empty value as the first.
                        RowView[TempSearchItem.FieldInfo.FieldName + "_2"] = RowView[TempSearchItem.FieldInfo.FieldName];
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes the dialog state back into SearchInfo.SearchItems by index: the check box sets
        /// Active, the row supplies Value and Value2, and the compare list, when present, sets
        /// CompareType from its position.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            for (int i1 = 0; i1 < SearchInfo.SearchItems.Count; i1++)
            {
                CSearchItem TempSearchItem = (CSearchItem)SearchInfo.SearchItems[i1];
                TempSearchItem.Active = ((CheckBox)CheckBoxControls[i1]).Checked;
                TempSearchItem.Value = RowView[TempSearchItem.FieldInfo.FieldName];
                if (this.dtValues.Columns.IndexOf(TempSearchItem.FieldInfo.FieldName + "_2") != -1)
                {
                    TempSearchItem.Value2 = RowView[TempSearchItem.FieldInfo.FieldName + "_2"];
                }
                if (CompareTypeControls[i1] != null)
                {
                    TempSearchItem.CompareType = (CCompareType)((ComboBox)CompareTypeControls[i1]).SelectedIndex;
                }
            }
            // Saves only when the search type matches its setting: a find needs SaveLoadFinds, and
            // search type 0 needs SaveLoadFilters.
            if (((SearchInfo.SearchType == CSearchType.Find)) && ((CCommon.ProgramSettings.SaveLoadFinds)) 
                || (((int)SearchInfo.SearchType == 0)) && ((CCommon.ProgramSettings.SaveLoadFilters)))
            {
                SearchInfo.SaveToDefaultFile();
            }
        }
        
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Enables an item's compare list and first value editor when its check box is checked, and
        /// can focus the first editor. The second editor is only enabled when the item is checked
        /// and the compare list is on position 6.
        /// </summary>
        private void SetControlsStatus(int Index, bool Focus)
        {
            CheckBox CheckBox = ((CheckBox)CheckBoxControls[Index]);
            ComboBox CompareType = ((ComboBox)CompareTypeControls[Index]);
            Control ValueControl = ((Control)ValueControls[Index]);
            Control ValueControl2 = ((Control)ValueControls2[Index]);

            bool Active = CheckBox.Checked;
            if (CompareType != null)
            {
                CompareType.Enabled = Active;
            }
            ValueControl.Enabled = Active;
            if (Focus)
            {
                ValueControl.Focus();
            }
            if (ValueControl2 != null)
            {
                ValueControl2.Enabled = Active && ((CompareType != null) ? (CompareType.SelectedIndex == 6) : false);
            }
            if (CompareType != null)
            {
                // The first editor is resized to suit the compare type. At position 6 it shrinks
                // to the second editor's width (120) so both show; otherwise it stretches to the
                // second editor's right edge, 362 + 120 - 234 = 248, covering the disabled second
                // editor. This needs a second editor whenever a compare list exists.
                if (CompareType.SelectedIndex == 6)
                {
                    ValueControl.Width = ValueControl2.Width;
                }
                else
                {
                    ValueControl.Width = ValueControl2.Left + ValueControl2.Width - ValueControl.Left;
                }
            }
        }
        
        private void cbLabel_CheckedChanged(object sender, System.EventArgs e)
        {
            // The sender is found in the list to get its item index; a control not in the list is
            // ignored.
            int Index = CheckBoxControls.IndexOf(sender);
            if (Index != -1)
            {
                SetControlsStatus(Index, true);
            }
        }
        
        private void cmbCompareType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A change of compare type only updates the enabled state and widths and does not move
            // focus.
            int Index = CompareTypeControls.IndexOf(sender);
            if (Index != -1)
            {
                SetControlsStatus(Index, false);
            }
        }

    }
}
