-- Schema of the app's local database; the build makes the asset callemex.dat from it (Assets.targets).
CREATE TABLE STInsertionDoc (Path TEXT NOT NULL, Comment TEXT, IsSended INTEGER NOT NULL DEFAULT 0);
CREATE TABLE STStoreLocations (ID INTEGER PRIMARY KEY, Name TEXT, IDClass INTEGER, LocType INTEGER, ParentLoc INTEGER);
CREATE TABLE STSysInfo (ParamName TEXT NOT NULL, ParamValue TEXT);
CREATE TABLE STStoreUnits (Article TEXT NOT NULL, SubArticle TEXT, Barcode TEXT, Quantity NUMERIC);
