-- Core schema: users and roles, menu, settings, sessions, licence, login. Loaded by db/start.sh into School.
-- One table per datum; the older [School.X] names are views over the Sec/App tables.

CREATE TABLE Sec.`Role` (
    RoleId INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL
);
CREATE TABLE Sec.`User` (
    UserId INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    Username VARCHAR(50) NOT NULL UNIQUE,
    `Password` VARCHAR(100) COLLATE utf8mb4_bin NOT NULL,
    RoleId INT NOT NULL,
    IsActive TINYINT(1) NOT NULL DEFAULT 1,
    FOREIGN KEY (RoleId) REFERENCES Sec.`Role` (RoleId)
);
CREATE VIEW School.`School.UserRole` AS SELECT RoleId, Name AS RoleName FROM Sec.`Role`;
CREATE VIEW School.`School.User` AS SELECT UserId, Name, Username, `Password`, RoleId, IsActive FROM Sec.`User`;

-- Role 1 is the system administrator (hidden from the role list, sees every menu item).
INSERT INTO Sec.`Role` (RoleId, Name) VALUES (1, 'System Administrator');
INSERT INTO Sec.`User` (Name, Username, `Password`, RoleId) VALUES
    ('Administrator', 'admin', 'admin', 1),
    ('Developer', 'developer', 'developer', 1);

CREATE TABLE School.`School.MenuGroup` (
    MenuGroupId INT AUTO_INCREMENT PRIMARY KEY,
    MenuGroupName VARCHAR(100) NOT NULL,
    ImageName VARCHAR(100)
);
CREATE TABLE School.`School.MenuItem` (
    MenuId INT AUTO_INCREMENT PRIMARY KEY,
    MenuName VARCHAR(100) NOT NULL,
    FormName VARCHAR(100) NOT NULL,
    Parameter VARCHAR(100),
    Namespace VARCHAR(200) NOT NULL,
    MenuGroupId INT NOT NULL,
    MenuPosition INT NOT NULL DEFAULT 0
);
CREATE TABLE School.`School.UserRolePrivilege` (
    RoleId INT NOT NULL,
    MenuGroupId INT NOT NULL,
    MenuId INT NOT NULL,
    KEY (RoleId)
);

CREATE TABLE App.`Session` (
    SessionId INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(50) NOT NULL,
    StartMonth DATE NOT NULL,
    EndMonth DATE NOT NULL,
    IsActive TINYINT(1) NOT NULL DEFAULT 1
);
-- The current session is this calendar year.
INSERT INTO App.`Session` (SessionId, Name, StartMonth, EndMonth)
    VALUES (1, YEAR(CURDATE()), MAKEDATE(YEAR(CURDATE()), 1), MAKEDATE(YEAR(CURDATE()), 1) + INTERVAL 11 MONTH);

CREATE TABLE App.`Setting` (
    SettingId INT PRIMARY KEY,
    ValueType VARCHAR(20) NOT NULL,
    TextValue VARCHAR(500),
    CheckedValue TINYINT(1) NOT NULL DEFAULT 0,
    ByteValue LONGBLOB,
    DecimalValue DECIMAL(18, 2) NOT NULL DEFAULT 0,
    IntegerValue INT,
    `Description` VARCHAR(100)
);
INSERT INTO App.`Setting` (SettingId, ValueType, TextValue, CheckedValue, DecimalValue, IntegerValue, `Description`) VALUES
    (1, 'Text', 'Green Valley High School', 0, 0, NULL, 'Institute Name'),
    (2, 'Text', '1985', 0, 0, NULL, 'Institute Established'),
    (3, 'Text', '12 Lake Road, Dhanmondi, Dhaka 1209', 0, 0, NULL, 'Institute Address'),
    (4, 'Text', '+880 2 5555 0100', 0, 0, NULL, 'Institute Phone'),
    (5, 'Text', 'office@greenvalley.edu.bd', 0, 0, NULL, 'Institute Email'),
    (6, 'Text', 'www.greenvalley.edu.bd', 0, 0, NULL, 'Institute Website'),
    (7, 'Integer', NULL, 0, 0, 1, 'Current Session'),
    (8, 'Byte', NULL, 0, 0, NULL, 'Institute Logo'),
    (9, 'Checked', NULL, 0, 0, NULL, 'Print Collection Receipt'),
    (10, 'Checked', NULL, 0, 0, NULL, 'Collect VAT'),
    (11, 'Decimal', NULL, 0, 15, NULL, 'VAT Percentage'),
    (12, 'Text', 'None', 0, 0, NULL, 'Report Printer'),
    (13, 'Text', 'None', 0, 0, NULL, 'Receipt Printer'),
    (14, 'Checked', NULL, 0, 0, NULL, 'Send Collection SMS'),
    (15, 'Integer', NULL, 0, 0, NULL, 'Collection SMS Template'),
    (16, 'Checked', NULL, 0, 0, NULL, 'Send Attendance SMS'),
    (17, 'Integer', NULL, 0, 0, NULL, 'Attendance SMS Template (In)'),
    (18, 'Integer', NULL, 0, 0, NULL, 'Attendance SMS Template (Out)'),
    (19, 'Checked', NULL, 0, 0, NULL, 'Send Admission SMS'),
    (20, 'Integer', NULL, 0, 0, NULL, 'Admission SMS Template'),
    (21, 'Checked', NULL, 0, 0, NULL, 'Insecure Collection'),
    (22, 'Text', '', 0, 0, NULL, 'VAT Registration No.');

-- Keys 1 to 6, encrypted; never seeded (there is no licence key).
CREATE TABLE School.`School.License` (
    `Key` INT PRIMARY KEY,
    `Value` VARCHAR(500)
);

DELIMITER //
-- Parameters match Dapper's names (username, password); columns are qualified so they are not read as the parameters.
CREATE PROCEDURE School.usp_Sec_User_Login(IN username VARCHAR(50), IN password VARCHAR(100))
BEGIN
    SELECT u.UserId, u.Name, u.Username, u.`Password`, u.RoleId, r.Name AS RoleName, u.IsActive
    FROM Sec.`User` u INNER JOIN Sec.`Role` r ON r.RoleId = u.RoleId
    WHERE u.Username = username AND u.`Password` = password AND u.IsActive = 1;
END//
DELIMITER ;

-- The side menu: one row per assignable screen. Role 2 (Accountant) may open the accounts and payroll screens.
INSERT INTO School.`School.MenuGroup` (MenuGroupId, MenuGroupName, ImageName) VALUES
    (1, 'Students', 'newcustomers_32x32.png'),
    (2, 'Payroll', 'newemployee_32x32.png'),
    (3, 'Accounts', 'costanalysis_32x32.png'),
    (4, 'Settings', 'viewsetting_32x32.png');
INSERT INTO School.`School.MenuItem` (MenuId, MenuName, FormName, Parameter, Namespace, MenuGroupId, MenuPosition) VALUES
    (1, 'Admission', 'XtraFrmAdmissionNext', '', 'School.Add_ons', 1, 1),
    (2, 'Section Changer', 'XtraFrmSectionChanger', '', 'School.Views.Edu', 1, 2),
    (3, 'Salary Head', 'XtraFrmSalaryHead', '', 'School.Views.Hrm', 2, 3),
    (4, 'Salary Period', 'XtraFrmSalaryPeriod', '', 'School.Views.Hrm', 2, 4),
    (5, 'Salary Structure', 'XtraFrmSalaryStructure', '', 'School.Views.Hrm', 2, 5),
    (6, 'Salary Process', 'XtraFrmSalaryProcess', '', 'School.Views.Hrm', 2, 6),
    (7, 'Ledger', 'XtraFrmLedger', '', 'School.Views.Acc', 3, 7),
    (8, 'Settings', 'XtraFrmSettings', '', 'School.Views.App', 4, 8),
    (9, 'Template Maker', 'XtraFrmTemplateMaker', '', 'School.Views.App', 4, 9);
INSERT INTO Sec.`Role` (RoleId, Name) VALUES (2, 'Accountant');
INSERT INTO Sec.`User` (Name, Username, `Password`, RoleId) VALUES ('Accounts Clerk', 'clerk', 'clerk', 2);
INSERT INTO School.`School.UserRolePrivilege` (RoleId, MenuGroupId, MenuId) VALUES (2, 3, 7), (2, 2, 3), (2, 2, 4);

-- Adds a menu item (MenuId not found) or updates it; returns the item's MenuId.
DELIMITER //
CREATE PROCEDURE School.school_usp_Menu_Save(IN MenuId INT, IN MenuName VARCHAR(100), IN FormName VARCHAR(100),
    IN Parameter VARCHAR(100), IN Namespace VARCHAR(200), IN MenuGroupId INT, IN MenuPosition INT)
BEGIN
    IF EXISTS (SELECT 1 FROM School.`School.MenuItem` m WHERE m.MenuId = MenuId) THEN
        UPDATE School.`School.MenuItem` m SET m.MenuName = MenuName, m.FormName = FormName, m.Parameter = Parameter,
            m.Namespace = Namespace, m.MenuGroupId = MenuGroupId, m.MenuPosition = MenuPosition WHERE m.MenuId = MenuId;
        SELECT MenuId;
    ELSE
        INSERT INTO School.`School.MenuItem` (MenuName, FormName, Parameter, Namespace, MenuGroupId, MenuPosition)
            VALUES (MenuName, FormName, Parameter, Namespace, MenuGroupId, MenuPosition);
        SELECT CAST(LAST_INSERT_ID() AS INT);
    END IF;
END//
DELIMITER ;
