-- Schema of the Work Management tables that Materials Management links to (owner WorkManagement, an attached SQLite database).
-- Run at every open, so every statement is idempotent. Columns are exactly the fields of the components' data classes
-- (src/Welririx.WorkManagement). Each table holds its null record (key 1, or CODE ' ') from the start.
CREATE TABLE IF NOT EXISTS WorkManagement.GRPPROJ (
	ADDBY TEXT,
	ADDDTTM TEXT,
	GRPPROJKEY INTEGER NOT NULL,
	MODBY TEXT,
	MODDTTM TEXT,
	PRIMARY KEY (GRPPROJKEY)
);
INSERT OR IGNORE INTO WorkManagement.GRPPROJ (GRPPROJKEY) VALUES (1);

CREATE TABLE IF NOT EXISTS WorkManagement.HISTORY (
	ADDBY TEXT,
	ADDDTTM TEXT,
	HISTKEY INTEGER NOT NULL,
	MODBY TEXT,
	MODDTTM TEXT,
	PRIMARY KEY (HISTKEY)
);
INSERT OR IGNORE INTO WorkManagement.HISTORY (HISTKEY) VALUES (1);
