-- QuickShop empty reports database (Data/Reports/Reports.mdb), SQLite.
-- Folders and items of the report tree (CCommon.LoadReports, CucReportTree); the name columns
-- carry one suffix per language (CCommon.GetReportLanguageColumnName).

CREATE TABLE [rbFolder] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[FolderId] INT,
	[ParentId] INT,
	[FolderName] VARCHAR(255),
	[FolderNameEnglish] VARCHAR(255),
	[FolderNameGerman] VARCHAR(255),
	[FolderNameRussian] VARCHAR(255)
);

CREATE TABLE [rbItem] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[ItemId] INT,
	[FolderId] INT,
	[ItemName] VARCHAR(255),
	[ItemNameEnglish] VARCHAR(255),
	[ItemNameGerman] VARCHAR(255),
	[ItemNameRussian] VARCHAR(255)
);

-- Reports assigned to the parts of the program (CfrmReportAssignments, CCommon.PreparePartReportsMenu).
CREATE TABLE [ReportAssignments] (
	RowID INTEGER PRIMARY KEY AUTOINCREMENT,
	[PartName] VARCHAR(50),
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
