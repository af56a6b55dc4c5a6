using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Framework.Windows.LayoutHandler
{
	#region CBaseLayoutHandler

	/// <summary>
	/// Saves a layout when its form closes and restores it when the form loads. Each layout is an
	/// XML file named by KeyName in the "Layouts" folder of the user's application data (the
	/// "application registry" of the method names).
	/// </summary>
	public class CBaseLayoutHandler
	{
		#region Fields

		/// <summary>
		/// When false the form's Load and FormClosed do nothing; the owner calls
		/// RestoreFromApplicationRegistry and SaveToApplicationRegistry itself.
		/// </summary>
		public bool Auto = true;

		/// <summary>
		/// The grid whose layout is kept (grid handlers only).
		/// </summary>
		public System.Windows.Forms.DataGrid DataGrid;

		private Form FForm;

		#endregion

		#region Properties

		/// <summary>
		/// The form that owns the layout. Set by the designer before the form's Name, so the key
		/// is built only when the layout is read or written.
		/// </summary>
		public Form Form
		{
			get
			{
				return FForm;
			}
			set
			{
				if (FForm == value) return;
				if (FForm != null)
				{
					FForm.Load -= new EventHandler(Form_Load);
					FForm.FormClosed -= new FormClosedEventHandler(Form_FormClosed);
				}
				FForm = value;
				if (FForm != null)
				{
					FForm.Load += new EventHandler(Form_Load);
					FForm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
				}
			}
		}

		/// <summary>
		/// Name of the stored layout.
		/// </summary>
		protected virtual string KeyName
		{
			get
			{
				return FForm.Name != "" ? FForm.Name : FForm.GetType().Name;
			}
		}

		protected string FileName
		{
			get
			{
				string KeyFileName = KeyName;
				foreach (char c in Path.GetInvalidFileNameChars())
					KeyFileName = KeyFileName.Replace(c, '_');
				return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName), "Layouts"), KeyFileName + ".xml");
			}
		}

		#endregion

		#region Basic Functions

		/// <summary>
		/// Restores the stored layout. Returns false when none is stored or it can't be read.
		/// </summary>
		public bool RestoreFromApplicationRegistry()
		{
			if (FForm == null || !File.Exists(FileName)) return false;
			XmlDocument Document = new XmlDocument();
			try
			{
				Document.Load(FileName);
			}
			catch (XmlException)
			{
				return false;
			}
			RestoreLayout(Document.DocumentElement);
			return true;
		}

		public void SaveToApplicationRegistry()
		{
			if (FForm == null) return;
			XmlDocument Document = new XmlDocument();
			Document.AppendChild(Document.CreateElement("Layout"));
			SaveLayout(Document.DocumentElement);
			Directory.CreateDirectory(Path.GetDirectoryName(FileName));
			Document.Save(FileName);
		}

		protected virtual void SaveLayout(XmlElement Element)
		{
		}

		protected virtual void RestoreLayout(XmlElement Element)
		{
		}

		protected static int GetInt(XmlElement Element, string Name, int Default)
		{
			int Value;
			return int.TryParse(Element.GetAttribute(Name), out Value) ? Value : Default;
		}

		#endregion

		#region Event Functions

		private void Form_Load(object sender, EventArgs e)
		{
			OnFormLoad();
		}

		protected virtual void OnFormLoad()
		{
			if (Auto) RestoreFromApplicationRegistry();
		}

		private void Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (Auto) SaveToApplicationRegistry();
		}

		#endregion
	}

	#endregion
}
