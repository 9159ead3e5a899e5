-- Schema of the CRM tables that Materials Management links to (owner CRM, an attached SQLite database).
-- Run at every open, so every statement is idempotent. Columns are exactly the fields of the components' data classes
-- (src/Welririx.CRM). Each table holds its null record (key 1, or CODE ' ') from the start.
CREATE TABLE IF NOT EXISTS CRM.CUSTPROB (
	ADDBY TEXT,
	ADDDTTM TEXT,
	MODBY TEXT,
	MODDTTM TEXT,
	SERVNO INTEGER NOT NULL,
	PRIMARY KEY (SERVNO)
);
INSERT OR IGNORE INTO CRM.CUSTPROB (SERVNO) VALUES (1);
