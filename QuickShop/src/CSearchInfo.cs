/*
 * Holds the search criteria for one table as a list of CSearchItem entries built from the table's
 * filter or find fields. The active entries become an SQL filter text, a readable explanation, or
 * a row search over a DataTable. The constructor builds the items first and only then loads saved
 * criteria, because loading fills matching items that already exist and ignores field names that
 * are not in the list. Saved criteria live in one XML file per search type and table under the
 * application folder, holding only the active items. CFindInfo is the find variant and switches on
 * its first item by default.
 */
using System;
using System.IO;
using System.Data;

namespace QuickShop
{
    public class CSearchInfo
    {
        public CSearchType     SearchType;
        public CTableInfo      TableInfo;
        public CSearchItemList SearchItems = new CSearchItemList ();

        /// <summary>
        /// With RelationFields false, only fields belonging to TableInfo itself become items.
        /// </summary>
        public CSearchInfo (CTableInfo TableInfo, bool RelationFields, CSearchType SearchType)
        {
            this.TableInfo  = TableInfo;
            this.SearchType = SearchType;

            //.............
            PrepareSearchItems (TableInfo, RelationFields);

            //.............
            if (SearchType == CSearchType.Find && CCommon.ProgramSettings.SaveLoadFinds || SearchType == CSearchType.Filter && CCommon.ProgramSettings.SaveLoadFilters)
            {
                // && binds tighter than ||, so this loads for a Find search when SaveLoadFinds is
                // on, or for a Filter search when SaveLoadFilters is on.
                LoadFromDefaultFile ();
            }
        }

        public CSearchInfo (CTableInfo TableInfo, bool RelationFields) : this (TableInfo, RelationFields, CSearchType.Filter)
        {
        }

        public CSearchInfo (CTableInfo TableInfo) : this (TableInfo, true, CSearchType.Filter)
        {
        }

        public string GetDefaultFileName ()
        {
            // Example: a Find search on table Receipts maps to BaseDirectory\Finds\Receipts.xml,
            // because an enum's ToString gives the member name.
            return Path.Combine (AppDomain.CurrentDomain.BaseDirectory, SearchType.ToString () + "s\\" + TableInfo.TableName + ".xml");
        }

        /// <summary>
        /// The folder is created first because the Finds or Filters subfolder may not exist yet.
        /// </summary>
        public void SaveToDefaultFile ()
        {
            string LFileName = GetDefaultFileName ();

            //.............
            Framework.IO.CIOHelper.CreateFileDirectory (LFileName);
            SaveToFile (LFileName);
        }

        // FileName
        public void SaveToFile (string FileName)
        {
            // Say ("Filtrelerin deðerlerini yaz."
            System.Data.DataSet   LDataSet  = new System.Data.DataSet (TableInfo.TableName);
            System.Data.DataTable LDataTable =                      LDataSet.Tables.Add (TableInfo.TableName);

            // Kolonlarý oluþtur.
            LDataTable.Columns.Add ("FieldName");
            LDataTable.Columns.Add ("Active");
            LDataTable.Columns.Add ("CompareType");
            LDataTable.Columns.Add ("Value");
            LDataTable.Columns.Add ("Value2");

            // Kayýtlarý oluþtur.
            for (int ii = 0; ii < SearchItems.Count; ii++)
            {
                // Only active items are written; the others are left out and stay inactive on
                // load.
                if (SearchItems [ii].Active)
                {
                    DataRow LDataRow = LDataTable.NewRow ();

                    LDataRow ["FieldName"]    = SearchItems [ii].FieldInfo.FieldName;
                    LDataRow ["CompareType"]  = SearchItems [ii].CompareType;
                    LDataRow ["Value"]        = new object [] {
                        DateTime.Now,
                        DateTime.Today
                    };

                    LDataRow ["Value"]        = SearchItems [ii].Value;
                    LDataRow ["Value2"]       = SearchItems [ii].Value2;

                    //.................
                    LDataTable.Rows.Add (LDataRow);
                }
            }

            // Kayýt yoksa dosyasýný sil.
            if (LDataTable.Rows.Count == 0)
            {
                // With nothing active the file is removed, so the next load keeps the defaults
                // from PrepareSearchItems.
                Framework.IO.CIOHelper.DeleteFile (FileName, false);
            }
            else
            // Kayýt varsa dosyaya yaz.
            {
                // Both the DataSet and its table carry the table's name, which LoadFromFile uses
                // to find the table again.
                LDataSet.WriteXml (FileName);
            }

            //.............
            LDataTable.Dispose ();
            LDataSet.Dispose ();
        }

        public void LoadFromDefaultFile ()
        {
            LoadFromFile (GetDefaultFileName ());
        }

        // FileName
        public void LoadFromFile (string FileName)
        {
            // A missing file is not an error; the items keep their current values.
            if (!File.Exists (FileName))
            {
                return;
            }

            // Catch
            try
            {
                // parametreleri oku.
                System.Data.DataSet   LDataSet  = new System.Data.DataSet (TableInfo.TableName);
                LDataSet.ReadXml (FileName);

                //.............
                System.Data.DataTable LDataTable = LDataSet.Tables [TableInfo.TableName];

                // Filtreleri ata.
                for (int ii = 0; ii < LDataTable.Rows.Count; ii++)
                {
                    // Say ("Her filtrenin bilgilerini atla."
                    DataRow      LDataRow    =               LDataTable.Rows [ii];
                    // Rows are matched to items by field name; a row whose field has no item is
                    // skipped.
                    CSearchItem  LSearchItem = SearchItems [LDataRow ["FieldName"].ToString ()];
                    if (LSearchItem != null)
                    {
                        // Each matched row switches its item on, so after loading an item is
                        // active if it was active when saved, and otherwise keeps its previous
                        // state.
                        LSearchItem.Active      = true;
                        // The compare type name is parsed ignoring case.
                        LSearchItem.CompareType = (CCompareType) Enum.Parse (typeof (CCompareType), LDataRow ["CompareType"].ToString (), true);
                        // Values come back from XML as text and are converted to the field's data
                        // type; a failed conversion throws into the catch below, so later rows are
                        // not applied.
                        LSearchItem.Value       = Convert.ChangeType (LDataRow ["Value"        ], LSearchItem.FieldInfo.DataType);
                        LSearchItem.Value2      = Convert.ChangeType (LDataRow ["Value2"       ], LSearchItem.FieldInfo.DataType);
                    }
                }

                //.............
                LDataTable.Dispose ();
                LDataSet.  Dispose ();
            }
            catch (Exception LException)
            {
                // Any error while reading is shown to the user instead of being thrown, so the
                // constructor still completes with whatever was applied before it.
                Framework.Exception.Windows.CExceptionWindowsHelper.Show (LException);
            }
        }

        // Table
        // false: rellire etme
        // true: hepsini ara
        public void PrepareSearchItems (CTableInfo TableInfo, bool RelationFields)
        {
            // Say("Arama alanlarýný atla."
            CFieldInfo [] LFieldInfos;
            // Find searches use FindFields and filter searches use FilterFields.
            if (SearchType == CSearchType.Filter)
            {
                LFieldInfos = TableInfo.FilterFields;
            }
            else
            {
                LFieldInfos = TableInfo.FindFields;
            }

            //.............
            for (int ii = 0; ii < LFieldInfos.Length; ii++)
            {
                // Filterelerin Relational Alanlarý var ise hepsini ara deðilse sadece tablo içerisindeki kolonlarý ara.
                if (RelationFields || !RelationFields && LFieldInfos [ii].TableInfo == TableInfo)
                {
                    // Eðer log dosyasýndaki alanlara dili yok ise kapat.
                    if (!String.IsNullOrEmpty (LFieldInfos [ii].Text [CCommon.LanguageIndex]))
                    {
                        // Parametreleri oluþtur.
                        CSearchItem LSearchItem = new CSearchItem ();
                        // Fields with no text for the current language index are skipped; the rest
                        // get an item whose two values are passed through ToNotNullValue for the
                        // field's data type.
                        LSearchItem.FieldInfo   = LFieldInfos [ii];
                        LSearchItem.Value       = Framework.Utils.CConverter.ToNotNullValue (LSearchItem.Value , LSearchItem.FieldInfo.DataType, true);
                        LSearchItem.Value2      = Framework.Utils.CConverter.ToNotNullValue (LSearchItem.Value2, LSearchItem.FieldInfo.DataType, true);

                        //.............
                        // Datetime alanýna özel deðer ata.
                        if (LSearchItem.FieldInfo.DataType == typeof (String))
                        {
                            // String fields start with the Begin comparison.
                            LSearchItem.CompareType  = CCompareType.Begin;
                        }
                        else
                        if (LSearchItem.FieldInfo.DataType == typeof (DateTime))
                        {
                            // DateTime fields start with the whole of today, from 00:00:00 to
                            // 23:59:59, compared with GreatEqual.
                            LSearchItem.Value        = new DateTime (DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,  0,  0,  0);
                            LSearchItem.Value2       = new DateTime (DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                            LSearchItem.CompareType  = CCompareType.GreatEqual;
                        }

                        //.............
                        SearchItems.Add (LSearchItem);
                    }
                }
            }
        }

        // Table
        public void RemoveNotExistItems (DataTable Table)
        {
            // Tabloda bulunmayan arama alanýný sil.
            for (int ii = SearchItems.Count - 1; ii >= 0; ii--)
            {
                // Walks backwards so that RemoveAt does not shift an unvisited item into the
                // current index; items whose field name is not a column of Table are dropped.
                if (Table.Columns.IndexOf (SearchItems [ii].FieldInfo.FieldName) == -1)
                {
                    SearchItems.RemoveAt (ii);
                }
            }
        }

        public string GetSearchCriteria ()
        {
            // Example: two active items give "<first> AND <second>", and with none active the
            // result is an empty string.
            string LFilter = "";

            // Say ("Filtre kriterlerini aktif olanlara göre doldur."
            for (int ii = 0; ii < SearchItems.Count; ii++)
            {
                if (SearchItems [ii].Active)
                {
                    // The separator is added only after the first clause, so the text never starts
                    // with AND.
                    if (!String.IsNullOrEmpty (LFilter))
                    {
                        LFilter += " AND ";
                    }
                    LFilter += CDataSearch.GetSQLCompare (SearchItems [ii].FieldInfo, SearchItems [ii].CompareType, SearchItems [ii].Value, SearchItems [ii].Value2);
                }
            }
            return LFilter;
        }

        public string GetSearchExplanation ()
        {
            // Joins the active items the same way as GetSearchCriteria, using " ve " as the
            // separator and CDataSearch.GetCompareExplanation for each item's text.
            string LExplanation = "";

            // Say("Arama açýklamasýný aktif olanlara göre doldur."
            for (int ii = 0; ii < SearchItems.Count; ii++)
            {
                if (SearchItems [ii].Active)
                {
                    if (!String.IsNullOrEmpty (LExplanation))
                    {
                        LExplanation += " ve ";
                    }

                    LExplanation += CDataSearch.GetCompareExplanation (SearchItems [ii].FieldInfo, SearchItems [ii].CompareType, SearchItems [ii].Value, SearchItems [ii].Value2);
                }
            }
            return LExplanation;
        }

        // Table, Position
        // Say ("Belirtilen yerdeki bir sonraki kaydýn indisini al, kayýt bulunamaz ise -1 döndür."
        public int Search (DataTable Table, int Position)
        {
            // The four arrays are filled index by index from the same active item, so their
            // entries line up.
            CSearchItem [] LSearchItems = SearchItems.GetActiveItems  ();
            CFieldInfo  [] LFieldInfos  = new CFieldInfo [LSearchItems.Length];
            CCompareType[] LCompareTypes= new CCompareType[LSearchItems.Length];
            object      [] LValues1     = new object     [LSearchItems.Length];
            object      [] LValues2     = new object     [LSearchItems.Length];

            // Say("Parametreleri hazýrla."
            for (int ii = 0; ii < LSearchItems.Length; ii++)
            {
                LFieldInfos  [ii] = LSearchItems [ii].FieldInfo;
                LCompareTypes[ii] = LSearchItems [ii].CompareType;
                LValues1     [ii] = LSearchItems [ii].Value;
                LValues2     [ii] = LSearchItems [ii].Value2;
            }

            //.............
            return CDataSearch.Search (Table, LFieldInfos, LCompareTypes, LValues1, LValues2, Position);
        }

        // TableInfo
        public static CSearchInfo GetReceiptSearchInfo (CTableInfo TableInfo)
        {
            // Starts from a filter that includes related fields; any saved criteria are loaded
            // first and the setting below then overrides the ReceiptDateTime start value.
            CSearchInfo LResult = new CSearchInfo (TableInfo);

            // Satýþ kaydýnda n tarihten sonraki kayýtlarý göster.
            if (CCommon.ProgramSettings.ReceiptDateTimeLastDayCount > 0)
            {
                // Only the start Value changes; Value2 and CompareType stay as PrepareSearchItems
                // or the saved file set them. A day count of 0 or less, or no ReceiptDateTime
                // item, leaves the filter as built.
                CSearchItem LSearchItem = LResult.SearchItems ["ReceiptDateTime"];
                if (LSearchItem != null)
                {
                    LSearchItem.Active = true;
                    LSearchItem.Value  = CCommon.GetNDaysBefore (CCommon.ProgramSettings.ReceiptDateTimeLastDayCount);
                }
            }

            // .............................
            return LResult;
        }

        public static CSearchInfo GetCardSearchInfo (CTableInfo TableInfo)
        {
            CSearchInfo LResult = new CSearchInfo (TableInfo);

            // Aktif olan kartlarý göster.
            if (CCommon.ProgramSettings.LoadActiveCards)
            {
                // When LoadActiveCards is set, the item for the field named Active is switched on
                // with value true; if there is no such field, nothing changes.
                CSearchItem LSearchItem = LResult.SearchItems ["Active"];
                if (LSearchItem != null)
                {
                    LSearchItem.Active = true;
                    LSearchItem.Value  = true;
                }
            }

            // .............................
            return LResult;
        }
    }

    // -------------------------------------------------------------------------
    public class CFindInfo : CSearchInfo
    {
        // Find'ýn davranýþ tipi: düzenle veya sadece getir.
        public CFindBehaveType FindBehaveType = CFindBehaveType.Edit;

        // Aktif kayýttan mý devam etsin ?
        public bool            FromActiveRecord = true;

        // TableInfo, RelationFields, SearchType
        public CFindInfo (CTableInfo TableInfo, bool RelationFields, CSearchType SearchType) : base (TableInfo, RelationFields, SearchType)
        {
            // Runs after the base constructor, so the first item is switched on even when saved
            // criteria were loaded; an empty list is left as it is.
            if (SearchItems.Count > 0)
            {
                SearchItems [0].Active = true;
            }
        }
        // TableInfo, RelationFields, SearchType: CSearchType.Find
        public CFindInfo (CTableInfo TableInfo, bool RelationFields) : this (TableInfo, RelationFields, CSearchType.Find)
        {
        }

        // TableInfo
        public CFindInfo (CTableInfo TableInfo) : this (TableInfo, true, CSearchType.Find)
        {
        }
    }
}
