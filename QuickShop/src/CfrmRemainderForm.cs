using System;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// The change (remainder) dialog of the quick screens: shows the total, takes the money received
	/// and shows what is given back. The exact total and money buttons follow the open quick
	/// screen's settings.
	/// </summary>
	public class CfrmRemainderForm : CfrmBaseForm
	{
		#region Fields

		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.TextBox txtTotal;
		private System.Windows.Forms.Label lblReceived;
		private System.Windows.Forms.TextBox txtReceived;
		private System.Windows.Forms.Label lblRemainder;
		private System.Windows.Forms.TextBox txtRemainder;
		private System.Windows.Forms.Button btnExactTotal;
		private System.Windows.Forms.Button btnMoney1;
		private System.Windows.Forms.Button btnMoney2;
		private System.Windows.Forms.Button btnMoney3;
		private System.Windows.Forms.Button btnMoney4;
		private System.Windows.Forms.Button btnMoney5;
		private System.Windows.Forms.Button btnMoney6;
		private System.Windows.Forms.Button btnMoney7;
		private System.Windows.Forms.Button btnMoney8;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		private decimal Total;

		#endregion Fields

		#region Constructors

		public CfrmRemainderForm(decimal Total)
		{
			InitializeComponent();
			SetLanguage();

			this.Total = Total;
			txtTotal.Text = CConverter.ToCurrencyString(Total);

			// Without an open quick screen, the default settings decide which buttons show.
			CQuickScreenSettings Settings = (CCommon.QuickScreen != null ? CCommon.QuickScreen.Settings : new CQuickScreenSettings());
			btnExactTotal.Visible = Settings.ShowExactTotalButton;
			// Moneys and Buttons are paired by index, so the Nth setting labels and feeds the Nth
			// button. Both lists must keep the same length and order.
			decimal[] Moneys = { Settings.Money1, Settings.Money2, Settings.Money3, Settings.Money4, Settings.Money5, Settings.Money6, Settings.Money7, Settings.Money8 };
			Button[] Buttons = { btnMoney1, btnMoney2, btnMoney3, btnMoney4, btnMoney5, btnMoney6, btnMoney7, btnMoney8 };
			for (int I = 0; I < Buttons.Length; I++)
			{
				Buttons[I].Visible = Settings.ShowMoneyButtons;
				// Tag holds a boxed decimal. btnMoney_Click unboxes it with a decimal cast, so any
				// other type stored here would throw there.
				Buttons[I].Tag = Moneys[I];
				Buttons[I].Text = CConverter.ToCurrencyString(Moneys[I]);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Constructors

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblTotal = new System.Windows.Forms.Label();
			this.txtTotal = new System.Windows.Forms.TextBox();
			this.lblReceived = new System.Windows.Forms.Label();
			this.txtReceived = new System.Windows.Forms.TextBox();
			this.lblRemainder = new System.Windows.Forms.Label();
			this.txtRemainder = new System.Windows.Forms.TextBox();
			this.btnExactTotal = new System.Windows.Forms.Button();
			this.btnMoney1 = new System.Windows.Forms.Button();
			this.btnMoney2 = new System.Windows.Forms.Button();
			this.btnMoney3 = new System.Windows.Forms.Button();
			this.btnMoney4 = new System.Windows.Forms.Button();
			this.btnMoney5 = new System.Windows.Forms.Button();
			this.btnMoney6 = new System.Windows.Forms.Button();
			this.btnMoney7 = new System.Windows.Forms.Button();
			this.btnMoney8 = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTotal
			// 
			this.lblTotal.Location = new System.Drawing.Point(8, 11);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(136, 20);
			this.lblTotal.TabIndex = 0;
			this.lblTotal.Text = "Toplam";
			// 
			// txtTotal
			// 
			this.txtTotal.ReadOnly = true;
			this.txtTotal.TabStop = false;
			this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotal.Location = new System.Drawing.Point(152, 8);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new System.Drawing.Size(208, 26);
			this.txtTotal.TabIndex = 1;
			// 
			// lblReceived
			// 
			this.lblReceived.Location = new System.Drawing.Point(8, 45);
			this.lblReceived.Name = "lblReceived";
			this.lblReceived.Size = new System.Drawing.Size(136, 20);
			this.lblReceived.TabIndex = 2;
			this.lblReceived.Text = "Alınan";
			// 
			// txtReceived
			// 
			this.txtReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReceived.Location = new System.Drawing.Point(152, 42);
			this.txtReceived.Name = "txtReceived";
			this.txtReceived.Size = new System.Drawing.Size(208, 26);
			this.txtReceived.TabIndex = 3;
			this.txtReceived.TextChanged += new System.EventHandler(this.txtReceived_TextChanged);
			// 
			// lblRemainder
			// 
			this.lblRemainder.Location = new System.Drawing.Point(8, 79);
			this.lblRemainder.Name = "lblRemainder";
			this.lblRemainder.Size = new System.Drawing.Size(136, 20);
			this.lblRemainder.TabIndex = 4;
			this.lblRemainder.Text = "Para Üstü";
			// 
			// txtRemainder
			// 
			this.txtRemainder.ReadOnly = true;
			this.txtRemainder.TabStop = false;
			this.txtRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRemainder.Location = new System.Drawing.Point(152, 76);
			this.txtRemainder.Name = "txtRemainder";
			this.txtRemainder.Size = new System.Drawing.Size(208, 26);
			this.txtRemainder.TabIndex = 5;
			// 
			// btnExactTotal
			// 
			this.btnExactTotal.Location = new System.Drawing.Point(8, 112);
			this.btnExactTotal.Name = "btnExactTotal";
			this.btnExactTotal.Size = new System.Drawing.Size(352, 32);
			this.btnExactTotal.TabIndex = 6;
			this.btnExactTotal.Text = "Tam Tutar";
			this.btnExactTotal.Click += new System.EventHandler(this.btnExactTotal_Click);
			// 
			// btnMoney1
			// 
			this.btnMoney1.Location = new System.Drawing.Point(8, 152);
			this.btnMoney1.Name = "btnMoney1";
			this.btnMoney1.Size = new System.Drawing.Size(80, 32);
			this.btnMoney1.TabIndex = 7;
			this.btnMoney1.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnMoney2
			// 
			this.btnMoney2.Location = new System.Drawing.Point(96, 152);
			this.btnMoney2.Name = "btnMoney2";
			this.btnMoney2.Size = new System.Drawing.Size(80, 32);
			this.btnMoney2.TabIndex = 8;
			this.btnMoney2.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnMoney3
			// 
			this.btnMoney3.Location = new System.Drawing.Point(184, 152);
			this.btnMoney3.Name = "btnMoney3";
			this.btnMoney3.Size = new System.Drawing.Size(80, 32);
			this.btnMoney3.TabIndex = 9;
			this.btnMoney3.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnMoney4
			// 
			this.btnMoney4.Location = new System.Drawing.Point(272, 152);
			this.btnMoney4.Name = "btnMoney4";
			this.btnMoney4.Size = new System.Drawing.Size(80, 32);
			this.btnMoney4.TabIndex = 10;
			this.btnMoney4.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnMoney5
			// 
			this.btnMoney5.Location = new System.Drawing.Point(8, 192);
			this.btnMoney5.Name = "btnMoney5";
			this.btnMoney5.Size = new System.Drawing.Size(80, 32);
			this.btnMoney5.TabIndex = 11;
			this.btnMoney5.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnMoney6
			// 
			this.btnMoney6.Location = new System.Drawing.Point(96, 192);
			this.btnMoney6.Name = "btnMoney6";
			this.btnMoney6.Size = new System.Drawing.Size(80, 32);
			this.btnMoney6.TabIndex = 12;
			this.btnMoney6.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnMoney7
			// 
			this.btnMoney7.Location = new System.Drawing.Point(184, 192);
			this.btnMoney7.Name = "btnMoney7";
			this.btnMoney7.Size = new System.Drawing.Size(80, 32);
			this.btnMoney7.TabIndex = 13;
			this.btnMoney7.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnMoney8
			// 
			this.btnMoney8.Location = new System.Drawing.Point(272, 192);
			this.btnMoney8.Name = "btnMoney8";
			this.btnMoney8.Size = new System.Drawing.Size(80, 32);
			this.btnMoney8.TabIndex = 14;
			this.btnMoney8.Click += new System.EventHandler(this.btnMoney_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(200, 240);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 32);
			this.btnOk.TabIndex = 15;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(280, 240);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 32);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CfrmRemainderForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.ClientSize = new System.Drawing.Size(368, 280);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(this.txtTotal);
			this.Controls.Add(this.lblReceived);
			this.Controls.Add(this.txtReceived);
			this.Controls.Add(this.lblRemainder);
			this.Controls.Add(this.txtRemainder);
			this.Controls.Add(this.btnExactTotal);
			this.Controls.Add(this.btnMoney1);
			this.Controls.Add(this.btnMoney2);
			this.Controls.Add(this.btnMoney3);
			this.Controls.Add(this.btnMoney4);
			this.Controls.Add(this.btnMoney5);
			this.Controls.Add(this.btnMoney6);
			this.Controls.Add(this.btnMoney7);
			this.Controls.Add(this.btnMoney8);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmRemainderForm";
			this.Text = "Para Üstü";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Windows Form Designer generated code

		#region Methods

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		/// <summary>
		/// True when the dialog closed with OK; the receipt is closed only then.
		/// </summary>
		public static bool Show(decimal Total)
		{
			using (CfrmRemainderForm Dialog = new CfrmRemainderForm(Total))
			{
				return Dialog.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
			}
		}

		private void txtReceived_TextChanged(object sender, EventArgs e)
		{
			// The remainder is negative while less than the total has been received. For example,
			// a total of 37.50 with 20.00 received shows -17.50, and 50.00 received shows 12.50.
			txtRemainder.Text = CConverter.ToCurrencyString(CConverter.ToDecimal(txtReceived.Text) - Total);
		}

		private void btnExactTotal_Click(object sender, EventArgs e)
		{
			// Setting the text raises TextChanged, which recomputes the remainder, here to zero.
			txtReceived.Text = CConverter.ToCurrencyString(Total);
		}

		/// <summary>
		/// Each money button adds its value to the money received.
		/// </summary>
		private void btnMoney_Click(object sender, EventArgs e)
		{
			// This adds to what is already typed, so repeated presses accumulate. For example, 20
			// then 50 gives 70.
			txtReceived.Text = CConverter.ToCurrencyString(CConverter.ToDecimal(txtReceived.Text) + (decimal)((Button)sender).Tag);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion Methods
	}
}
