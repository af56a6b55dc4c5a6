using System;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows.LayoutHandler.Controls.Grids;

namespace Framework.Windows.DataGrid
{
	#region DataGridEx

	/// <summary>
	/// DataGrid of the lists. Its LayoutHandler keeps the column widths. A click on a cell moves
	/// the cell's edit box over it, so the second click of a double-click lands on the edit box
	/// and the grid would not see the double-click; here the edit boxes hand it on, so
	/// DoubleClick opens the row as the lists expect.
	/// </summary>
	public class DataGridEx : System.Windows.Forms.DataGrid
	{
		#region Fields

		public CDataGridLayoutHandler LayoutHandler = new CDataGridLayoutHandler();

		private DateTime LastClickTime = DateTime.MinValue;

		private Point LastClickPoint;

		private CurrencyManager FollowedListManager;

		#endregion

		#region Event Functions

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is TextBoxBase)
			{
				e.Control.MouseDown -= new MouseEventHandler(EditBox_MouseDown);
				e.Control.MouseDown += new MouseEventHandler(EditBox_MouseDown);
			}
		}

		/// <summary>
		/// Mono's DataGrid opens the current cell's edit box on entering; in a read-only grid over
		/// an empty list it looks for a row it never drew and throws. An empty list has no cell to
		/// edit, so that case is let pass (the Enter event has been raised by then).
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			try
			{
				base.OnEnter(e);
			}
			catch (IndexOutOfRangeException) when (ListManager == null || ListManager.Count == 0)
			{
			}
		}

		/// <summary>
		/// Mono's grid leaves its edit state on after the failed edit on entering, so leaving the
		/// empty grid ends that edit on a row it never drew and throws the same way.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			try
			{
				base.OnLeave(e);
			}
			catch (IndexOutOfRangeException) when (ListManager == null || ListManager.Count == 0)
			{
			}
		}

		/// <summary>
		/// When a cancelled new row (or the last row) goes, Mono's list manager moves back with
		/// CurrentChanged only, where .NET also raises PositionChanged; the grid would stay on the
		/// row that is gone and throw when the user moves to another row. It follows the list here.
		/// </summary>
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			if (FollowedListManager != null) FollowedListManager.CurrentChanged -= new EventHandler(ListManager_CurrentChanged);
			// Not ListManager: on Mono its getter sets the data source again, which comes back here.
			FollowedListManager = DataSource == null || BindingContext == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
			if (FollowedListManager != null) FollowedListManager.CurrentChanged += new EventHandler(ListManager_CurrentChanged);
		}

		private void ListManager_CurrentChanged(object sender, EventArgs e)
		{
			if (IsHandleCreated && FollowedListManager.Position >= 0 && CurrentRowIndex >= FollowedListManager.Count) CurrentRowIndex = FollowedListManager.Position;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left) RememberClick(PointToScreen(e.Location), e.Clicks);
		}

		private void EditBox_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && RememberClick(((Control)sender).PointToScreen(e.Location), e.Clicks))
				OnDoubleClick(EventArgs.Empty);
		}

		/// <summary>
		/// Returns true when this click ends a double-click begun on the grid or on an edit box.
		/// </summary>
		private bool RememberClick(Point ScreenPoint, int Clicks)
		{
			Size DoubleClickSize = SystemInformation.DoubleClickSize;
			bool Result = Clicks >= 2 || (DateTime.Now - LastClickTime).TotalMilliseconds <= SystemInformation.DoubleClickTime &&
				Math.Abs(ScreenPoint.X - LastClickPoint.X) <= DoubleClickSize.Width && Math.Abs(ScreenPoint.Y - LastClickPoint.Y) <= DoubleClickSize.Height;
			// A finished double-click does not start the next one.
			LastClickTime = Result ? DateTime.MinValue : DateTime.Now;
			LastClickPoint = ScreenPoint;
			return Result;
		}

		#endregion
	}

	#endregion
}
