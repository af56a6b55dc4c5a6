/*
 * Keeps DataGrid column widths in a dictionary keyed by MappingName that outlives the lists' table
 * styles. OnFormLoad hooks the grid's TableStyles collection, so each table style added later gets
 * the known widths and has its columns' WidthChanged hooked; a dragged width goes straight into
 * the dictionary. On close SaveLayout merges the current widths in and writes one Column element
 * per entry, and RestoreLayout reads them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace Framework.Windows.LayoutHandler.Controls.Grids
{
	#region CDataGridLayoutHandler

	/// <summary>
	/// Keeps the column widths of DataGrid, by column MappingName. The lists build their table
	/// style after the form has loaded and again on every reload, so the widths are given to each
	/// table style as it is added, and a width the user drags is remembered at once.
	/// </summary>
	public class CDataGridLayoutHandler : CBaseLayoutHandler
	{
		#region Fields

		/// <summary>
		/// Entries stay when a table style is rebuilt or a column is gone, so they are still
		/// written on save.
		/// </summary>
		private Dictionary<string, int> Widths = new Dictionary<string, int>();

		private System.Windows.Forms.DataGrid HookedDataGrid;

		#endregion

		#region Properties

		protected override string KeyName
		{
			get
			{
				// The grid's Name is added so each grid on a form gets its own layout file.
				return base.KeyName + "." + DataGrid.Name;
			}
		}

		#endregion

		#region Basic Functions

		protected override void SaveLayout(XmlElement Element)
		{
			if (DataGrid == null) return;
			// Shown widths win over remembered ones: stored Name=80 with the column now at 120
			// writes 120.
			foreach (DataGridTableStyle TableStyle in DataGrid.TableStyles)
				foreach (DataGridColumnStyle ColumnStyle in TableStyle.GridColumnStyles)
					Widths[ColumnStyle.MappingName] = ColumnStyle.Width;
			foreach (KeyValuePair<string, int> Width in Widths)
			{
				XmlElement ColumnElement = Element.OwnerDocument.CreateElement("Column");
				ColumnElement.SetAttribute("Name", Width.Key);
				ColumnElement.SetAttribute("Width", Width.Value.ToString());
				Element.AppendChild(ColumnElement);
			}
		}

		protected override void RestoreLayout(XmlElement Element)
		{
			if (DataGrid == null) return;
			foreach (XmlElement ColumnElement in Element.SelectNodes("Column"))
			{
				int Width = GetInt(ColumnElement, "Width", -1);
				// A negative or unreadable width is skipped; 0 is kept.
				if (Width >= 0) Widths[ColumnElement.GetAttribute("Name")] = Width;
			}
			foreach (DataGridTableStyle TableStyle in DataGrid.TableStyles)
				ApplyWidths(TableStyle);
		}

		protected override void OnFormLoad()
		{
			// Hooked only when the grid differs, so a second load adds no second CollectionChanged
			// handler.
			if (DataGrid != null && HookedDataGrid != DataGrid)
			{
				if (HookedDataGrid != null) HookedDataGrid.TableStyles.CollectionChanged -= new CollectionChangeEventHandler(TableStyles_CollectionChanged);
				HookedDataGrid = DataGrid;
				HookedDataGrid.TableStyles.CollectionChanged += new CollectionChangeEventHandler(TableStyles_CollectionChanged);
				foreach (DataGridTableStyle TableStyle in DataGrid.TableStyles)
					ApplyWidths(TableStyle);
			}
			// Runs after hooking, so the restored widths reach the styles already present through
			// RestoreLayout.
			base.OnFormLoad();
		}

		private void ApplyWidths(DataGridTableStyle TableStyle)
		{
			foreach (DataGridColumnStyle ColumnStyle in TableStyle.GridColumnStyles)
			{
				int Width;
				if (Widths.TryGetValue(ColumnStyle.MappingName, out Width)) ColumnStyle.Width = Width;
				// Removing first leaves one handler per column when a style is applied again.
				ColumnStyle.WidthChanged -= new EventHandler(ColumnStyle_WidthChanged);
				ColumnStyle.WidthChanged += new EventHandler(ColumnStyle_WidthChanged);
			}
		}

		#endregion

		#region Event Functions

		private void TableStyles_CollectionChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Add && e.Element is DataGridTableStyle)
				ApplyWidths((DataGridTableStyle)e.Element);
		}

		private void ColumnStyle_WidthChanged(object sender, EventArgs e)
		{
			DataGridColumnStyle ColumnStyle = (DataGridColumnStyle)sender;
			Widths[ColumnStyle.MappingName] = ColumnStyle.Width;
		}

		#endregion
	}

	#endregion
}
