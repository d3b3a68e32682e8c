-- Payroll: departments, employees with photos, salary types and heads, the salary policy, each employee's salary
-- structure, salary periods and the processed salary lines; the save and read procedures of the payroll screens.

CREATE TABLE School.`School.Department` (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL
);
CREATE TABLE School.`School.Employee` (
    EmpId INT AUTO_INCREMENT PRIMARY KEY,
    EmpName VARCHAR(100) NOT NULL,
    Mobile VARCHAR(20),
    Photo LONGBLOB,
    DepartmentId INT NOT NULL,
    DesignationId INT NOT NULL DEFAULT 0,
    JoiningDate DATE,
    Status INT NOT NULL DEFAULT 1,
    KEY (DepartmentId)
);
CREATE TABLE School.`School.SalaryType` (
    SalaryTypeId INT PRIMARY KEY,
    SalaryTypeName VARCHAR(50) NOT NULL
);
-- IsOtherHead 1: a head paid now and then (bonus, advance), outside the structure and the policy.
CREATE TABLE School.`School.SalaryHead` (
    SalaryHeadId INT AUTO_INCREMENT PRIMARY KEY,
    SalaryHeadName VARCHAR(100) NOT NULL,
    SalaryTypeId INT NOT NULL,
    IsOtherHead INT NOT NULL DEFAULT 0
);
CREATE TABLE School.`School.SalaryHeadPolicy` (
    SalaryHeadId INT PRIMARY KEY,
    `Percent` DECIMAL(6, 2) NOT NULL DEFAULT 0
);
CREATE TABLE School.`School.SalaryStructure` (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    EmpId INT NOT NULL,
    SalaryHeadId INT NOT NULL,
    Amount DECIMAL(18, 2) NOT NULL DEFAULT 0,
    KEY (EmpId)
);
CREATE TABLE School.`School.SalaryPeriod` (
    PeriodId INT AUTO_INCREMENT PRIMARY KEY,
    PeriodName VARCHAR(50) NOT NULL,
    PeriodYear VARCHAR(4) NOT NULL,
    PeriodMonth VARCHAR(20) NOT NULL,
    `From` INT NOT NULL,
    `To` INT NOT NULL,
    IsProcessed INT NOT NULL DEFAULT 0,
    PaymentDate DATETIME,
    PaymentType INT
);
CREATE TABLE School.`School.SalaryProcess` (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    PeriodId INT NOT NULL,
    EmpId INT NOT NULL,
    SalaryHeadId INT NOT NULL,
    Amount DECIMAL(18, 2) NOT NULL DEFAULT 0,
    IsOtherHead INT NOT NULL DEFAULT 0,
    KEY (PeriodId, EmpId)
);

DELIMITER //
-- SalaryHeadId 0 adds a head, else updates it; the procedures report their rows (no NOCOUNT), as the callers count them.
CREATE PROCEDURE School.School_usp_SalaryHead_Save(IN SalaryHeadId INT, IN SalaryHeadName VARCHAR(100), IN SalaryTypeId INT, IN IsOtherHead INT)
BEGIN
    IF SalaryHeadId = 0 THEN
        INSERT INTO `School.SalaryHead` (SalaryHeadName, SalaryTypeId, IsOtherHead) VALUES (SalaryHeadName, SalaryTypeId, IsOtherHead);
    ELSE
        UPDATE `School.SalaryHead` h SET h.SalaryHeadName = SalaryHeadName, h.SalaryTypeId = SalaryTypeId, h.IsOtherHead = IsOtherHead
        WHERE h.SalaryHeadId = SalaryHeadId;
    END IF;
END//
CREATE PROCEDURE School.School_usp_SalaryPeriod_Save(IN PeriodId INT, IN PeriodName VARCHAR(50), IN PeriodYear VARCHAR(4),
    IN PeriodMonth VARCHAR(20), IN `From` INT, IN `To` INT, IN IsProcessed INT)
BEGIN
    IF PeriodId = 0 THEN
        INSERT INTO `School.SalaryPeriod` (PeriodName, PeriodYear, PeriodMonth, `From`, `To`, IsProcessed)
        VALUES (PeriodName, PeriodYear, PeriodMonth, `From`, `To`, IsProcessed);
    ELSE
        UPDATE `School.SalaryPeriod` p SET p.PeriodName = PeriodName, p.PeriodYear = PeriodYear, p.PeriodMonth = PeriodMonth,
            p.`From` = `From`, p.`To` = `To`, p.IsProcessed = IsProcessed
        WHERE p.PeriodId = PeriodId;
    END IF;
END//
-- DepartmentId 0: every department.
CREATE PROCEDURE School.School_usp_Employee_Get(IN DepartmentId INT)
BEGIN
    SELECT e.EmpId, e.EmpName, CONCAT('(', e.EmpId, ') ', e.EmpName) AS FormattedEmpName, d.Name AS DepartmentName, e.Photo
    FROM `School.Employee` e INNER JOIN `School.Department` d ON d.Id = e.DepartmentId
    WHERE DepartmentId = 0 OR e.DepartmentId = DepartmentId
    ORDER BY e.EmpId;
END//
-- Every regular head with the employee's amount (0 where the structure has none).
CREATE PROCEDURE School.School_usp_SalaryStructure_Get(IN EmpId INT)
BEGIN
    SELECT sh.SalaryHeadName, sh.SalaryHeadId, st.SalaryTypeId, st.SalaryTypeName, sh.IsOtherHead, IFNULL(ss.Amount, 0) AS Amount
    FROM `School.SalaryHead` sh INNER JOIN `School.SalaryType` st ON st.SalaryTypeId = sh.SalaryTypeId
    LEFT JOIN `School.SalaryStructure` ss ON ss.SalaryHeadId = sh.SalaryHeadId AND ss.EmpId = EmpId
    WHERE sh.IsOtherHead = 0
    ORDER BY sh.SalaryHeadId;
END//
CREATE PROCEDURE School.School_usp_SalaryStructure_Single(IN EmpId INT)
BEGIN
    SELECT ss.EmpId, ss.SalaryHeadId, ss.Amount, sh.IsOtherHead
    FROM `School.SalaryStructure` ss INNER JOIN `School.SalaryHead` sh ON sh.SalaryHeadId = ss.SalaryHeadId
    WHERE ss.EmpId = EmpId;
END//
CREATE PROCEDURE School.School_usp_SalaryStructure_Department(IN DepartmentId INT)
BEGIN
    SELECT ss.EmpId, ss.SalaryHeadId, ss.Amount, sh.IsOtherHead
    FROM `School.SalaryStructure` ss INNER JOIN `School.SalaryHead` sh ON sh.SalaryHeadId = ss.SalaryHeadId
    INNER JOIN `School.Employee` e ON e.EmpId = ss.EmpId
    WHERE e.DepartmentId = DepartmentId;
END//
CREATE PROCEDURE School.School_usp_SalaryStructure_All()
BEGIN
    SELECT ss.EmpId, ss.SalaryHeadId, ss.Amount, sh.IsOtherHead
    FROM `School.SalaryStructure` ss INNER JOIN `School.SalaryHead` sh ON sh.SalaryHeadId = ss.SalaryHeadId;
END//
DELIMITER ;

INSERT INTO School.`School.Department` (Id, Name) VALUES (1, 'Administration'), (2, 'Science'), (3, 'Arts');
INSERT INTO School.`School.Employee` (EmpId, EmpName, Mobile, DepartmentId, JoiningDate, Photo) VALUES
    (1, 'Rahim Uddin', '01711000001', 1, '2015-01-04', X'89504e470d0a1a0a0000000d494844520000002000000020080300000044a48ac600000006504c54454682b4f4f8fa1690c13a000000474944415438cbddd13b0a00200c04d1ccfd2fad885849460511dc765f914fc487a1c6fa8c30623dd63be00ed81ae26ccd854b76116fb3fa6dbff484402e40840110618033d04401a3fe012f386ffc120000000049454e44ae426082'),
    (2, 'Nasima Akter', '01711000002', 2, '2017-03-01', X'89504e470d0a1a0a0000000d494844520000002000000020080300000044a48ac600000006504c54452e8b57f2f8f5afdfa189000000434944415438cbddd0310a00201003c1dbff7f5a2b2bc972a008a6cd1421551f8619eb93812c1040077007e8c8036011fbbade266fe83cbd219005883000220c80880006a50d0130ff74b5c90000000049454e44ae426082'),
    (3, 'Kamal Hossain', '01711000003', 2, '2019-07-15', X'89504e470d0a1a0a0000000d494844520000002000000020080300000044a48ac600000006504c5445cd5c5cfcf5f56cebbfaa000000444944415438cbddd1b10d00300803c1fcfe4b2703447e884413b75c0166ad0fc389cd93812c104007300374c90e786eb2f08cf9146fa8347d219005883000220c80880036a46a0130262285510000000049454e44ae426082'),
    (4, 'Farhana Rahman', '01711000004', 3, '2021-02-01', X'89504e470d0a1a0a0000000d494844520000002000000020080300000044a48ac600000006504c5445daa521fdfcf800f86a27000000464944415438cbddd1310a0030080441f7ff9f0e9836b8128b40ae758ae38cf831809ca908d4024418001173302fe93bf8925bc4e334bfdd58fa40a01620c2008830c01d48b10092f201280be492d10000000049454e44ae426082');

INSERT INTO School.`School.SalaryType` (SalaryTypeId, SalaryTypeName) VALUES (1, 'Addition'), (2, 'Deduction');
INSERT INTO School.`School.SalaryHead` (SalaryHeadId, SalaryHeadName, SalaryTypeId, IsOtherHead) VALUES
    (1, 'Basic Salary', 1, 0), (2, 'House Rent', 1, 0), (3, 'Medical Allowance', 1, 0), (4, 'Conveyance', 1, 0),
    (5, 'Provident Fund', 2, 0), (6, 'Income Tax', 2, 0), (7, 'Festival Bonus', 1, 1), (8, 'Salary Advance', 2, 1);
-- The policy splits a gross salary: the additions make up 100 %, the deductions are taken as a percent of the gross.
INSERT INTO School.`School.SalaryHeadPolicy` (SalaryHeadId, `Percent`) VALUES (1, 50), (2, 25), (3, 15), (4, 10), (5, 10), (6, 5);
-- Structures of employees 1-3 (gross 30000, 40000, 36000); Farhana Rahman has none yet.
INSERT INTO School.`School.SalaryStructure` (EmpId, SalaryHeadId, Amount) VALUES
    (1, 1, 15000), (1, 2, 7500), (1, 3, 4500), (1, 4, 3000), (1, 5, 3000), (1, 6, 1500),
    (2, 1, 20000), (2, 2, 10000), (2, 3, 6000), (2, 4, 4000), (2, 5, 4000), (2, 6, 2000),
    (3, 1, 18000), (3, 2, 9000), (3, 3, 5400), (3, 4, 3600), (3, 5, 3600), (3, 6, 1800);
-- Last month, not yet processed.
INSERT INTO School.`School.SalaryPeriod` (PeriodName, PeriodYear, PeriodMonth, `From`, `To`)
    SELECT CONCAT(MONTHNAME(d), '-', YEAR(d)), YEAR(d), MONTHNAME(d), 1, DAY(LAST_DAY(d)) FROM (SELECT CURDATE() - INTERVAL 1 MONTH AS d) x;
