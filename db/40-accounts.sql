-- Chart of accounts: levels 1 to 3 are the root, grand and parent groups, level 4 the ledger groups, level 5 the ledgers.
-- A ledger under a group whose parent is 7 (Fixed Assets) depreciates: DepriId names its "Acc. Depreciation - " ledger (IsDepri 1).
CREATE TABLE School.`School.Accounts` (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(150) NOT NULL,
    ParentId INT NOT NULL DEFAULT 0,
    Level INT NOT NULL,
    Nature VARCHAR(10) NOT NULL,
    OpeningBalance DECIMAL(18, 2) NOT NULL DEFAULT 0,
    AccountAlias VARCHAR(50),
    HasSubledger TINYINT(1) NOT NULL DEFAULT 0,
    DepriId INT NOT NULL DEFAULT 0,
    DepriPercent DECIMAL(9, 4) NOT NULL DEFAULT 0,
    DepriYear INT NOT NULL DEFAULT 0,
    IsDepri TINYINT(1) NOT NULL DEFAULT 0,
    KEY (ParentId)
);

INSERT INTO School.`School.Accounts` (Id, Name, ParentId, Level, Nature) VALUES
    (1, 'Assets', 0, 1, 'Debit'),
    (2, 'Liabilities', 0, 1, 'Credit'),
    (3, 'Income', 0, 1, 'Credit'),
    (4, 'Expenses', 0, 1, 'Debit'),
    (5, 'Non-Current Assets', 1, 2, 'Debit'),
    (6, 'Current Assets', 1, 2, 'Debit'),
    (8, 'Current Liabilities', 2, 2, 'Credit'),
    (10, 'Operating Income', 3, 2, 'Credit'),
    (11, 'Operating Expenses', 4, 2, 'Debit'),
    (7, 'Fixed Assets', 5, 3, 'Debit'),
    (9, 'Cash and Cash Equivalents', 6, 3, 'Debit'),
    (12, 'Payables', 8, 3, 'Credit'),
    (13, 'Fee Income', 10, 3, 'Credit'),
    (14, 'Administrative Expenses', 11, 3, 'Debit'),
    (15, 'Furniture and Fixtures', 7, 4, 'Debit'),
    (16, 'Computers and Equipment', 7, 4, 'Debit'),
    (19, 'Cash and Bank', 9, 4, 'Debit'),
    (20, 'Accounts Payable', 12, 4, 'Credit'),
    (21, 'Tuition and Fees', 13, 4, 'Credit'),
    (92, 'Office Expenses', 14, 4, 'Debit');

INSERT INTO School.`School.Accounts` (Id, Name, ParentId, Level, Nature, OpeningBalance, DepriId, DepriPercent, DepriYear, IsDepri) VALUES
    (100, 'Acc. Depreciation - Office Furniture', 15, 5, 'Debit', 120000, 100, 0, 0, 1),
    (101, 'Office Furniture', 15, 5, 'Debit', 120000, 100, 10, 10, 0);
INSERT INTO School.`School.Accounts` (Name, ParentId, Level, Nature, OpeningBalance) VALUES
    ('Cash in Hand', 19, 5, 'Debit', 5000),
    ('Bank Account', 19, 5, 'Debit', 25000),
    ('Tuition Fee', 21, 5, 'Credit', 0),
    ('Admission Fee', 21, 5, 'Credit', 0),
    ('Stationery', 92, 5, 'Debit', 0),
    ('Printing', 92, 5, 'Debit', 0);
