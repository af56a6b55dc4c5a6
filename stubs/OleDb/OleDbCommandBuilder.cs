// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbCommandBuilder): builds the INSERT, UPDATE and
// DELETE commands of an OleDbDataAdapter from the schema of its SELECT, with "?" places as OLE DB has them.
using System.Data.Common;

namespace System.Data.OleDb
{
	/// <summary>
	/// Builds the adapter's INSERT, UPDATE and DELETE commands through DbCommandBuilder with "?"
	/// placeholders, typing each parameter from the SELECT's schema row.
	/// </summary>
	public sealed class OleDbCommandBuilder : DbCommandBuilder
	{
		#region Constructors

		public OleDbCommandBuilder()
		{
		}

		public OleDbCommandBuilder(OleDbDataAdapter adapter)
			: this()
		{
			DataAdapter = adapter;
		}

		#endregion

		#region Commands

		public new OleDbDataAdapter DataAdapter
		{
			get { return (OleDbDataAdapter)base.DataAdapter; }
			set { base.DataAdapter = value; }
		}

		public new OleDbCommand GetInsertCommand()
		{
			return (OleDbCommand)base.GetInsertCommand();
		}

		public new OleDbCommand GetUpdateCommand()
		{
			return (OleDbCommand)base.GetUpdateCommand();
		}

		public new OleDbCommand GetDeleteCommand()
		{
			return (OleDbCommand)base.GetDeleteCommand();
		}

		#endregion

		#region DbCommandBuilder

		protected override void ApplyParameterInfo(DbParameter parameter, DataRow datarow, StatementType statementType, bool whereClause)
		{
			OleDbParameter Parameter = (OleDbParameter)parameter;
			object Type = datarow[SchemaTableColumn.DataType];

			if (Type is Type)
			{
				Parameter.OleDbType = CJetTypes.GetOleDbType((Type)Type);
			}

			// Unlike the real builder, NumericScale is not copied to the parameter.
			if (datarow[SchemaTableColumn.NumericPrecision] is short || datarow[SchemaTableColumn.NumericPrecision] is int)
			{
				Parameter.Precision = (byte)Math.Min(255, Convert.ToInt32(datarow[SchemaTableColumn.NumericPrecision]));
			}
		}

		protected override string GetParameterName(int parameterOrdinal)
		{
			return "p" + parameterOrdinal.ToString(Globalization.CultureInfo.InvariantCulture);
		}

		protected override string GetParameterName(string parameterName)
		{
			return "@" + parameterName;
		}

		protected override string GetParameterPlaceholder(int parameterOrdinal)
		{
			return "?";
		}

		protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
		{
			if (adapter == base.DataAdapter)
			{
				((OleDbDataAdapter)adapter).RowUpdating -= OnRowUpdating;
			}
			else
			{
				((OleDbDataAdapter)adapter).RowUpdating += OnRowUpdating;
			}
		}

		private void OnRowUpdating(object sender, RowUpdatingEventArgs e)
		{
			RowUpdatingHandler(e);
		}

		#endregion
	}
}
