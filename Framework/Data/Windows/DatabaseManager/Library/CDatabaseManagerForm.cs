#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Framework.Data.Windows.DatabaseManager.Library
{
	/// <summary>
	/// Table processes: lists the tables of the database on the left and shows the chosen one in
	/// a grid on the right, where its rows can be changed, added and deleted and then saved.
	/// </summary>
	public class CDatabaseManagerForm : Form
	{
		#region Fields

		private OleDbConnection Connection;
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		private System.Exception CellError;

		private ListBox lbTables;
		private DataGridView dgTable;
		private Button btnSave;
		private Button btnClose;

		#endregion

		#region Constructors

		public CDatabaseManagerForm(OleDbConnection Connection, CDatabaseType DatabaseType)
		{
			this.Connection = Connection;
			InitializeComponent();
			LoadTables();
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			lbTables = new ListBox();
			dgTable = new DataGridView();
			btnSave = new Button();
			btnClose = new Button();
			Panel pnlButtons = new Panel();
			Splitter splTables = new Splitter();
			// lbTables
			lbTables.Dock = DockStyle.Left;
			lbTables.Width = 200;
			lbTables.IntegralHeight = false;
			lbTables.Sorted = true;
			lbTables.SelectedIndexChanged += new EventHandler(lbTables_SelectedIndexChanged);
			// splTables
			splTables.Dock = DockStyle.Left;
			// dgTable
			dgTable.Dock = DockStyle.Fill;
			dgTable.AllowUserToAddRows = true;
			dgTable.AllowUserToDeleteRows = true;
			dgTable.DataError += new DataGridViewDataErrorEventHandler(dgTable_DataError);
			// btnSave
			btnSave.Text = "&Kaydet";
			btnSave.Size = new Size(80, 24);
			btnSave.Location = new Point(8, 8);
			btnSave.Click += new EventHandler(btnSave_Click);
			// btnClose
			btnClose.Text = "K&apat";
			btnClose.Size = new Size(80, 24);
			btnClose.Location = new Point(96, 8);
			btnClose.DialogResult = DialogResult.Cancel;
			// pnlButtons
			pnlButtons.Dock = DockStyle.Bottom;
			pnlButtons.Height = 40;
			pnlButtons.Controls.Add(btnSave);
			pnlButtons.Controls.Add(btnClose);
			// CDatabaseManagerForm
			Text = "Tablo İşlemleri";
			ClientSize = new Size(800, 500);
			StartPosition = FormStartPosition.CenterScreen;
			CancelButton = btnClose;
			Controls.Add(dgTable);
			Controls.Add(splTables);
			Controls.Add(lbTables);
			Controls.Add(pnlButtons);
		}

		#endregion

		#region Functions

		public static void Show(OleDbConnection Connection, CDatabaseType DatabaseType)
		{
			using (CDatabaseManagerForm Form = new CDatabaseManagerForm(Connection, DatabaseType))
			{
				Form.ShowDialog();
			}
		}

		/// <summary>
		/// Jet (the only CDatabaseType) quotes names with brackets.
		/// </summary>
		private static string QuoteName(string Name)
		{
			return "[" + Name + "]";
		}

		/// <summary>
		/// The user tables of the file, read through its catalog; system tables and views are
		/// left out.
		/// </summary>
		private void LoadTables()
		{
			ADODB.Connection AdoConnection = new ADODB.ConnectionClass();
			AdoConnection.Open(Connection.ConnectionString, "", "", 0);
			try
			{
				ADOX.Catalog Catalog = new ADOX.CatalogClass();
				Catalog.ActiveConnection = AdoConnection;
				for (int i = 0; i < Catalog.Tables.Count; i++)
				{
					if (Catalog.Tables[i].Type == "TABLE")
					{
						lbTables.Items.Add(Catalog.Tables[i].Name);
					}
				}
			}
			finally
			{
				AdoConnection.Close();
			}
		}

		private void LoadTable(string TableName)
		{
			DataAdapter = new OleDbDataAdapter("SELECT * FROM " + QuoteName(TableName), Connection);
			DataAdapter.RowUpdated += new OleDbRowUpdatedEventHandler(DataAdapter_RowUpdated);
			OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder(DataAdapter);
			CommandBuilder.QuotePrefix = "[";
			CommandBuilder.QuoteSuffix = "]";
			Table = new DataTable(TableName);
			DataAdapter.Fill(Table);
			// Mono's DataGridView bound to a table adds a row typed into its new-row line twice and
			// loses the value, so the grid holds copies of the rows, each with its DataRow in Tag;
			// GetGridChanges hands them back.
			dgTable.Rows.Clear();
			dgTable.Columns.Clear();
			foreach (DataColumn Column in Table.Columns)
			{
				DataGridViewColumn GridColumn = (Column.DataType == typeof(bool)) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
				GridColumn.HeaderText = Column.ColumnName;
				GridColumn.ValueType = Column.DataType;
				dgTable.Columns.Add(GridColumn);
			}
			foreach (DataRow Row in Table.Rows)
			{
				dgTable.Rows[dgTable.Rows.Add(Row.ItemArray)].Tag = Row;
			}
		}

		/// <summary>
		/// Rows typed into the grid are added to the table, changed values are set and rows
		/// deleted from the grid are deleted.
		/// </summary>
		private void GetGridChanges()
		{
			HashSet<DataRow> Rows = new HashSet<DataRow>();
			foreach (DataGridViewRow GridRow in dgTable.Rows)
			{
				if (!GridRow.IsNewRow)
				{
					DataRow Row = (DataRow)GridRow.Tag ?? Table.Rows.Add();
					GridRow.Tag = Row;
					for (int i = 0; i < Table.Columns.Count; i++)
					{
						object Value = GridRow.Cells[i].Value ?? DBNull.Value;
						if (!Value.Equals(Row[i]))
						{
							Row[i] = Value;
						}
					}
					Rows.Add(Row);
				}
			}
			foreach (DataRow Row in Table.Select())
			{
				if (!Rows.Contains(Row))
				{
					Row.Delete();
				}
			}
		}

		/// <summary>
		/// Unsaved changes of the table that is left are asked about first.
		/// </summary>
		private bool SaveChanges(bool Ask)
		{
			if (Table == null)
			{
				return true;
			}
			try
			{
				// A value the cell can't take stays in edit; the grid gives its reason to DataError only.
				if (!dgTable.EndEdit())
				{
					throw CellError;
				}
				GetGridChanges();
				if (Table.GetChanges() == null)
				{
					return true;
				}
				if (Ask)
				{
					DialogResult Answer = MessageBox.Show(this, "'" + Table.TableName + "' tablosundaki değişiklikler kaydedilsin mi ?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (Answer == DialogResult.Cancel)
					{
						return false;
					}
					if (Answer == DialogResult.No)
					{
						Table.RejectChanges();
						return true;
					}
				}
				DataAdapter.Update(Table);
				// The grid shows the RowIDs given to the added rows.
				foreach (DataGridViewRow GridRow in dgTable.Rows)
				{
					if (GridRow.Tag != null)
					{
						GridRow.SetValues(((DataRow)GridRow.Tag).ItemArray);
					}
				}
				return true;
			}
			catch (System.Exception Exc)
			{
				MessageBox.Show(this, Exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		#endregion

		#region Events

		private void lbTables_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((lbTables.SelectedIndex == -1) || ((Table != null) && (Table.TableName == (string)lbTables.SelectedItem)))
			{
				return;
			}
			if (!SaveChanges(true))
			{
				lbTables.SelectedItem = Table.TableName;
				return;
			}
			try
			{
				LoadTable((string)lbTables.SelectedItem);
			}
			catch (System.Exception Exc)
			{
				MessageBox.Show(this, Exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// An added row takes the AutoNumber RowID just given to it, so it can be changed or
		/// deleted again before the table is loaded anew.
		/// </summary>
		private void DataAdapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
		{
			if ((e.StatementType == StatementType.Insert) && e.Row.Table.Columns.Contains("RowID"))
			{
				e.Row["RowID"] = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection, e.Command.Transaction).ExecuteScalar();
			}
		}

		private void dgTable_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			CellError = e.Exception;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveChanges(false);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			e.Cancel = !SaveChanges(true);
			base.OnFormClosing(e);
		}

		#endregion
	}
}
