-- Schema of the attachment tables that Materials Management links to (owner Core_Attachments, an attached SQLite database).
-- Run at every open, so every statement is idempotent. Columns are exactly the fields of the components' data classes
-- (src/Welririx.Core/Attachments). Each table holds its null record (key 1, or CODE ' ') from the start.
CREATE TABLE IF NOT EXISTS Core_Attachments.ATTCHMT (
	ADDBY TEXT,
	ADDDTTM TEXT,
	ATTCHMTKEY INTEGER NOT NULL,
	DESCRIPTION TEXT,
	FILENAME TEXT,
	MODBY TEXT,
	MODDTTM TEXT,
	PRIMARY KEY (ATTCHMTKEY)
);
INSERT OR IGNORE INTO Core_Attachments.ATTCHMT (ATTCHMTKEY) VALUES (1);
