/*
 * Builds and finishes the static schema that CTableInfos holds for its tables. It looks up tables
 * by name and links each field to its owning table, or for dotted non-physical fields to a related
 * table and field. It turns raw field-name lists into field arrays and joins master tables to
 * detail tables through key field pairs. It attaches value lists to type and status fields, sets
 * display widths and currency flags, and builds the schema text from the physical tables. The rest
 * of the file declares plain holders for user accounts, per-screen permission flags, report rights
 * and branch rights.
 */
using System;
using Framework.Utils;

namespace QuickShop
{
	#region CTableInfos
	public partial class CTableInfos
	{
		/// <summary>
		/// Scans Tables in order and compares names with CUtils.InvariantCompare, returning the
		/// first match. It returns null when nothing matches, so callers must check the result.
		/// DefinitionTables is not searched here, so a definition table can't be found through this
		/// method.
		/// </summary>
		public static CTableInfo GetTableInfo(string TableName)
		{
			for (int i = 0; i < Tables.Length; i++)
			{
				if (CUtils.InvariantCompare(Tables[i].TableName, TableName))
				{
					return Tables[i];
				}
			}

			return null;
		}

		/// <summary>
		/// Runs the per-table link step over Tables and then over DefinitionTables. In both cases
		/// dotted references are resolved only against Tables, so a field in either list can point
		/// into Tables but never into DefinitionTables.
		/// </summary>
		public static void SetFieldTables()
		{
			for (int i = 0; i < Tables.Length; i++)
			{
				SetFieldTables(Tables[i]);
			}

			for (int i = 0; i < DefinitionTables.Length; i++)
			{
				SetFieldTables(DefinitionTables[i]);
			}
		}

		/// <summary>
		/// A physical field gets TableInfo set to the table being processed. A non-physical field
		/// whose name has a dot is a reference: the text before the first dot names a table in
		/// Tables. For example, "Currents.Name" gives TableInfo = Currents, RelationedField =
		/// Currents["Name"] and FieldName "Name". "A.B.C" gives TableInfo = A, RelationedField =
		/// A["B"] and FieldName "C". A non-physical field with no dot, or whose prefix matches no
		/// table, is left unchanged.
		/// </summary>
		public static void SetFieldTables(CTableInfo TableInfo)
		{
			for (int i = 0; i < TableInfo.Fields.Length; i++)
			{
				if (TableInfo.Fields[i].Physical)
				{
					TableInfo.Fields[i].TableInfo = TableInfo;
				}
				else
				{
					// Only the first dot counts here, so for "A.B.C" the table prefix is "A" and
					// "B.C" remains for the next step.
					int IndexOfPoint = TableInfo.Fields[i].FieldName.IndexOf(".");

					if (IndexOfPoint != -1)
					{
						string TableName = TableInfo.Fields[i].FieldName.Substring(0, IndexOfPoint);

						for (int j = 0; j < Tables.Length; j++)
						{
							if (CUtils.InvariantCompare(Tables[j].TableName, TableName))
							{
								// The field now belongs to the related table rather than to
								// TableInfo, even though it stays in TableInfo.Fields.
								TableInfo.Fields[i].TableInfo = Tables[j];
								// FieldName is overwritten in place with the text after the
								// prefix. On a later call a two-part name no longer has a dot and
								// is skipped. A three-part name still has its middle part here.
								TableInfo.Fields[i].FieldName = TableInfo.Fields[i].FieldName.Substring(IndexOfPoint + 1);
								// Searching the shortened name again tells a two-part reference
								// (no dot left) apart from a three-part one (one dot left).
								IndexOfPoint = TableInfo.Fields[i].FieldName.IndexOf(".");

								if (IndexOfPoint != -1)
								{
									// In a three-part name the middle part names the field looked
									// up in the related table, and the last part becomes the
									// stored FieldName.
									string FieldName = TableInfo.Fields[i].FieldName.Substring(0, IndexOfPoint);
									TableInfo.Fields[i].RelationedField = Tables[j][FieldName];
									TableInfo.Fields[i].FieldName = TableInfo.Fields[i].FieldName.Substring(IndexOfPoint + 1);
								}
								else
								{
									// In a two-part name the remaining text is both the related
									// field's name and the stored FieldName.
									TableInfo.Fields[i].RelationedField = Tables[j][TableInfo.Fields[i].FieldName];
								}

								// Stops at the first table whose name matches, so if two entries
								// in Tables share a name the earlier one wins.
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Covers only Tables, unlike SetFieldTables, so DefinitionTables keep whatever field
		/// arrays they already have.
		/// </summary>
		public static void SetFieldProperties()
		{
			for (int i = 0; i < Tables.Length; i++)
			{
				SetFieldProperties(Tables[i]);
			}
		}

		/// <summary>
		/// Each raw list, named with a trailing underscore, is converted by FillFields into its
		/// matching field array when it is non-null. The string passed appears to name the field
		/// property involved. A null raw list leaves both the target array and the fields
		/// untouched.
		/// </summary>
		public static void SetFieldProperties(CTableInfo TableInfo)
		{
			if (TableInfo.AutoNumberFields_ != null)
			{
				TableInfo.FillFields(ref TableInfo.AutoNumberFields, TableInfo.AutoNumberFields_, "AutoNumber");
			}

			if (TableInfo.RequiredFields_ != null)
			{
				TableInfo.FillFields(ref TableInfo.RequiredFields, TableInfo.RequiredFields_, "Required");
			}

			if (TableInfo.UniqueFields_ != null)
			{
				// UniqueFields is jagged, with one inner array per unique key, so a composite key
				// stays grouped. For example, two raw groups ["A"] and ["B","C"] give two entries:
				// one with a single field and one with two.
				TableInfo.UniqueFields = new CFieldInfo[TableInfo.UniqueFields_.Length][];

				for (int i = 0; i < TableInfo.UniqueFields_.Length; i++)
				{
					// Each inner slot starts as null and is filled through the ref argument, so
					// FillFields is expected to create the inner array itself.
					TableInfo.FillFields(ref TableInfo.UniqueFields[i], TableInfo.UniqueFields_[i], "Unique");
				}
			}

			if (TableInfo.FilterFields_ != null)
			{
				TableInfo.FillFields(ref TableInfo.FilterFields, TableInfo.FilterFields_, "UseInFilter");
			}

			if (TableInfo.FindFields_ != null)
			{
				TableInfo.FillFields(ref TableInfo.FindFields, TableInfo.FindFields_, "UseInFind");
			}
		}

		/// <summary>
		/// Joins the GetFieldDefinitions text of physical tables only, with one newline between
		/// entries and none at either end. With tables A, B and C where B is not physical, the
		/// result is A's text, a newline, then C's text. With no physical tables it returns an
		/// empty string.
		/// </summary>
		public static string GetFieldDefinitions(CTableInfo[] Tables)
		{
			string Result = "";

			for (int i = 0; i < Tables.Length; i++)
			{
				if (Tables[i].Physical)
				{
					// The separator is added only once something is already in Result, so the
					// first entry has no leading newline. If a table returns an empty text, the
					// next one still gets a newline before it.
					if (Result != "")
					{
						Result += Environment.NewLine;
					}

					Result += Tables[i].GetFieldDefinitions();
				}
			}

			return Result;
		}

		/// <summary>
		/// Puts a single newline between the Tables text and the DefinitionTables text. If either
		/// side is empty, the result starts or ends with that newline.
		/// </summary>
		public static string GetFieldDefinitions()
		{
			return GetFieldDefinitions(Tables) + Environment.NewLine + GetFieldDefinitions(DefinitionTables);
		}

		/// <summary>
		/// Gives each master table a DetailTables array. Each entry names a child table and lists
		/// {master field, detail field} pairs that join them, and several pairs form a composite
		/// key. Each assignment replaces the previous array, so repeated calls give the same links.
		/// Chains nest, as in SellReceiptsMaster to SellReceiptsDetail to SellReceiptsDetailDetail,
		/// where the key grows from ReceiptNo to ReceiptNo plus OrderNo.
		/// </summary>
		public static void SetDetailTables()
		{
			Banks.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					BankBranches,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { Banks["BankNo"], BankBranches["BankNo"] }
					}
				)
			};

			BankPOSDevices.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					BankPOSDeviceCards,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { BankPOSDevices["DeviceNo"], BankPOSDeviceCards["DeviceNo"] }
					}
				)
			};

			// BankPOSDeviceCards is both a child of BankPOSDevices and a master of
			// BankPOSDeviceCardInstallments, so it joins its own child on DeviceNo and OrderNo.
			BankPOSDeviceCards.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					BankPOSDeviceCardInstallments,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { BankPOSDeviceCards["DeviceNo"], BankPOSDeviceCardInstallments["DeviceNo"] },
						new CFieldInfo[] { BankPOSDeviceCards["OrderNo"], BankPOSDeviceCardInstallments["OrderNo"] }
					}
				)
			};

			DiscountsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					DiscountsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { DiscountsMaster["DiscountType"], DiscountsDetail["DiscountType"] },
						new CFieldInfo[] { DiscountsMaster["DiscountNo"], DiscountsDetail["DiscountNo"] }
					}
				)
			};

			CampaignsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					CampaignsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { CampaignsMaster["CampaignType"], CampaignsDetail["CampaignType"] },
						new CFieldInfo[] { CampaignsMaster["CampaignNo"], CampaignsDetail["CampaignNo"] }
					}
				)
			};

			RentDefinitionsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					RentDefinitionsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { RentDefinitionsMaster["DefinitionNo"], RentDefinitionsDetail["DefinitionNo"] }
					}
				)
			};

			AutomaticReportSendDefinitionsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					AutomaticReportSendDefinitionsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { AutomaticReportSendDefinitionsMaster["DefinitionNo"], AutomaticReportSendDefinitionsDetail["DefinitionNo"] }
					}
				)
			};

			// StockCards has two children. The second join links Barcode to ParentBarcode, so pair
			// fields need not share a name.
			StockCards.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					DepotAmounts,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { StockCards["Barcode"], DepotAmounts["Barcode"] }
					}
				),
				new CDetailTableInfo(
					ProductComponents,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { StockCards["Barcode"], ProductComponents["ParentBarcode"] }
					}
				)
			};

			// Both children hang off the same master with the same ReceiptNo key, and each one
			// carries its own detail chain below.
			SellReceiptsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					SellReceiptsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { SellReceiptsMaster["ReceiptNo"], SellReceiptsDetail["ReceiptNo"] }
					}
				),
				new CDetailTableInfo(
					SellReceiptsPayment,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { SellReceiptsMaster["ReceiptNo"], SellReceiptsPayment["ReceiptNo"] }
					}
				)
			};

			SellReceiptsDetail.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					SellReceiptsDetailDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { SellReceiptsDetail["ReceiptNo"], SellReceiptsDetailDetail["ReceiptNo"] },
						new CFieldInfo[] { SellReceiptsDetail["OrderNo"], SellReceiptsDetailDetail["OrderNo"] }
					}
				)
			};
			
			SellReceiptsPayment.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					SellReceiptsInstallment,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { SellReceiptsPayment["ReceiptNo"], SellReceiptsInstallment["ReceiptNo"] },
						new CFieldInfo[] { SellReceiptsPayment["OrderNo"], SellReceiptsInstallment["OrderNo"] }
					}
				)
			};

			BuyReceiptsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					BuyReceiptsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { BuyReceiptsMaster["ReceiptNo"], BuyReceiptsDetail["ReceiptNo"] }
					}
				),
				new CDetailTableInfo(
					BuyReceiptsPayment,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { BuyReceiptsMaster["ReceiptNo"], BuyReceiptsPayment["ReceiptNo"] }
					}
				)
			};

			BuyReceiptsDetail.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					BuyReceiptsDetailDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { BuyReceiptsDetail["ReceiptNo"], BuyReceiptsDetailDetail["ReceiptNo"] },
						new CFieldInfo[] { BuyReceiptsDetail["OrderNo"], BuyReceiptsDetailDetail["OrderNo"] }
					}
				)
			};
			
			BuyReceiptsPayment.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					BuyReceiptsInstallment,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { BuyReceiptsPayment["ReceiptNo"], BuyReceiptsInstallment["ReceiptNo"] },
						new CFieldInfo[] { BuyReceiptsPayment["OrderNo"], BuyReceiptsInstallment["OrderNo"] }
					}
				)
			};

			StockReceiptsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					StockReceiptsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { StockReceiptsMaster["ReceiptNo"], StockReceiptsDetail["ReceiptNo"] }
					}
				)
			};

			StockReceiptsDetail.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					StockReceiptsDetailDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { StockReceiptsDetail["ReceiptNo"], StockReceiptsDetailDetail["ReceiptNo"] },
						new CFieldInfo[] { StockReceiptsDetail["OrderNo"], StockReceiptsDetailDetail["OrderNo"] }
					}
				)
			};
			
			DepotReceiptsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					DepotReceiptsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { DepotReceiptsMaster["ReceiptNo"], DepotReceiptsDetail["ReceiptNo"] }
					}
				)
			};
			
			DepotReceiptsDetail.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					DepotReceiptsDetailDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { DepotReceiptsDetail["ReceiptNo"], DepotReceiptsDetailDetail["ReceiptNo"] },
						new CFieldInfo[] { DepotReceiptsDetail["OrderNo"], DepotReceiptsDetailDetail["OrderNo"] }
					}
				)
			};

			ChequeReceiptsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					ChequeReceiptsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { ChequeReceiptsMaster["ReceiptNo"], ChequeReceiptsDetail["ReceiptNo"] }
					}
				)
			};

			ChequeTransferReceiptsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					ChequeTransferReceiptsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { ChequeTransferReceiptsMaster["ReceiptNo"], ChequeTransferReceiptsDetail["ReceiptNo"] }
					}
				)
			};

			// The count chain grows its key by one field per level: Counts to CountReceiptsMaster
			// on CountNo, then plus ReceiptNo, then plus OrderNo at the innermost level.
			Counts.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					CountReceiptsMaster,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { Counts["CountNo"], CountReceiptsMaster["CountNo"] }
					}
				)
			};

			CountReceiptsMaster.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					CountReceiptsDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { CountReceiptsMaster["CountNo"], CountReceiptsDetail["CountNo"] },
						new CFieldInfo[] { CountReceiptsMaster["ReceiptNo"], CountReceiptsDetail["ReceiptNo"] }
					}
				)
			};

			CountReceiptsDetail.DetailTables = new CDetailTableInfo[]
			{
				new CDetailTableInfo(
					CountReceiptsDetailDetail,
					new CFieldInfo[][]
					{
						new CFieldInfo[] { CountReceiptsDetail["CountNo"], CountReceiptsDetailDetail["CountNo"] },
						new CFieldInfo[] { CountReceiptsDetail["ReceiptNo"], CountReceiptsDetailDetail["ReceiptNo"] },
						new CFieldInfo[] { CountReceiptsDetail["OrderNo"], CountReceiptsDetailDetail["OrderNo"] }
					}
				)
			};
		}

		/// <summary>
		/// Wraps a list from CDefinitions in a new CFieldDataSource and sets it as the DataSource
		/// of each listed field. Several fields share one list, such as ChequeTypes on Cheques,
		/// ChequeReceiptsDetail and ChequeTransferReceiptsDetail, but each field gets its own
		/// wrapper. The fields are reached through the table indexer by name, so the names here
		/// must match the table definitions.
		/// </summary>
		public static void SetDataSources()
		{
			BankAccountReceipts["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.BankAccountReceiptTypes);
			CaseReceipts["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.CaseReceiptTypes);

			BankCards["CardType"].DataSource = new CFieldDataSource(CDefinitions.BankCardTypes);

			// Every DetailDetail table in the buy, count, depot, sell and stock chains uses the
			// same ReceiptDetailDetailTypes list for its Type field.
			BuyReceiptsDetailDetail["Type"].DataSource = new CFieldDataSource(CDefinitions.ReceiptDetailDetailTypes);

			BuyReceiptsMaster["DocumentType"].DataSource = new CFieldDataSource(CDefinitions.DocumentTypes);
			BuyReceiptsMaster["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.BuyReceiptTypes);
			
			BuyReceiptsPayment["PaymentType"].DataSource = new CFieldDataSource(CDefinitions.PaymentTypes);

			Cheques["ChequeType"].DataSource = new CFieldDataSource(CDefinitions.ChequeTypes);
			Cheques["EndorsementType"].DataSource = new CFieldDataSource(CDefinitions.ChequeEndorsementTypes);
			Cheques["StatusType"].DataSource = new CFieldDataSource(CDefinitions.ChequeStatusTypes);

			ChequeReceiptsMaster["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.ChequeReceiptTypes);
			ChequeReceiptsMaster["UpdateType"].DataSource = new CFieldDataSource(CDefinitions.ChequeCurrentUpdateTypes);

			ChequeReceiptsDetail["ChequeType"].DataSource = new CFieldDataSource(CDefinitions.ChequeTypes);
			ChequeReceiptsDetail["StatusType"].DataSource = new CFieldDataSource(CDefinitions.ChequeStatusTypes);
			ChequeReceiptsDetail["EndorsementType"].DataSource = new CFieldDataSource(CDefinitions.ChequeEndorsementTypes);

			ChequeTransferReceiptsDetail["ChequeType"].DataSource = new CFieldDataSource(CDefinitions.ChequeTypes);
			ChequeTransferReceiptsDetail["StatusType"].DataSource = new CFieldDataSource(CDefinitions.ChequeStatusTypes);
			ChequeTransferReceiptsDetail["EndorsementType"].DataSource = new CFieldDataSource(CDefinitions.ChequeEndorsementTypes);
			
			CountReceiptsMaster["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.CountReceiptTypes);

			CountReceiptsDetailDetail["Type"].DataSource = new CFieldDataSource(CDefinitions.ReceiptDetailDetailTypes);

			CurrentReceipts["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.CurrentReceiptTypes);
			CurrentReceipts["PaymentType"].DataSource = new CFieldDataSource(CDefinitions.CurrentPaymentTypes);

			Currents["CurrentType"].DataSource = new CFieldDataSource(CDefinitions.CurrentTypes);
			// The sell-side and buy-side price choices on Currents draw from the same PriceTypes
			// list.
			Currents["UsedSellPrice"].DataSource = new CFieldDataSource(CDefinitions.PriceTypes);
			Currents["UsedBuyPrice"].DataSource = new CFieldDataSource(CDefinitions.PriceTypes);
			Currents["PaymentControlType"].DataSource = new CFieldDataSource(CDefinitions.PaymentControlTypes);

			DepotReceiptsDetailDetail["Type"].DataSource = new CFieldDataSource(CDefinitions.ReceiptDetailDetailTypes);

			Personnels["WorkDurationType"].DataSource = new CFieldDataSource(CDefinitions.WorkDurationTypes);

			PersonnelReceipts["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.PersonnelReceiptTypes);

			SellReceiptsMaster["DocumentType"].DataSource = new CFieldDataSource(CDefinitions.DocumentTypes);
			SellReceiptsMaster["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.SellReceiptTypes);
			SellReceiptsMaster["StatusType"].DataSource = new CFieldDataSource(CDefinitions.ReceiptStatusTypes);
			
			SellReceiptsDetailDetail["Type"].DataSource = new CFieldDataSource(CDefinitions.ReceiptDetailDetailTypes);

			SellReceiptsPayment["PaymentType"].DataSource = new CFieldDataSource(CDefinitions.PaymentTypes);

			StockReceiptsMaster["ReceiptType"].DataSource = new CFieldDataSource(CDefinitions.StockReceiptTypes);

			StockReceiptsDetailDetail["Type"].DataSource = new CFieldDataSource(CDefinitions.ReceiptDetailDetailTypes);

			StockCards["BarcodeType"].DataSource = new CFieldDataSource(CDefinitions.BarcodeTypes);
			StockCards["StockCardType"].DataSource = new CFieldDataSource(CDefinitions.StockCardTypes);
			StockCards["StockSellType"].DataSource = new CFieldDataSource(CDefinitions.StockSellTypes);
			StockCards["FollowMethod"].DataSource = new CFieldDataSource(CDefinitions.StockCardFollowMethods);
		}

		/// <summary>
		/// Changes only the fields listed. Name fields get a DisplayWidth of 70 or 80, and price
		/// fields tied to a currency get IsCurrency set to true. Any field not named here keeps the
		/// values it was given elsewhere.
		/// </summary>
		public static void SetOtherThings()
		{
			Cheques["ChequeName"].DisplayWidth = 70;
			
			SellReceiptsMaster["ReceiptName"].DisplayWidth = 80;
			BuyReceiptsMaster["ReceiptName"].DisplayWidth = 80;
			StockReceiptsMaster["ReceiptName"].DisplayWidth = 80;
			StockReceiptsMaster["ReceiptName"].DisplayWidth = 80;
			CurrentReceipts["ReceiptName"].DisplayWidth = 80;

			ChequeReceiptsDetail["ChequeName"].DisplayWidth = 70;
			ChequeTransferReceiptsDetail["ChequeName"].DisplayWidth = 70;

			// Only IsCurrency is set here, and only on the fields named, across the cheque, sell,
			// buy, current, personnel, income, expense and currency price tables.
			Cheques["PrevCurrentCurrencyPrice"].IsCurrency = true;
			
			SellReceiptsMaster["CurrencyPrice"].IsCurrency = true;
			SellReceiptsMaster["CurrentCurrencyPrice"].IsCurrency = true;
			
			BuyReceiptsMaster["CurrencyPrice"].IsCurrency = true;
			BuyReceiptsMaster["CurrentCurrencyPrice"].IsCurrency = true;
			
			ChequeReceiptsMaster["CurrencyPrice"].IsCurrency = true;
			ChequeReceiptsMaster["CurrentCurrencyPrice"].IsCurrency = true;
			
			CurrentReceipts["CurrentCurrencyPrice"].IsCurrency = true;
			CurrentReceipts["TargetCurrentCurrencyPrice"].IsCurrency = true;
			CurrentReceipts["CurrencyPrice"].IsCurrency = true;
			
			PersonnelReceipts["PersonnelCurrencyPrice"].IsCurrency = true;
			PersonnelReceipts["CurrencyPrice"].IsCurrency = true;
			
			IncomeExpenseReceipts["CurrencyPrice"].IsCurrency = true;
			
			IncomeReceipts["CurrencyPrice"].IsCurrency = true;
			ExpenseReceipts["CurrencyPrice"].IsCurrency = true;

			CurrencyPrices["BuyPrice"].IsCurrency = true;
			CurrencyPrices["SellPrice"].IsCurrency = true;
			CurrencyPrices["CashBuyPrice"].IsCurrency = true;
			CurrencyPrices["CashSellPrice"].IsCurrency = true;
		}
	}
	#endregion
	#region CUserInfo
	/// <summary>
	/// Holds one user's account data and rights. The string fields start empty rather than null,
	/// and UserNo starts at 0.
	/// </summary>
	public class CUserInfo
	{
		public int UserNo;
		public string UserName = "";
		public string Password = "";
		public string Name = "";
		public string Surname = "";
		public CUserRights UserRights;

		public CUserInfo()
		{
			// Creating the rights object here means a new user starts with every default in
			// CUserRights. UserRights is a public field, so a caller can still replace it.
			UserRights = new CUserRights();
		}
	}
	#endregion
	#region CUserRights
	/// <summary>
	/// Permission flags for the sell screen. Every flag defaults to true, so a new instance allows
	/// each action until a flag is set to false. Unlike the buy screen, it also has Sell, Rent,
	/// RentReturn and ChooseSellPrice.
	/// </summary>
	public class CSellScreenRights
	{
		public bool Cash = true;
		public bool CreditCard = true;
		public bool Ticket = true;
		public bool OnCredit = true;
		public bool Sell = true;
		public bool Order = true;
		public bool Return = true;
		public bool DepositReturn = true;
		public bool Rent = true;
		public bool RentReturn = true;
		public bool ChooseCurrent = true;
		public bool ProcessWithoutCurrent = true;
		public bool ChoosePersonnel = true;
		public bool ProcessWithoutPersonnel = true;
		public bool ChooseReceipt = true;
		public bool ChooseOrder = true;
		public bool CancelOrder = true;
		public bool ChooseStockCard = true;
		public bool ChooseBatchStockCards = true;
		public bool Discount = true;
		public bool ChangePriceInfos = true;
		public bool ChooseSellPrice = true;
		public bool ChooseBuyPrice = true;
		public bool ShowDepotAmounts = true;
		public bool ShowBranchDepotAmounts = true;
		public bool CanCancelRemainderForm = true;
		public bool SaveLoadSelectedStockCards = true;
		public bool Settings = true;
		public bool Print = true;
	}

	/// <summary>
	/// Permission flags for the buy screen, all defaulting to true. They match the sell screen's
	/// flags except that Buy replaces Sell and there are no rent or sell-price flags.
	/// </summary>
	public class CBuyScreenRights
	{
		public bool Cash = true;
		public bool CreditCard = true;
		public bool Ticket = true;
		public bool OnCredit = true;
		public bool Buy = true;
		public bool Order = true;
		public bool Return = true;
		public bool DepositReturn = true;
		public bool ChooseCurrent = true;
		public bool ProcessWithoutCurrent = true;
		public bool ChoosePersonnel = true;
		public bool ProcessWithoutPersonnel = true;
		public bool ChooseReceipt = true;
		public bool ChooseOrder = true;
		public bool CancelOrder = true;
		public bool ChooseStockCard = true;
		public bool ChooseBatchStockCards = true;
		public bool Discount = true;
		public bool ChangePriceInfos = true;
		public bool ChooseBuyPrice = true;
		public bool ShowDepotAmounts = true;
		public bool ShowBranchDepotAmounts = true;
		public bool CanCancelRemainderForm = true;
		public bool SaveLoadSelectedStockCards = true;
		public bool Settings = true;
		public bool Print = true;
	}

	/// <summary>
	/// Permission flags for stock movements, covering entry, exit, waste, count differences and
	/// opening for regular, deposit and rent stock, plus Produce and the shared selection and
	/// display flags. Each flag defaults to true.
	/// </summary>
	public class CStockScreenRights
	{
		public bool Entry = true;
		public bool Exit = true;
		public bool DepositEntry = true;
		public bool DepositExit = true;
		public bool RentEntry = true;
		public bool RentExit = true;
		public bool ProductionEntry = true;
		public bool ProductionExit = true;
		public bool Waste = true;
		public bool DepositWaste = true;
		public bool RentWaste = true;
		public bool CountMuch = true;
		public bool CountLess = true;
		public bool DepositCountMuch = true;
		public bool DepositCountLess = true;
		public bool RentCountMuch = true;
		public bool RentCountLess = true;
		public bool Open = true;
		public bool DepositOpen = true;
		public bool RentOpen = true;
		public bool Produce = true;
		public bool ChooseReceipt = true;
		public bool ChooseStockCard = true;
		public bool ChooseBatchStockCards = true;
		public bool ShowDepotAmounts = true;
		public bool ShowBranchDepotAmounts = true;
		public bool SaveLoadSelectedStockCards = true;
		public bool Settings = true;
		public bool Print = true;
	}

	/// <summary>
	/// Only the shared selection, display, settings and print flags, each defaulting to true.
	/// </summary>
	public class CDepotScreenRights
	{
		public bool ChooseReceipt = true;
		public bool ChooseStockCard = true;
		public bool ChooseBatchStockCards = true;
		public bool ShowDepotAmounts = true;
		public bool ShowBranchDepotAmounts = true;
		public bool SaveLoadSelectedStockCards = true;
		public bool Settings = true;
		public bool Print = true;
	}

	/// <summary>
	/// Count, DepositCount and RentCount plus the shared selection and display flags, all
	/// defaulting to true.
	/// </summary>
	public class CCountScreenRights
	{
		public bool Count = true;
		public bool DepositCount = true;
		public bool RentCount = true;
		public bool ChooseReceipt = true;
		public bool ChooseStockCard = true;
		public bool ChooseBatchStockCards = true;
		public bool ShowDepotAmounts = true;
		public bool ShowBranchDepotAmounts = true;
		public bool SaveLoadSelectedStockCards = true;
		public bool Settings = true;
		public bool Print = true;
	}

	/// <summary>
	/// The smallest set, with stock card selection, depot display, settings and print only, each
	/// true by default.
	/// </summary>
	public class CPriceScreenRights
	{
		public bool ChooseStockCard = true;
		public bool ChooseBatchStockCards = true;
		public bool ShowDepotAmounts = true;
		public bool ShowBranchDepotAmounts = true;
		public bool SaveLoadSelectedStockCards = true;
		public bool Settings = true;
		public bool Print = true;
	}
	#endregion
	#region CReportRight
	/// <summary>
	/// Enabled or disabled state for one report item, identified by FolderId and ItemId. Both ids
	/// default to 0, and Enabled starts true.
	/// </summary>
	public class CReportRight
	{
		public int FolderId;
		public int ItemId;
		public bool Enabled = true;
	}
	#endregion
	#region CBranchRight
	/// <summary>
	/// Enabled or disabled state for one branch and period pair. BranchNo and PeriodNo default to
	/// 0, and Enabled starts true.
	/// </summary>
	public class CBranchRight
	{
		public int BranchNo;
		public int PeriodNo;
		public bool Enabled = true;
	}
	#endregion
}
