// Stand-in for DevExpress.XtraEditors, the commercial editor controls (not to be had here): the
// controls that the files create, as thin subclasses of the WinForms controls they stand for.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
	public class TextEdit : TextBox
	{
		/// <summary>The editor's settings; the designers only bracket their set-up with BeginInit/EndInit.</summary>
		public readonly RepositoryItemTextEdit Properties = new RepositoryItemTextEdit();
	}

	public class RepositoryItemTextEdit : ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class LabelControl : Label
	{
		public LabelControl()
		{
			AutoSize = true;
		}
	}

	public class SimpleButton : Button
	{
	}
}
