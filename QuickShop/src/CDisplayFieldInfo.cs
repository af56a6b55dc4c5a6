/*
 * Pairs a field's metadata with the column name and caption to show. If either is empty, it falls
 * back to the field's own name or its current-language text, so FieldInfo must then be non-null.
 */
using Framework.Utils;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using Framework.Windows.DataGrid;

namespace QuickShop
{
    public class CDisplayFieldInfo
    {
		public CFieldInfo FieldInfo;
		public string FieldName = "";
        public string Text = "";

		public CDisplayFieldInfo(CFieldInfo FieldInfo, string FieldName, string Text)
		{
			this.FieldInfo = FieldInfo;
			this.FieldName = FieldName;
			this.Text = Text;
			if(string.IsNullOrEmpty(this.FieldName)) this.FieldName = FieldInfo.FieldName;
			if(string.IsNullOrEmpty(this.Text)) this.Text = FieldInfo.Text[CCommon.LanguageIndex];
		}
    }
}
