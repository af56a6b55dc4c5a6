using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Framework.Windows
{
	#region CWindowsHelper

	/// <summary>
	/// Helpers of the program's windows: the main window, menus, lists, logs and dialogs.
	/// </summary>
	public class CWindowsHelper
	{
		#region Fields

		/// <summary>
		/// Text of a menu splitter line.
		/// </summary>
		private const string SplitterText = "-";

		/// <summary>
		/// The submenus that HideItemlessSubMenus hid.
		/// </summary>
		private static readonly ConditionalWeakTable<MenuItem, object> HiddenSubMenus = new ConditionalWeakTable<MenuItem, object>();

		#endregion

		#region Main Form

		/// <summary>
		/// The program's main window: the first of the open forms (the one Application.Run
		/// shows), or null before any form is open. Message boxes and dialogs take it as owner.
		/// </summary>
		public static Form MainForm
		{
			get
			{
				return Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
			}
		}

		/// <summary>
		/// The bounds of every screen, for placing windows that must stay on a screen.
		/// </summary>
		public static Rectangle[] GetAllScreenBounds()
		{
			Screen[] Screens = Screen.AllScreens;
			Rectangle[] Bounds = new Rectangle[Screens.Length];
			for (int i = 0; i < Screens.Length; i++)
				Bounds[i] = Screens[i].Bounds;
			return Bounds;
		}

		/// <summary>
		/// Shows a window without blocking, centred over Owner when that is a visible form.
		/// </summary>
		internal static void ShowOver(Form Dialog, IWin32Window Owner)
		{
			Form OwnerForm = Owner as Form;
			if (OwnerForm == null || OwnerForm.IsDisposed || !OwnerForm.Visible)
			{
				Dialog.Show();
				return;
			}
			Dialog.StartPosition = FormStartPosition.Manual;
			Dialog.Location = new Point(OwnerForm.Left + (OwnerForm.Width - Dialog.Width) / 2, OwnerForm.Top + (OwnerForm.Height - Dialog.Height) / 2);
			Dialog.Show(OwnerForm);
		}

		#endregion

		#region Menus

		private static bool IsSplitter(MenuItem Item)
		{
			return Item.Text == SplitterText;
		}

		/// <summary>
		/// Number of the visible items of a menu, splitters not counted.
		/// </summary>
		public static int GetVisibleMenuItemCount(Menu.MenuItemCollection MenuItems)
		{
			int Count = 0;
			foreach (MenuItem Item in MenuItems)
				if (Item.Visible && !IsSplitter(Item))
					Count++;
			return Count;
		}

		/// <summary>
		/// Shows a splitter only between two groups of visible items: splitters at the top or
		/// the bottom of a menu, or right after another shown splitter, are hidden. Runs through
		/// the submenus too.
		/// </summary>
		public static void PrepareSplitterMenuItems(Menu.MenuItemCollection MenuItems)
		{
			MenuItem LastSplitter = null;
			bool ItemBefore = false;
			foreach (MenuItem Item in MenuItems)
			{
				if (IsSplitter(Item))
				{
					Item.Visible = false;
					if (ItemBefore && LastSplitter == null)
						LastSplitter = Item;
					continue;
				}
				if (Item.MenuItems.Count > 0)
					PrepareSplitterMenuItems(Item.MenuItems);
				if (!Item.Visible)
					continue;
				// A visible item after a splitter shows the splitter that opened its group.
				if (LastSplitter != null)
					LastSplitter.Visible = true;
				LastSplitter = null;
				ItemBefore = true;
			}
		}

		/// <summary>
		/// With Hide, a submenu none of whose items is visible (splitters not counted) is hidden;
		/// inner submenus are handled first, so one that holds only such submenus goes too. A
		/// submenu hidden here is shown again by a later call once it has an item again, or when
		/// Hide is false (rights and language change between calls), unless it was disabled since.
		/// </summary>
		public static void HideItemlessSubMenus(Menu.MenuItemCollection MenuItems, bool Hide)
		{
			foreach (MenuItem Item in MenuItems)
			{
				if (Item.MenuItems.Count == 0)
					continue;
				HideItemlessSubMenus(Item.MenuItems, Hide);
				object Mark;
				if (HiddenSubMenus.TryGetValue(Item, out Mark))
				{
					HiddenSubMenus.Remove(Item);
					if (Item.Enabled)
						ShowSubMenu(Item);
				}
				if (Hide && Item.Visible && GetVisibleMenuItemCount(Item.MenuItems) == 0)
				{
					Item.Visible = false;
					HiddenSubMenus.Add(Item, null);
				}
			}
		}

		/// <summary>
		/// Shows a submenu and leaves its items as they are (Mono's MenuItem hands a new Visible
		/// on to all its items).
		/// </summary>
		private static void ShowSubMenu(MenuItem SubMenu)
		{
			List<KeyValuePair<MenuItem, bool>> States = new List<KeyValuePair<MenuItem, bool>>();
			GetVisibleStates(SubMenu.MenuItems, States);
			SubMenu.Visible = true;
			// Parents come before their items, so each item ends with its own state.
			foreach (KeyValuePair<MenuItem, bool> State in States)
				State.Key.Visible = State.Value;
		}

		private static void GetVisibleStates(Menu.MenuItemCollection MenuItems, List<KeyValuePair<MenuItem, bool>> States)
		{
			foreach (MenuItem Item in MenuItems)
			{
				States.Add(new KeyValuePair<MenuItem, bool>(Item, Item.Visible));
				GetVisibleStates(Item.MenuItems, States);
			}
		}

		/// <summary>
		/// Sends the keys of a shortcut to the focused window (Ctrl ^, Shift +, Alt %); they are
		/// handled by the next message loop pass.
		/// </summary>
		public static void SendKeys(Shortcut Shortcut)
		{
			Keys KeyData = (Keys)Shortcut;
			Keys KeyCode = KeyData & Keys.KeyCode;
			string Text = "";
			if ((KeyData & Keys.Control) == Keys.Control) Text += "^";
			if ((KeyData & Keys.Shift) == Keys.Shift) Text += "+";
			if ((KeyData & Keys.Alt) == Keys.Alt) Text += "%";
			if (KeyCode >= Keys.A && KeyCode <= Keys.Z)
				Text += Char.ToLowerInvariant((char)KeyCode);
			else if (KeyCode >= Keys.D0 && KeyCode <= Keys.D9)
				Text += (char)KeyCode;
			else if (KeyCode == Keys.Back)
				Text += "{BS}";
			else
				Text += "{" + KeyCode.ToString().ToUpperInvariant() + "}";
			System.Windows.Forms.SendKeys.Send(Text);
		}

		#endregion

		#region Controls

		/// <summary>
		/// Enables or disables every control on a container; the container itself (a tab page,
		/// say) stays as it is, so it can still be looked at.
		/// </summary>
		public static void EnableContainedControls(Control Container, bool Enabled)
		{
			foreach (Control Item in Container.Controls)
				Item.Enabled = Enabled;
		}

		/// <summary>
		/// Ticks or clears every item of a checked list.
		/// </summary>
		public static void CheckListBox(CheckedListBox ListBox, bool Checked)
		{
			for (int i = 0; i < ListBox.Items.Count; i++)
				ListBox.SetItemChecked(i, Checked);
		}

		/// <summary>
		/// The first node, searched through the whole tree, whose Tag equals Tag; null if none.
		/// </summary>
		public static TreeNode FindTreeNodeByTag(TreeNodeCollection Nodes, object Tag)
		{
			foreach (TreeNode Node in Nodes)
			{
				if (Object.Equals(Node.Tag, Tag))
					return Node;
				TreeNode Found = FindTreeNodeByTag(Node.Nodes, Tag);
				if (Found != null)
					return Found;
			}
			return null;
		}

		/// <summary>
		/// Asks for a folder; true and the chosen folder in Folder when the user confirms.
		/// </summary>
		public static bool ShowFolderBrowserDialog(ref string Folder, IWin32Window Owner)
		{
			using (FolderBrowserDialog Dialog = new FolderBrowserDialog())
			{
				Dialog.SelectedPath = Folder;
				if (Dialog.ShowDialog(Owner) != DialogResult.OK)
					return false;
				Folder = Dialog.SelectedPath;
				return true;
			}
		}

		/// <summary>
		/// Adds a line to a log list and scrolls to it, shows it on the message label (if any)
		/// and, with ShowMessage, in a message box as well.
		/// </summary>
		public static void LogMessage(ListBox Log, Label MessageLabel, string Message, bool ShowMessage = false)
		{
			Log.SelectedIndex = Log.Items.Add(Message);
			Log.Refresh();
			if (MessageLabel != null)
			{
				MessageLabel.Text = Message;
				MessageLabel.Refresh();
			}
			if (ShowMessage)
				MessageBox.Show(Log.FindForm(), Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		#region List Views

		/// <summary>
		/// Shares the list's client width among its columns in proportion to Widths, in column
		/// order; a width of 0 hides its column. Columns past Widths keep their width.
		/// </summary>
		public static void ResizeListViewColumns(ListView ListView, params int[] Widths)
		{
			int Count = Math.Min(Widths.Length, ListView.Columns.Count);
			int Total = 0, Last = -1;
			for (int i = 0; i < Count; i++)
			{
				Total += Widths[i];
				if (Widths[i] > 0) Last = i;
			}
			// One pixel less, so the columns never call up the horizontal scroll bar.
			int Space = Math.Max(ListView.ClientSize.Width - 1, 0), Used = 0;
			ListView.BeginUpdate();
			try
			{
				for (int i = 0; i < Count; i++)
				{
					int Width = Total > 0 ? (int)((long)Space * Widths[i] / Total) : 0;
					// The last shown column takes what the rounding left over.
					if (i == Last) Width = Space - Used;
					ListView.Columns[i].Width = Width;
					Used += Width;
				}
			}
			finally
			{
				ListView.EndUpdate();
			}
		}

		/// <summary>
		/// ResizeListViewColumns with the widths written one by one; 0 hides a column.
		/// </summary>
		public static void ResizeZeroListViewColumns(ListView ListView, params int[] Widths)
		{
			ResizeListViewColumns(ListView, Widths);
		}

		/// <summary>
		/// Makes the item at Index the only selected and the focused item, and scrolls to it.
		/// Callers pass the index of an item just removed: past the end it is the last item.
		/// </summary>
		public static void SelectListViewItem(ListView ListView, int Index)
		{
			Index = Math.Min(Index, ListView.Items.Count - 1);
			if (Index < 0)
				return;
			for (int i = 0; i < ListView.Items.Count; i++)
				ListView.Items[i].Selected = i == Index;
			ListView.Items[Index].Focused = true;
			ListView.Items[Index].EnsureVisible();
		}

		#endregion
	}

	#endregion
}
