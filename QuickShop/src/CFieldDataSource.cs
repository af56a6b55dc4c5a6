/*
 * Describes where a field's values come from: a source object, the fields used for its stored
 * value and its shown text, and the property name that carries the selection.
 */
namespace QuickShop
{
    public class CFieldDataSource
    {
        public object DataSource;
        public CFieldInfo ValueMember;
        public CFieldInfo DisplayMember;
        public string PropertyName = "";

        public CFieldDataSource(object DataSource, CFieldInfo ValueMember, CFieldInfo DisplayMember, string PropertyName)
        {
            this.DataSource = DataSource;
            this.ValueMember = ValueMember;
            this.DisplayMember = DisplayMember;
            this.PropertyName = PropertyName;
        }

        /// <summary>
        /// With only a source given, no value or display field is set and PropertyName defaults to
        /// SelectedIndex.
        /// </summary>
        public CFieldDataSource(object DataSource) : this(DataSource, null, null, "SelectedIndex") {}
    }
}
