-- QuickShop empty reports database (Data/Reports/Reports.mdb), SQLite.
-- Folders and items of the report tree (CCommon.LoadReports, CucReportTree); the name columns
-- carry one suffix per language (CCommon.GetReportLanguageColumnName). Text columns are COLLATE NOCASE
-- as in QuickShop.sql: Jet compares and sorts text without regard to case.

CREATE TABLE [rbFolder] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[FolderId] INT,
	[ParentId] INT,
	[FolderName] VARCHAR(255) COLLATE NOCASE,
	[FolderNameEnglish] VARCHAR(255) COLLATE NOCASE,
	[FolderNameGerman] VARCHAR(255) COLLATE NOCASE,
	[FolderNameRussian] VARCHAR(255) COLLATE NOCASE
);

CREATE TABLE [rbItem] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ItemId] INT,
	[FolderId] INT,
	[ItemName] VARCHAR(255) COLLATE NOCASE,
	[ItemNameEnglish] VARCHAR(255) COLLATE NOCASE,
	[ItemNameGerman] VARCHAR(255) COLLATE NOCASE,
	[ItemNameRussian] VARCHAR(255) COLLATE NOCASE
);

-- Reports assigned to the parts of the program (CfrmReportAssignments, CCommon.PreparePartReportsMenu).
CREATE TABLE [ReportAssignments] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[PartName] VARCHAR(50) COLLATE NOCASE,
	[SeqNo] INT,
	[ReportNo] INT,
	[Shortcut] INT,
	[DirectPrint] BIT DEFAULT 0,
	[RowAddDateTime] DATETIME,
	[RowAddUserNo] INT,
	[RowEditDateTime] DATETIME,
	[RowEditUserNo] INT,
	[RowDateTime] DATETIME
);
