-- Tables and columns of the Vfsoft Access databases that DocumentTools reads and writes, in SQLite form for the
-- OleDb stand-in (OleDb.cs). One file serves all three kinds; a database made from it holds every table:
--   sqlite3 sample.mdb < stubs/OleDb/VfsoftSchema.sql
-- Only the columns the program's SQL touches; other columns of the real files are left out.

-- (A) exam DB "考评数据包" (*.mdb): tabs 考评报表修改 and 考评表信息插入. ExamID is a plain number (the program
-- inserts MAX+1 and renumbers it when it changes a table's order), not an automatic one.
CREATE TABLE Exam_EssInfo (ExamID INTEGER PRIMARY KEY, ExamName TEXT, TypeMode TEXT);
CREATE TABLE Exam_Score (ExamID INTEGER, Kind TEXT, ItemName TEXT, SelName TEXT, Score REAL);
CREATE TABLE Exam_BoolItem (ExamID INTEGER, AtKind TEXT, ItemName TEXT, SelName TEXT, ItemOrder INTEGER);
CREATE TABLE Exam_Ruler (ExamID INTEGER, RulerKind TEXT, RulerPara TEXT, RulerOrder INTEGER);
CREATE TABLE Exam_RaidInfo (ExamID INTEGER, RaidName TEXT);
CREATE TABLE Exam_CharItem (ExamID INTEGER);
CREATE TABLE Exam_People (ExamID INTEGER);
CREATE TABLE Exam_PeopleDes (ExamID INTEGER);
CREATE TABLE Exam_VerifyCode (ExamID INTEGER);
-- ColWidthStr / RowHeightStr: the widths and heights, each followed by a full-width comma, e.g. '60，60，60，'.
CREATE TABLE Report_Ess (ReportID INTEGER PRIMARY KEY, ReportName TEXT, ExamID INTEGER, ColWidthStr TEXT, RowHeightStr TEXT);
-- One row per cell and Kind; Item is 'row|column'. The GridFormatData Content is
-- Bool:Kind=…&vftab;Kind2=…&vftab;Raid=…&vftab;ReserveDec=0-5&vftab;Item=…&vftab;Selector=… (or GridItem=item#sel，item#sel).
CREATE TABLE Report_Detail (ReportID INTEGER, Kind TEXT, Item TEXT, Content TEXT);

-- (B) MSS3 election DB "选举数据包": tab MSS3模板修改. PicContent holds the 8-bit grey BMP of the ballot page.
CREATE TABLE Vote_EssInfo (VoteID INTEGER PRIMARY KEY, VoteName TEXT, Threshold INTEGER, HxrScore INTEGER, LxrScore INTEGER, OutsideThreshold INTEGER, SelName TEXT, HxrWidth INTEGER, HxrHeight INTEGER, LxrWidth INTEGER, LxrHeight INTEGER);
CREATE TABLE Vote_PageInfo (VoteID INTEGER, PageIndex INTEGER, MatrixCode TEXT, PicContent BLOB, PRIMARY KEY (VoteID, PageIndex));

-- (C) unit exam result file (*.exam): 补充功能, computer names and picture folders (ending in '\').
CREATE TABLE Result_Essinfo (CompName TEXT, PicPath TEXT);
