using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Framework.Windows.LayoutHandler
{
	#region CFormLayoutHandler

	/// <summary>
	/// Keeps a form's window state, position, size (sizable forms only) and the positions of its
	/// splitters.
	/// </summary>
	public class CFormLayoutHandler : CBaseLayoutHandler
	{
		#region Fields

		/// <summary>
		/// Added to the key, so one form class keeps a layout per use (CfrmSearch: per table).
		/// </summary>
		public string KeyNameChanger;

		#endregion

		#region Properties

		protected override string KeyName
		{
			get
			{
				return string.IsNullOrEmpty(KeyNameChanger) ? base.KeyName : base.KeyName + "." + KeyNameChanger;
			}
		}

		#endregion

		#region Basic Functions

		protected override void SaveLayout(XmlElement Element)
		{
			// A maximized or minimized form keeps the bounds it returns to.
			Rectangle Bounds = Form.WindowState == FormWindowState.Normal ? Form.Bounds : Form.RestoreBounds;
			Element.SetAttribute("WindowState", (Form.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal).ToString());
			Element.SetAttribute("X", Bounds.X.ToString());
			Element.SetAttribute("Y", Bounds.Y.ToString());
			Element.SetAttribute("Width", Bounds.Width.ToString());
			Element.SetAttribute("Height", Bounds.Height.ToString());
			SaveSplitters(Form, Element);
		}

		protected override void RestoreLayout(XmlElement Element)
		{
			Rectangle Bounds = new Rectangle(GetInt(Element, "X", Form.Left), GetInt(Element, "Y", Form.Top), GetInt(Element, "Width", Form.Width), GetInt(Element, "Height", Form.Height));
			if (Form.FormBorderStyle == FormBorderStyle.Sizable || Form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
				Form.Size = Bounds.Size;
			// The position is used only while it is still on a screen.
			foreach (Screen Screen in Screen.AllScreens)
			{
				if (Screen.WorkingArea.IntersectsWith(new Rectangle(Bounds.Location, Form.Size)))
				{
					Form.StartPosition = FormStartPosition.Manual;
					Form.Location = Bounds.Location;
					break;
				}
			}
			if (Element.GetAttribute("WindowState") == FormWindowState.Maximized.ToString())
				Form.WindowState = FormWindowState.Maximized;
			foreach (XmlElement SplitterElement in Element.SelectNodes("Splitter"))
			{
				Control[] Found = Form.Controls.Find(SplitterElement.GetAttribute("Name"), true);
				int Position = GetInt(SplitterElement, "Position", -1);
				if (Found.Length > 0 && Found[0] is Splitter && Position > 0)
					((Splitter)Found[0]).SplitPosition = Position;
			}
		}

		private static void SaveSplitters(Control Parent, XmlElement Element)
		{
			foreach (Control Control in Parent.Controls)
			{
				Splitter Splitter = Control as Splitter;
				if (Splitter != null && Splitter.Name != "" && Splitter.SplitPosition > 0)
				{
					XmlElement SplitterElement = Element.OwnerDocument.CreateElement("Splitter");
					SplitterElement.SetAttribute("Name", Splitter.Name);
					SplitterElement.SetAttribute("Position", Splitter.SplitPosition.ToString());
					Element.AppendChild(SplitterElement);
				}
				SaveSplitters(Control, Element);
			}
		}

		#endregion
	}

	#endregion
}
