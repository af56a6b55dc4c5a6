using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Framework.Windows.PictureBox.Menu
{
	#region CPictureBoxMenu

	/// <summary>
	/// Context menu of a CPictureBox: load a picture from a file, clear it, or save it to a file.
	/// FileName is the file the picture came from ("" when cleared) and Changed tells the form
	/// that the picture must be stored when the record is saved.
	/// </summary>
	public class CPictureBoxMenu : ContextMenu
	{
		#region Fields

		public CPictureBox Picture;

		public string FileName = "";

		public bool Changed;

		private const string ImageFilter = "Resim Dosyaları|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff|Tüm Dosyalar|*.*";

		private MenuItem miClear;

		private MenuItem miSave;

		#endregion

		#region Events

		/// <summary>
		/// Raised after a picture is loaded or cleared.
		/// </summary>
		public event EventHandler OnChangePicture;

		#endregion

		#region Constructor

		public CPictureBoxMenu()
		{
			MenuItems.Add(new MenuItem("Resim Yükle...", new EventHandler(Load_Click)));
			MenuItems.Add(miClear = new MenuItem("Resmi Temizle", new EventHandler(Clear_Click)));
			MenuItems.Add("-");
			MenuItems.Add(miSave = new MenuItem("Resmi Kaydet...", new EventHandler(Save_Click)));
		}

		#endregion

		#region Basic Functions

		/// <summary>
		/// Asks for a picture file and shows it. The file is read into memory, so it stays free.
		/// </summary>
		public void LoadImage()
		{
			using (OpenFileDialog Dialog = new OpenFileDialog())
			{
				Dialog.Title = "Resim Yükle";
				Dialog.Filter = ImageFilter;
				if (Dialog.ShowDialog(Picture.FindForm()) != DialogResult.OK) return;
				Image Image;
				try
				{
					using (MemoryStream Stream = new MemoryStream(File.ReadAllBytes(Dialog.FileName)))
					using (Image StreamImage = Image.FromStream(Stream))
						Image = new Bitmap(StreamImage);
				}
				catch (System.Exception Exc)
				{
					MessageBox.Show("'" + Dialog.FileName + "' dosyası yüklenemedi !" + Environment.NewLine + Environment.NewLine + Exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				SetPicture(Image, Dialog.FileName);
			}
		}

		private void ClearImage()
		{
			SetPicture(null, "");
		}

		private void SetPicture(Image Image, string NewFileName)
		{
			Picture.Image = Image;
			FileName = NewFileName;
			Changed = true;
			if (OnChangePicture != null) OnChangePicture(this, EventArgs.Empty);
		}

		#endregion

		#region Event Functions

		protected override void OnPopup(EventArgs e)
		{
			miClear.Enabled = miSave.Enabled = Picture.Image != null;
			base.OnPopup(e);
		}

		private void Load_Click(object sender, EventArgs e)
		{
			LoadImage();
		}

		private void Clear_Click(object sender, EventArgs e)
		{
			ClearImage();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog Dialog = new SaveFileDialog())
			{
				Dialog.Title = "Resmi Kaydet";
				Dialog.Filter = ImageFilter;
				Dialog.FileName = Path.GetFileName(FileName);
				if (Dialog.ShowDialog(Picture.FindForm()) == DialogResult.OK)
					Picture.Image.Save(Dialog.FileName);
			}
		}

		#endregion
	}

	#endregion
}
