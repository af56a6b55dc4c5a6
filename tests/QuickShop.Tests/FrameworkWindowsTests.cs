/*
 * Checks the framework's Windows Forms helpers on controls built in memory and never shown: hiding
 * submenus that have nothing visible, showing splitters only between visible groups, sharing a
 * list's width among its columns by weight, and choosing what is selected after an item is
 * removed. The menu tests run each helper again after changing items, to show that a later call
 * undoes its own earlier choices.
 */
using System.Linq;
using System.Windows.Forms;
using Framework.Windows;
using Xunit;

namespace QuickShop.Tests
{
	public class FrameworkWindowsTests
	{
		#region Menus

		/// <summary>
		/// A menu item whose text is '-' is a splitter.
		/// </summary>
		private static MenuItem Item(string Text, bool Visible = true)
		{
			return new MenuItem(Text) { Visible = Visible };
		}

		private static MenuItem SubMenu(string Text, params MenuItem[] Items)
		{
			return new MenuItem(Text, Items);
		}

		[Fact]
		public void ItemlessSubMenusAreHiddenUntilTheyHaveItemsAgain()
		{
			MenuItem B = Item("b", false);
			MenuItem Empty = SubMenu("Empty", Item("a", false), Item("-"));
			MenuItem Outer = SubMenu("Outer", SubMenu("Inner", B));
			MenuItem Full = SubMenu("Full", Item("c", false), Item("d"));
			MainMenu Menu = new MainMenu(new[] { Empty, Outer, Full });
			// The expected Visible flags below follow this order: Empty, Outer, Inner, Full.
			MenuItem[] SubMenus = { Empty, Outer, Outer.MenuItems[0], Full };

			// No visible item (splitters not counted), or only such submenus: hidden.
			CWindowsHelper.HideItemlessSubMenus(Menu.MenuItems, true);
			Assert.Equal(new[] { false, false, false, true }, SubMenus.Select(m => m.Visible));
			// Of the top-level items, only Full is left visible.
			Assert.Equal(1, CWindowsHelper.GetVisibleMenuItemCount(Menu.MenuItems));

			// An item comes back (another user's rights): its submenus are shown again.
			B.Visible = true;
			CWindowsHelper.HideItemlessSubMenus(Menu.MenuItems, true);
			Assert.Equal(new[] { false, true, true, true }, SubMenus.Select(m => m.Visible));

			// Without Hide they are shown, unless disabled meanwhile (by the rights).
			B.Visible = false;
			CWindowsHelper.HideItemlessSubMenus(Menu.MenuItems, true);
			// Outer, disabled while hidden, stays hidden in the pass without Hide. Empty and Inner
			// are shown again although they have no visible item.
			Outer.Enabled = false;
			CWindowsHelper.HideItemlessSubMenus(Menu.MenuItems, false);
			Assert.Equal(new[] { true, false, true, true }, SubMenus.Select(m => m.Visible));
		}

		[Fact]
		public void SplittersShowOnlyBetweenVisibleGroups()
		{
			MenuItem A = Item("A"), B = Item("B"), C = Item("C", false), D = Item("D");
			MenuItem[] S = Enumerable.Range(0, 5).Select(i => Item("-")).ToArray();
			// -, A, -, -, B, -, C(hidden), -, D
			MainMenu Menu = new MainMenu(new[] { S[0], A, S[1], S[2], B, S[3], C, S[4], D });

			CWindowsHelper.PrepareSplitterMenuItems(Menu.MenuItems);
			// S0 leads, so it is hidden. In each run of splitters with no visible item between
			// them only the first shows: S1 of S1 and S2, and S3 of S3 and S4, since hidden C
			// doesn't split the second run.
			Assert.Equal(new[] { false, true, false, true, false }, S.Select(x => x.Visible));

			// Shown again when the items around it come back, hidden when they go.
			B.Visible = false;
			C.Visible = true;
			CWindowsHelper.PrepareSplitterMenuItems(Menu.MenuItems);
			// With B hidden, S1, S2 and S3 form one run after A, so only S1 shows. C's return
			// separates S4 from that run, and S4 shows between C and D.
			Assert.Equal(new[] { false, true, false, false, true }, S.Select(x => x.Visible));
		}

		#endregion

		#region List Views

		private static ListView CreateListView(int Columns, int ItemCount)
		{
			ListView ListView = new ListView { View = View.Details, Width = 400, Height = 200 };
			for (int i = 0; i < Columns; i++)
				ListView.Columns.Add("C" + i, 10);
			for (int i = 0; i < ItemCount; i++)
				ListView.Items.Add("I" + i);
			return ListView;
		}

		[Fact]
		public void ColumnsShareTheListWidthByTheirWeights()
		{
			using (ListView ListView = CreateListView(4, 0))
			{
				// Weights 100, 0, 100, 200 out of 400: the zero-weight column gets no width, each
				// 100 gets a quarter and the 200 a half. Rounding may leave the last column up to
				// 3 pixels over twice the first, while the widths still add up exactly to the
				// space.
				CWindowsHelper.ResizeListViewColumns(ListView, new[] { 100, 0, 100, 200 });
				int[] Widths = ListView.Columns.Cast<ColumnHeader>().Select(c => c.Width).ToArray();
				// The space shared out is the client width less one pixel.
				int Space = ListView.ClientSize.Width - 1;

				Assert.Equal(0, Widths[1]);
				Assert.Equal(Space, Widths.Sum());
				Assert.Equal(Widths[0], Widths[2]);
				Assert.InRange(Widths[3] - 2 * Widths[0], 0, 3);
			}
		}

		[Theory]
		[InlineData(1, 1)]
		[InlineData(3, 2)]
		public void SelectingARemovedItemsPlaceSelectsWhatFollowsOrTheLast(int Index, int Selected)
		{
			using (ListView ListView = CreateListView(1, 3))
			{
				ListView.Items[0].Selected = true;
				// With three items, removing at index 1 selects the item now at 1; an index past
				// the end, 3, selects the last one, 2. Either way the earlier selection of item 0
				// is gone.
				CWindowsHelper.SelectListViewItem(ListView, Index);
				Assert.Equal(new[] { Selected }, ListView.SelectedIndices.Cast<int>());
			}
		}

		#endregion
	}
}
