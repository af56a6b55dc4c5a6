#region Using Directives

using System;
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
			OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder(DataAdapter);
			CommandBuilder.QuotePrefix = "[";
			CommandBuilder.QuoteSuffix = "]";
			Table = new DataTable(TableName);
			DataAdapter.Fill(Table);
			dgTable.DataSource = Table;
		}

		/// <summary>
		/// Unsaved changes of the table that is left are asked about first.
		/// </summary>
		private bool SaveChanges(bool Ask)
		{
			if ((Table == null) || (Table.GetChanges() == null))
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
			try
			{
				dgTable.EndEdit();
				DataAdapter.Update(Table);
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
