	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;

	namespace QuickShop
	{
		public partial class CfrmProductComponentInfo : CfrmBaseForm
		{

			// Form overrides dispose to clean up the component list.
			[DebuggerNonUserCode()]
			protected override void Dispose(bool disposing)
			{
				if (disposing && components is object)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			private Button btnCancel;
			private Button btnOk;
			public TextBox txtBarcode;
			private Label lblBarcode;
			private Label lblStockName;
			public TextBox txtStockName;
			private Button btnNew;
			public TextBox txtAmount;
			private Label lbAmount;
			private Button btnChooseStockCard;
			private System.Windows.Forms.ToolTip ttToolTip;
			// Required by the Windows Form Designer
			private System.ComponentModel.IContainer components;

			// NOTE: The following procedure is required by the Windows Form Designer
			// It can be modified using the Windows Form Designer.
			// Do not modify it using the code editor.
			[DebuggerStepThrough()]
			private void InitializeComponent()
			{
				components = new System.ComponentModel.Container();
				txtStockName = new TextBox();
				lblStockName = new Label();
				txtBarcode = new TextBox();
				txtBarcode.Leave += new EventHandler(txtBarcode_Leave);
				txtBarcode.KeyPress += new KeyPressEventHandler(txtBarcode_KeyPress);
				lblBarcode = new Label();
				btnCancel = new Button();
				btnCancel.Click += new EventHandler(btnCancel_Click);
				btnOk = new Button();
				btnOk.Click += new EventHandler(btnOk_Click);
				btnNew = new Button();
				btnNew.Click += new EventHandler(btnNew_Click);
				txtAmount = new TextBox();
				txtAmount.KeyPress += new KeyPressEventHandler(txtAmount_KeyPress);
				lbAmount = new Label();
				btnChooseStockCard = new Button();
				btnChooseStockCard.Click += new EventHandler(btnChooseStockCard_Click);
				ttToolTip = new ToolTip(components);
				SuspendLayout();
				// 
				// txtStockName
				// 
				txtStockName.Location = new Point(136, 40);
				txtStockName.Name = "txtStockName";
				txtStockName.ReadOnly = true;
				txtStockName.Size = new Size(200, 20);
				txtStockName.TabIndex = 3;
				txtStockName.TabStop = false;
				// 
				// lblStockName
				// 
				lblStockName.Location = new Point(8, 40);
				lblStockName.Name = "lblStockName";
				lblStockName.Size = new Size(120, 16);
				lblStockName.TabIndex = 51;
				lblStockName.Text = "Ürün Adı";
				// 
				// txtBarcode
				// 
				txtBarcode.Location = new Point(136, 8);
				txtBarcode.Name = "txtBarcode";
				txtBarcode.Size = new Size(168, 20);
				txtBarcode.TabIndex = 0;
				// 
				// lblBarcode
				// 
				lblBarcode.Location = new Point(8, 8);
				lblBarcode.Name = "lblBarcode";
				lblBarcode.Size = new Size(120, 16);
				lblBarcode.TabIndex = 50;
				lblBarcode.Text = "Barkodu / Kodu";
				// 
				// btnCancel
				// 
				btnCancel.DialogResult = DialogResult.Cancel;
				btnCancel.Location = new Point(264, 104);
				btnCancel.Name = "btnCancel";
				btnCancel.Size = new Size(72, 24);
				btnCancel.TabIndex = 9;
				btnCancel.Text = "İ&ptal";
				// 
				// btnOk
				// 
				btnOk.Location = new Point(184, 104);
				btnOk.Name = "btnOk";
				btnOk.Size = new Size(72, 24);
				btnOk.TabIndex = 8;
				btnOk.Text = "&Tamam";
				// 
				// btnNew
				// 
				btnNew.Location = new Point(8, 104);
				btnNew.Name = "btnNew";
				btnNew.Size = new Size(72, 24);
				btnNew.TabIndex = 7;
				btnNew.Text = "&Yeni";
				// 
				// txtAmount
				// 
				txtAmount.Location = new Point(136, 72);
				txtAmount.Name = "txtAmount";
				txtAmount.Size = new Size(200, 20);
				txtAmount.TabIndex = 4;
				txtAmount.TextAlign = HorizontalAlignment.Right;
				// 
				// lbAmount
				// 
				lbAmount.Location = new Point(8, 72);
				lbAmount.Name = "lbAmount";
				lbAmount.Size = new Size(120, 16);
				lbAmount.TabIndex = 58;
				lbAmount.Text = "Miktarı";
				// 
				// btnChooseStockCard
				// 
				btnChooseStockCard.Font = new Font("Wingdings", 14.25f);
				btnChooseStockCard.Location = new Point(312, 8);
				btnChooseStockCard.Name = "btnChooseStockCard";
				btnChooseStockCard.Size = new Size(24, 24);
				btnChooseStockCard.TabIndex = 1;
				btnChooseStockCard.Text = "ò";
				ttToolTip.SetToolTip(btnChooseStockCard, "Ürün Seç (Ctrl + U)");
				// 
				// CfrmProductComponentInfo
				// 
				CancelButton = btnCancel;
				ClientSize = new Size(346, 135);
				Controls.Add(txtAmount);
				Controls.Add(txtStockName);
				Controls.Add(txtBarcode);
				Controls.Add(btnChooseStockCard);
				Controls.Add(lbAmount);
				Controls.Add(btnNew);
				Controls.Add(lblStockName);
				Controls.Add(lblBarcode);
				Controls.Add(btnCancel);
				Controls.Add(btnOk);
				FormBorderStyle = FormBorderStyle.FixedSingle;
				MaximizeBox = false;
				MinimizeBox = false;
				Name = "CfrmProductComponentInfo";
				Text = "Ürün Bileşen Bilgisi";
				ResumeLayout(false);
				PerformLayout();
			}
		}
	}
