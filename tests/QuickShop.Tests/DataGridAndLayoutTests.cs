/*
 * Checks that form bounds and grid column widths are saved and restored through the layout
 * handlers, and that a double click on a cell is reported once. A small list form wires a
 * CFormLayoutHandler and a DataGridEx to itself. Each test instance gives it a unique name, and
 * Dispose deletes the layout files starting with that name, so no test sees another test's layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Framework.Windows.Base;
using Framework.Windows.DataGrid;
using Framework.Windows.LayoutHandler;
using Xunit;

namespace QuickShop.Tests
{
	public class DataGridAndLayoutTests : IDisposable
	{
		/// <summary>A list form set up as CfrmBaseForm and the list designers set it up.</summary>
		private class CListForm : CBaseForm
		{
			public CFormLayoutHandler FormLayoutHandler;
			public DataGridEx dgDataGrid;

			public CListForm(string FormName)
			{
				FormLayoutHandler = new CFormLayoutHandler();
				FormLayoutHandler.Form = this;
				dgDataGrid = new DataGridEx();
				dgDataGrid.LayoutHandler.DataGrid = dgDataGrid;
				dgDataGrid.LayoutHandler.Form = this;
				dgDataGrid.Name = "dgDataGrid";
				dgDataGrid.ReadOnly = true;
				dgDataGrid.Dock = DockStyle.Fill;
				Controls.Add(dgDataGrid);
				Name = FormName;
				StartPosition = FormStartPosition.CenterScreen;
				ShowInTaskbar = false;
			}

			/// <summary>Binds a table and builds its table style as CGrid.SetColumnProperties does.</summary>
			public void LoadRecords()
			{
				DataTable Table = new DataTable("Banks");
				Table.Columns.Add("BankName", typeof(string));
				Table.Rows.Add("Ziraat");
				Table.Rows.Add("Akbank");
				dgDataGrid.DataSource = Table;
				DataGridTableStyle Style = new DataGridTableStyle();
				// The grid uses a table style only when its MappingName equals the bound table's
				// name. Each call builds a fresh style at width 75.
				Style.MappingName = Table.TableName;
				Style.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "BankName", HeaderText = "Banka", Width = 75 });
				dgDataGrid.TableStyles.Clear();
				dgDataGrid.TableStyles.Add(Style);
			}
		}

		private readonly string FormName = "LayoutTest" + Guid.NewGuid().ToString("N");

		public void Dispose()
		{
			string Folder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName), "Layouts");
			if (Directory.Exists(Folder))
				foreach (string FileName in Directory.GetFiles(Folder, FormName + "*"))
					File.Delete(FileName);
		}

		[Fact]
		public void FormBoundsAreSavedOnCloseAndRestoredOnLoadPerKeyName()
		{
			// The lists are shown as dialogs (CfrmBanks.Show: ShowDialog(owner)).
			using (CListForm Form = new CListForm(FormName))
			{
				Form.FormLayoutHandler.KeyNameChanger = "Banks";
				// Setting DialogResult in Shown closes the dialog right after the bounds change.
				// With Auto left at its default, that close saves the bounds under key Banks.
				Form.Shown += delegate
				{
					Form.Bounds = new Rectangle(40, 50, 520, 410);
					Form.DialogResult = DialogResult.OK;
				};
				Form.ShowDialog();
			}
			using (CListForm Form = new CListForm(FormName))
			{
				Form.FormLayoutHandler.KeyNameChanger = "Banks";
				Form.Show();
				Assert.Equal(new Rectangle(40, 50, 520, 410), Form.Bounds);
				Form.Close();
			}
			// Another key (CfrmSearch for another table) has no layout yet.
			using (CListForm Form = new CListForm(FormName))
			{
				Form.FormLayoutHandler.KeyNameChanger = "Currents";
				Form.FormLayoutHandler.Auto = false;
				Form.Show();
				// With Auto off, Show restored nothing. The explicit restore finds no layout for
				// key Currents, so the bounds differ from the saved Banks rectangle.
				Assert.False(Form.FormLayoutHandler.RestoreFromApplicationRegistry());
				Assert.NotEqual(new Rectangle(40, 50, 520, 410), Form.Bounds);
				Form.Close();
			}
		}

		[Fact]
		public void MainFormWithoutAutoSavesAndRestoresOnlyWhenAsked()
		{
			using (CListForm Form = new CListForm(FormName))
			{
				// With Auto off, closing saves nothing, so the second form's restore fails. Only
				// the explicit SaveToApplicationRegistry lets the third restore succeed.
				Form.FormLayoutHandler.Auto = false;
				Form.Show();
				Form.Bounds = new Rectangle(30, 30, 600, 450);
				Form.Close();
			}
			using (CListForm Form = new CListForm(FormName))
			{
				Form.FormLayoutHandler.Auto = false;
				Form.Show();
				Assert.False(Form.FormLayoutHandler.RestoreFromApplicationRegistry());
				Form.Bounds = new Rectangle(60, 70, 640, 480);
				Form.FormLayoutHandler.SaveToApplicationRegistry();
				Form.Close();
			}
			using (CListForm Form = new CListForm(FormName))
			{
				Form.FormLayoutHandler.Auto = false;
				Form.Show();
				Assert.True(Form.FormLayoutHandler.RestoreFromApplicationRegistry());
				Assert.Equal(new Rectangle(60, 70, 640, 480), Form.Bounds);
				Form.Close();
			}
		}

		[Fact]
		public void GridColumnWidthsAreKeptAcrossReloadsAndForms()
		{
			using (CListForm Form = new CListForm(FormName))
			{
				Form.Show();
				Form.LoadRecords();
				// This stands in for a dragged width. The reload replaces the style with one at
				// 75, yet 150 is carried over, and the next form reads 150 as well, so the width
				// also outlives closing.
				Form.dgDataGrid.TableStyles[0].GridColumnStyles["BankName"].Width = 150;
				// A reload (filter) builds a new table style; the dragged width stays.
				Form.LoadRecords();
				Assert.Equal(150, Form.dgDataGrid.TableStyles[0].GridColumnStyles["BankName"].Width);
				Form.Close();
			}
			using (CListForm Form = new CListForm(FormName))
			{
				Form.Show();
				Form.LoadRecords();
				Assert.Equal(150, Form.dgDataGrid.TableStyles[0].GridColumnStyles["BankName"].Width);
				Form.Close();
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void DoubleClickOnACellOpensTheRow(bool BothClicksOnEditBox)
		{
			using (CListForm Form = new CListForm(FormName))
			{
				int DoubleClicks = 0;
				Form.dgDataGrid.DoubleClick += delegate { DoubleClicks++; };
				Form.Show();
				Form.LoadRecords();
				TextBox EditBox = ((DataGridTextBoxColumn)Form.dgDataGrid.TableStyles[0].GridColumnStyles[0]).TextBox;
				// OnMouseDown is protected, so reflection raises mouse downs without real input.
				MethodInfo OnMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
				// The first click lands on the grid (or on the edit box), the second on the edit box
				// that the first click moved over the cell.
				Point CellPoint = Form.dgDataGrid.GetCellBounds(0, 0).Location + new Size(5, 5);
				if (BothClicksOnEditBox)
				{
					// Every event carries a click count of 1, so the double click comes from the
					// pair of downs, not from the count. The 5,5 point is in the edit box's own
					// coordinates.
					OnMouseDown.Invoke(EditBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
					Assert.Equal(0, DoubleClicks);
				}
				else
				{
					OnMouseDown.Invoke(Form.dgDataGrid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, CellPoint.X, CellPoint.Y, 0) });
				}
				OnMouseDown.Invoke(EditBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
				Assert.Equal(1, DoubleClicks);
				Form.Close();
			}
		}
	}
}
