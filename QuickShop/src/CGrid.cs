/*
 * Builds DataGrid table and column styles from field metadata. SetColumnProperties applies the
 * configured grid colors and font and asks GetColumnStyle for one style per visible, labelled
 * field found in the bound DataTable. It then replaces any existing table styles and hooks the
 * owning CfrmBaseForm's key handlers onto the grid. GetColumnStyle picks a check-box or text
 * column by data type and sizes it, never narrower than its header.
 */
namespace QuickShop
{
    using Framework.Data;
    using Framework.Exception.Windows;
    using Framework.License;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class CGrid
    {
        /// <summary>
        /// Width is chosen in priority order: a nonzero DisplayWidth, else a width by data type;
        /// every case is then widened to fit the header text plus 5 pixels.
        /// </summary>
        public static DataGridColumnStyle GetColumnStyle(DataGrid Grid, CFieldInfo FieldInfo, DataColumn Column)
        {
            DataGridColumnStyle style;
            if (Column.DataType == typeof(bool))
            {
                style = new DataGridBoolColumn {
                    AllowNull = false
                };
            }
            else
            {
                style = new DataGridTextBoxColumn();
            }
            style.MappingName = Column.ColumnName;
            style.NullText = "";
            style.HeaderText = FieldInfo.Text[CCommon.LanguageIndex] + "\t";
            // Numbers, decimals and dates are right-aligned; bool and string columns keep the
            // default alignment.
            if ((Column.DataType != typeof(bool)) && (Column.DataType != typeof(string)))
            {
                style.Alignment = HorizontalAlignment.Right;
            }
            style.ReadOnly = FieldInfo.ReadOnly || Grid.ReadOnly;
            if (FieldInfo.DisplayWidth != 0)
            {
                style.Width = FieldInfo.DisplayWidth;
            }
            else if (((Column.DataType == typeof(bool)) || (Column.DataType == typeof(byte))) || (Column.DataType == typeof(sbyte)))
            {
                style.Width = 60;
            }
            else if (((((Column.DataType == typeof(short)) || (Column.DataType == typeof(ushort))) || ((Column.DataType == typeof(int)) || (Column.DataType == typeof(uint)))) || (((Column.DataType == typeof(long)) || (Column.DataType == typeof(ulong))) || (Column.DataType == typeof(float)))) || (Column.DataType == typeof(double)))
            {
                style.Width = 80;
            }
            else if (Column.DataType == typeof(decimal))
            {
                style.Width = 100;
                // The cast holds because only bool columns get a DataGridBoolColumn.
                if (FieldInfo.IsCurrency)
                {
                    ((DataGridTextBoxColumn) style).Format = Framework.Utils.CConverter.ForeignCurrencyFormat;
                }
                else
                {
                    ((DataGridTextBoxColumn) style).Format = Framework.Utils.CConverter.CurrencyFormat;
                }
            }
            else if (Column.DataType == typeof(DateTime))
            {
                style.Width = 100;
            }
            else if (Column.DataType == typeof(string))
            {
                // Strings get five pixels per character of DataSize, capped at 200: DataSize 30
                // gives 150, while DataSize 50 gives 250, which is cut to 200.
                if (FieldInfo.DataSize > 0)
                {
                    style.Width = FieldInfo.DataSize * 5;
                }
                if (style.Width > 200)
                {
                    style.Width = 200;
                }
            }
            // The header is measured without its trailing tab, and this minimum can exceed the 200
            // cap: a header 220 pixels wide yields a width of 225.
            int num = (int) Graphics.FromHwnd(Grid.Handle).MeasureString(FieldInfo.Text[CCommon.LanguageIndex], Grid.Font).Width;
            if (style.Width < (num + 5))
            {
                style.Width = num + 5;
            }
            return style;
        }

        public static void SetColumnProperties(DataGrid Grid, CTableInfo TableInfo)
        {
            DataGridTableStyle item = new DataGridTableStyle {
                ForeColor = CCommon.ColorAndFontSettings.GridColor.ForeColor.ToColor(),
                BackColor = CCommon.ColorAndFontSettings.GridColor.BackColor.ToColor(),
                AlternatingBackColor = CCommon.ColorAndFontSettings.GridColor.AlternativeBackColor.ToColor()
            };
            Grid.Font = CCommon.ColorAndFontSettings.GridColor.Font.ToFont(0f);
            if (Grid.DataSource is DataTable)
            {
                DataTable dataSource = (DataTable) Grid.DataSource;
                item.MappingName = dataSource.TableName;
                for (int i = 0; i < TableInfo.Fields.Length; i++)
                {
                    // A field is skipped if it is hidden, unlabelled in the current language, or
                    // missing from the table; columns follow TableInfo.Fields order.
                    if ((TableInfo.Fields[i].Visible && !string.IsNullOrEmpty(TableInfo.Fields[i].Text[CCommon.LanguageIndex])) && (dataSource.Columns[TableInfo.Fields[i].FieldName] != null))
                    {
                        item.GridColumnStyles.Add(GetColumnStyle(Grid, TableInfo.Fields[i], dataSource.Columns[TableInfo.Fields[i].FieldName]));
                    }
                }
            }
            // Clearing first leaves exactly one table style, so a later call replaces the earlier
            // layout instead of adding to it.
            Grid.TableStyles.Clear();
            Grid.TableStyles.Add(item);
            // Each call subscribes the handlers again, so calling this twice on one grid attaches
            // them twice.
            CfrmBaseForm form = Grid.FindForm() as CfrmBaseForm;
            if (form != null)
            {
                Grid.KeyPress += new KeyPressEventHandler(form.CfrmBaseForm_KeyPress);
                for (int j = 0; j < Grid.Controls.Count; j++)
                {
                    // Only cell editor text boxes already in Grid.Controls are hooked, so keys
                    // typed into a cell also reach the form's KeyDown handler.
                    if (Grid.Controls[j] is DataGridTextBox)
                    {
                        Grid.Controls[j].KeyDown += new KeyEventHandler(form.CfrmBaseForm_KeyDown);
                    }
                }
            }
        }
    }
}
