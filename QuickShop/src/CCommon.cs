using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
//
using ADODB;
using ADOX;
//
using Framework.Data;
using Framework.Data.Adox;
using Framework.Data.Jro;
using Framework.Data.Sql;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Messenger;
using Framework.Misc.ExternalTool;
using Framework.Misc.InternetSettings;
//
using Framework.Utils;
using Framework.IO;
using Framework.Globalization;
using Framework.Compression;
using Framework.Win32;
//
using Bokai.Barcodes;
//
using Framework.Serialization;
using Framework.Exception;
using Framework.Misc.Exchange;

namespace QuickShop
{
	public class CCommon
	{
		/// <summary>
		/// Name of the XML file holding screen settings; unlike the constants below it is a
		/// writable static field.
		/// </summary>
		public static string ScreenSettingsFileName = "ScreenSettings.xml";
		public const string DatabaseFileName = "QuickShop";
		public const string DatabaseFileNameExt = ".mdb";
		public const string PicturesFolderName = "Pictures";
		public const string StockCardPicturesFolderName = "StockCards";
		public const string CurrentPicturesFolderName = "Currents";
		public const string PersonnelPicturesFolderName = "Personnels";
		public const string UserPicturesFolderName = "Users";
		public const string LogoFolderName = "Logo";
		public const byte ScaleBarcodeLength = 7;
		public const int A4WidthMillimeter = 210;
		public const int A4HeightMillimeter = 297;
		/// <summary>
		/// 827 pixels across 210 mm is 100 pixels per inch (210 mm is 8.27 in), the same scale
		/// PixelToMillimeter and MillimeterToPixel use: 827 / 210 = 3.938 pixels per millimetre.
		/// </summary>
		public const int A4WidthPixel = 827;
		public const int A4HeightPixel = 1169;
		/// <summary>
		/// DoAutoBackup both names backup folders with this pattern and parses them back by fixed
		/// character positions, so changing it means changing that parser too; its 19-character
		/// length also decides which folders count as backups.
		/// </summary>
		public const string BackupDirectoryDateTimeFormat = "yyyy.MM.dd HH.mm.ss";
		//
		public static char[] NumericChars = new char[12] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '-', 
			System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]};
		//
		public static System.Version ProductVersion = new System.Version(2, 5);
		/// <summary>
		/// Schema version of the database; the static constructor appends it to the application
		/// info attached to exception reports.
		/// </summary>
		public static System.Version DatabaseVersion = new System.Version(2, 5, 0, 42);
		//
		public static CfrmMain MainForm = null;
		public static CfrmQuickScreen QuickScreen = null;
		public static CfrmSellStatusScreen SellStatusScreen = null;
		/// <summary>
		/// Static field initializers run before the static constructor body, so this connection
		/// already exists, unopened, before any settings are loaded.
		/// </summary>
		public static OleDbConnection Connection = CreateConnection();
		/// <summary>
		/// Optional second connection: when non-null, GetMainConnection returns it instead of
		/// Connection for loading branches and periods, and the parameterless ControlAndCopy
		/// methods use it as the copy source.
		/// </summary>
		public static OleDbConnection cnMain = null;
		/// <summary>
		/// Connection to the reports database; PreparePartReportsMenu only reads report assignments
		/// while it is open, and CloseConnections closes it.
		/// </summary>
		public static OleDbConnection cnReports = CreateConnection();
		/// <summary>
		/// The single transaction the helpers share. BeginTransaction overwrites it and
		/// CommitTransaction or RollbackTransaction set it back to null, so only one transaction is
		/// tracked at a time; several queries below pass it together with Connection.
		/// </summary>
		public static OleDbTransaction Transaction = null;
		public static bool AdministratorMode = false;
		public static bool DataSecurityMode = false;
		public static bool CommonTablesMode = false;
		public static bool InDatabaseBackup = false;
		public static bool InCurrencyUpdate = false;
		/// <summary>
		/// The static constructor sets its HelpNamespace to the .chm path. ShowHelp, ShowHelpIndex
		/// and ShowHelpSearch test whether that file exists to choose between compiled help and the
		/// HTML fallbacks.
		/// </summary>
		public static HelpProvider HelpProvider = new HelpProvider();
		//
		public static CUserInfo UserInfo = new CUserInfo();
		public static CBranchInfo BranchInfo = new CBranchInfo();
		public static CPeriodInfo PeriodInfo = new CPeriodInfo();
		/// <summary>
		/// Null until the static constructor loads it; almost every helper below reads
		/// ProgramSettings without a null check.
		/// </summary>
		public static CProgramSettings ProgramSettings = null;
		public static CSellStatusScreenSettings SellStatusScreenSettings = null;
		public static CAppearanceSettings AppearanceSettings = null;
		public static CTemporarySettings TemporarySettings = null;
		public static CColorAndFontSettings ColorAndFontSettings = null;
		public static CInternetSettings InternetSettings = null;
		public static CExternalToolSettings ExternalToolSettings = null;
		public static CExchangeInternetSettings ExchangeInternetSettings = null;
		public static CCASScaleSettings CASScaleSettings = null;
		public static CSystemSettings SystemSettings = new CSystemSettings();
		//
		public static BarcodeControl bcBarcodeControl;
		public static OleDbDataAdapter daReportItems;
		public static DataTable dtReportItems;
		public static OleDbDataAdapter daReportFolders;
		public static DataTable dtReportFolders;
		/// <summary>
		/// Branch cache: LoadBranches fills this adapter, command builder and table.
		/// UpdateDataRowInOtherBranches, ShowReporter, CanUpdateOtherBranches and
		/// GetBranchPeriodInfos read the table, some of them after setting a RowFilter on it.
		/// </summary>
		public static OleDbDataAdapter daBranches;
		public static OleDbCommandBuilder cbBranches;
		public static DataTable dtBranches;
		public static OleDbDataAdapter daPeriods;
		public static OleDbCommandBuilder cbPeriods;
		public static DataTable dtPeriods;
		/// <summary>
		/// Depot cache filled by LoadDepots and used by GetDepotName; LoadDepots can repoint the
		/// adapter to another connection before refilling.
		/// </summary>
		public static OleDbDataAdapter daDepots;
		public static OleDbCommandBuilder cbDepots;
		public static DataTable dtDepots;
		/// <summary>
		/// When false, OnSaveRecordForNewCounter leaves the counter field of newly added rows
		/// untouched.
		/// </summary>
		public static bool GetNewIDAgain = true;
		/// <summary>
		/// GetCurrencyCode maps currency number 0 to this code, and LoadCurrencies writes it and
		/// TLName into view row 0.
		/// </summary>
		public static string TLCode = "TL";
		public static string TLName = "Türk Lirası";
		public static string KurusCode = "KR";
		public static string KurusName = "Kuruş";
		/// <summary>
		/// Password inserted into every main-database connection string template built by
		/// GetConnectionString and used when creating linked tables.
		/// </summary>
		public static string DatabasePassword = "<DatabasePassword>";
		public static string ReportsDatabasePassword = "<ReportsDatabasePassword>";
		/// <summary>
		/// Lower bound for both the Jet MaxLocksPerFile and MaxBufferSize settings in the static
		/// constructor; each is raised only when it is currently smaller.
		/// </summary>
		public static int MaxLocksPerFileAndMaxBufferSize = 50000000;
		public static bool HandTerminalMode = false;
		public static CMessengerClient MessengerClient = null;
		//
		public static short HORZSIZE = 4;
		/// <summary>
		/// These fields, with HORZSIZE above, are index values for GDI's GetDeviceCaps: physical
		/// paper size in millimetres (4, 6), printable area in device pixels (8, 10) and the
		/// physical offset of the printable area in device pixels (112, 113). GetHardMargins passes
		/// them in.
		/// </summary>
		public static short VERTSIZE = 6;
		public static short HORZRES = 8;
		public static short VERTRES = 10;
		public static short PHYSICALOFFSETX = 112;
		public static short PHYSICALOFFSETY = 113;
		//
		// gdi32's GetDeviceCaps, through the Framework helper written for Mono.
		public static short GetDeviceCaps(int hDc, short funct)
		{
			return CWin32Helper.GetDeviceCaps(hDc, funct);
		}

		/// <summary>
		/// Runs once, after every static field initializer, before CCommon is first used. It builds
		/// the table metadata, raises both Jet engine limits to at least
		/// MaxLocksPerFileAndMaxBufferSize and loads every settings object. After that it hands the
		/// license the web proxy from InternetSettings, so that load must come first. It then
		/// replaces ProductVersion with the running application's version, creates the barcode
		/// control, points help at Help\QuickShop.chm and creates the messenger client.
		/// </summary>
		static CCommon()
		{
			//
			CExceptionHelper.ProducerEMail = "support@shop-vendor.example";
			// Exception reports carry both the running application's version and DatabaseVersion.
			CExceptionHelper.ApplicationInfo = "\tVersion = " + Application.ProductVersion + " - Database Version = " + DatabaseVersion;
			//
			CTempSettings.MoveSettings();
			// The metadata stages run in this fixed sequence, and all of them finish before any
			// settings object is loaded.
			CTableInfos.CreateTables();
			CTableInfos.SetFieldTables();
			CTableInfos.SetFieldProperties();
			CTableInfos.SetDetailTables();
			CTableInfos.SetDataSources();
			CTableInfos.SetOtherThings();
			//
			if (CAdoxHelper.GetJetMaxLocksPerFileSetting() < MaxLocksPerFileAndMaxBufferSize) CAdoxHelper.SetJetMaxLocksPerFileSetting(MaxLocksPerFileAndMaxBufferSize);
			if (CAdoxHelper.GetJetMaxBufferSizeSetting() < MaxLocksPerFileAndMaxBufferSize) CAdoxHelper.SetJetMaxBufferSizeSetting(MaxLocksPerFileAndMaxBufferSize);
			//
			ProgramSettings = CProgramSettings.Load();
			SellStatusScreenSettings = CSellStatusScreenSettings.Load();
			AppearanceSettings = CAppearanceSettings.Load();
			TemporarySettings = CTemporarySettings.Load();
			ColorAndFontSettings = CColorAndFontSettings.Load();
			InternetSettings = CInternetSettings.Load();
			ExternalToolSettings = CExternalToolSettings.Load();
			ExchangeInternetSettings = CExchangeInternetSettings.Load();
			CASScaleSettings = CCASScaleSettings.Load();
			//
			CLicense.LicenseSettings.Proxy = InternetSettings.GetWebProxy();
			//
			ProductVersion = new System.Version(Application.ProductVersion);
			//
			CreateBarcodeControl();
			//
			HelpProvider.HelpNamespace = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help\\QuickShop.chm");
			//
			MessengerClient = CMessengerClient.CreateDefault(10, 1, Application.ProductName, new Func<Rectangle[]>(CWindowsHelper.GetAllScreenBounds), new CCommandRequestEventHandler(MessengerCommandRequestHandler));
			// The client was created with the product name, a callback returning all screen bounds
			// and MessengerCommandRequestHandler; ChooseUser later sets its user serial and name
			// and reconnects it.
			MessengerClient.UserManager.User.Hidden = false;
			//
			return;
		}

		/// <summary>
		/// Command requests from the messenger client arrive here and are ignored.
		/// </summary>
		private static void MessengerCommandRequestHandler(object sender, CCommandRequest e)
		{
		}

		public static CLanguage Language
		{
			get
			{
				return ProgramSettings.Language;
			}
		}

		/// <summary>
		/// Column index into per-language string arrays such as CRegional.CommonToolButtons and
		/// field captions. Russian maps to 3, and every other language maps to its enum value.
		/// </summary>
		public static int LanguageIndex
		{
			get
			{
				if (ProgramSettings.Language == CLanguage.Russian)
				{
					return 3;
				}
				else
				{
					return (int) ProgramSettings.Language;
				}
			}
		}

		/// <summary>
		/// Constant false in this code.
		/// </summary>
		public static bool DifferentLanguage
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Each connection made here gets ConnectionStateChange attached, and that handler returns
		/// at once.
		/// </summary>
		public static OleDbConnection CreateConnection()
		{
			OleDbConnection Connection = new OleDbConnection();
			Connection.StateChange += new StateChangeEventHandler(ConnectionStateChange);
			return Connection;
		}

		public static void ConnectionStateChange(object sender, StateChangeEventArgs e)
		{
			return;
		}

		/// <summary>
		/// Prefers cnMain when it has been set and otherwise returns Connection; LoadBranches and
		/// LoadPeriods always load through this.
		/// </summary>
		public static OleDbConnection GetMainConnection()
		{
			OleDbConnection Connection = CCommon.Connection;
			if (cnMain != null) Connection = cnMain;
			return Connection;
		}

		/// <summary>
		/// Closes each connection that is open. cnMain is skipped when it is null or is the same
		/// object as Connection, which the first step has already closed.
		/// </summary>
		public static void CloseConnections()
		{
			if (Connection.State == ConnectionState.Open)
			{
				Connection.Close();
			}

			if (cnMain!=null)
				if (Connection!=cnMain)
					if (cnMain.State == ConnectionState.Open)
					{
						cnMain.Close();
					}

			if (cnReports.State == ConnectionState.Open)
			{
				cnReports.Close();
			}
		}

		/// <summary>
		/// Sets up an EAN-13 barcode renderer with left alignment, add-on text at the bottom and
		/// the library's default data, and keeps it invisible.
		/// </summary>
		public static void CreateBarcodeControl()
		{
			bcBarcodeControl = new BarcodeControl();
			//
			bcBarcodeControl.HorizontalAlignment = BarcodeHorizontalAlignment.Left;
			bcBarcodeControl.PixelAligned = false;
			bcBarcodeControl.AddOnTextPosition = BarcodeTextPosition.Bottom;
			bcBarcodeControl.BarcodeType = Bokai.Barcodes.BarcodeType.EAN13;
			bcBarcodeControl.UseDefaultData();
			bcBarcodeControl.UseDefaultAddOnData();
			//
			bcBarcodeControl.Visible = false;
		}

		/// <summary>
		/// Returns false while no quick screen form exists.
		/// </summary>
		public static bool IsQuickScreenType(CQuickScreenType ScreenType)
		{
			return (QuickScreen != null) && (QuickScreen.ScreenType == ScreenType);
		}

		/// <summary>
		/// Shows the HTML help of the program.
		/// </summary>
		public static void ShowHTMLHelp()
		{
			// Uses the database file base name, so this looks for Help\QuickShop.mht, .htm or
			// .html under the program folder.
			ShowHTMLHelp(DatabaseFileName);
		}

		/// <summary>
		/// Shows the HTML help with the given name.
		/// </summary>
		/// <param name="Name">The name of the help file.</param>
		public static void ShowHTMLHelp(string Name)
		{
			// Extensions are tried in the order .mht, .htm, .html, and the first file that exists
			// is opened with its associated program. When none exists, the message also lists a
			// .chm name, though this method does not check for it.
			string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help\\" + Name);
			if (File.Exists(FileName + ".mht"))
			{
				CUtils.StartProcess(FileName + ".mht", false);
				return;
			}
			if (File.Exists(FileName + ".htm"))
			{
				CUtils.StartProcess(FileName + ".htm", false);
				return;
			}
			if (File.Exists(FileName + ".html"))
			{
				CUtils.StartProcess(FileName + ".html", false);
				return;
			}
			CfrmMessageBox.Show("Aşağıdaki yardım dosyalarından herhangi biri bulunamadı !\n\r\n\r" +
				"'" + FileName + ".mht'\n\r" +
				"'" + FileName + ".htm'\n\r" +
				"'" + FileName + ".html'\n\r" +
				"'" + FileName + ".chm'", Application.ProductName);
			return;
		}

		/// <summary>
		/// With the .chm present, compiled help opens at its table of contents with the keyword
		/// passed along. Without it, a non-empty keyword is used as an HTML file name under Help;
		/// otherwise the default HTML help opens.
		/// </summary>
		public static void ShowHelp(string Keyword)
		{
			if (File.Exists(HelpProvider.HelpNamespace))
			{
				Help.ShowHelp(MainForm, HelpProvider.HelpNamespace, HelpNavigator.TableOfContents, Keyword);
			}
			else
			{
				if (!String.IsNullOrEmpty(Keyword))
				{
					ShowHTMLHelp(Keyword);
				}
				else
				{
					ShowHTMLHelp();
				}
			}
		}

		public static void ShowHelpIndex()
		{
			if (File.Exists(HelpProvider.HelpNamespace))
			{
				Help.ShowHelpIndex(MainForm, HelpProvider.HelpNamespace);
			}
			else
			{
				ShowHTMLHelp();
			}
		}

		public static void ShowHelpSearch()
		{
			if (File.Exists(HelpProvider.HelpNamespace))
			{
				Help.ShowHelp(MainForm, HelpProvider.HelpNamespace, HelpNavigator.Find, "");
			}
			else
			{
				ShowHTMLHelp();
			}
		}

		/// <summary>
		/// Return true if the character is in numeric chars.
		/// 
		/// UYARI !!!
		/// 
		/// Değerlikli karakterler için de aşağıdaki kurmayı kullanın. Aksi taktirde belli durumlarda hata oluştuğu görüldü.
		/// 
		/// bool IsTrue = CUtils.Contains(CCommon.NumericChars, e.KeyChar);
		/// 
		/// </summary>
		/// <param name="Value">The value to check.</param>
		/// <returns>True if the character is in numeric chars.</returns>
		public static bool IsInNumericChars(char Value)
		{
			// NumericChars holds the ten digits, the minus sign and the first character of the
			// current culture's decimal separator, captured once when the type is initialised, so
			// a later culture change is not reflected. Example: under a culture using ',' the set
			// is 0-9, '-' and ','.
			return CUtils.Contains(NumericChars, Value);
		}

		/// <summary>
		/// Returns true as soon as some character of Value is not in Chars. Example: "12a" checked
		/// against the digits returns true at 'a'; "123" returns false, and so does an empty Value.
		/// </summary>
		public static bool HasDifferentChars(string Value, char[] Chars)
		{
			bool Result;
			for (int i = 0; i < Value.Length; i++)
			{
				Result = true;
				for (int j = 0; j < Chars.Length; j++)
				{
					if (Value[i] == Chars[j])
					{
						Result = false;
						break;
					}
				}
				//
				if (Result) return Result;
			}
			return false;
		}

		/// <summary>
		/// Scales by 210 mm over 827 pixels (0.25393 mm per pixel), which is the A4 scale at 100
		/// pixels per inch. Example: 100 pixels gives 25.39 mm.
		/// </summary>
		public static float PixelToMillimeter(int Value)
		{
			return (float) (0.2539298669891173 * Value);
		}

		/// <summary>
		/// Uses the inverse scale, 827 / 210 = 3.938 pixels per millimetre, rounded to the nearest
		/// integer. Example: 25.4 mm gives 100.03, which rounds to 100.
		/// </summary>
		public static int MillimeterToPixel(float Value)
		{
			return (int) Math.Round(3.9380952380952383 * Value);
		}

		/// <summary>
		/// Scales the value up, rounds it to an integer and scales it back. decimal Math.Round
		/// sends ties to the even digit: 2.345 with 2 digits becomes 234.5, rounds to 234 and
		/// returns 2.34. Zero or negative Digits only round to a whole number.
		/// </summary>
		public static decimal RoundPrecision(decimal Value, int Digits)
		{
			if (Digits > 0)
			{
				return Math.Round(Value * (decimal) Math.Pow(10, Digits)) / (decimal) Math.Pow(10, Digits);
			}
			else
			{
				return Math.Round(Value);
			}
		}

		/// <summary>
		/// Returns the x at which Text must start so that Position becomes its right edge or its
		/// centre. Any alignment other than Right or Center returns Position unchanged. Example:
		/// text width 40, Position 100 and Center give 80.
		/// </summary>
		public static float GetAlignedPosition(string Text, float Position, Font Font, Graphics g, HorizontalAlignment haHorizontalAlignment)
		{ 
			float TextWidth = g.MeasureString(Text, Font).Width;
			if (haHorizontalAlignment == HorizontalAlignment.Right)
			{
				return Position - TextWidth;
			}
			else if (haHorizontalAlignment == HorizontalAlignment.Center)
			{
				return Position - TextWidth / 2;
			}
			else
			{
				return Position;
			}
		}

		public static float GetRightAlignedPosition(string Text, float Position, Font Font, Graphics g)
		{
			return GetAlignedPosition(Text, Position, Font, g, HorizontalAlignment.Right);
		}

		/// <summary>
		/// Builds a .NET custom number format with digit grouping. Example: 2 gives "#,##0.00", and
		/// 0 gives "#,##0" with no decimal point.
		/// </summary>
		public static string GetCurrencyFormat(int DecimalDigitCount)
		{
			string FormatString = "#,##0";
			if (DecimalDigitCount > 0)
			{
				FormatString += ".";
			}
			FormatString += new String('0', DecimalDigitCount);
			return FormatString;
		}

		/// <summary>
		/// Recovers the plain label from a tooltip that PrepareToolbar extended with a shortcut
		/// hint. Example: "Save (Ctrl + D)" becomes "Save"; a tooltip without '(' is returned
		/// whole.
		/// </summary>
		public static string GetToolBarButtonText(ToolBarButton Button)
		{
			string Result = Button.ToolTipText;
			int i = Result.IndexOf("(");
			if (i != -1)
			{
				Result = Result.Substring(0, i).Trim();
			}
			return Result;
		}

		public static void ShowToolbarText(ToolBar Bar, bool Value)
		{
			ShowToolbarText(Bar, Value, false);
		}

		/// <summary>
		/// When text is shown it is rebuilt from each button's tooltip, and when hidden it is set
		/// to null, so the tooltips must already hold the labels. With ChangeTextAlign set, shown
		/// text goes under the image and hidden text gets Right alignment.
		/// </summary>
		public static void ShowToolbarText(ToolBar Bar, bool Value, bool ChangeTextAlign)
		{
			for (int i = 0; i < Bar.Buttons.Count; i++)
			{
				Bar.Buttons[i].Text = Value ? GetToolBarButtonText(Bar.Buttons[i]) : null;
			}
			//
			if (ChangeTextAlign) Bar.TextAlign = Value ? ToolBarTextAlign.Underneath : ToolBarTextAlign.Right;
		}

		/// <summary>
		/// Each button's text is compared with the current language's entry in
		/// CRegional.CommonToolButtons to pick a shortcut hint; only rows 0-4 and 7-9 are matched.
		/// The hint is added to the tooltip before ShowToolbarText runs, because that call may
		/// clear Text and later rebuilds it from the tooltip.
		/// </summary>
		public static void PrepareToolbar(ToolBar Bar)
		{
			Bar.ImageList = MainForm.imglToolbar;
			for (int i = 0; i < Bar.Buttons.Count; i++)
			{
				string Message = "";
				if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[0][LanguageIndex])
					Message = "Ctrl + Insert";
				else if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[1][LanguageIndex])
					Message = "Ctrl + D";
				else if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[2][LanguageIndex])
					Message = "Ctrl + Delete";
				else if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[3][LanguageIndex])
					Message = "Ctrl + F";
				else if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[4][LanguageIndex])
					Message = "Ctrl + Shift + F";
				else if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[9][LanguageIndex])
					Message = "Ctrl + R";
				else if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[7][LanguageIndex])
					Message = "Ctrl + K";
				else if (Bar.Buttons[i].Text == CRegional.CommonToolButtons[8][LanguageIndex])
					Message = "Esc";
				//
				if (!String.IsNullOrEmpty(Message))
				{
					// Example: a button whose text equals row 1's label gets the tooltip "<label>
					// (Ctrl + D)".
					Bar.Buttons[i].ToolTipText = Bar.Buttons[i].Text + " (" + Message + ")";
				}
			}
			//
			ShowToolbarText(Bar, AppearanceSettings.ShowToolbarText);
		}

		/// <summary>
		/// Copies rows to the Destination table.
		/// </summary>
		/// <param name="Destination">The table to copy.</param>
		/// <param name="Source">The source table.</param>
		/// <param name="Position">If Position = -1 then copy all rows else copy the row at the Position.</param>
		public static void CopyDataTable(DataTable Destination, DataTable Source, int Position)
		{
			// Position -1 copies every row, and any other value copies only that one row. An empty
			// Source with -1 gives EndIndex -1, so nothing is copied.
			int StartIndex = Position;
			int EndIndex = Position;
			if (Position == -1)
			{
				StartIndex = 0;
				EndIndex = Source.Rows.Count - 1;
			}
			for (int i = StartIndex; i <= EndIndex; i++)
			{
				// Deleted rows are skipped, since reading ItemArray on a deleted row throws.
				if (Source.Rows[i].RowState != DataRowState.Deleted)
				{
					// Values are added by column order, so Destination needs the same column
					// layout as Source; the Clone in CloneDataTable gives exactly that.
					Destination.Rows.Add(Source.Rows[i].ItemArray);
				}
			}
		}

		/// <summary>
		/// Returns a cloned table.
		/// </summary>
		/// <param name="Table">The table to clone.</param>
		/// <returns>A cloned DataTable.</returns>
		public static DataTable CloneDataTable(DataTable Table)
		{
			return CloneDataTable(Table, true, -1);
		}

		/// <summary>
		/// Returns a cloned table.
		/// </summary>
		/// <param name="Table">The table to clone.</param>
		/// <param name="CopyData">True if rows are to be coppied.</param>
		/// <param name="Position">Rows position to be coppied. -1 means all rows.</param>
		/// <returns>A cloned DataTable.</returns>
		public static DataTable CloneDataTable(DataTable Table, bool CopyData, int Position)
		{
			// Clone copies only the schema; rows come from CopyDataTable, which skips deleted rows
			// and adds the rest as new Added rows.
			DataTable Result = Table.Clone();
			if (CopyData)
			{
				CopyDataTable(Result, Table, Position);
			}
			return Result;
		}

		/// <summary>
		/// Add row to the Table.
		/// </summary>
		/// <param name="Table">The table to add the row.</param>
		/// <param name="Row">The row to add to the table.</param>
		/// <returns></returns>
		public static DataTable AddDataRowToDataTable(DataTable Table, DataRow Row)
		{
			// Values go in by position, so Table needs compatible columns in the same order as the
			// table Row comes from.
			Table.Rows.Add(Row.ItemArray);
			return Table;
		}

		/// <summary>
		/// Copies the values of given row into the given array.
		/// </summary>
		/// <param name="Row">Row to be coppied.</param>
		/// <param name="arArray">Array to copy.</param>
		/// <returns>Returns a copy of the array.</returns>
		public static Array CopyDataRowToArray(DataRow Row, ref Array arArray)
		{
			// Whatever array the caller passed is replaced by a new object array sized to the
			// row's column count, and the same reference is also returned.
			arArray = Array.CreateInstance(typeof(object), Row.ItemArray.Length);
			Row.ItemArray.CopyTo(arArray, 0);
			//
			return arArray;
		}

		/// <summary>
		/// Returns the name value of the code from the table.
		/// </summary>
		/// <param name="Code">The code to search.</param>
		/// <param name="CodeFieldName">The name of the code field.</param>
		/// <param name="NameFieldName">The name of the name field.</param>
		/// <param name="Table">The data table in which to search.</param>
		/// <returns></returns>
		public static string GetNameByCode(int Code, string CodeFieldName, string NameFieldName, DataTable Table)
		{
			// CDataSearch.Search returns a position in the table's DefaultView, or -1, and the
			// name is then read from that view row; a code that is not found yields an empty
			// string.
			int RowIndex = CDataSearch.Search(Table, CodeFieldName, Code);
			if (RowIndex != -1)
			{
				return (string) Table.DefaultView[RowIndex][NameFieldName];
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Returns the Depot Name corresponding to the DepotNo.
		/// </summary>
		/// <param name="DepotNo">The No of the depot.</param>
		/// <returns></returns>
		public static string GetDepotName(int DepotNo, DataTable Table)
		{
			return GetNameByCode(DepotNo, "DepotNo", "DepotName", Table);
		}

		/// <summary>
		/// Looks the depot up in the cached dtDepots, so LoadDepots must have run first.
		/// </summary>
		public static string GetDepotName(int DepotNo)
		{
			return GetDepotName(DepotNo, dtDepots);
		}

		/// <summary>
		/// Returns the Unit Name corresponding to the Unit code.
		/// </summary>
		/// <param name="UnitNo">The UnitNo to search.</param>
		/// <returns></returns>
		public static string GetUnitName(int UnitNo, DataTable Table)
		{
			return GetNameByCode(UnitNo, "UnitNo", "UnitName", Table);
		}

		public static string GetColorName(int ColorNo, DataTable Table)
		{
			return GetNameByCode(ColorNo, "ColorNo", "ColorName", Table);
		}

		public static string GetSizeName(int SizeNo, DataTable Table)
		{
			return GetNameByCode(SizeNo, "SizeNo", "SizeName", Table);
		}

		public static string GetSeasonName(int SeasonNo, DataTable Table)
		{
			return GetNameByCode(SeasonNo, "SeasonNo", "SeasonName", Table);
		}

		public static string GetSectionName(int SectionNo, DataTable Table)
		{
			return GetNameByCode(SectionNo, "SectionNo", "SectionName", Table);
		}

		public static string GetTrademarkName(int TrademarkNo, DataTable Table)
		{
			return GetNameByCode(TrademarkNo, "TrademarkNo", "TrademarkName", Table);
		}

		public static string GetGroupName(int GroupNo, DataTable Table)
		{
			return GetNameByCode(GroupNo, "GroupNo", "GroupName", Table);
		}

		public static string GetCompanyName(int CompanyNo, DataTable Table)
		{
			return GetNameByCode(CompanyNo, "CompanyNo", "CompanyName", Table);
		}

		public static string GetRentDefinitionName(int DefinitionNo, DataTable Table)
		{
			return GetNameByCode(DefinitionNo, "DefinitionNo", "DefinitionName", Table);
		}

		public static string GetCurrencyCode(int CurrencyNo, DataTable Table)
		{
			return GetNameByCode(CurrencyNo, "CurrencyNo", "CurrencyCode", Table);
		}

		/// <summary>
		/// Currency 0 is the local currency and is answered here, without calling
		/// CCurrencyProcesses.
		/// </summary>
		public static string GetCurrencyCode(int CurrencyNo)
		{
			if (CurrencyNo == 0)
			{
				return TLCode;
			}
			else
			{
				return CCurrencyProcesses.GetCurrencyCode(CurrencyNo);
			}
		}

		/// <summary>
		/// Both currency price methods pass along the rate choice held in
		/// ProgramSettings.UsedCurrencyPrice.
		/// </summary>
		public static decimal GetCurrencyPrice(int CurrencyNo)
		{
			return CCurrencyProcesses.GetCurrencyPrice(CurrencyNo, ProgramSettings.UsedCurrencyPrice);
		}

		public static decimal GetLastCurrencyPrice(int CurrencyNo)
		{
			return CCurrencyProcesses.GetLastCurrencyPrice(CurrencyNo, ProgramSettings.UsedCurrencyPrice);
		}

		public static void FillStockCardFields(OleDbDataAdapter DataAdapter, DataTable Table, string[] Fields)
		{
			FillStockCardFields(DataAdapter, Table, Fields, Fields);
		}

		/// <summary>
		/// Builds the column list. For a non-empty table it then copies those columns from
		/// StockCards into every view row by barcode; for an empty table it only sets the adapter's
		/// select text. FormulaFields must be at least as long as Fields.
		/// </summary>
		public static void FillStockCardFields(OleDbDataAdapter DataAdapter, DataTable Table, string[] Fields, string[] FormulaFields)
		{
			string TempString = "";
			for (int i = 0; i < Fields.Length; i++)
			{
				// A formula that differs from its field name and is not empty is aliased to that
				// name. Example: Fields {"Price"} with FormulaFields {"T1.Price * 2"} adds
				// "T1.Price * 2 AS Price".
				if ((FormulaFields[i] != Fields[i]) && !String.IsNullOrEmpty(FormulaFields[i]))
				{
					TempString += FormulaFields[i] + " AS " + Fields[i];
				}
				else
				{
					TempString += Fields[i];
				}
				if (i != (Fields.Length - 1))
					TempString += ", ";
			}
			//
			if (Table.DefaultView.Count > 0)
			{
				// One IN list holds every barcode in the view; single quotes inside a barcode are
				// doubled so they stay inside the SQL string literal.
				string Query = "SELECT " + "Barcode, " + TempString + " " +
					"FROM StockCards AS T1 " + 
					"WHERE " + "Barcode IN (";
				for (int i = 0; i < Table.DefaultView.Count; i++)
				{
					Query += "'" + ((string) Table.DefaultView[i]["Barcode"]).Replace("'", "''") + "'";
					if (i < (Table.DefaultView.Count - 1))
						Query += ",";
				}
				Query += ")";
				DataAdapter.SelectCommand.CommandText = Query;
				// Temp starts as null, and FillDataTable creates it through the ref argument.
				DataTable Temp = null;
				CDataProcesses.FillDataTable(ref DataAdapter, ref Temp, (CTableInfo) null);
				//
				int Position;
				for (int i = 0; i < Table.DefaultView.Count; i++)
				{
					// Rows are matched by barcode in Temp's view, and rows without a stock card
					// keep their current values.
					Position = CDataSearch.Search(Temp, "Barcode", Table.DefaultView[i]["Barcode"]);
					if (Position != -1)
					{
						for (int j = 0; j < Fields.Length; j++)
						{
							Table.DefaultView[i][Fields[j]] = Temp.DefaultView[Position][Fields[j]];
						}
					}
				}
				// Accepting changes stops the copied lookup values from showing up as edits that a
				// later update would write back.
				Table.AcceptChanges();
				Temp.Dispose();
			}
			else
			{
				// With no rows there is nothing to fetch, so only the select text is prepared,
				// with the same column list and the filter RowID = 0.
				DataAdapter.SelectCommand.CommandText =
					"SELECT " + "Barcode, " + TempString + " " +
					"FROM StockCards " +
					"WHERE RowID = 0";
			}
			//
			return;
		}

		/// <summary>
		/// Names is indexed by the code column cast to byte, so that column must hold byte values
		/// and Names must cover every code. AcceptChanges then clears the row states these writes
		/// caused.
		/// </summary>
		public static void FillNameField(DataTable Table, string[] Names, string CodeFieldName, string NameFieldName)
		{
			for (int i = 0; i < Table.DefaultView.Count; i++)
			{
				Table.DefaultView[i][NameFieldName] = Names[(byte) Table.DefaultView[i][CodeFieldName]];
			}
			Table.AcceptChanges();
		}

		/// <summary>
		/// Source is searched using the same code and name column names as Destination, and each
		/// code is cast to int; codes that are not found get an empty name.
		/// </summary>
		public static void FillNameField(DataTable Destination, DataTable Source, string CodeFieldName, string NameFieldName)
		{
			for (int i = 0; i < Destination.DefaultView.Count; i++)
			{
				Destination.DefaultView[i][NameFieldName] = GetNameByCode((int) Destination.DefaultView[i][CodeFieldName], CodeFieldName, NameFieldName, Source);
			}
			Destination.AcceptChanges();
		}

		public static void FillUnitNameField(DataTable Table, DataTable dtUnits)
		{
			FillNameField(Table, dtUnits, "UnitNo", "UnitName");
		}

		public static void FillColorNameField(DataTable Table, DataTable dtColors)
		{
			FillNameField(Table, dtColors, "ColorNo", "ColorName");
		}

		public static void FillSizeNameField(DataTable Table, DataTable dtSizes)
		{
			FillNameField(Table, dtSizes, "SizeNo", "SizeName");
		}

		/// <summary>
		/// Copies the fore color, back color and font from a settings object to the control through
		/// their ToColor and ToFont converters.
		/// </summary>
		public static void SetControlColor(Control Control, CControlColor Color)
		{
			Control.ForeColor = Color.ForeColor.ToColor();
			Control.BackColor = Color.BackColor.ToColor();
			Control.Font = Color.Font.ToFont();
		}

		/// <summary>
		/// Applies the list colors to the control itself, then to every item with alternating
		/// backgrounds.
		/// </summary>
		public static void SetListViewColor(ListView View, CListColor Color)
		{
			SetControlColor(View, Color);
			for (int i = 0; i < View.Items.Count; i++)
			{
				SetListItemColor(View.Items[i], Color, true);
			}
		}

		/// <summary>
		/// Even-indexed items, or every item when SetAlternativeColor is false, get the normal back
		/// color. Odd items get AlternativeBackColor only when Color is a CListColor; otherwise
		/// their back color stays as it was. Example: item 3 with a CListColor takes the
		/// alternative color.
		/// </summary>
		public static void SetListItemColor(ListViewItem Item, CControlColor Color, bool SetAlternativeColor)
		{
			Item.ForeColor = Color.ForeColor.ToColor();
			if ((!SetAlternativeColor) || (Item.Index % 2 == 0))
			{
				Item.BackColor = Color.BackColor.ToColor();
			}
			else
			{
				if (Color is CListColor)
				{
					Item.BackColor = ((CListColor) Color).AlternativeBackColor.ToColor();
				}
			}
			Item.Font = Color.Font.ToFont();
		}

		/// <summary>
		/// Sets the ComboBox data source to Units table.
		/// </summary>
		/// <param name="Table">ComboBox Table</param>
		/// <param name="cmbUnitNo">Unit ComboBox</param>
		public static void SetUnitsDataBindings(ref DataTable Table, ref OleDbDataAdapter daUnits, ref DataTable dtUnits, ComboBox cmbUnitNo)
		{
			// The data source is cleared first so that changing ValueMember and DisplayMember does
			// not act on the old table. The members are set before the new source is attached, and
			// SelectedValue is then bound to Table's UnitNo.
			cmbUnitNo.DataSource = null;
			// The adapter and table are passed by ref so that FillDataTable can hand them back and
			// the caller keeps them between calls.
			CDataProcesses.FillDataTable(ref daUnits, ref dtUnits, CTableInfos.Units, CfrmUnits.GetQuery(""));
			cmbUnitNo.ValueMember = "UnitNo";
			cmbUnitNo.DisplayMember = "UnitName";
			cmbUnitNo.DataSource = dtUnits;
			CBinding.SetDataBinding(cmbUnitNo, "SelectedValue", Table, "UnitNo");
		}

		public static void ShowAndSetUnitsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daUnits, ref DataTable dtUnits, ComboBox cmbUnitNo)
		{
			// Opens the units editor first, then reloads and rebinds, so the combo shows what the
			// editor changed once Show returns.
			CfrmUnits.Show(owner);
			SetUnitsDataBindings(ref Table, ref daUnits, ref dtUnits, cmbUnitNo);
		}

		public static void SetColorsDataBindings(ref DataTable Table, ref OleDbDataAdapter daColors, ref DataTable dtColors, ComboBox cmbColorNo, Button btnColorNo)
		{
			cmbColorNo.DataSource = null;
			// Same steps as for units; in addition, the selected row's Color column drives the
			// button's BackColor.
			CDataProcesses.FillDataTable(ref daColors, ref dtColors, CTableInfos.Colors, CfrmColors.GetQuery(""), true);
			cmbColorNo.ValueMember = "ColorNo";
			cmbColorNo.DisplayMember = "ColorName";
			cmbColorNo.DataSource = dtColors;
			CBinding.SetDataBinding(cmbColorNo, "SelectedValue", Table, "ColorNo");
			CBinding.SetColorBinding(btnColorNo, "BackColor", dtColors, "Color");
		}

		public static void ShowAndSetColorsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daColors, ref DataTable dtColors, ComboBox cmbColorNo, Button btnColorNo)
		{
			CfrmColors.Show(owner);
			SetColorsDataBindings(ref Table, ref daColors, ref dtColors, cmbColorNo, btnColorNo);
		}

		public static void SetSizesDataBindings(ref DataTable Table, ref OleDbDataAdapter daSizes, ref DataTable dtSizes, ComboBox cmbSizeNo)
		{
			cmbSizeNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daSizes, ref dtSizes, CTableInfos.Sizes, CfrmSizes.GetQuery(""), true);
			cmbSizeNo.ValueMember = "SizeNo";
			cmbSizeNo.DisplayMember = "SizeName";
			cmbSizeNo.DataSource = dtSizes;
			CBinding.SetDataBinding(cmbSizeNo, "SelectedValue", Table, "SizeNo");
		}

		public static void ShowAndSetSizesDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daSizes, ref DataTable dtSizes, ComboBox cmbSizeNo)
		{
			CfrmSizes.Show(owner);
			SetSizesDataBindings(ref Table, ref daSizes, ref dtSizes, cmbSizeNo);
		}

		public static void SetVATsDataBindings(ref DataTable Table, ref OleDbDataAdapter daVATs, ref DataTable dtBuyVATs, ref DataTable dtSellVATs, ComboBox cmbBuyVAT, ComboBox cmbSellVAT, string BuyVATFieldName, string SellVATFieldName)
		{
			cmbBuyVAT.DataSource = null;
			cmbSellVAT.DataSource = null;
			// Two combos bound to the same table would share one position in the binding context
			// and move together. The sell list is therefore a copy of the buy list, and the
			// previous copy is disposed first.
			CDataProcesses.FillDataTable(ref daVATs, ref dtBuyVATs, CTableInfos.VATs, CfrmVATs.GetQuery(""));
			if (dtSellVATs != null) dtSellVATs.Dispose();
			dtSellVATs = dtBuyVATs.Copy();
			cmbBuyVAT.ValueMember = "VAT";
			cmbBuyVAT.DisplayMember = "VATName";
			cmbBuyVAT.DataSource = dtBuyVATs;
			cmbSellVAT.ValueMember = "VAT";
			cmbSellVAT.DisplayMember = "VATName";
			cmbSellVAT.DataSource = dtSellVATs;
			CBinding.SetDataBinding(cmbBuyVAT, "SelectedValue", Table, BuyVATFieldName);
			CBinding.SetDataBinding(cmbSellVAT, "SelectedValue", Table, SellVATFieldName);
		}

		public static void ShowAndSetVATsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daVATs, ref DataTable dtBuyVATs, ref DataTable dtSellVATs, ComboBox cmbBuyVAT, ComboBox cmbSellVAT, string BuyVATFieldName, string SellVATFieldName)
		{
			CfrmVATs.Show();
			SetVATsDataBindings(ref Table, ref daVATs, ref dtBuyVATs, ref dtSellVATs, cmbBuyVAT, cmbSellVAT, BuyVATFieldName, SellVATFieldName);
		}

		public static void SetDepotsDataBindings(ref DataTable Table, ref OleDbDataAdapter daDepots, ref DataTable dtDepots, ComboBox cmbDepotNo, ComboBox cmbDepotName, bool NoneRow, string FieldName)
		{
			// cmbDepotNo is optional. When it is given, it shows the number while cmbDepotName
			// shows the name; both use the same table and are bound to the same FieldName.
			if (cmbDepotNo != null) cmbDepotNo.DataSource = null;
			cmbDepotName.DataSource = null;
			CDataProcesses.FillDataTable(ref daDepots, ref dtDepots, CTableInfos.Depots, CfrmDepots.GetQuery(""), NoneRow);
			if (cmbDepotNo != null)
			{
				cmbDepotNo.ValueMember = "DepotNo";
				cmbDepotNo.DisplayMember = "DepotNo";
				cmbDepotNo.DataSource = dtDepots;
			}
			cmbDepotName.ValueMember = "DepotNo";
			cmbDepotName.DisplayMember = "DepotName";
			cmbDepotName.DataSource = dtDepots;
			if (cmbDepotNo != null)
			{
				CBinding.SetDataBinding(cmbDepotNo, "SelectedValue", Table, FieldName);
			}
			CBinding.SetDataBinding(cmbDepotName, "SelectedValue", Table, FieldName);
		}

		public static void ShowAndSetDepotsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daDepots, ref DataTable dtDepots, ComboBox cmbDepotNo, ComboBox cmbDepotName, bool NoneRow, string FieldName)
		{
			CfrmDepots.Show(owner);
			SetDepotsDataBindings(ref Table, ref daDepots, ref dtDepots, cmbDepotNo, cmbDepotName, NoneRow, FieldName);
		}

		/// <summary>
		/// Same pattern as depots, except that DisplayFieldName chooses which column the name combo
		/// shows.
		/// </summary>
		public static void SetCompaniesDataBindings(ref DataTable Table, ref OleDbDataAdapter daCompanies, ref DataTable dtCompanies, ComboBox cmbCompanyNo, ComboBox cmbCompanyName, bool NoneRow, string BindingFieldName, string DisplayFieldName)
		{
			if (cmbCompanyNo != null) cmbCompanyNo.DataSource = null; // Silinmeyecek !!!
			cmbCompanyName.DataSource = null;
			CDataProcesses.FillDataTable(ref daCompanies, ref dtCompanies, CTableInfos.Companies, CfrmCompanies.GetQuery(""), NoneRow);
			if (cmbCompanyNo != null) // Silinmeyecek !!!
			{
				cmbCompanyNo.ValueMember = "CompanyNo";
				cmbCompanyNo.DisplayMember = "CompanyNo";
				cmbCompanyNo.DataSource = dtCompanies;
			}
			cmbCompanyName.ValueMember = "CompanyNo";
			cmbCompanyName.DisplayMember = DisplayFieldName;
			cmbCompanyName.DataSource = dtCompanies;
			if (cmbCompanyNo != null) // Silinmeyecek !!!
			{
				CBinding.SetDataBinding(cmbCompanyNo, "SelectedValue", Table, BindingFieldName);
			}
			CBinding.SetDataBinding(cmbCompanyName, "SelectedValue", Table, BindingFieldName);
		}

		public static void ShowAndSetCompaniesDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daCompanies, ref DataTable dtCompanies, ComboBox cmbCompanyNo, ComboBox cmbCompanyName, bool NoneRow, string BindingFieldName, string DisplayFieldName)
		{
			CfrmCompanies.Show(owner);
			SetCompaniesDataBindings(ref Table, ref daCompanies, ref dtCompanies, cmbCompanyNo, cmbCompanyName, NoneRow, BindingFieldName, DisplayFieldName);
		}

		/// <summary>
		/// Producers and sellers come from two queries run through the same adapter into two
		/// tables, bound to ProducerCompanyNo and SellerCompanyNo.
		/// </summary>
		public static void SetCompaniesDataBindings(ref DataTable Table, ref OleDbDataAdapter daCompanies, ref DataTable dtProducerCompanies, ref DataTable dtSellerCompanies, ComboBox cmbProducerCompanyNo, ComboBox cmbSellerCompanyNo)
		{
			cmbProducerCompanyNo.DataSource = null;
			cmbSellerCompanyNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daCompanies, ref dtProducerCompanies, CTableInfos.Companies, CfrmCompanies.GetProducersQuery(), true);
			CDataProcesses.FillDataTable(ref daCompanies, ref dtSellerCompanies, CTableInfos.Companies, CfrmCompanies.GetSellersQuery(), true);
			cmbProducerCompanyNo.ValueMember = "CompanyNo";
			cmbProducerCompanyNo.DisplayMember = "CompanyName";
			cmbProducerCompanyNo.DataSource = dtProducerCompanies;
			cmbSellerCompanyNo.ValueMember = "CompanyNo";
			cmbSellerCompanyNo.DisplayMember = "CompanyName";
			cmbSellerCompanyNo.DataSource = dtSellerCompanies;
			CBinding.SetDataBinding(cmbProducerCompanyNo, "SelectedValue", Table, "ProducerCompanyNo");
			CBinding.SetDataBinding(cmbSellerCompanyNo, "SelectedValue", Table, "SellerCompanyNo");
		}

		public static void ShowAndSetCompaniesDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daCompanies, ref DataTable dtProducerCompanies, ref DataTable dtSellerCompanies, ComboBox cmbProducerCompanyNo, ComboBox cmbSellerCompanyNo)
		{
			CfrmCompanies.Show(owner);
			SetCompaniesDataBindings(ref Table, ref daCompanies, ref dtProducerCompanies, ref dtSellerCompanies, cmbProducerCompanyNo, cmbSellerCompanyNo);
		}
		
		/// <summary>
		/// Same pattern as depots, for current accounts: the optional number combo and the name
		/// combo share one table and one bound field.
		/// </summary>
		public static void SetCurrentsDataBindings(ref DataTable Table, ref OleDbDataAdapter daCurrents, ref DataTable dtCurrents, ComboBox cmbCurrentNo, ComboBox cmbCurrentName, bool NoneRow, string FieldName)
		{
			if (cmbCurrentNo != null) cmbCurrentNo.DataSource = null; // Silinmeyecek !!!
			cmbCurrentName.DataSource = null;
			CDataProcesses.FillDataTable(ref daCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), NoneRow);
			if (cmbCurrentNo != null) // Silinmeyecek !!!
			{
				cmbCurrentNo.ValueMember = "CurrentNo";
				cmbCurrentNo.DisplayMember = "CurrentNo";
				cmbCurrentNo.DataSource = dtCurrents;
			}
			cmbCurrentName.ValueMember = "CurrentNo";
			cmbCurrentName.DisplayMember = "CurrentName";
			cmbCurrentName.DataSource = dtCurrents;
			if (cmbCurrentNo != null) // Silinmeyecek !!!
			{
				CBinding.SetDataBinding(cmbCurrentNo, "SelectedValue", Table, FieldName);
			}
			CBinding.SetDataBinding(cmbCurrentName, "SelectedValue", Table, FieldName);
		}

		public static void ShowAndSetCurrentsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daCurrents, ref DataTable dtCurrents, ComboBox cmbCurrentNo, ComboBox cmbCurrentName, bool NoneRow, string FieldName)
		{
			CfrmCurrents.Show(owner);
			SetCurrentsDataBindings(ref Table, ref daCurrents, ref dtCurrents, cmbCurrentNo, cmbCurrentName, NoneRow, FieldName);
		}

		public static void SetPersonnelsDataBindings(ref DataTable Table, ref OleDbDataAdapter daPersonnels, ref DataTable dtPersonnels, ComboBox cmbPersonnelNo, ComboBox cmbPersonnelName, bool NoneRow, string FieldName)
		{
			if (cmbPersonnelNo != null) cmbPersonnelNo.DataSource = null; // Silinmeyecek !!!
			cmbPersonnelName.DataSource = null;
			CDataProcesses.FillDataTable(ref daPersonnels, ref dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), NoneRow);
			if (cmbPersonnelNo != null) // Silinmeyecek !!!
			{
				cmbPersonnelNo.ValueMember = "PersonnelNo";
				cmbPersonnelNo.DisplayMember = "PersonnelNo";
				cmbPersonnelNo.DataSource = dtPersonnels;
			}
			cmbPersonnelName.ValueMember = "PersonnelNo";
			cmbPersonnelName.DisplayMember = "PersonnelName";
			cmbPersonnelName.DataSource = dtPersonnels;
			if (cmbPersonnelNo != null) // Silinmeyecek !!!
			{
				CBinding.SetDataBinding(cmbPersonnelNo, "SelectedValue", Table, FieldName);
			}
			CBinding.SetDataBinding(cmbPersonnelName, "SelectedValue", Table, FieldName);
		}

		public static void ShowAndSetPersonnelsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daPersonnels, ref DataTable dtPersonnels, ComboBox cmbPersonnelNo, ComboBox cmbPersonnelName, bool NoneRow, string FieldName)
		{
			CfrmPersonnels.Show(owner);
			SetPersonnelsDataBindings(ref Table, ref daPersonnels, ref dtPersonnels, cmbPersonnelNo, cmbPersonnelName, NoneRow, FieldName);
		}

		/// <summary>
		/// Both combos are optional here, and the table is filled even when neither is given.
		/// </summary>
		public static void SetBankAccountsDataBindings(ref DataTable Table, ref OleDbDataAdapter daBankAccounts, ref DataTable dtBankAccounts, ComboBox cmbBankAccountNo, ComboBox cmbBankAccountName, bool NoneRow, string FieldName)
		{
			if (cmbBankAccountNo != null) cmbBankAccountNo.DataSource = null;
			if (cmbBankAccountName != null) cmbBankAccountName.DataSource = null;
			CDataProcesses.FillDataTable(ref daBankAccounts, ref dtBankAccounts, CTableInfos.BankAccounts, CfrmBankAccounts.GetQuery(""), NoneRow);
			if (cmbBankAccountNo != null)
			{
				cmbBankAccountNo.ValueMember = "BankAccountNo";
				cmbBankAccountNo.DisplayMember = "BankAccountNo";
				cmbBankAccountNo.DataSource = dtBankAccounts;
			}
			if (cmbBankAccountName != null)
			{
				cmbBankAccountName.ValueMember = "BankAccountNo";
				cmbBankAccountName.DisplayMember = "AccountName";
				cmbBankAccountName.DataSource = dtBankAccounts;
			}
			if (cmbBankAccountNo != null)
			{
				CBinding.SetDataBinding(cmbBankAccountNo, "SelectedValue", Table, FieldName);
			}
			if (cmbBankAccountName != null)
			{
				CBinding.SetDataBinding(cmbBankAccountName, "SelectedValue", Table, FieldName);
			}
		}

		public static void ShowAndSetBankAccountsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daBankAccounts, ref DataTable dtBankAccounts, ComboBox cmbBankAccountNo, ComboBox cmbBankAccountName, bool NoneRow, string FieldName)
		{
			CfrmBankAccounts.Show(owner);
			SetBankAccountsDataBindings(ref Table, ref daBankAccounts, ref dtBankAccounts, cmbBankAccountNo, cmbBankAccountName, NoneRow, FieldName);
		}

		public static void SetIncomesExpensesDataBindings(ref DataTable Table, ref OleDbDataAdapter daIncomesExpenses, ref DataTable dtIncomesExpenses, ComboBox cmbIncomeExpenseNo, ComboBox cmbIncomeExpenseName, CIncomeExpenseType IncomeExpenseType)
		{
			cmbIncomeExpenseNo.DataSource = null;
			cmbIncomeExpenseName.DataSource = null;
			// Only entries of the given income or expense type are listed; the enum's byte value
			// goes straight into the filter. Example: a type whose value is 1 filters on
			// IncomeExpenseType = 1.
			CDataProcesses.FillDataTable(ref daIncomesExpenses, ref dtIncomesExpenses, CTableInfos.IncomesExpenses, CfrmIncomesExpenses.GetQuery("IncomeExpenseType = " + ((byte) IncomeExpenseType).ToString()), true);
			cmbIncomeExpenseNo.ValueMember = "IncomeExpenseNo";
			cmbIncomeExpenseNo.DisplayMember = "IncomeExpenseNo";
			cmbIncomeExpenseNo.DataSource = dtIncomesExpenses;
			cmbIncomeExpenseName.ValueMember = "IncomeExpenseNo";
			cmbIncomeExpenseName.DisplayMember = "IncomeExpenseName";
			cmbIncomeExpenseName.DataSource = dtIncomesExpenses;
			CBinding.SetDataBinding(cmbIncomeExpenseNo, "SelectedValue", Table, "IncomeExpenseNo");
			CBinding.SetDataBinding(cmbIncomeExpenseName, "SelectedValue", Table, "IncomeExpenseNo");
		}

		public static void ShowAndSetIncomesExpensesDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daIncomesExpenses, ref DataTable dtIncomesExpenses, ComboBox cmbIncomeExpenseNo, ComboBox cmbIncomeExpenseName, CIncomeExpenseType IncomeExpenseType)
		{
			CfrmIncomesExpenses.Show(owner, IncomeExpenseType);
			SetIncomesExpensesDataBindings(ref Table, ref daIncomesExpenses, ref dtIncomesExpenses, cmbIncomeExpenseNo, cmbIncomeExpenseName, IncomeExpenseType);
		}

		public static void SetTrademarksDataBindings(ref DataTable Table, ref OleDbDataAdapter daTrademarks, ref DataTable dtTrademarks, ComboBox cmbTrademarkNo)
		{
			cmbTrademarkNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daTrademarks, ref dtTrademarks, CTableInfos.Trademarks, CfrmTrademarks.GetQuery(""), true);
			cmbTrademarkNo.ValueMember = "TrademarkNo";
			cmbTrademarkNo.DisplayMember = "TrademarkName";
			cmbTrademarkNo.DataSource = dtTrademarks;
			CBinding.SetDataBinding(cmbTrademarkNo, "SelectedValue", Table, "TrademarkNo");
		}

		public static void ShowAndSetTrademarksDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daTrademarks, ref DataTable dtTrademarks, ComboBox cmbTrademarkNo)
		{
			CfrmTrademarks.Show(owner);
			SetTrademarksDataBindings(ref Table, ref daTrademarks, ref dtTrademarks, cmbTrademarkNo);
		}

		/// <summary>
		/// With AddBinding false, the combo is filled but its SelectedValue is not bound to Table.
		/// </summary>
		public static void SetStockGroupsDataBindings(ref DataTable Table, ref OleDbDataAdapter daStockGroups, ref DataTable dtStockGroups, ComboBox cmbGroupNo, bool NoneRow, bool AddBinding)
		{
			cmbGroupNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daStockGroups, ref dtStockGroups, CTableInfos.StockGroups, CfrmStockGroups.GetQuery(""), NoneRow);
			cmbGroupNo.ValueMember = "GroupNo";
			cmbGroupNo.DisplayMember = "GroupName";
			cmbGroupNo.DataSource = dtStockGroups;
			if (AddBinding) CBinding.SetDataBinding(cmbGroupNo, "SelectedValue", Table, "GroupNo");
		}

		public static void ShowAndSetStockGroupsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daStockGroups, ref DataTable dtStockGroups, ComboBox cmbGroupNo, bool NoneRow, bool AddBinding)
		{
			CfrmStockGroups.Show(owner);
			SetStockGroupsDataBindings(ref Table, ref daStockGroups, ref dtStockGroups, cmbGroupNo, NoneRow, AddBinding);
		}

		public static void SetSeasonsDataBindings(ref DataTable Table, ref OleDbDataAdapter daSeasons, ref DataTable dtSeasons, ComboBox cmbSeasonNo)
		{
			cmbSeasonNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daSeasons, ref dtSeasons, CTableInfos.Seasons, CfrmSeasons.GetQuery(""), true);
			cmbSeasonNo.ValueMember = "SeasonNo";
			cmbSeasonNo.DisplayMember = "SeasonName";
			cmbSeasonNo.DataSource = dtSeasons;
			CBinding.SetDataBinding(cmbSeasonNo, "SelectedValue", Table, "SeasonNo");
		}

		public static void ShowAndSetSeasonsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daSeasons, ref DataTable dtSeasons, ComboBox cmbSeasonNo)
		{
			CfrmSeasons.Show(owner);
			SetSeasonsDataBindings(ref Table, ref daSeasons, ref dtSeasons, cmbSeasonNo);
		}

		public static void SetSectionsDataBindings(ref DataTable Table, ref OleDbDataAdapter daSections, ref DataTable dtSections, ComboBox cmbSectionNo)
		{
			cmbSectionNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daSections, ref dtSections, CTableInfos.Sections, CfrmSections.GetQuery(""), true);
			cmbSectionNo.ValueMember = "SectionNo";
			cmbSectionNo.DisplayMember = "SectionName";
			cmbSectionNo.DataSource = dtSections;
			CBinding.SetDataBinding(cmbSectionNo, "SelectedValue", Table, "SectionNo");
		}

		public static void ShowAndSetSectionsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daSections, ref DataTable dtSections, ComboBox cmbSectionNo)
		{
			CfrmSections.Show(owner);
			SetSectionsDataBindings(ref Table, ref daSections, ref dtSections, cmbSectionNo);
		}

		public static void SetBankDataBindings(ref DataTable Table, ref OleDbDataAdapter DataAdapter, ref DataTable dtBanks, ref DataTable dtBankBranches, ComboBox cmbBankNo, ComboBox cmbBankName, ComboBox cmbBranchNo, ComboBox cmbBranchName)
		{
			if (cmbBankNo != null) cmbBankNo.DataSource = null;
			if (cmbBankName != null) cmbBankName.DataSource = null;
			if (cmbBranchNo != null) cmbBranchNo.DataSource = null;
			if (cmbBranchName != null) cmbBranchName.DataSource = null;
			// Banks are always loaded, while branches are loaded only when a branch combo is
			// given; both loads share the one adapter.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtBanks, CTableInfos.Banks, CfrmBanks.GetMasterQuery(""), true);
			if ((cmbBranchNo != null) || (cmbBranchName != null))
			{
				CDataProcesses.FillDataTable(ref DataAdapter, ref dtBankBranches, CTableInfos.BankBranches, CfrmBanks.GetDetailQuery(""));
			}
			if (cmbBankNo != null)
			{
				cmbBankNo.ValueMember = "BankNo";
				cmbBankNo.DisplayMember = "BankNo";
				cmbBankNo.DataSource = dtBanks;
			}
			if (cmbBankName != null)
			{
				cmbBankName.ValueMember = "BankNo";
				cmbBankName.DisplayMember = "BankName";
				cmbBankName.DataSource = dtBanks;
			}
			if (cmbBranchNo != null)
			{
				cmbBranchNo.ValueMember = "BranchNo";
				cmbBranchNo.DisplayMember = "BranchNo";
				cmbBranchNo.DataSource = dtBankBranches;
			}
			if (cmbBranchName != null)
			{
				cmbBranchName.ValueMember = "BranchNo";
				cmbBranchName.DisplayMember = "BranchName";
				cmbBranchName.DataSource = dtBankBranches;
			}
			if (cmbBankNo != null) CBinding.SetDataBinding(cmbBankNo, "SelectedValue", Table, "BankNo");
			if (cmbBankName != null) CBinding.SetDataBinding(cmbBankName, "SelectedValue", Table, "BankNo");
			if (cmbBranchNo != null) CBinding.SetDataBinding(cmbBranchNo, "SelectedValue", Table, "BranchNo");
			if (cmbBranchName != null) CBinding.SetDataBinding(cmbBranchName, "SelectedValue", Table, "BranchNo");
		}

		public static void ShowAndSetBanksDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter DataAdapter, ref DataTable dtBanks, ref DataTable dtBankBranches, ComboBox cmbBankNo, ComboBox cmbBankName, ComboBox cmbBranchNo, ComboBox cmbBranchName)
		{
			CfrmBanks.Show(owner);
			SetBankDataBindings(ref Table, ref DataAdapter, ref dtBanks, ref dtBankBranches, cmbBankNo, cmbBankName, cmbBranchNo, cmbBranchName);
		}

		public static void SetBankCardsDataBindings(ref DataTable Table, ref OleDbDataAdapter daBankCards, ref DataTable dtBankCards, ComboBox cmbCardNo)
		{
			if (cmbCardNo != null) cmbCardNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daBankCards, ref dtBankCards, CTableInfos.BankCards, CfrmBankCards.GetQuery(""), true);
			// Row 0 of the view is relabelled as the entry for undefined cards, which assumes the
			// fill left at least one row.
			dtBankCards.DefaultView[0]["CardName"] = "<Tanımsız Kartlar>";
			if (cmbCardNo != null)
			{
				cmbCardNo.ValueMember = "CardNo";
				cmbCardNo.DisplayMember = "CardName";
				cmbCardNo.DataSource = dtBankCards;
				CBinding.SetDataBinding(cmbCardNo, "SelectedValue", Table, "CardNo");
			}
		}

		public static void ShowAndSetBankCardsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daBankCards, ref DataTable dtBankCards, ComboBox cmbCardNo)
		{
			CfrmBankCards.Show(owner);
			SetBankCardsDataBindings(ref Table, ref daBankCards, ref dtBankCards, cmbCardNo);
		}

		public static void SetRentDefinitionsDataBindings(ref DataTable Table, ref OleDbDataAdapter daRentDefinitions, ref DataTable dtRentDefinitions, ComboBox cmbDefinitionNo)
		{
			if (cmbDefinitionNo != null) cmbDefinitionNo.DataSource = null;
			CDataProcesses.FillDataTable(ref daRentDefinitions, ref dtRentDefinitions, CTableInfos.RentDefinitionsMaster, CfrmRentDefinitions.GetMasterQuery(""), true);
			if (cmbDefinitionNo != null)
			{
				cmbDefinitionNo.ValueMember = "DefinitionNo";
				cmbDefinitionNo.DisplayMember = "DefinitionName";
				cmbDefinitionNo.DataSource = dtRentDefinitions;
				// Bound to RentDefinitionNo in Table, while the lookup column is DefinitionNo.
				CBinding.SetDataBinding(cmbDefinitionNo, "SelectedValue", Table, "RentDefinitionNo");
			}
		}

		public static void ShowAndSetRentDefinitionsDataBindings(IWin32Window owner, ref DataTable Table, ref OleDbDataAdapter daRentDefinitions, ref DataTable dtRentDefinitions, ComboBox cmbDefinitionNo)
		{
			CfrmRentDefinitions.Show(owner);
			SetRentDefinitionsDataBindings(ref Table, ref daRentDefinitions, ref dtRentDefinitions, cmbDefinitionNo);
		}

		public static void CheckCheckedListBox(CheckedListBox lstListBox, bool Value)
		{
			for (int i = 0; i < lstListBox.Items.Count; i++)
			{
				lstListBox.SetItemChecked(i, Value);
			}
		}

		/// <summary>
		/// A caption made only of spaces counts as empty and clears the text; otherwise the
		/// untrimmed caption is used. Captions must not be null, because Trim is called on them.
		/// </summary>
		public static void SetPropertyControlText(Control Control, string[] PropertyCaptions, int Index)
		{
			if (!String.IsNullOrEmpty(PropertyCaptions[Index].Trim()))
			{
				Control.Text = PropertyCaptions[Index];
			}
			else
			{
				Control.Text = "";
			}
		}

		/// <summary>
		/// When the label text is empty, the label and its one or two controls are hidden.
		/// Otherwise they are placed at LastIndex * ControlHeight + StartPosition and LastIndex
		/// advances, so visible rows close up without gaps. Example with the defaults 8 and 32: the
		/// third visible row (LastIndex 2) lands at Top 72.
		/// </summary>
		public static void SetPropertyControlsStatus(Control lblProperty, Control cntProperty1, Control cntProperty2, ref int LastIndex, int StartPosition, int ControlHeight)
		{
			lblProperty.Visible = !String.IsNullOrEmpty(lblProperty.Text);
			cntProperty1.Visible = !String.IsNullOrEmpty(lblProperty.Text);
			if (cntProperty2 != null)
			{
				cntProperty2.Visible = !String.IsNullOrEmpty(lblProperty.Text);
			}
			if (!String.IsNullOrEmpty(lblProperty.Text))
			{
				lblProperty.Top = LastIndex * ControlHeight + StartPosition;
				cntProperty1.Top = lblProperty.Top;
				if (cntProperty2 != null)
				{
					cntProperty2.Top = lblProperty.Top;
				}
				LastIndex++;
			}
		}

		/// <summary>
		/// Default layout: the first row sits at 8 and rows are 32 apart.
		/// </summary>
		public static void SetPropertyControlsStatus(Control lblProperty, Control cntProperty1, Control cntProperty2, ref int LastIndex)
		{
			SetPropertyControlsStatus(lblProperty, cntProperty1, cntProperty2, ref LastIndex, 8, 32);
		}

		public static void SetPropertyControlsStatus(Control lblProperty, Control cntProperty, ref int LastIndex, int StartPosition, int ControlVerticalSpace)
		{
			SetPropertyControlsStatus(lblProperty, cntProperty, null, ref LastIndex, StartPosition, ControlVerticalSpace);
		}

		public static void SetPropertyControlsStatus(Control lblProperty, Control cntProperty, ref int LastIndex)
		{
			SetPropertyControlsStatus(lblProperty, cntProperty, null, ref LastIndex);
		}

		/// <summary>
		/// Caption i controls the field "Property" + (i + 1), so index 0 maps to Property1. A blank
		/// caption hides the field and clears its text for the current language only; fields
		/// missing from TableInfo are skipped.
		/// </summary>
		public static void SetPropertyFieldsCaption(string[] PropertyCaptions, CTableInfo TableInfo)
		{
			CFieldInfo Field;
			for (int i = 0; i < PropertyCaptions.Length; i++)
			{
				Field = TableInfo.GetFieldInfo("Property" + (i + 1).ToString());
				if (Field != null)
				{
					Field.Visible = !String.IsNullOrEmpty(PropertyCaptions[i].Trim());
					if (!String.IsNullOrEmpty(PropertyCaptions[i].Trim()))
					{
						Field.Text[LanguageIndex] = PropertyCaptions[i];
					}
					else
					{
						Field.Text[LanguageIndex] = "";
					}
				}
			}
		}

		/// <summary>
		/// Example: the name StockCards resolves to &lt;DatabaseDirectory&gt;\Pictures\StockCards.
		/// </summary>
		public static string GetExactPicturesFolderName(string PicturesFolderName)
		{
			return Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, CCommon.PicturesFolderName + Path.DirectorySeparatorChar + PicturesFolderName);
		}

		/// <summary>
		/// Missing and zero-length files return null without any attempt to decode them, and
		/// decoding errors are shown and also return null. Image.FromFile keeps the file locked
		/// until the image is disposed.
		/// </summary>
		public static Image LoadImage(string FileName)
		{
			Image ImageTemp;
			if (File.Exists(FileName))
			{
				FileInfo fInfo = new FileInfo(FileName);
				if (fInfo.Length == 0) return null;
				try
				{
					ImageTemp = Image.FromFile(FileName);
				}
				catch (System.Exception Exc)
				{
					CExceptionWindowsHelper.Show(Exc);
					ImageTemp = null;
				}
			}
			else
			{
				return null;
			}
			return ImageTemp;
		}

		public static Image LoadImage(string PicturesFolderName, string FileName)
		{
			return LoadImage(Path.Combine(GetExactPicturesFolderName(PicturesFolderName), FileName));
		}

		/// <summary>
		/// Save the image to the file.
		/// </summary>
		/// <param name="FileName">Path and filename of the image.</param>
		/// <param name="Image">Image to be saved.</param>
		/// <returns>New file name</returns>
		public static string SaveImage(string FileName, Image Image, bool IfExistsUseNewName)
		{
			// The target folder is created before anything else, even when Image is null.
			CIOHelper.CreateFileDirectory(FileName);
			if (Image != null)
			{
				try
				{
					// An existing file is either kept, with a free name taken instead, or deleted
					// before saving, depending on IfExistsUseNewName.
					if (File.Exists(FileName))
					{
						if (IfExistsUseNewName)
						{
							FileName = CIOHelper.GetNotExistFileName(FileName);
						}
						else
						{
							File.Delete(FileName);
						}
					}
					Image.Save(FileName);
				}
				catch (System.Exception Exc)
				{
					CExceptionWindowsHelper.Show(Exc);
				}
			}
			// Returns the name actually used, which differs from the input when a free name was
			// chosen. After a save error, or with a null image, it is the name that was attempted.
			return FileName;
		}

		/// <summary>
		/// Saves the image to the file.
		/// </summary>
		/// <param name="PicturesFolderName"></param>
		/// <param name="FileName"></param>
		/// <param name="Image"></param>
		public static string SaveImage(string PicturesFolderName, string FileName, Image Image, bool IfExistsUseNewName)
		{
			return SaveImage(Path.Combine(GetExactPicturesFolderName(PicturesFolderName), FileName), Image, IfExistsUseNewName);
		}

		/// <summary>
		/// This overload never overwrites: an existing file leads to a new name.
		/// </summary>
		public static string SaveImage(string PicturesFolderName, string FileName, Image Image)
		{
			return SaveImage(PicturesFolderName, FileName, Image, true);
		}

		/// <summary>
		/// Saves only when the image's current file differs, case-sensitively, from the path the
		/// row's PictureFileName gives inside the folder. SaveImage returns a full path while the
		/// row holds a bare name; when they differ, the row takes just the file-name part and is
		/// written back through the adapter.
		/// </summary>
		public static void SaveImage(OleDbDataAdapter DataAdapter, DataRow Row, string RealFileName, string PicturesFolderName, Image Image)
		{
			if (String.Compare(RealFileName, Path.Combine(GetExactPicturesFolderName(PicturesFolderName), (string) Row["PictureFileName"]), false, System.Globalization.CultureInfo.InvariantCulture) != 0)
			{
				string NewFileName = SaveImage(PicturesFolderName, (string) Row["PictureFileName"], Image);
				if (NewFileName != (string) Row["PictureFileName"])
				{
					Row["PictureFileName"] = Path.GetFileName(NewFileName);
					Row.EndEdit();
					CDataProcesses.UpdateRecord(false, null, DataAdapter, Row.Table, false);
				}
			}
		}

		/// <summary>
		/// Prepares the form to show the user selection dialog. Returns true if the user selection is sucessfull.
		/// </summary>
		/// <param name="QueryUser"></param>
		/// <returns></returns>
		public static bool ChooseUser(IWin32Window owner, bool QueryUser)
		{
			// The follow-up steps run only for a successful real login, not when QueryUser is set.
			bool Result = CfrmChooseUser.Show(owner, QueryUser);
			if (Result & (!QueryUser))
			{
				// After login, this offers any waiting import files, checks cheque maturity
				// warnings, then gives the messenger the license serial and user name and
				// reconnects it.
				ControlExportedFiles();
				CfrmCheques.CheckWarningDayMaturity(false);
				CfrmCheques.CheckProcessDayMaturity(false);
				//
				MessengerClient.UserManager.User.SerialID = CLicense.LicenseInfo.SerialInfo.SerialID;
				MessengerClient.UserManager.User.Name = UserInfo.UserName;
				MessengerClient.ReAuthenticateOrReConnect();
			}
			return Result;
		}
		
		public static bool CompactDatabase(string SourceFileName, string DestinationFileName, bool Overwrite)
		{
			try
			{
				// The same connection string template is used for both source and destination; any
				// failure is shown and reported as false.
				CJroHelper.CompactDatabase(GetConnectionString(), GetConnectionString(), SourceFileName, DestinationFileName, Overwrite);
				return true;
			}
			catch (System.Exception Exc)
			{
				CExceptionWindowsHelper.Show(Exc);
				return false;
			}
		}

		/// <summary>
		/// Stores the new transaction in the shared Transaction field; any earlier reference there
		/// is replaced, not nested.
		/// </summary>
		public static void BeginTransaction(OleDbConnection Connection, System.Data.IsolationLevel IsolationLevel)
		{
			Transaction = Connection.BeginTransaction(IsolationLevel);
		}

		public static void BeginTransaction(System.Data.IsolationLevel IsolationLevel)
		{
			BeginTransaction(Connection, IsolationLevel);
		}

		public static void BeginTransaction(OleDbConnection Connection)
		{
			// Default isolation level is ReadCommitted, on the connection given or on the shared
			// Connection.
			BeginTransaction(Connection, System.Data.IsolationLevel.ReadCommitted);
		}

		public static void BeginTransaction()
		{
			BeginTransaction(Connection);
		}

		/// <summary>
		/// Transaction must be non-null here. It is cleared after the commit so later code sees no
		/// open transaction.
		/// </summary>
		public static void CommitTransaction()
		{
			Transaction.Commit();
			Transaction = null;
		}

		public static void RollbackTransaction()
		{
			Transaction.Rollback();
			Transaction = null;
		}

		/// <summary>
		/// Only the major and minor parts are compared, so 2.5.3 matches 2.5.0. A mismatch
		/// optionally shows both versions and returns false.
		/// </summary>
		public static bool CheckProductVersion(System.Version Version, bool ShowMessage)
		{
			if ((Version.Major == ProductVersion.Major) && (Version.Minor == ProductVersion.Minor))
			{
				return true;
			}
			else
			{
				if (ShowMessage)
				{
					MessageBox.Show(CWindowsHelper.MainForm, "Program version uyuşmazlığı !\n\n" +
						"Gerekli Program Versionu = " + ProductVersion.ToString(2) + "\n" +
						"Aktif Program Versionu = " + Version.ToString(2), Application.ProductName);
				}
				return false;
			}
		}

		public static bool CheckProductVersion(System.Version Version)
		{
			return CheckProductVersion(Version, true);
		}

		/// <summary>
		/// Returns a TreeNode which has the given tag.
		/// </summary>
		/// <param name="TreeNodes"></param>
		/// <param name="Tag"></param>
		/// <returns></returns>
		public static TreeNode FindTreeNodeByTag(TreeNodeCollection TreeNodes, object Tag)
		{
			// Depth-first search in display order: each node is tested before its children, and
			// the first match is returned. Every node visited must have a non-null Tag, since
			// Equals is called on it.
			TreeNode Result = null;
			for (int i = 0; i < TreeNodes.Count; i++)
			{
				if (TreeNodes[i].Tag.Equals(Tag))
				{
					Result = TreeNodes[i];
					break;
				}
				else
				{
					if (TreeNodes[i].Nodes.Count > 0)
					{
						Result = FindTreeNodeByTag(TreeNodes[i].Nodes, Tag);
						if (Result != null) break;
					}
				}
			}
			return Result;
		}

		/// <summary>
		/// Same depth-first search as FindTreeNodeByTag, over menu items; every item visited must
		/// have a non-null Tag.
		/// </summary>
		public static MenuItem FindMenuItemByTag(Menu.MenuItemCollection MenuItems, object Tag)
		{
			MenuItem Result = null;
			for (int i = 0; i < MenuItems.Count; i++)
			{
				if (MenuItems[i].Tag.Equals(Tag))
				{
					Result = MenuItems[i];
					break;
				}
				else
				{
					if (MenuItems[i].MenuItems.Count > 0)
					{
						Result = FindMenuItemByTag(MenuItems[i].MenuItems, Tag);
						if (Result != null) break;
					}
				}
			}
			return Result;
		}

		/// <summary>
		/// Walks backwards so that disposing an item, which takes it out of its parent's
		/// collection, does not shift the items still to be visited. Visible items are kept and
		/// their submenus cleaned recursively; hidden items are disposed together with their
		/// children.
		/// </summary>
		public static void RemoveHiddenMenus(Menu.MenuItemCollection MenuItems)
		{
			for (int i = MenuItems.Count - 1; i >= 0; i--)
			{
				if (MenuItems[i].Visible)
				{
					if (MenuItems[i].MenuItems.Count > 0)
					{
						RemoveHiddenMenus(MenuItems[i].MenuItems);
					}
				}
				else
				{
					MenuItems[i].Dispose();
				}
			}
		}

		/// <summary>
		/// At this level hidden items are only disabled. The submenus of visible items are passed
		/// to RemoveHiddenMenus, which disposes their hidden items.
		/// </summary>
		public static void DisableHiddenMenus(Menu.MenuItemCollection MenuItems)
		{
			for (int i = MenuItems.Count - 1; i >= 0; i--)
			{
				if (MenuItems[i].Visible)
				{
					if (MenuItems[i].MenuItems.Count > 0)
					{
						RemoveHiddenMenus(MenuItems[i].MenuItems);
					}
				}
				else
				{
					MenuItems[i].Enabled = false;
				}
			}
		}

		/// <summary>
		/// Returns null when the control folder does not exist. Otherwise it returns the .zip files
		/// followed by the .xml files, which may be an empty array.
		/// </summary>
		public static string[] GetExportedFiles()
		{
			if (!Directory.Exists(ProgramSettings.MailSettings.FileControlDirectory))
			{
				return null;
			}

			string[] FileNames1 = Directory.GetFiles(ProgramSettings.MailSettings.FileControlDirectory, "*.zip");
			string[] FileNames2 = Directory.GetFiles(ProgramSettings.MailSettings.FileControlDirectory, "*.xml");
			int EstimatedCount = FileNames1.Length + FileNames2.Length;
			string[] FileNames = new string[EstimatedCount];
			if (EstimatedCount > 0)
			{
				FileNames1.CopyTo(FileNames, 0);
				FileNames2.CopyTo(FileNames, FileNames1.Length);
			}
			return FileNames;
		}

		/// <summary>
		/// Checks if there is an exported file. If there is, asks the user what to do.
		/// </summary>
		/// <returns></returns>
		public static bool ControlExportedFiles()
		{
			// Returns true whenever exported files exist, whether or not the user picked one or
			// had import rights. It returns false for a missing folder or an empty one.
			string[] FileNames = GetExportedFiles();
			if (FileNames != null)
			{
				if (FileNames.Length != 0)
				{
					string FileName = CfrmChooseExportedFile.Show(FileNames);
					if (!String.IsNullOrEmpty(FileName))
					{
						if (UserInfo.UserRights.DataImport)
						{
							CCommon.MainForm.ShowDataImport(FileName);
						}
						else
						{
							MessageBox.Show(CWindowsHelper.MainForm, "İçeri veri aktarımı yapmaya yetkiniz yok !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					return true;
				}
			}
			return false;
		}

		public static PaperSize GetPaperSize(PrintDocument pdDocument, int PaperWidth, int PaperHeight)
		{
			// Check for a paper size that matches our prefered papersize. With no printer installed
			// there is no list to read (it throws InvalidPrinterException) and the custom size is used.
			if (pdDocument.PrinterSettings.IsValid)
			{
				PaperSize[] Sizes = new PaperSize[pdDocument.PrinterSettings.PaperSizes.Count];
				// Mono's PaperSizeCollection.CopyTo is not implemented; its indexer is.
				for (int i = 0; i < Sizes.Length; i++)
					Sizes[i] = pdDocument.PrinterSettings.PaperSizes[i];
				for (int i = 0; i < Sizes.Length; i++)
				{
					// PaperSize dimensions are in hundredths of an inch, so callers pass width and
					// height in that unit; only an exact match on both is accepted.
					if (Sizes[i].Width == PaperWidth && Sizes[i].Height == PaperHeight)
					{
						return Sizes[i];
					}
				}
			}
			// Falls back to a size named Custom when the printer is invalid or no size matches.
			return new PaperSize("Custom", PaperWidth, PaperHeight);
		}

		/// <summary>
		/// Shows the preview of Dialog's document. Mono's preview leaves its print controller on the
		/// document and reuses one that a print or another preview left there, so the preview starts
		/// without one and the document gets its own back.
		/// </summary>
		public static DialogResult ShowPrintPreview(PrintPreviewDialog Dialog, IWin32Window Owner)
		{
			PrintController Controller = Dialog.Document.PrintController;
			Dialog.Document.PrintController = null;
			try
			{
				return Dialog.ShowDialog(Owner);
			}
			finally
			{
				// Restored in finally so the document gets its own controller back even if
				// ShowDialog throws.
				Dialog.Document.PrintController = Controller;
			}
		}

		/// <summary>
		/// Orientation.Horizontal means landscape; any other value gives portrait.
		/// </summary>
		public static void SetPrintDocumentPageSettings(PrintDocument pdDocument, int PaperWidth, int PaperHeight, Orientation Orientation)
		{
			pdDocument.DefaultPageSettings.PaperSize = GetPaperSize(pdDocument, PaperWidth, PaperHeight);
			pdDocument.DefaultPageSettings.Landscape = (Orientation == Orientation.Horizontal);
		}

		/// <summary>
		/// All four results come out in hundredths of an inch. HORZSIZE is in millimetres, so
		/// dividing it by 25.4 gives inches, and pixels over inches gives device pixels per inch.
		/// Example: a 50-pixel offset on a 600-pixel-per-inch printer gives left = 50 / 600 * 100 =
		/// 8.33.
		/// </summary>
		public static void GetHardMargins(IntPtr hDc, ref float left, ref float top, ref float right, ref float bottom)
		{
			// Hardmargins from user selected printer (account for users that may switch printers in dialog)
			float leftt = Convert.ToSingle(GetDeviceCaps(hDc.ToInt32(), CCommon.PHYSICALOFFSETX)); // hard x margin in pixels
			float topp = Convert.ToSingle(GetDeviceCaps(hDc.ToInt32(), CCommon.PHYSICALOFFSETY)); // hard y margin in pixels
			float pageWidthPixels = Convert.ToSingle(GetDeviceCaps(hDc.ToInt32(), CCommon.HORZRES)); // the width of paper in pixels
			float pageHeightPixels = Convert.ToSingle(GetDeviceCaps(hDc.ToInt32(), CCommon.VERTRES)); // the height of paper in pixels
			float pageWidthMillims = Convert.ToSingle(GetDeviceCaps(hDc.ToInt32(), CCommon.HORZSIZE)) / 25.4f; // the width of paper in inches
			float pageHeightMillims = Convert.ToSingle(GetDeviceCaps(hDc.ToInt32(), CCommon.VERTSIZE)) / 25.4f; // the height of paper in inches
			// Pixels per inch is taken from the width only and is used for both axes.
			float MM2Pixels = pageWidthPixels / pageWidthMillims;

			// Calculate the scaling to px for user paper
			left = (leftt / MM2Pixels) * 100;
			top = (topp / MM2Pixels) * 100;
			// Bottom and right are the offset plus the full paper height or width.
			bottom = top + (pageHeightMillims * 100);
			right = left + (pageWidthMillims * 100);
		}

		public static void SetPaperSpaces(Graphics g, ref float PaperLeftSpace, ref float PaperTopSpace)
		{
			// The device context must be released before the Graphics object is used again, which
			// is why ReleaseHdc is in finally.
			IntPtr Handle = g.GetHdc();
			try
			{
				float left = 0;
				float top = 0;
				float right = 0;
				float bottom = 0;
				GetHardMargins(Handle, ref left, ref top, ref right, ref bottom);
				// Left and top are in hundredths of an inch, which matches the 100-per-inch pixel
				// scale PixelToMillimeter assumes. Example: 25 gives 6.35 mm. Convert.ToInt32
				// rounds to the nearest integer, with ties going to even.
				PaperLeftSpace = PixelToMillimeter(Convert.ToInt32(left));
				PaperTopSpace = PixelToMillimeter(Convert.ToInt32(top));
			}
			finally
			{
				g.ReleaseHdc(Handle);
			}
		}

		/// <summary>
		/// Reads prices and VAT from StockCards in batches, then writes the with-VAT price and the
		/// VAT rate into each view row whose barcode matches. An empty view returns before the
		/// adapter or table is created.
		/// </summary>
		public static void SetPriceToDataTable(DataTable Table, string DestPriceFieldName, string DestVATFieldName, string PriceFieldName, string VATFieldName, string VATInsideFieldName)
		{
			if (Table.DefaultView.Count == 0) return;

			int Position;
			string Filter;
			bool ThereIsRow = true;
			int MaxRows = 100;
			OleDbDataAdapter DataAdapter = null;
			DataTable dtStockCards = null;
			int StartIndex;
			int EndIndex;
			int Last = Table.DefaultView.Count - 1;
			int First = 0;
			//
			while (ThereIsRow)
			{
				// A batch of 100 rows is taken while more than 101 rows remain, and the last batch
				// takes the rest, up to 101. Example: 250 rows give 0-99, 100-199 and 200-249.
				if ((Last - First) > MaxRows)
				{
					StartIndex = First;
					EndIndex = First + MaxRows - 1;
					First += MaxRows;
				}
				else	
				{
					StartIndex = First;
					EndIndex = Last;
					ThereIsRow = false;
				}
				//
				Filter = "";
				for (int i = StartIndex; i <= EndIndex; i++)
				{
					Filter += "'" + ((string) Table.DefaultView[i]["Barcode"]).Replace("'", "''") + "'";
					if (i < EndIndex)
						Filter += ",";
				}
				// The same barcode list is tested against both Barcode and SubBarcode, while the
				// lookup below matches on the Barcode column only.
				Filter = "SELECT Barcode, " + PriceFieldName + ", " + VATFieldName + ", " + VATInsideFieldName + " " +
					"FROM StockCards " +
					"WHERE Barcode IN (" + Filter + ") OR SubBarcode IN (" + Filter + ")";
				//
				CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockCards, null, Filter);
				//
				CDataProcesses.SetTransaction(DataAdapter);
				for (int i = StartIndex; i <= EndIndex; i++)
				{
					Position = CDataSearch.Search(dtStockCards, "Barcode", (string) Table.DefaultView[i]["Barcode"]);
					if (Position != -1)
					{
						// The three-argument GetPrice always returns the price with VAT included,
						// adding VAT when the card stores its price without it.
						Table.DefaultView[i][DestPriceFieldName] = GetPrice((decimal) dtStockCards.DefaultView[Position][PriceFieldName], (float) dtStockCards.DefaultView[Position][VATFieldName], (bool) dtStockCards.DefaultView[Position][VATInsideFieldName]);
						Table.DefaultView[i][DestVATFieldName] = dtStockCards.DefaultView[Position][VATFieldName];
					}
				}
				//
			}

			// The adapter and table are reused across batches through ref, so they are disposed
			// once, after the last batch.
			DataAdapter.Dispose();
			dtStockCards.Dispose();
		}

		public static void SetSellPriceToDataTable(DataTable Table, string DestPriceFieldName, string DestVATFieldName, CPriceType PriceType, string VATFieldName, string VATInsideFieldName)
		{
			SetPriceToDataTable(Table, DestPriceFieldName, DestVATFieldName, CDefinitions.PriceFields[(int) PriceType], VATFieldName, VATInsideFieldName);
		}

		public static void SetBuyPriceToDataTable(DataTable Table, string DestPriceFieldName, string DestVATFieldName, CPriceType PriceType, string VATFieldName, string VATInsideFieldName)
		{
			SetPriceToDataTable(Table, DestPriceFieldName, DestVATFieldName, CDefinitions.PriceFields[(int) PriceType], VATFieldName, VATInsideFieldName);
		}

		public static void GetStockCardCurrencyInfos(string Barcode, string CurrencyNoFieldName, ref int CurrencyNo, ref decimal CurrencyPrice)
		{
			// Reads the card's currency-number column on the shared Connection inside the shared
			// Transaction, then looks up that currency's last rate.
			CurrencyNo = CConverter.ToInt(CDataHelper.ExecuteScalar("SELECT " + CurrencyNoFieldName + " FROM StockCards WHERE Barcode = " + CSqlCommand.GetStringSqlValue(Barcode), Connection, Transaction));
			CurrencyPrice = GetLastCurrencyPrice(CurrencyNo);
		}

		public static void GetStockCardCurrencyInfos(string Barcode, CPriceType PriceType, ref int CurrencyNo, ref decimal CurrencyPrice)
		{
			GetStockCardCurrencyInfos(Barcode, GetCurrencyNoFieldName(PriceType), ref CurrencyNo, ref CurrencyPrice);
		}

		/// <summary>
		/// Converts each row's price from the currency stored on its stock card into the given
		/// currency, running one database query per row; ExchangeCurrency rounds the results.
		/// </summary>
		public static void ExchangeStockPrices(DataTable Table, string PriceFieldName, string CurrencyNoFieldName, int CurrencyNo, decimal CurrencyPrice)
		{
			int QuoteCurrencyNo;
			decimal QuoteCurrencyPrice;
			for (int i = 0; i < Table.DefaultView.Count; i++)
			{
				QuoteCurrencyNo = 0;
				QuoteCurrencyPrice = 0m;
				GetStockCardCurrencyInfos((string) Table.DefaultView[i]["Barcode"], CurrencyNoFieldName, ref QuoteCurrencyNo, ref QuoteCurrencyPrice);
				Table.DefaultView[i][PriceFieldName] = ExchangeCurrency((decimal) Table.DefaultView[i][PriceFieldName], QuoteCurrencyNo, QuoteCurrencyPrice, CurrencyNo, CurrencyPrice);
			}
		}

		/// <summary>
		/// Copies one row from the central database into each active, applicable branch database.
		/// The row is inserted when the branch lacks its key and updated otherwise. Runs only from
		/// branch 0 and only when branches are loaded.
		/// </summary>
		public static void UpdateDataRowInOtherBranches(DataRow drSource, CTableInfo TableInfo, bool Retail, bool WholeSale)
		{
			if (BranchInfo.BranchNo != 0) return;
			if (dtBranches.DefaultView.Count == 0) return;
			//
			OleDbConnection Connection;
			OleDbDataAdapter DataAdapter = null;
			OleDbCommandBuilder CommandBuilder = null;
			DataTable DataTable = null;
			DataRow DR;
			int i, j;
			//
			dtBranches.DefaultView.RowFilter = "Active <> 0";
			// The outer finally clears the filter on the shared dtBranches, even when a branch
			// fails.
			try
			{
				for (i = 0; i < dtBranches.DefaultView.Count; i++)
				{
					j = (int) dtBranches.DefaultView[i]["BranchNo"];
					// Branch 0 is the central database itself and is skipped.
					if ((j != 0) && ProgramSettings.IsInApplicableBranches(j))
					{
						// Each branch gets its own connection to its period-0 file; a branch that
						// fails to open is reported and skipped.
						Connection = new OleDbConnection(CCommon.GetFormattedConnectionString(j, 0));
						try
						{
							Connection.Open();
						}
						catch (System.Exception Exc)
						{
							CExceptionWindowsHelper.Show(Exc, null, null, "Şube / Firma veritabanı açılamadı !");
							continue;
						}
						try
						{
							// Retail-only changes skip branches whose SellType is 1, and
							// wholesale-only changes are skipped when the current
							// BranchInfo.SellType is 0. Both continues are inside the try, so the
							// finally still disposes and closes.
							if (Retail && (!WholeSale) && ((byte) dtBranches.DefaultView[i]["SellType"] == 1)) continue;
							if ((!Retail) & WholeSale & ((int) CCommon.BranchInfo.SellType == 0)) continue;
							//
							CDataProcesses.FillDataTable(Connection, null, ref DataAdapter, ref CommandBuilder, ref DataTable, TableInfo, "SELECT * FROM " + TableInfo.TableName + " WHERE " + TableInfo.UniqueFields[0][0] + " = " + CDataProcesses.GetSqlValue(drSource[TableInfo.UniqueFields[0][0].FieldName], TableInfo.UniqueFields[0][0].DataType));
							if (DataTable.DefaultView.Count == 0) // Satır yok, ekle
							{
								DR = DataTable.NewRow();
								DataTable.Rows.Add(DR);
							}
							else // Satır var, güncelle
							{
								DR = DataTable.Rows[0];
							}
							// Columns are copied by name, and only when they are writable and also
							// exist in the source; other columns keep their existing or default
							// value.
							for (int k = 0; k < DataTable.Columns.Count; k++)
							{
								if (!DataTable.Columns[k].ReadOnly)
								{
									if ((TableInfo == CTableInfos.StockCards))
									{
										// For stock cards, Amount and DepositAmount are not
										// copied, so each branch keeps its own values in those
										// columns.
										if ((DataTable.Columns[k].ColumnName.ToUpper() == "Amount".ToUpper()) || (DataTable.Columns[k].ColumnName.ToUpper() == "DepositAmount".ToUpper()))
										{
											continue;
										}
									}
									int m = drSource.Table.Columns.IndexOf(DataTable.Columns[k].ColumnName);
									if (m != -1)
									{
										DR[k] = drSource[m];
									}
								}
								
							}
							CDataProcesses.UpdateRecord(false, null, DataAdapter, DataTable, false);
							//
						}
						catch (System.Exception Exc)
						{
							// A failure is shown and the loop moves on to the next branch;
							// branches already done keep their updates.
							CExceptionWindowsHelper.Show(Exc);
							continue;
						}
						finally
						{
							if (DataAdapter != null)
							{
								DataAdapter.Dispose();
								DataAdapter = null;
							}
							if (CommandBuilder != null)
							{
								CommandBuilder.Dispose();
								CommandBuilder = null;
							}
							if (DataTable != null)
							{
								DataTable.Dispose();
								DataTable = null;
							}
							Connection.Close();
							Connection.Dispose();
						}
					}
				}
			}
			finally
			{
				dtBranches.DefaultView.RowFilter = "";
			}
		}

		/// <summary>
		/// Languages other than Turkish read a column with the language name appended. Example:
		/// "ReportName" under Russian becomes "ReportNameRussian".
		/// </summary>
		public static string GetReportLanguageColumnName(string ColumnName)
		{
			if (Language == CLanguage.Turkish)
			{
				return ColumnName;
			}
			else
			{
				return ColumnName + Language.ToString();
			}
		}

		/// <summary>
		/// Writes each node's check state into the matching report right, found by the node's
		/// folder and item ids; every node's Tag must be a CReportInfo. Nodes without a matching
		/// right are skipped, but their children are still visited.
		/// </summary>
		public static void GetReportNodesCheck(TreeNodeCollection Nodes, CReportRight[] Rights)
		{
			CReportInfo ReportInfo;
			CReportRight ReportRight;
			for (int i = 0; i < Nodes.Count; i++)
			{
				ReportInfo = (CReportInfo) Nodes[i].Tag;
				ReportRight = CUserRights.GetReportRight(Rights, ReportInfo.FolderId, ReportInfo.ItemId);
				if (ReportRight != null)
				{
					ReportRight.Enabled = Nodes[i].Checked;
				}
				if (Nodes[i].Nodes.Count > 0)
				{
					GetReportNodesCheck(Nodes[i].Nodes, Rights);
				}
			}
		}

		/// <summary>
		/// Reverse of GetReportNodesCheck: rights drive the check boxes, and nodes without a
		/// matching right keep their current state.
		/// </summary>
		public static void SetReportNodesCheck(TreeNodeCollection Nodes, CReportRight[] Rights)
		{
			CReportInfo ReportInfo;
			CReportRight ReportRight;
			for (int i = 0; i < Nodes.Count; i++)
			{
				ReportInfo = (CReportInfo) Nodes[i].Tag;
				ReportRight = CUserRights.GetReportRight(Rights, ReportInfo.FolderId, ReportInfo.ItemId);
				if (ReportRight != null)
				{
					Nodes[i].Checked = ReportRight.Enabled;
				}
				if (Nodes[i].Nodes.Count > 0)
				{
					SetReportNodesCheck(Nodes[i].Nodes, Rights);
				}
			}
		}

		/// <summary>
		/// Sets the state on every node at every depth.
		/// </summary>
		public static void SetNodesCheck(TreeNodeCollection Nodes, bool Checked)
		{
			for (int i = 0; i < Nodes.Count; i++)
			{
				Nodes[i].Checked = Checked;
				if (Nodes[i].Nodes.Count > 0)
				{
					SetNodesCheck(Nodes[i].Nodes, Checked);
				}
			}
		}

		/// <summary>
		/// The PriceType value indexes CDefinitions.PriceFields directly, so the enum and the array
		/// must stay in the same order.
		/// </summary>
		public static string GetPriceFieldName(CPriceType PriceType)
		{
			return CDefinitions.PriceFields[(int) PriceType];
		}

		public static string GetUsedBuyPriceFieldName()
		{
			return GetPriceFieldName(ProgramSettings.UsedBuyPrice);
		}

		/// <summary>
		/// Retail price types use the plain column and wholesale types the WS-prefixed one.
		/// </summary>
		public static string GetBuyVATInsideFieldName(CPriceType PriceType)
		{
			if (IsRetailPrice(PriceType))
			{
				return "BuyVATInside";
			}
			else
			{
				return "WSBuyVATInside";
			}
		}

		public static string GetBuyVATInsideFieldName()
		{
			return GetBuyVATInsideFieldName(ProgramSettings.UsedBuyPrice);
		}

		public static string GetSellVATInsideFieldName(CPriceType PriceType)
		{
			if (IsRetailPrice(PriceType))
			{
				return "SellVATInside";
			}
			else
			{
				return "WSSellVATInside";
			}
		}

		/// <summary>
		/// This overload goes by the current branch's sell type rather than by a price type.
		/// </summary>
		public static string GetSellVATInsideFieldName()
		{
			if (BranchInfo.SellType == CStockSellType.WholeSale)
			{
				return "WSSellVATInside";
			}
			return "SellVATInside";
		}

		public static string GetUsedSellPriceFieldName()
		{
			return GetPriceFieldName(ProgramSettings.UsedSellPrice);
		}

		/// <summary>
		/// First-level prices share currency column 0 and second-level prices column 1; every other
		/// type, the third-level ones included, falls to column 2.
		/// </summary>
		public static string GetCurrencyNoFieldName(CPriceType PriceType)
		{
			switch (PriceType)
			{
				case CPriceType.SellPrice:
				case CPriceType.WSSellPrice:
				case CPriceType.BuyPrice:
				case CPriceType.WSBuyPrice:
					return CDefinitions.CurrencyNoFields[0];
				case CPriceType.SellPrice2:
				case CPriceType.WSSellPrice2:
				case CPriceType.BuyPrice2:
				case CPriceType.WSBuyPrice2:
					return CDefinitions.CurrencyNoFields[1];
				default:
					return CDefinitions.CurrencyNoFields[2];
			}
		}

		/// <summary>
		/// Converts between VAT-inclusive and VAT-exclusive prices, with VAT as a percent; a price
		/// already in the wanted form is returned unchanged. Example at 18: 100 without VAT becomes
		/// 100 / 100 * 118 = 118, and 118 with VAT inside and WithVAT false becomes 118 / 118 * 100
		/// = 100.
		/// </summary>
		public static decimal GetPrice(decimal Price, float VAT, bool VATInside, bool WithVAT)
		{
			if (WithVAT & VATInside)
			{
				return Price;
			}
			if ((!WithVAT) && (!VATInside))
			{
				return Price;
			}
			if ((WithVAT) && (!VATInside))
			{
				return Price / 100 * (100 + (decimal) VAT);
			}
			// !WithVAT && VATInside
			return Price / (100 + (decimal) VAT) * 100;
		}

		/// <summary>
		/// Varsayım olarak Price içinde KDV'dir !
		/// </summary>
		/// <param name="Price"></param>
		/// <param name="VAT"></param>
		/// <param name="VATInside"></param>
		/// <returns></returns>
		public static decimal GetPrice(decimal Price, float VAT, bool VATInside)
		{
			return GetPrice(Price, VAT, VATInside, true);
		}

		/// <summary>
		/// Returns the VAT amount. Example at 18: inside, 118 / 118 * 18 = 18; outside, 100 / 100 *
		/// 18 = 18.
		/// </summary>
		public static decimal GetVATPrice(decimal Price, float VAT, bool VATInside)
		{
			if (VATInside)
			{
				return Price / (100 + (decimal) VAT) * (decimal) VAT;
			}
			return Price / 100 * (decimal) VAT;
		}

		/// <summary>
		/// Varsayım olarak Price içinde KDV'dir !
		/// </summary>
		/// <param name="Price"></param>
		/// <param name="VAT"></param>
		/// <returns></returns>
		public static decimal GetVATPrice(decimal Price, float VAT)
		{
			return GetVATPrice(Price, VAT, true);
		}

		/// <summary>
		/// Recovers the VAT percent from a price and its VAT amount. Example: inside, 18 / (118 -
		/// 18) * 100 = 18; outside, 18 / 100 * 100 = 18. A zero denominator throws, as any decimal
		/// division by zero does.
		/// </summary>
		public static float GetVAT(decimal Price, decimal VATPrice, bool VATInside)
		{
			if (VATInside)
			{
				return (float) (VATPrice / (Price - VATPrice) * 100);
			}
			return (float) (VATPrice / Price * 100);
		}

		/// <summary>
		/// Gives the discount as a fraction of either the with-VAT price or the net price (Price -
		/// VATPrice). Example: price 118, VAT 18 and discount 10 taken from the net gives 10 / 100
		/// = 0.1. A zero base returns 0 instead of dividing.
		/// </summary>
		public static double GetDiscountRatio(decimal Price, decimal VATPrice, decimal Discount, bool DiscountFromWithVATPrice)
		{
			if (DiscountFromWithVATPrice)
			{
				if (Price != 0)
				{
					return (double) (Discount / Price);
				}
			}
			else
			{
				if ((Price - VATPrice) != 0)
				{
					return (double) (Discount / (Price - VATPrice));
				}
			}
			return 0;
		}

		public static double GetDiscountRatio(decimal Price, decimal VATPrice, decimal Discount)
		{
			return GetDiscountRatio(Price, VATPrice, Discount, false);
		}

		/// <summary>
		/// With VATPrice 0 and the with-VAT base, the ratio is simply Discount / Price.
		/// </summary>
		public static double GetDiscountRatio(decimal Price, decimal Discount)
		{
			return GetDiscountRatio(Price, 0, Discount, true);
		}

		/// <summary>
		/// Same ratio times 100, so 0.1 becomes 10.
		/// </summary>
		public static double GetDiscountPercentage(decimal Price, decimal VATPrice, decimal Discount, bool DiscountFromWithVATPrice)
		{
			return CCommon.GetDiscountRatio(Price, VATPrice, Discount, DiscountFromWithVATPrice) * 100;
		}

		public static double GetDiscountPercentage(decimal Price, decimal VATPrice, decimal Discount)
		{
			return GetDiscountPercentage(Price, VATPrice, Discount, false);
		}

		public static double GetDiscountPercentage(decimal Price, decimal Discount)
		{
			return GetDiscountPercentage(Price, 0, Discount, true);
		}

		/// <summary>
		/// Applies up to five percentages in sequence, each to what the earlier ones left, and
		/// returns the total amount taken off. Example: 100 with 10 and 5 leaves 90 and then 85.5,
		/// so the discount is 14.5, not 15.
		/// </summary>
		public static decimal GetDiscount(decimal Price, float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5)
		{
			decimal Result = Price - Price / 100 * (decimal) DiscountPerc;
			Result -= Result / 100 * (decimal) DiscountPerc2;
			Result -= Result / 100 * (decimal) DiscountPerc3;
			Result -= Result / 100 * (decimal) DiscountPerc4;
			Result -= Result / 100 * (decimal) DiscountPerc5;
			return Price - Result;
		}

		/// <summary>
		/// Conditions are checked left to right and stop at the first false one, so the Yes/No
		/// question appears only when all earlier conditions hold, including more than one row in
		/// the branch view.
		/// </summary>
		public static bool CanUpdateOtherBranches()
		{
			return ProgramSettings.ApplyToOtherBranches && 
				(ProgramSettings.ApplicableBranches != null) &&
				(ProgramSettings.ApplicableBranches.Length > 0) && 
				(BranchInfo.BranchNo == 0) && (dtBranches != null) && 
				(dtBranches.DefaultView.Count > 1) && 
				((!ProgramSettings.AskWhenApplyingToOtherBranches) || 
				(ProgramSettings.AskWhenApplyingToOtherBranches &&
				(MessageBox.Show(CWindowsHelper.MainForm, "Ürünler diğer Şubeler / Firmalar' da da güncellensin mi ?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)));
		}

		/// <summary>
		/// Rows never saved (Added) or not in any table (Detached) count as new. A DataRowView is
		/// unwrapped first, and any other object gives false.
		/// </summary>
		public static bool IsNewRow(object Row)
		{
			if (Row is DataRowView) Row = (Row as DataRowView).Row;
			return (Row is DataRow) && (((Row as DataRow).RowState == DataRowState.Added) || ((Row as DataRow).RowState == DataRowState.Detached));
		}

		/// <summary>
		/// Returns the text before the first Splitter and leaves the rest in Value. Only one
		/// character after the match is skipped, which suits one-character splitters. Example:
		/// "a;b;c" with ";" returns "a" and leaves "b;c"; with no splitter the whole text is
		/// returned and Value is emptied.
		/// </summary>
		public static string GetToken(ref string Value, string Splitter)
		{
			string Result;
			int Position = Value.IndexOf(Splitter);
			if (Position == -1)
			{
				Result = Value;
				Value = "";
			}
			else
			{
				Result = Value.Substring(0, Position);
				Value = Value.Substring(Position + 1, Value.Length - (Position + 1));
			}
			return Result;
		}

		/// <summary>
		/// Alpha is dropped, so the result is always opaque. Example: (255, 200, 0) becomes (0, 55,
		/// 255).
		/// </summary>
		public static Color InvertColor(Color Color)
		{
			return Color.FromArgb(255 - Color.R, 255 - Color.G, 255 - Color.B);
		}

		public static void SetControlBackColor(Control Control, Color Color)
		{
			Control.BackColor = Color;
			Control.ForeColor = InvertColor(Color);
		}

		/// <summary>
		/// Calls the handler, with the control as sender and null arguments, for every descendant
		/// whose exact runtime type equals type; subclasses do not match. Children are searched at
		/// every depth whether or not their parent matched.
		/// </summary>
		public static void FindControlType(Control Control, System.Type type, EventHandler OnFindControlType)
		{
			for (int i = 0; i < Control.Controls.Count; i++)
			{
				if (Control.Controls[i].GetType() == type)
				{
					OnFindControlType(Control.Controls[i], null);
				}
				if (Control.Controls[i].Controls.Count > 0)
				{
					FindControlType(Control.Controls[i], type, OnFindControlType);
				}
			}
		}

		/// <summary>
		/// Builds an empty table from TableInfo inside a data set and loads the XML settings text
		/// into it, ignoring any embedded schema. It then fills nulls with defaults and returns the
		/// first row, or null when there is none.
		/// </summary>
		public static DataRowView GetPrintSettingAsDataRowView(string Value, CTableInfo TableInfo)
		{
			DataSet Tab = new DataSet("Setting");
			DataTable Table = null;
			Tab.Tables.Add(TableInfo.CreateTable(ref Table));
			CDataHelper.SetXmlData(Tab, Value, System.Data.XmlReadMode.IgnoreSchema);
			CDataProcesses.SetDataSetNotNullValues(Tab);
			if (Table.DefaultView.Count > 0)
			{
				return Table.DefaultView[0];
			}
			return null;
		}

		public static DateTime GetNDaysBefore(int Days)
		{
			// Returns midnight today minus the given number of days. Example: 7 on the 10th gives
			// midnight on the 3rd.
			return new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0) - TimeSpan.FromDays(Days);
		}

		public static void SetPictureFileName(DataRow Row, string FileName)
		{
			FileName = Path.GetFileName(FileName);
			// A column with no length limit has MaxLength -1, so this check never fires for it.
			// Otherwise, names longer than the column are rejected with a message and the row is
			// left unchanged.
			if (Row.Table.Columns["PictureFileName"].MaxLength < FileName.Length)
			{
				MessageBox.Show(CWindowsHelper.MainForm, "Dosya adının uzunluğu en fazla " + Row.Table.Columns["PictureFileName"].MaxLength.ToString() + " olabilir !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Row["PictureFileName"] = FileName;
		}

		public static string GetSearchToolbarExplanation(CSearchInfo SearchInfo, DataTable Table, bool RecordCount)
		{
			return GetSearchToolbarExplanation(new CSearchInfo[] {SearchInfo}, Table, RecordCount);
		}

		public static string GetSearchToolbarExplanation(CSearchInfo SearchInfo, DataTable Table)
		{
			return GetSearchToolbarExplanation(SearchInfo, Table, true);
		}

		/// <summary>
		/// Builds toolbar text such as "[Yüklenen Kayıt Sayısı = 12] - Filtre = [A ve B]": the
		/// record count when requested, then the non-empty search explanations joined with " ve ".
		/// </summary>
		public static string GetSearchToolbarExplanation(CSearchInfo[] SearchInfo, DataTable Table, bool RecordCount)
		{
			string Result = "";
			if (RecordCount)
			{
				Result = "[Yüklenen Kayıt Sayısı = " + Table.DefaultView.Count.ToString() + "]";
			}
			string Filter = "";
			string SearchExplanation;
			for (int i = 0; i < SearchInfo.Length; i++)
			{
				SearchExplanation = SearchInfo[i].GetSearchExplanation();
				// The joiner goes in only between two non-empty parts, so empty explanations leave
				// no stray separators.
				if ((!String.IsNullOrEmpty(Filter)) && (!String.IsNullOrEmpty(SearchExplanation)))
				{
					Filter += " ve ";
				}
				Filter += SearchExplanation;
			}
			if (!String.IsNullOrEmpty(Filter))
			{
				if (RecordCount)
				{
					Result += " - ";
				}
				Result += "Filtre = [" + Filter + "]";
			}
			return Result;
		}

		public static string GetSearchToolbarExplanation(CSearchInfo[] SearchInfo, DataTable Table)
		{
			return GetSearchToolbarExplanation(SearchInfo, Table, true);
		}

		public static bool GetLastCurrentReceipt(int CurrentNo, ref CCurrentReceiptType ReceiptType, ref DateTime ReceiptDateTime, ref decimal NetPrice, ref decimal LastRemainder, bool FilterReceiptType)
		{
			// Fetches the newest receipt for this account. When FilterReceiptType is set, the
			// incoming ReceiptType is used as the filter and is then overwritten by the value
			// read. Connection must already be open.
			OleDbCommand cmdTemp = new OleDbCommand("SELECT TOP 1 ReceiptType, ReceiptDateTime, NetPrice, LastRemainder FROM CurrentReceipts WHERE " + (FilterReceiptType ? " ReceiptType = " + ((int) ReceiptType).ToString() + " AND " : "") + "CurrentNo = " + CurrentNo.ToString() + " ORDER BY ReceiptDateTime DESC", Connection);
			OleDbDataReader dtReader;
			dtReader = cmdTemp.ExecuteReader();
			try
			{
				if (dtReader.Read())
				{
					ReceiptType = (CCurrentReceiptType) (byte) dtReader["ReceiptType"];
					ReceiptDateTime = (DateTime) dtReader["ReceiptDateTime"];
					NetPrice = (decimal) dtReader["NetPrice"];
					LastRemainder = (decimal) dtReader["LastRemainder"];
					// All four refs are set only when a row exists; with no row they keep their
					// incoming values and the result is false.
					return true;
				}
			}
			finally
			{
				// The reader and the command are released on every path, including the early
				// return above.
				dtReader.Close();
				cmdTemp.Dispose();
			}
			return false;
		}

		/// <summary>
		/// Any existing file is deleted first, then the text is written with the system default
		/// encoding; errors are shown rather than thrown.
		/// </summary>
		public static void SaveTextToFile(string FileName, string Text)
		{
			try
			{
				CIOHelper.DeleteFile(FileName, false);
				StreamWriter wr = new StreamWriter(FileName, false, System.Text.Encoding.Default);
				wr.Write(Text);
				wr.Close();
			}
			catch (System.Exception Exc)
			{
				CExceptionWindowsHelper.Show(Exc);
			}
		}

		public static void SaveFieldDefinitions(string FileName)
		{
			SaveTextToFile(FileName, CTableInfos.GetFieldDefinitions());
		}

		public static void SaveFieldDefinitions()
		{
			SaveFieldDefinitions(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FieldDefinitions.dat"));
		}

		/// <summary>
		/// Requires the report license right. Writes every report setting as a key=value line to
		/// ReportParameters.dat in the program folder, then starts Reporter.exe, waiting for it
		/// when WaitTillEnd is set; that program must read the same keys.
		/// </summary>
		public static void ShowReporter(int ReportNo, CReportParameterInfo[] Parameters, CReporterRunMode RunMode, CReporterExportType ExportType, string ExportFileName, bool WaitTillEnd)
		{
			if (!CLicense.CheckRight(CLicenseRight.Report, true)) return;
			//	
			try
			{
				// ReportConnectionString is the reports template filled in with the target reports
				// file, while ConnectionString points at the current branch and period.
				string FileContent =
					"RunMode=" + ((int) RunMode).ToString() + "\n" +
					"ReportNo=" + ReportNo.ToString() + "\n" +
					"Language=" + ((int) ProgramSettings.Language).ToString() + "\n" +
					"CanExport=" + CConverter.ToInt(CLicense.CheckRight(CLicenseRight.ReportDataTransfer, false)).ToString() + "\n" + 
					"ExportType=" + ((int) ExportType).ToString() + "\n" +
					"ExportFileName=" + ExportFileName + "\n" +
					"UserNo=" + UserInfo.UserNo.ToString() + "\n" +
					"ProductName=" + Application.ProductName + "\n" +
					"ProductDirectory=" + AppDomain.CurrentDomain.BaseDirectory + "\n" +
					"DataDirectory=" + ProgramSettings.DatabaseDirectory + "\n" +
					"ReportConnectionString=" + String.Format(GetReportsConnectionString(CMSJetProvider.Office), GetTargetReportsDatabaseFileName()) + "\n" +
					"DatabaseNo=" + BranchInfo.BranchNo.ToString() + "\n" +
					"DatabaseCode=" + BranchInfo.SpecialCode + "\n" +
					"Description=" + BranchInfo.BranchName + "\n" +
					"ConnectionName=" + "cnQuickShop" + "\n" +
					"ConnectionString=" + GetFormattedConnectionString(BranchInfo.BranchNo, PeriodInfo.PeriodNo, CMSJetProvider.Office) + "\n" + 
					"DatabaseCount=" + dtBranches.DefaultView.Count.ToString() + "\n";
				//
				for (int i = 0; i < dtBranches.DefaultView.Count; i++)
				{
					// Only branches whose period-0 file exists are listed, numbered by their
					// position in the view. A missing file therefore leaves a gap in the numbers,
					// while DatabaseCount still counts every row.
					if (File.Exists(GetDatabaseFileName((int) dtBranches.DefaultView[i]["BranchNo"], 0)))
					{
						FileContent +=
							"DatabaseNo" + (i + 1).ToString() + "=" + dtBranches.DefaultView[i]["BranchNo"].ToString() + "\n" +
							"DatabaseCode" + (i + 1).ToString() + "=" + dtBranches.DefaultView[i]["SpecialCode"].ToString() + "\n" +
							"Description" + (i + 1).ToString() + "=" + dtBranches.DefaultView[i]["BranchName"].ToString() + "\n" +
							"ConnectionName" + (i + 1).ToString() + "=" + "cnQuickShop" + (i + 1).ToString() + "\n" +
							"ConnectionString" + (i + 1).ToString() + "=" + GetFormattedConnectionString((int) dtBranches.DefaultView[i]["BranchNo"], 0, CMSJetProvider.Office) + "\n";
					}
				}
				FileContent +=
					"SellType=" + ((int) BranchInfo.SellType).ToString() + "\n" +
					"Area=" + BranchInfo.Area.ToString() + "\n" +
					"CurrencyPriceUSD=" + CConverter.ToDoubleString(SystemSettings.ReportCurrencyPriceUSD) + "\n" +
					"CurrencyPriceEURO=" + CConverter.ToDoubleString(SystemSettings.ReportCurrencyPriceEURO) + "\n" +
					"LogoFileName=" + Path.Combine(GetExactPicturesFolderName(LogoFolderName), SystemSettings.LogoFileName) + "\n";
				// The caller's parameters are appended last as plain name=value lines.
				if (Parameters != null)
				{
					for (int i = 0; i < Parameters.Length; i++)
					{
						FileContent +=
							Parameters[i].Name + "=" + Parameters[i].Value + "\n";
					}
				}
				SaveTextToFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportParameters.dat"), FileContent);
				//
				CUtils.StartProcess(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reporter.exe"), WaitTillEnd);
			}
			catch (System.Exception Exc)
			{
				CExceptionWindowsHelper.Show(Exc);
				return;
			}
			//
			return;
		}

		public static void ShowReporter(int ReportNo, CReportParameterInfo[] Parameters, CReporterRunMode RunMode)
		{
			ShowReporter(ReportNo, Parameters, RunMode, CReporterExportType.Pdf, "", false);
		}

		public static void ShowReporter(int ReportNo, CReporterRunMode RunMode)
		{
			ShowReporter(ReportNo, null, RunMode);
		}

		public static string GetAmountText(double Amount)
		{
			// Rounds to three decimals with ties going to even, then formats with the current
			// culture. Example: 1.23456 gives 1.235.
			return Math.Round(Amount, 3).ToString();
		}

		public static void SetControlTextAndToolTip(ToolTip Tip, Control Control, string Text)
		{
			Control.Text = Text;
			Tip.SetToolTip(Control, Text);
		}

		public static string GetSourceReportsDatabaseFileName()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Reports\\Reports.mdb");
		}

		public static string GetTargetReportsDatabaseFileName()
		{
			return Path.Combine(ProgramSettings.DatabaseDirectory, "Reports\\Reports.mdb");
		}

		public static string GetEmptyDatabaseFileName()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Empty\\" + CDatabase.GetDatabaseFileName());
		}

		public static string GetDatabaseFileName(int BranchNo, int PeriodNo)
		{
			return Path.Combine(ProgramSettings.DatabaseDirectory, CDatabase.GetDatabaseFileName(BranchNo, PeriodNo));
		}

		public static string GetDatabaseFileName()
		{
			return GetDatabaseFileName(0, 0);
		}

		/// <summary>
		/// The connection string template carries {0} where the file path goes, and String.Format
		/// fills it with the path of the branch and period database.
		/// </summary>
		public static string GetFormattedConnectionString(int BranchNo, int PeriodNo, CMSJetProvider? Provider = null)
		{
			return String.Format(GetConnectionString(Provider), GetDatabaseFileName(BranchNo, PeriodNo));
		}

		public static string GetFormattedConnectionString(CMSJetProvider? Provider = null)
		{
			return String.Format(GetConnectionString(Provider), GetDatabaseFileName(0, 0));
		}

		/// <summary>
		/// A null Provider lets CDbHelper pick the required Jet provider.
		/// </summary>
		public static string GetConnectionString(string Password, CMSJetProvider? Provider = null)
		{
			return CDbHelper.GetMSAccessConnectionString(Provider.HasValue ? Provider.Value : CDbHelper.GetRequiredMSJetProvider(), "{0}", null, Password);
		}

		public static string GetConnectionString(CMSJetProvider? Provider = null)
		{
			return GetConnectionString(DatabasePassword, Provider);
		}

		public static string GetReportsConnectionString(CMSJetProvider? Provider = null)
		{
			return GetConnectionString(ReportsDatabasePassword, Provider);
		}

		/// <summary>
		/// Padded with spaces so it can sit between SELECT and the column list. Example: 50 gives "
		/// TOP 50 ", while 0 or less gives a single space and no limit.
		/// </summary>
		public static string GetMaxRecordQuery(int Value)
		{
			if (Value <= 0)
			{
				return " ";
			}
			else
			{
				return " TOP " + Value.ToString() + " ";
			}
		}

		public static string GetMaxStockCardQuery()
		{
			return GetMaxRecordQuery(ProgramSettings.MaxStockCardCount);
		}

		public static string GetMaxReceiptQuery()
		{
			return GetMaxRecordQuery(ProgramSettings.MaxReceiptCount);
		}

		/// <summary>
		/// Both report tables are read from cnReports: folders together with their parent folder's
		/// columns through a self join, and items with non-negative ids.
		/// </summary>
		public static void LoadReports()
		{
			CDataProcesses.FillDataTable(cnReports, null, ref daReportFolders, ref dtReportFolders, null, "SELECT rbFolder.*, rbFolder_.FolderId AS FolderId_, rbFolder_.FolderName AS FolderName_, rbFolder_.ParentId AS ParentId_ FROM rbFolder LEFT OUTER JOIN rbFolder AS rbFolder_ ON rbFolder.ParentId = rbFolder_.FolderId ORDER BY rbFolder.ParentId, rbFolder.FolderName");
			CDataProcesses.FillDataTable(cnReports, null, ref daReportItems, ref dtReportItems, null, "SELECT * FROM rbItem WHERE ItemId >= 0 AND FolderId >= 0 ORDER BY FolderId, ItemName");
		}

		public static void LoadBranches(string Filter)
		{
			CDataProcesses.FillDataTable(GetMainConnection(), Transaction, ref daBranches, ref cbBranches, ref dtBranches, CTableInfos.Branches, CfrmBranches.GetQuery(Filter));
		}

		public static void LoadBranches()
		{
			LoadBranches("");
		}

		/// <summary>
		/// Makes sure the central branch row (number 0, named "Merkez", active) exists, then
		/// reloads without a filter so that dtBranches holds every branch.
		/// </summary>
		public static void ControlAndLoadBranches()
		{
			DataRowView NewRow;
			//
			LoadBranches("BranchNo = 0");
			if (dtBranches.DefaultView.Count == 0)
			{
				NewRow = dtBranches.DefaultView.AddNew();
				NewRow["BranchNo"] = 0;
				NewRow["BranchName"] = "Merkez";
				NewRow["Active"] = true;
				NewRow.EndEdit();
				CDataProcesses.UpdateRecord(false, null, daBranches, dtBranches, false);
			}
			LoadBranches();
			//
		}

		public static void LoadPeriods(string Filter)
		{
			CDataProcesses.FillDataTable(GetMainConnection(), Transaction, ref daPeriods, ref cbPeriods, ref dtPeriods, CTableInfos.Periods, CfrmPeriods.GetQuery(Filter));
		}

		public static void LoadPeriods()
		{
			LoadPeriods("");
		}

		public static void LoadDepots(OleDbConnection Connection, string Filter)
		{
			// An existing adapter is pointed at the given connection first, so the refill reads
			// from that database.
			if (daDepots != null)
			{
				CDataProcesses.SetConnection(daDepots, Connection);
			}
			CDataProcesses.FillDataTable(Connection, null, ref daDepots, ref cbDepots, ref dtDepots, CTableInfos.Depots, CfrmDepots.GetQuery(Filter));
		}

		public static void LoadDepots(string Filter)
		{
			LoadDepots(Connection, Filter);
		}

		public static void LoadDepots(OleDbConnection Connection)
		{
			LoadDepots(Connection, "");
		}

		public static void LoadDepots()
		{
			LoadDepots(Connection);
		}

		/// <summary>
		/// Same check as for branches: makes sure depot 0 exists in the given database, then
		/// reloads all depots.
		/// </summary>
		public static void ControlAndLoadDepots(OleDbConnection Connection)
		{
			DataRowView NewRow;
			//
			LoadDepots(Connection, "DepotNo = 0");
			if (dtDepots.DefaultView.Count == 0)
			{
				NewRow = dtDepots.DefaultView.AddNew();
				NewRow["DepotNo"] = 0;
				NewRow["DepotName"] = "Merkez";
				NewRow.EndEdit();
				CDataProcesses.UpdateRecord(false, null, daDepots, dtDepots, false);
			}
			LoadDepots(Connection);
			//
		}

		public static void ControlAndLoadDepots()
		{
			ControlAndLoadDepots(Connection);
		}

		/// <summary>
		/// With TLRow set, view row 0 is relabelled with the local currency code and name.
		/// </summary>
		public static void LoadCurrencies(ref OleDbDataAdapter DataAdapter, ref DataTable Table, bool TLRow)
		{
			CDataProcesses.FillDataTable(ref DataAdapter, ref Table, CTableInfos.Currencies, CfrmCurrencies.GetQuery(""), TLRow);
			if (TLRow)
			{
				Table.DefaultView[0]["CurrencyCode"] = TLCode;
				Table.DefaultView[0]["CurrencyName"] = TLName;
			}
		}

		/// <summary>
		/// The adapter here is local and is dropped after the fill.
		/// </summary>
		public static void LoadCurrencies(ref DataTable Table, bool TLRow)
		{
			OleDbDataAdapter dAdapter = null;
			LoadCurrencies(ref dAdapter, ref Table, TLRow);
		}

		/// <summary>
		/// Checks through ADO and ADOX, using the main connection string, whether a table named
		/// YTLConverted exists; that table's presence is the whole flag.
		/// </summary>
		public static bool IsYTLConverted()
		{
			ADODB.ConnectionClass Connection = new ADODB.ConnectionClass();
			Connection.Open(CCommon.Connection.ConnectionString, "", "", 0);
			ADOX.CatalogClass Catalog = new ADOX.CatalogClass();
			Catalog.ActiveConnection = Connection;
			bool Result = CAdoxHelper.GetTable(Catalog, "YTLConverted") != null;
			//
			Catalog.ActiveConnection = null;
			// The catalog is detached and both COM objects are released explicitly rather than
			// left to garbage collection.
			if (System.Runtime.InteropServices.Marshal.IsComObject(Catalog)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Catalog);
			Connection.Close();
			if (System.Runtime.InteropServices.Marshal.IsComObject(Connection)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Connection);
			Connection = null;
			//
			return Result;
		}

		/// <summary>
		/// Creates the YTLConverted marker table when it is absent. Returns true only when this
		/// call created it, and false when it already existed.
		/// </summary>
		public static bool SetYTLConverted()
		{
			ADODB.ConnectionClass Connection = new ADODB.ConnectionClass();
			Connection.Open(CCommon.Connection.ConnectionString, "", "", 0);
			ADOX.Catalog Catalog = new ADOX.CatalogClass();
			Catalog.ActiveConnection = Connection;
			ADOX.Table Table = CAdoxHelper.GetTable(Catalog, "YTLConverted");
			bool Result = Table == null;
			if (Table == null)
			{
				Table = new ADOX.TableClass();
				Table.Name = "YTLConverted";
				Catalog.Tables.Append(Table);
			}
			//
			Catalog.ActiveConnection = null;
			if (System.Runtime.InteropServices.Marshal.IsComObject(Catalog)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Catalog);
			Catalog = null;
			Connection.Close();
			if (System.Runtime.InteropServices.Marshal.IsComObject(Connection)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Connection);
			Connection = null;
			//
			return Result;
		}

		public static void CreateLinkedTable(Catalog Catalog, string TableName)
		{
			CAdoxHelper.CreateLinkedTable(Catalog, GetDatabaseFileName(), DatabasePassword, TableName, TableName);
		}

		/// <summary>
		/// Makes sure the named table in the current Connection's database is a link to the main
		/// database file (branch 0, period 0). A missing table is linked; an ordinary table, or a
		/// link to another file, is dropped and linked again.
		/// </summary>
		public static void ControlAndCreateLinkedTable(string TableName)
		{
			CAdoxHelper Helper = new CAdoxHelper();
			ADODB.ConnectionClass Connection = new ADODB.ConnectionClass();
			Connection.Open(CCommon.Connection.ConnectionString, "", "", 0);
			ADOX.Catalog Catalog = new ADOX.CatalogClass();
			Catalog.ActiveConnection = Connection;
			ADOX.Table Table = CAdoxHelper.GetTable(Catalog, TableName);
			if (Table == null)
			{
				CreateLinkedTable(Catalog, TableName);
			}
			else
			{
				if ((!CAdoxHelper.IsLinkedTable(Table)) || (!CAdoxHelper.IsLinkDataSourceSame(Table, GetDatabaseFileName())))
				{
					Helper.DeleteTable(Catalog, TableName);
					CreateLinkedTable(Catalog, TableName);
				}
			}
			Catalog.ActiveConnection = null;
			if (System.Runtime.InteropServices.Marshal.IsComObject(Catalog)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Catalog);
			Catalog = null;
			Connection.Close();
			if (System.Runtime.InteropServices.Marshal.IsComObject(Connection)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Connection);
			Connection = null;
		}

		/// <summary>
		/// Passes the value of CurrentPicturesFolderName, "Currents", as the table name.
		/// </summary>
		public static void ControlAndCreateLinkedCurrentsTable()
		{
			ControlAndCreateLinkedTable(CCommon.CurrentPicturesFolderName);
		}

		public static void ControlAndCreateLinkedBankAccountsTable()
		{
			ControlAndCreateLinkedTable("BankAccounts");
		}

		/// <summary>
		/// Copies a table from source to target when the target lacks it or holds only a link to
		/// it. The link is dropped, the source's structure is cloned into the target, the COM
		/// objects are released, and then the rows are copied through OleDb.
		/// </summary>
		public static void ControlAndCopyTable(string TableName, string SourceConnectionString, string TargetConnectionString)
		{
			CAdoxHelper Helper = new CAdoxHelper();
			ADODB.ConnectionClass SourceConnection = new ADODB.ConnectionClass();
			SourceConnection.Open(SourceConnectionString, "", "", 0);
			ADODB.ConnectionClass TargetConnection = new ADODB.ConnectionClass();
			TargetConnection.Open(TargetConnectionString, "", "", 0);
			ADOX.Catalog SourceCatalog = new ADOX.CatalogClass();
			ADOX.Catalog TargetCatalog = new ADOX.CatalogClass();
			SourceCatalog.ActiveConnection = SourceConnection;
			TargetCatalog.ActiveConnection = TargetConnection;
			ADOX.Table SourceTable = CAdoxHelper.GetTable(SourceCatalog, TableName);
			ADOX.Table TargetTable = CAdoxHelper.GetTable(TargetCatalog, TableName);
			bool Copy = false;
			if (SourceTable != null)
			{
				if (TargetTable != null)
				{
					if (CAdoxHelper.IsLinkedTable(TargetTable))
					{
						Helper.DeleteTable(TargetCatalog, TableName);
						TargetTable = null;
					}
				}
				if (TargetTable == null)
				{
					TargetCatalog.Tables.Append(CAdoxHelper.CloneTable(SourceTable));
					Copy = true;
				}
			}
			SourceCatalog.ActiveConnection = null;
			TargetCatalog.ActiveConnection = null;
			if (System.Runtime.InteropServices.Marshal.IsComObject(SourceCatalog)) System.Runtime.InteropServices.Marshal.ReleaseComObject(SourceCatalog);
			if (System.Runtime.InteropServices.Marshal.IsComObject(TargetCatalog)) System.Runtime.InteropServices.Marshal.ReleaseComObject(TargetCatalog);
			TargetCatalog = null;
			SourceConnection.Close();
			TargetConnection.Close();
			if (System.Runtime.InteropServices.Marshal.IsComObject(SourceConnection)) System.Runtime.InteropServices.Marshal.ReleaseComObject(SourceConnection);
			if (System.Runtime.InteropServices.Marshal.IsComObject(TargetConnection)) System.Runtime.InteropServices.Marshal.ReleaseComObject(TargetConnection);
			SourceConnection = null;
			TargetConnection = null;
			// Dataları kopyala
			if (Copy)
			{
				// Rows are copied only after the ADOX connections are closed, and only when this
				// call created the structure, so a real table that already exists is never
				// refilled.
				CopyDatas(TableName, SourceConnectionString, TargetConnectionString);
			}
		}

		/// <summary>
		/// Every source row is appended to the target table in memory and then saved in a single
		/// update; both connections are closed in finally.
		/// </summary>
		public static void CopyDatas(string TableName, string SourceConnectionString, string TargetConnectionString)
		{
			OleDbConnection SourceConnection = new OleDbConnection(SourceConnectionString);
			OleDbDataAdapter SourceDataAdapter = null;
			DataTable SourceTable = null;
			OleDbConnection TargetConnection = new OleDbConnection(TargetConnectionString);
			OleDbDataAdapter TargetDataAdapter = null;
			OleDbCommandBuilder TargetCommandBuilder = null;
			DataTable TargetTable = null;
			SourceConnection.Open();
			TargetConnection.Open();
			try
			{
				CDataProcesses.FillDataTable(SourceConnection, null, ref SourceDataAdapter, ref SourceTable, null, "SELECT * FROM " + TableName);
				CDataProcesses.FillDataTable(TargetConnection, null, ref TargetDataAdapter, ref TargetCommandBuilder, ref TargetTable, null, "SELECT * FROM " + TableName, true, false, false);
				for (int Position = 0; Position < SourceTable.DefaultView.Count; Position++)
				{
					DataRowView NewRow = TargetTable.DefaultView.AddNew();
					CDataHelper.CopyDataRow(NewRow.Row, SourceTable.DefaultView[Position].Row);
					NewRow.EndEdit();
				}
				CDataProcesses.UpdateRecord(null, TargetDataAdapter, TargetTable, true);
			}
			finally
			{
				SourceConnection.Close();
				TargetConnection.Close();
			}
		}

		/// <summary>
		/// Copies from cnMain into Connection, so cnMain must already be set.
		/// </summary>
		public static void ControlAndCopyCurrentsTable()
		{
			ControlAndCopyCurrentsTable(CCommon.cnMain.ConnectionString, Connection.ConnectionString);
		}

		public static void ControlAndCopyCurrentsTable(string SourceConnectionString, string TargetConnectionString)
		{
			ControlAndCopyTable(CCommon.CurrentPicturesFolderName, SourceConnectionString, TargetConnectionString);
		}

		public static void ControlAndCopyBankAccountsTable()
		{
			ControlAndCopyBankAccountsTable(CCommon.cnMain.ConnectionString, Connection.ConnectionString);
		}

		public static void ControlAndCopyBankAccountsTable(string SourceConnectionString, string TargetConnectionString)
		{
			ControlAndCopyTable("BankAccounts", SourceConnectionString, TargetConnectionString);
		}

		public static bool DocumentNoExists(CTableInfo TableInfo, CFieldInfo FieldInfo, int Value, int RowID)
		{
			return CDataSearch.Search(TableInfo, FieldInfo, Value, RowID);
		}

		/// <summary>
		/// Zero-pads Value to at least Digits digits; longer values are not cut. Example: 7 with 3
		/// gives "007", while 12345 with 3 gives "12345".
		/// </summary>
		public static string NumericToString(int Value, int Digits)
		{
			string TempDigits = "";
			for (int i = 0; i < Digits; i++)
			{
				TempDigits += "0";
			}
			return String.Format("{0:" + TempDigits + "}", Value);
		}

		public static void SetReceiptDateTimeToInfoDateTimes(DataRow Row)
		{
			Row["RowAddDateTime"] = Row["ReceiptDateTime"];
			Row["RowEditDateTime"] = Row["ReceiptDateTime"];
		}

		public static void FillPropertyTable(ref OleDbDataAdapter DataAdapter, ref DataTable Table, string FieldName)
		{
			CDataProcesses.FillDataTable(ref DataAdapter, ref Table, null, "SELECT DISTINCT " + FieldName + " FROM StockCards ORDER BY " + FieldName);
		}

		public static void FillPropertyCombo(DataTable Table, string FieldName, ComboBox ComboBox)
		{
			ComboBox.Items.Clear();
			for (int i = 0; i < Table.DefaultView.Count; i++)
			{
				ComboBox.Items.Add(Table.DefaultView[i][FieldName]);
			}
		}

		public static void FillPropertyTableAndCombo(ref OleDbDataAdapter DataAdapter, ref DataTable Table, string FieldName, ComboBox ComboBox)
		{
			FillPropertyTable(ref DataAdapter, ref Table, FieldName);
			FillPropertyCombo(Table, FieldName, ComboBox);
		}

		/// <summary>
		/// Relabels the main form, then every MDI child that is a CfrmBaseForm, and only after that
		/// reapplies the user's rights.
		/// </summary>
		public static void SetLanguage()
		{
			//
			MainForm.SetLanguage();
			//
			for (int i = 0; i < MainForm.MdiChildren.Length; i++)
			{
				if (MainForm.MdiChildren[i] is CfrmBaseForm)
				{
					(MainForm.MdiChildren[i] as CfrmBaseForm).SetLanguage();
				}
			}
			//
			CRightProcesses.SetRights(false);
		}

		/// <summary>
		/// Sets the text of a menu item, a toolbar button (both text and tooltip), a list column or
		/// a control. Null, a menu item whose Index is -1 and a disposing control return false, as
		/// does any exception; an object of another type is left alone but still returns true.
		/// </summary>
		public static bool SetObjectText(object Object, string Text)
		{
			try
			{
				if (Object == null) return false;
				if (((Object is MenuItem) && ((Object as MenuItem).Index == -1)) || ((Object is Control) && ((Object as Control).Disposing)))
				{
					return false;
				}
				//
				if (Object is MenuItem)
				{
					(Object as MenuItem).Text = Text;
				}
				else
					if (Object is ToolBarButton)
				{
					(Object as ToolBarButton).Text = Text;
					(Object as ToolBarButton).ToolTipText = Text;
				}
					else
						if (Object is ColumnHeader)
				{
					(Object as ColumnHeader).Text = Text;
				}
						else
							if (Object is Control)
				{
					(Object as Control).Text = Text;
				}
				//
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Picks the current language's entry and falls back to entry 0 when the array is too short
		/// or that entry is empty. Example: Russian uses index 3, so a three-element array shows
		/// entry 0.
		/// </summary>
		public static bool SetObjectText(object Object, string[] Text)
		{
			if (Text.Length <= LanguageIndex || string.IsNullOrEmpty(Text[LanguageIndex]))
			{
				return SetObjectText(Object, Text[0]);
			}
			else
			{
				return SetObjectText(Object, Text[LanguageIndex]);
			}
		}

		/// <summary>
		/// Rounds the converted value to the system's currency decimal digit count.
		/// </summary>
		public static decimal ExchangeCurrency(decimal Value, int SourceCurrencyNo, decimal SourceValue, int DestinationCurrencyNo, decimal DestinationValue)
		{
			return Math.Round(CCurrencyProcesses.ExchangeCurrency(Value, SourceCurrencyNo, SourceValue, DestinationCurrencyNo, DestinationValue), (int) CCommon.SystemSettings.CurrencyDecimalDigitCount);
		}

		/// <summary>
		/// Moves the current row up or down through the order Fields and saves the change in a
		/// transaction on the adapter's connection. The binding position then follows the moved
		/// row. A sorted view is refused with a message.
		/// </summary>
		public static bool MoveRow(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataView DataView, bool Down, string[] Fields)
		{
			if (!String.IsNullOrEmpty(DataView.Sort))
			{
				MessageBox.Show(CWindowsHelper.MainForm, "Tablonun sıralanmamış olması gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (DataAdapter != null)
			{
				BeginTransaction(DataAdapter.SelectCommand.Connection);
				CDataProcesses.SetTransaction(DataAdapter);
			}
			try
			{
				// The row to move is the one at the binding context's current position for the
				// table.
				CDataHelper.MoveRow(DataView, BindingContext[DataView.Table].Position, Down, Fields);
				if (DataAdapter != null) DataAdapter.Update(DataView.Table);
				if (Down)
				{
					BindingContext[DataView.Table].Position++;
				}
				else
				{
					BindingContext[DataView.Table].Position--;
				}
				if (DataAdapter != null)
				{
					CommitTransaction();
				}
				return true;
			}
			catch (System.Exception Exc)
			{
				if (DataAdapter != null)
				{
					CCommon.RollbackTransaction();
				}
				// On failure every pending change in the table is rejected, not only this move.
				DataView.Table.RejectChanges();
				MessageBox.Show(CWindowsHelper.MainForm, Exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				if (DataAdapter != null)
				{
					// Runs again after CommitTransaction or RollbackTransaction has set
					// Transaction back to null.
					CDataProcesses.SetTransaction(DataAdapter);
				}
			}
		}

		/// <summary>
		/// Şube, Firma, Ticari Hesap, Dönem gibi hazır raporların menülerini hazırlar.
		/// </summary>
		/// <param name="MenuItems"></param>
		/// <param name="PartInfo"></param>
		/// <param name="BindingContext"></param>
		/// <param name="Table"></param>
		/// <param name="Buttons"></param>
		public static void PreparePartReportsMenu(Menu.MenuItemCollection MenuItems, CPartInfo PartInfo, BindingContext BindingContext, DataTable Table, ToolBarButton[] Buttons)
		{
			// Menu items are built only while the reports connection is open, but the button
			// visibility below is set either way.
			if (cnReports.State == ConnectionState.Open)
			{
				// One shared data info object, holding the part, binding context and table, is
				// attached to every item this call creates.
				CPartReportDataInfo PartReportDataInfo = new CPartReportDataInfo();
				PartReportDataInfo.PartInfo = PartInfo;
				PartReportDataInfo.BindingContext = BindingContext;
				PartReportDataInfo.Table = Table;
				//
				DataTable dtTemp = null;
				OleDbDataAdapter DataAdapter = null;
				CDataProcesses.FillDataTable(cnReports, null, ref DataAdapter, ref dtTemp, CTableInfos.ReportAssignments, CfrmReportAssignments.GetQuery(PartInfo, true));
				for (int i = 0; i < dtTemp.DefaultView.Count; i++)
				{
					// Assignments with no report name in the current language are skipped.
					if (CUtils.IsNullOrEmptyString(dtTemp.DefaultView[i][GetReportLanguageColumnName("ReportName")])) continue;
					MenuItem MenuItem = new MenuItem();
					CReportInfo ReportInfo = new CReportInfo((int) dtTemp.DefaultView[i]["FolderId"], (int) dtTemp.DefaultView[i]["ReportNo"], (bool) dtTemp.DefaultView[i]["DirectPrint"]);
					ReportInfo.Data = PartReportDataInfo;
					//
					MenuItem.Text = (string) dtTemp.DefaultView[i][GetReportLanguageColumnName("ReportName")];
					// The stored integer is used directly as a Shortcut enum value.
					MenuItem.Shortcut = (Shortcut) (int) dtTemp.DefaultView[i]["Shortcut"];
					MenuItem.Tag = ReportInfo;
					MenuItem.Click += new EventHandler(PartReportsMenuClick);
					MenuItems.Add(MenuItem);
				}
				dtTemp.Dispose();
				DataAdapter.Dispose();
				//
				CRightProcesses.SetReportMenuItemsEnabled(MenuItems, UserInfo.UserRights.ReportRights, UserInfo.UserRights.ShowDisabledReports);
			}
			//
			if (Buttons != null)
			{
				// The buttons are shown only when the menu has at least one visible item.
				bool Result = CWindowsHelper.GetVisibleMenuItemCount(MenuItems) > 0;
				for (int i = 0; i < Buttons.Length; i++)
				{
					Buttons[i].Visible = Result;
				}
			}
			//
			return;
		}

		/// <summary>
		/// Builds report parameters from the current row of the part's table: one per field of the
		/// first table's first unique key, named after that field. With no current row or no key,
		/// the report runs without parameters, and DirectPrint chooses printing over preview.
		/// </summary>
		public static void PartReportsMenuClick(object sender, EventArgs e)
		{
			CReportInfo ReportInfo = (CReportInfo) ((MenuItem) sender).Tag;
			CPartReportDataInfo PartReportDataInfo = (CPartReportDataInfo) ReportInfo.Data;
			CReportParameterInfo[] Parameters = null;
			if (PartReportDataInfo.BindingContext[PartReportDataInfo.Table].Position != -1)
			{
				if (PartReportDataInfo.PartInfo.Tables.Length > 0)
				{
					if (PartReportDataInfo.PartInfo.Tables[0].UniqueFields != null)
					{
						if ((PartReportDataInfo.PartInfo.Tables[0].UniqueFields.Length > 0) && (PartReportDataInfo.PartInfo.Tables[0].UniqueFields[0].Length > 0))
						{
							DataRowView CurrentRow = PartReportDataInfo.BindingContext[PartReportDataInfo.Table].Current as DataRowView;
							Parameters = new CReportParameterInfo[PartReportDataInfo.PartInfo.Tables[0].UniqueFields[0].Length];
							for (int k = 0; k < PartReportDataInfo.PartInfo.Tables[0].UniqueFields[0].Length; k++)
							{
								Parameters[k] = new CReportParameterInfo(PartReportDataInfo.PartInfo.Tables[0].UniqueFields[0][k].FieldName, CurrentRow[PartReportDataInfo.PartInfo.Tables[0].UniqueFields[0][k].FieldName]);
							}
						}
					}
				}
			}
			ShowReporter(ReportInfo.ItemId, Parameters, ReportInfo.DirectPrint ? CReporterRunMode.Print : CReporterRunMode.Preview);
		}

		/// <summary>
		/// Shows first name and surname when either is set, otherwise the login name. Example: only
		/// a surname gives " Surname" with a leading space.
		/// </summary>
		public static void SetUserInfoScreenValues()
		{
			if (!String.IsNullOrEmpty(CCommon.UserInfo.Name) || !String.IsNullOrEmpty(CCommon.UserInfo.Surname))
			{
				CCommon.MainForm.sbpUserName.Text = CCommon.UserInfo.Name + " " + CCommon.UserInfo.Surname;
			}
			else
			{
				CCommon.MainForm.sbpUserName.Text = CCommon.UserInfo.UserName;
			}
		}

		/// <summary>
		/// Keeps the branch panel in the status bar only outside the central database of branch 0
		/// and period 0: it is removed there and created elsewhere. Its text reads like "3 - Name /
		/// 2 - Period (start - end)", with the period part only when a period is open.
		/// </summary>
		public static void SetBranchInfoScreenValues()
		{
			// Branch Info
			if (CCommon.MainForm.sbpBranchName != null)
				if ((CCommon.BranchInfo.BranchNo == 0) && (CCommon.PeriodInfo.PeriodNo == 0))
				{
					CCommon.MainForm.stbStatus.Panels.Remove(CCommon.MainForm.sbpBranchName);
					CCommon.MainForm.sbpBranchName = null;
				}
			if (CCommon.MainForm.sbpBranchName == null)
				if ((CCommon.BranchInfo.BranchNo != 0) || (CCommon.PeriodInfo.PeriodNo != 0))
				{
					CCommon.MainForm.sbpBranchName = new StatusBarPanel();
					CCommon.MainForm.sbpBranchName.Alignment = HorizontalAlignment.Center;
					CCommon.MainForm.sbpBranchName.AutoSize = StatusBarPanelAutoSize.Contents;
					CCommon.MainForm.stbStatus.Panels.Add(CCommon.MainForm.sbpBranchName);
				}
			if ((CCommon.BranchInfo.BranchNo != 0) || (CCommon.PeriodInfo.PeriodNo != 0))
			{
				CCommon.MainForm.sbpBranchName.Text = CCommon.BranchInfo.BranchNo.ToString() + " - " + CCommon.BranchInfo.BranchName;
				if (CCommon.PeriodInfo.PeriodNo != 0)
				{
					CCommon.MainForm.sbpBranchName.Text += " / " + CCommon.PeriodInfo.PeriodNo.ToString() + " - " + CCommon.PeriodInfo.PeriodName + " (" + CCommon.PeriodInfo.StartDate.ToShortDateString() + " - " + CCommon.PeriodInfo.EndDate.ToShortDateString() + ")";
				}
			}
		}   

		/// <summary>
		/// Returns the next number for a counter type: the highest existing value across every
		/// table registered for that type, plus one. Example: maxima of 15 and 20 give 21.
		/// </summary>
		public static int GetNewCounterNumber(OleDbConnection Connection, CCounterNumberType Type, string Filter)
		{
			int MaxValue = 0;
			int TempMaxValue;
			for (int i = 0; i < CTableInfos.CounterNumberTables[(int) Type].Length; i++)
			{
				// The field and filter lists may be shorter than the table list; a table without
				// its own entry uses entry 0.
				string FieldName = CTableInfos.CounterNumberFields[(int) Type][0];
				string FilterTemp = CTableInfos.CounterNumberFilters[(int) Type][0];
				if (CTableInfos.CounterNumberFields[(int) Type].Length > i)
				{
					FieldName = CTableInfos.CounterNumberFields[(int) Type][i];
				}
				if (CTableInfos.CounterNumberFilters[(int) Type].Length > i)
				{
					FilterTemp = CTableInfos.CounterNumberFilters[(int) Type][i];
				}
				// The caller's filter is joined with the table's own filter.
				FilterTemp = CDataProcesses.JoinFilters(Filter, FilterTemp);
				TempMaxValue = CDataSearch.GetMaxValue(Connection, CTableInfos.CounterNumberTables[(int) Type][i].TableName, FieldName, FilterTemp);
				if (TempMaxValue > MaxValue)
					MaxValue = TempMaxValue;
			}
			// When no maximum is above 0, the first number handed out is 1.
			MaxValue++;
			//
			return MaxValue;
		}

		public static int GetNewCounterNumber(OleDbConnection Connection, CCounterNumberType Type)
		{
			return GetNewCounterNumber(Connection, Type, "");
		}

		public static int GetNewCounterNumber(CCounterNumberType Type, string Filter)
		{
			return GetNewCounterNumber(Connection, Type, Filter);
		}

		public static int GetNewCounterNumber(CCounterNumberType Type)
		{
			return GetNewCounterNumber(Type, "");
		}

		/// <summary>
		/// Clears the view filter so every row is reached, writes the value and ends each edit,
		/// then restores the filter.
		/// </summary>
		public static void SetValueToRows(DataTable Table, string FieldName, object Value)
		{
			string tempFilter = Table.DefaultView.RowFilter;
			Table.DefaultView.RowFilter = ""; 
			for (int i = 0; i < Table.DefaultView.Count; i++)
			{
				Table.DefaultView[i][FieldName] = Value;
				Table.DefaultView[i].EndEdit();
			}
			Table.DefaultView.RowFilter = tempFilter;
		}

		/// <summary>
		/// Parameters holds the row, the counter type and up to four detail tables. For an Added
		/// row, while GetNewIDAgain is true, it takes a fresh counter number and copies it into
		/// every row of the detail tables; rows that already exist keep their number.
		/// </summary>
		public static void OnSaveRecordForNewCounter(object[] Parameters) // DataRow Row, CCounterNumberType Type
		{
			DataRow Row = (DataRow) Parameters[0];
			if (Row == null) return;
			CCounterNumberType Type = (CCounterNumberType) Parameters[1];
			DataTable Table2 = Parameters.Length > 2 ? (DataTable) Parameters[2] : null;
			DataTable Table3 = Parameters.Length > 3 ? (DataTable) Parameters[3] : null;
			DataTable Table4 = Parameters.Length > 4 ? (DataTable) Parameters[4] : null;
			DataTable Table5 = Parameters.Length > 5 ? (DataTable) Parameters[5] : null;
			//
			if ((GetNewIDAgain) && (Row.RowState == DataRowState.Added))
			{
				string FieldName = CTableInfos.CounterNumberFields[(int) Type][0];
				Row[FieldName] = GetNewCounterNumber(Type);
				Row.EndEdit();
				//
				if (Table2 != null) SetValueToRows(Table2, FieldName, Row[FieldName]);
				if (Table3 != null) SetValueToRows(Table3, FieldName, Row[FieldName]);
				if (Table4 != null) SetValueToRows(Table4, FieldName, Row[FieldName]);
				if (Table5 != null) SetValueToRows(Table5, FieldName, Row[FieldName]);
			}
		}

		/// <summary>
		/// Flattens branches and periods into one list: each branch as an entry with period 0,
		/// followed by its own periods. OnlyActive keeps branch 0 even when it is inactive and
		/// lists only active periods.
		/// </summary>
		public static CBranchPeriodInfo[] GetBranchPeriodInfos(bool OnlyActive)
		{
			List<CBranchPeriodInfo> Infos = new List<CBranchPeriodInfo>();
			CBranchPeriodInfo Info;
			//
			if (OnlyActive)
			{
				dtBranches.DefaultView.RowFilter = "Active <> 0 OR BranchNo = 0";
			}
			try
			{
				for (int i = 0; i < dtBranches.DefaultView.Count; i++)
				{
					Info = new CBranchPeriodInfo((string) dtBranches.DefaultView[i]["BranchName"], (int) dtBranches.DefaultView[i]["BranchNo"], 0);
					Infos.Add(Info);
					dtPeriods.DefaultView.RowFilter = "BranchNo = " + dtBranches.DefaultView[i]["BranchNo"].ToString();
					if (OnlyActive)
					{
						dtPeriods.DefaultView.RowFilter += " AND Active <> 0";
					}
					try
					{
						for (int j = 0; j < dtPeriods.DefaultView.Count; j++)
						{
							Info = new CBranchPeriodInfo((string) dtPeriods.DefaultView[j]["PeriodName"], (int) dtPeriods.DefaultView[j]["BranchNo"], (int) dtPeriods.DefaultView[j]["PeriodNo"], (DateTime) dtPeriods.DefaultView[j]["StartDate"], (DateTime) dtPeriods.DefaultView[j]["EndDate"]);
							Infos.Add(Info);
						}
					}
					finally
					{
						// The period filter is cleared after each branch, and the branch filter
						// only when this call set it.
						dtPeriods.DefaultView.RowFilter = "";
					}
				}
			}
			finally
			{
				if (OnlyActive)
				{
					dtBranches.DefaultView.RowFilter = "";
				}
			}
			//
			return Infos.ToArray();
		}

		/// <summary>
		/// Current accounts are read from the table named by CurrentPicturesFolderName ("Currents")
		/// keyed by CurrentNo, and bank accounts from BankAccounts by BankAccountNo, inside the
		/// shared Transaction.
		/// </summary>
		public static decimal GetRemainder(CAccountType AccountType, int No, OleDbConnection Connection)
		{
			return CConverter.ToDecimal(CDataProcesses.GetScalar("SELECT Remainder FROM " + ((AccountType == CAccountType.Current) ? CurrentPicturesFolderName : "BankAccounts") + " WHERE " + ((AccountType == CAccountType.Current) ? "CurrentNo" : "BankAccountNo") + " = " + No.ToString(), Connection, Transaction));
		}

		public static decimal GetRemainder(CAccountType AccountType, int No)
		{
			return GetRemainder(AccountType, No, Connection);
		}

		/// <summary>
		/// Non-wholesale price types count as retail; every WS type, and anything else, gives
		/// false.
		/// </summary>
		public static bool IsRetailPrice(CPriceType PriceType)
		{
			switch (PriceType)
			{
				case CPriceType.BuyPrice:
				case CPriceType.BuyPrice2:
				case CPriceType.BuyPrice3:
				case CPriceType.SellPrice:
				case CPriceType.SellPrice2:
				case CPriceType.SellPrice3:
					return true;
				default:
					return false;
			}
		}

		public static void AutoBackupOnFileProcessStatus(object sender, CStreamProgressEventArgs e)
		{
			// Reports progress as a percentage of bytes copied. Example: 50 MB of 200 MB gives 25.
			CProgressDialog.SetPosition((int) ((double) e.Position / (double) e.Length * 100));
		}

		/// <summary>
		/// Backs up the current database file at most once a day, and only after the configured
		/// interval has passed, then prunes old backups down to the configured maximum.
		/// </summary>
		public static void DoAutoBackup()
		{
			if (!CCommon.SystemSettings.AutoBackup) return;
			if ((!CCommon.SystemSettings.AutoBackupPeriods) && (CCommon.PeriodInfo.PeriodNo != 0)) return;
			// Backups go under AutoBackups\<database file name without extension> in the data
			// folder, and each backup is a subfolder named after its start time.
			string dir = Path.Combine(Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, "AutoBackups"), CDatabase.GetDatabaseFileNameWithoutExtension(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo));
			try
			{
				CIOHelper.CreateDirectory(dir);
			}
			catch (System.Exception Exc)
			{
				CExceptionWindowsHelper.Show(Exc);
				return;
			}
			string[] dirs = Directory.GetDirectories(dir);
			for (int j = 0; j < dirs.Length; j++)
			{
				// Keeps only the folder name by removing the parent path and its separator.
				dirs[j] = dirs[j].Substring(dir.Length + 1);
			}
			SortedDictionary<DateTime, string> Dirs = new SortedDictionary<DateTime, string>();
			DateTime LastBackup = DateTime.MinValue;
			for (int j = 0; j < dirs.Length; j++)
			{
				// Only names as long as the 19-character time format are considered. Their parts
				// are read at fixed positions (year 0, month 5, day 8, hour 11, minute 14, second
				// 17), and names that fail to parse are skipped.
				if (dirs[j].Length == CCommon.BackupDirectoryDateTimeFormat.Length)
				{
					int year = 0;
					int month = 0;
					int day = 0;
					int hour = 0;
					int minute = 0;
					int second = 0;
					DateTime dt;
					try
					{
						year = int.Parse(dirs[j].Substring(0, 4));
						month = int.Parse(dirs[j].Substring(5, 2));
						day = int.Parse(dirs[j].Substring(8, 2));
						hour = int.Parse(dirs[j].Substring(11, 2));
						minute = int.Parse(dirs[j].Substring(14, 2));
						second = int.Parse(dirs[j].Substring(17, 2));
						dt = new DateTime(year, month, day, hour, minute, second);
					}
					catch
					{
						continue;
					}
					// Finding a backup already made today ends the method.
					if (dt.Date == DateTime.Today)
					{
						return;
					}
					Dirs.Add(dt, dirs[j]);
				}
			}
			// The sorted dictionary runs in ascending time order, so the last key is the newest
			// backup; with no backups, LastBackup stays MinValue.
			foreach(KeyValuePair<DateTime, string> kv in Dirs)
			{
				LastBackup = kv.Key;
			}
			// Example: with the newest backup on the 10th and an interval of 3, backups are
			// skipped until the 13th, when 10 + 3 > 13 is false and the backup runs.
			if (LastBackup.Date + TimeSpan.FromDays(CCommon.SystemSettings.AutoBackupDayInterval) > DateTime.Today)
			{
				return;
			}
			//
			CProgressDialog.Show("Veritabanı yedekleniyor, lütfen bekleyin !", 100, false);
			try
			{
				string NewDir = CIOHelper.CreateDirectory(Path.Combine(dir, DateTime.Now.ToString(CCommon.BackupDirectoryDateTimeFormat)));
				string SourceFileName = CCommon.GetDatabaseFileName(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo);
				string DestinationFileName = Path.Combine(NewDir, CDatabase.GetDatabaseFileName(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo));
				// The copy reports its progress to the dialog through
				// AutoBackupOnFileProcessStatus.
				CIOHelper.CopyFile(SourceFileName, DestinationFileName, true, new CStreamProgressEventHandler(AutoBackupOnFileProcessStatus));
				if (CCommon.SystemSettings.CompressAutoBackupFiles)
				{
					CProgressDialog.SetMessage("Yedeklenen veritabanı sıkıştırılıyor, lütfen bekleyin !");
					// With compression on, the copy is zipped next to itself as .ZIP and the
					// uncompressed copy is deleted.
					CCompression.CompressFile(Path.ChangeExtension(DestinationFileName, ".ZIP"), DestinationFileName);
					File.Delete(DestinationFileName);
				}
				//
				if ((Dirs.Count + 1) > CCommon.SystemSettings.MaxAutoBackupCount)
				{
					// Counting the new backup, the oldest surplus folders are deleted. Example: 7
					// existing backups with a maximum of 5 give 8 - 5 = 3 oldest removed, leaving
					// 5.
					int i = 0;
					foreach (KeyValuePair<DateTime, string> kv in Dirs)
					{
						i++;
						if (i > (Dirs.Count + 1 - CCommon.SystemSettings.MaxAutoBackupCount))
						{
							break;
						}
						try
						{
							Directory.Delete(Path.Combine(dir, kv.Value), true);
						}
						catch (System.Exception Exc)
						{
							CExceptionWindowsHelper.Show(Exc);
						}
					}
				}
			}
			catch (System.Exception Exc)
			{
				CExceptionWindowsHelper.Show(Exc);
			}
			finally
			{
				// The progress dialog is closed on every path.
				CProgressDialog.Hide();
			}
		}

		/// <summary>
		/// Closes the connection if it is open, points it at the branch's period-0 file and opens
		/// it; a failure is shown and returns false.
		/// </summary>
		public static bool OpenConnection(OleDbConnection Connection, int BranchNo)
		{
			CloseConnection(Connection);
			Connection.ConnectionString = GetFormattedConnectionString(BranchNo, 0);
			try
			{
				Connection.Open();
				return true;
			}
			catch (System.Exception Exc)
			{
				CExceptionWindowsHelper.Show(Exc);
				return false;
			}
		}

		public static void CloseConnection(OleDbConnection Connection)
		{
			if (Connection.State == ConnectionState.Open)
			{
				Connection.Close();
			}
		}
	}
}
