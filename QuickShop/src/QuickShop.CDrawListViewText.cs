/*
 * Callback signature for drawing a list view cell's text into a rectangle.
 */
using System.Drawing;

namespace QuickShop
{
	public delegate void CDrawListViewText( int  Line, int  Column, Graphics g, Rectangle  Rect );
}
