/*
 * Describes one named part of the program: its display text per language, the tables behind it and
 * optional table filters.
 */
using Framework.Utils;
using Framework.Globalization;

namespace QuickShop
{
    public class CPartInfo
    {
        public string[] Text = CLanguageHelper.GetEmptyLanguageArray();
        public CTableInfo[] Tables;
        public string[] TableFilters;
        public string PartName = "";
//Block: constructor
        public CPartInfo(string PartName, string[] Text, CTableInfo[] Tables, string[] TableFilters)
        {
            this.PartName = PartName;
            this.Text = Text;
            this.Tables = Tables;
            this.TableFilters = TableFilters;
        }

        /// <summary>
        /// This constructor leaves TableFilters null.
        /// </summary>
        public CPartInfo(string PartName, string[] Text, CTableInfo[] Tables)
        {
            this.PartName = PartName;
            this.Text = Text;
            this.Tables = Tables;
        }

        public override string ToString()
        {
            // Returns the text at the current language index, so lists show the localized name; an
            // empty entry yields an empty string.
            return Text[CCommon.LanguageIndex];
        }
    }
}
