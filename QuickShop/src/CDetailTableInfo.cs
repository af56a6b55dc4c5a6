/*
 * Pairs a table's metadata with the groups of fields that relate it to another table.
 */
namespace QuickShop
{
	public class CDetailTableInfo
	{
		public CTableInfo TableInfo;
		public CFieldInfo[][] RelationFields;

		public CDetailTableInfo(CTableInfo TableInfo, CFieldInfo[][] RelationFields)
		{
			this.TableInfo = TableInfo;
			this.RelationFields = RelationFields;
		}
	}
}
