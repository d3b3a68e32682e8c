-- Fee receipts: the collection lines (fees), the receipts and the lines each receipt paid, and the two
-- procedures that read a receipt for printing. The older [School.Receipt] name is a view over Edu.Receipt.

CREATE TABLE Edu.`CollectionLine` (
    CollectionLineId INT AUTO_INCREMENT PRIMARY KEY,
    CollectionTypeId INT NOT NULL,
    Name VARCHAR(100) NOT NULL,
    Amount DECIMAL(18, 2) NOT NULL,
    IsRequired TINYINT(1) NOT NULL DEFAULT 0,
    AppliedMonth DATE,
    SessionId INT NOT NULL,
    ClassId INT NOT NULL,
    GroupId INT NOT NULL
);
CREATE TABLE Edu.`Receipt` (
    ReceiptId BIGINT AUTO_INCREMENT PRIMARY KEY,
    PaymentDate DATE NOT NULL,
    SessionId INT NOT NULL,
    ClassId INT NOT NULL,
    GroupId INT NOT NULL,
    StudentId INT NOT NULL,
    Total DECIMAL(18, 2) NOT NULL,
    VatRate DECIMAL(18, 2) NOT NULL DEFAULT 0,
    VatAmount DECIMAL(18, 2) NOT NULL DEFAULT 0,
    NetTotal DECIMAL(18, 2) NOT NULL,
    UserId INT NOT NULL,
    ReferenceId INT,
    Remarks VARCHAR(500)
);
CREATE TABLE Edu.`ReceiptCollectionLine` (
    ReceiptId BIGINT NOT NULL,
    CollectionLineId INT NOT NULL,
    Amount DECIMAL(18, 2) NOT NULL,
    ValidMonth DATE,
    KEY (ReceiptId)
);
CREATE VIEW School.`School.Receipt` AS
    SELECT ReceiptId AS Id, PaymentDate, SessionId, ClassId, GroupId, StudentId AS StudId, Total, VatRate, VatAmount, NetTotal, UserId, ReferenceId, Remarks
    FROM Edu.`Receipt`;

DELIMITER //
-- One receipt with its student, session, class, group, section, roll and the user who took it.
CREATE PROCEDURE School.usp_Edu_Collection_Receipt_Get(IN ReceiptId BIGINT)
BEGIN
    SELECT r.ReceiptId, r.StudentId, st.Name, se.Name AS SessionName, c.Name AS ClassName, g.Name AS GroupName,
        sc.Name AS SectionName, a.Roll, r.PaymentDate, r.Total, r.NetTotal, u.Name AS ReceivedBy
    FROM Edu.`Receipt` r
    INNER JOIN Edu.`Student` st ON st.StudentId = r.StudentId
    INNER JOIN App.`Session` se ON se.SessionId = r.SessionId
    INNER JOIN Edu.`Class` c ON c.ClassId = r.ClassId
    INNER JOIN Edu.`Group` g ON g.GroupId = r.GroupId AND g.ClassId = r.ClassId
    LEFT JOIN Edu.`Admission` a ON a.SessionId = r.SessionId AND a.StudentId = r.StudentId
    LEFT JOIN Edu.`Section` sc ON sc.SectionId = a.SectionId
    LEFT JOIN Sec.`User` u ON u.UserId = r.UserId
    WHERE r.ReceiptId = ReceiptId;
END//
-- The lines a receipt paid, with the names of their collection lines.
CREATE PROCEDURE School.usp_Edu_Collection_Receipt_CollectionLine_Get(IN ReceiptId BIGINT)
BEGIN
    SELECT rl.ReceiptId, rl.CollectionLineId, cl.Name AS CollectionLineName, rl.Amount
    FROM Edu.`ReceiptCollectionLine` rl
    INNER JOIN Edu.`CollectionLine` cl ON cl.CollectionLineId = rl.CollectionLineId
    WHERE rl.ReceiptId = ReceiptId
    ORDER BY cl.CollectionLineId;
END//
DELIMITER ;

-- One paid receipt of this session (student 1001, class One, General), taken by the administrator.
INSERT INTO Edu.`CollectionLine` (CollectionLineId, CollectionTypeId, Name, Amount, IsRequired, AppliedMonth, SessionId, ClassId, GroupId) VALUES
    (1, 1, 'Tuition Fee', 1500, 1, NULL, 1, 3, 1),
    (2, 2, 'Exam Fee', 500, 1, NULL, 1, 3, 1);
INSERT INTO Edu.`Receipt` (ReceiptId, PaymentDate, SessionId, ClassId, GroupId, StudentId, Total, NetTotal, UserId) VALUES
    (1, CURDATE(), 1, 3, 1, 1001, 2000, 2000, 1);
INSERT INTO Edu.`ReceiptCollectionLine` (ReceiptId, CollectionLineId, Amount, ValidMonth) VALUES
    (1, 1, 1500, MAKEDATE(YEAR(CURDATE()), 1)), (1, 2, 500, MAKEDATE(YEAR(CURDATE()), 1));
