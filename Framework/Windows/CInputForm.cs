using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Windows
{
	#region CInputForm

	/// <summary>
	/// Asks the user for one number. OK takes the entry only when it passes the rules the caller
	/// gives (entered, zero, negative); otherwise the user is told why and stays in the dialog.
	/// </summary>
	public class CInputForm : Form
	{
		#region Fields

		private Label lblMessage;

		private TextBox txtValue;

		private Button btnOk;

		private Button btnCancel;

		private bool Required;

		private bool AllowZero;

		private bool AllowNegative;

		private decimal Value;

		#endregion

		#region Constructor

		private CInputForm(string Caption, string Message, decimal Value, bool Required, bool AllowZero, bool AllowNegative)
		{
			this.Required = Required;
			this.AllowZero = AllowZero;
			this.AllowNegative = AllowNegative;
			this.Value = Value;

			lblMessage = new Label();
			lblMessage.SetBounds(12, 12, 296, 36);
			lblMessage.Text = Message;

			txtValue = new TextBox();
			txtValue.SetBounds(12, 52, 296, 20);
			txtValue.TextAlign = HorizontalAlignment.Right;
			txtValue.Text = Value.ToString();

			btnOk = new Button();
			btnOk.SetBounds(152, 84, 75, 24);
			btnOk.Text = "&Tamam";
			btnOk.Click += new EventHandler(btnOk_Click);

			btnCancel = new Button();
			btnCancel.SetBounds(233, 84, 75, 24);
			btnCancel.Text = "&İptal";
			btnCancel.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { lblMessage, txtValue, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			Text = Caption;
			ClientSize = new Size(320, 120);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		#endregion

		#region Show

		/// <summary>
		/// Shows Message and the current Value; true with the new Value when the user confirms.
		/// Required: an empty entry is refused; AllowZero / AllowNegative: whether 0 / a value
		/// below 0 is taken.
		/// </summary>
		public static bool Show(IWin32Window Owner, string Caption, string Message, ref decimal Value, bool Required, bool AllowZero, bool AllowNegative)
		{
			using (CInputForm Form = new CInputForm(Caption, Message, Value, Required, AllowZero, AllowNegative))
			{
				if (Form.ShowDialog(Owner) != DialogResult.OK)
					return false;
				Value = Form.Value;
				return true;
			}
		}

		#endregion

		#region Event Functions

		private void btnOk_Click(object sender, EventArgs e)
		{
			string Error = null;
			decimal Entered = 0;
			string Text = txtValue.Text.Trim();
			if (Text.Length == 0)
			{
				if (Required) Error = "Bir değer giriniz !";
			}
			else if (!Decimal.TryParse(Text, out Entered))
				Error = "Geçerli bir sayı giriniz !";
			if (Error == null && Text.Length > 0 && Entered == 0 && !AllowZero)
				Error = "Değer sıfır olamaz !";
			if (Error == null && Entered < 0 && !AllowNegative)
				Error = "Değer sıfırdan küçük olamaz !";

			if (Error != null)
			{
				MessageBox.Show(this, Error, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtValue.Focus();
				txtValue.SelectAll();
				return;
			}
			Value = Entered;
			DialogResult = DialogResult.OK;
		}

		#endregion
	}

	#endregion
}
