/*
 * Simple holders that pair a field name with a value. The derived class adds a CFieldUpdateType to
 * say how the value is applied.
 */
namespace QuickShop
{
    public class CFieldValue
    {
        public string FieldName;
        public object Value;

        public CFieldValue(string FieldName, object Value)
        {
            this.FieldName = FieldName;
            this.Value = Value;
        }
    }

    public class CFieldUpdateValue : CFieldValue
    {
        public CFieldUpdateType UpdateType;

        public CFieldUpdateValue(string FieldName, object Value, CFieldUpdateType UpdateType)
            : base(FieldName, Value)
        {
            this.UpdateType = UpdateType;
        }
    }
}
