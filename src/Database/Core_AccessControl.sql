-- Schema of the access control tables that Materials Management links to (owner Core_AccessControl, an attached SQLite database).
-- Run at every open, so every statement is idempotent. Columns are exactly the fields of the components' data classes
-- (src/Welririx.Core/AccessControl). Each table holds its null record (key 1, or CODE ' ') from the start.
-- Seed: the access groups of the three requisition approval types (ReqApprovalLevel keeps one access item per level in them).
CREATE TABLE IF NOT EXISTS Core_AccessControl.ACCESSGROUP (
	ACCESSGROUPKEY INTEGER NOT NULL,
	ADDBY TEXT,
	ADDDTTM TEXT,
	FOLDERPATH TEXT,
	MODBY TEXT,
	MODDTTM TEXT,
	PRIMARY KEY (ACCESSGROUPKEY)
);
INSERT OR IGNORE INTO Core_AccessControl.ACCESSGROUP (ACCESSGROUPKEY) VALUES (1);
INSERT OR IGNORE INTO Core_AccessControl.ACCESSGROUP (ACCESSGROUPKEY, FOLDERPATH) VALUES (12949, 'Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Issue Request');
INSERT OR IGNORE INTO Core_AccessControl.ACCESSGROUP (ACCESSGROUPKEY, FOLDERPATH) VALUES (12950, 'Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Transfer Request');
INSERT OR IGNORE INTO Core_AccessControl.ACCESSGROUP (ACCESSGROUPKEY, FOLDERPATH) VALUES (12951, 'Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Purchase Request');

CREATE TABLE IF NOT EXISTS Core_AccessControl.ACCESSITEM (
	ACCESSGROUPKEY INTEGER DEFAULT 1,
	ACCESSITEMKEY INTEGER NOT NULL,
	ACCESSNAME TEXT,
	ADDBY TEXT,
	ADDDTTM TEXT,
	MODBY TEXT,
	MODDTTM TEXT,
	PRIMARY KEY (ACCESSITEMKEY)
);
INSERT OR IGNORE INTO Core_AccessControl.ACCESSITEM (ACCESSITEMKEY) VALUES (1);
