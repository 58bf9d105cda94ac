-- dbTITANIUM on SQLite: the tables the table adapters read and write, one by one as they join the build.

CREATE TABLE IF NOT EXISTS Errors (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    ClientID TEXT,
    Version TEXT,
    Staff_ID TEXT,
    Program_ID INTEGER,
    Error_ID INTEGER,
    Message TEXT,
    Comment TEXT,
    Trace TEXT
);

CREATE TABLE IF NOT EXISTS Log (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    Staff_ID TEXT,
    Operation TEXT,
    Program_ID INTEGER,
    Description TEXT,
    Local_ID INTEGER,
    Clinic_ID INTEGER,
    TableName TEXT
);
