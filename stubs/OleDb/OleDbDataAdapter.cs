// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbDataAdapter): fills and updates DataTables through
// the stand-in's commands, and raises RowUpdated with the OleDbCommand that wrote each row, where the callers
// read the new AutoNumber with SELECT @@IDENTITY.
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbDataAdapter : DbDataAdapter, ICloneable
	{
		private static readonly object EventRowUpdated = new object();

		#region Constructors

		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
			: this(new OleDbCommand(selectCommandText, selectConnection))
		{
		}

		public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
			: this(selectCommandText, new OleDbConnection(selectConnectionString))
		{
		}

		private OleDbDataAdapter(OleDbDataAdapter from)
			: base(from)
		{
		}

		#endregion

		#region Commands

		public new OleDbCommand SelectCommand
		{
			get { return (OleDbCommand)base.SelectCommand; }
			set { base.SelectCommand = value; }
		}

		public new OleDbCommand InsertCommand
		{
			get { return (OleDbCommand)base.InsertCommand; }
			set { base.InsertCommand = value; }
		}

		public new OleDbCommand UpdateCommand
		{
			get { return (OleDbCommand)base.UpdateCommand; }
			set { base.UpdateCommand = value; }
		}

		public new OleDbCommand DeleteCommand
		{
			get { return (OleDbCommand)base.DeleteCommand; }
			set { base.DeleteCommand = value; }
		}

		#endregion

		#region Events

		public event OleDbRowUpdatedEventHandler RowUpdated
		{
			add { Events.AddHandler(EventRowUpdated, value); }
			remove { Events.RemoveHandler(EventRowUpdated, value); }
		}

		/// <summary>The command builder's hook: it builds a missing command while Update runs.</summary>
		internal event EventHandler<RowUpdatingEventArgs> RowUpdating;

		protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
		{
			return new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
		}

		protected override void OnRowUpdated(RowUpdatedEventArgs value)
		{
			OleDbRowUpdatedEventHandler Handler = (OleDbRowUpdatedEventHandler)Events[EventRowUpdated];

			if (Handler != null && value is OleDbRowUpdatedEventArgs)
			{
				Handler(this, (OleDbRowUpdatedEventArgs)value);
			}
		}

		/// <summary>
		/// Only code in this assembly can subscribe here, through
		/// EventHandler&lt;RowUpdatingEventArgs&gt;. The real adapter exposes RowUpdating publicly,
		/// as an OleDbRowUpdatingEventHandler taking OleDbRowUpdatingEventArgs.
		/// </summary>
		protected override void OnRowUpdating(RowUpdatingEventArgs value)
		{
			if (RowUpdating != null) RowUpdating(this, value);
		}

		#endregion

		object ICloneable.Clone()
		{
			return new OleDbDataAdapter(this);
		}
	}
}
