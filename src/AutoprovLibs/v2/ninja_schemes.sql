CREATE TABLE ninja_schemes (GUID TEXT, phoneId TEXT, active INTEGER, Deleted INTEGER);
