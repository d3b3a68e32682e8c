-- Students: classes, groups, sections, subjects, lookups, students and their admissions per session.
-- The [School.X] names are the tables; the Edu. names are views over them (updatable where the code writes).

CREATE TABLE School.`School.Class` (
    Id INT PRIMARY KEY,
    Name VARCHAR(50) NOT NULL,
    `Status` INT NOT NULL DEFAULT 1
);
CREATE TABLE School.`School.Group` (
    Id INT PRIMARY KEY,
    Name VARCHAR(50) NOT NULL,
    `Status` INT NOT NULL DEFAULT 1
);
CREATE TABLE School.`School.ClassGroup` (
    ClassId INT NOT NULL,
    GroupId INT NOT NULL,
    PRIMARY KEY (ClassId, GroupId)
);
CREATE TABLE School.`School.Section` (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(50) NOT NULL,
    `Status` INT NOT NULL DEFAULT 1,
    ClassId INT NOT NULL,
    GroupId INT NOT NULL,
    SeatLimit INT NOT NULL DEFAULT 40
);
-- IsOptional: 0 compulsory, 1 additional, 2 monthly, 3 weekly.
CREATE TABLE School.`School.Subject` (
    Id INT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    IsOptional INT NOT NULL DEFAULT 0,
    `Status` INT NOT NULL DEFAULT 1,
    FullMarks INT NOT NULL DEFAULT 100,
    Tag INT NOT NULL DEFAULT 0
);
CREATE TABLE School.`School.GroupSubject` (
    ClassId INT NOT NULL,
    GroupId INT NOT NULL,
    SubjectId INT NOT NULL,
    PRIMARY KEY (ClassId, GroupId, SubjectId)
);
-- Genders 1 and 2 are for employees, the others for students.
CREATE TABLE School.`School.Gender` (Id INT PRIMARY KEY, Name VARCHAR(20) NOT NULL);
CREATE TABLE School.`School.BloodGroup` (Id INT PRIMARY KEY, Name VARCHAR(10) NOT NULL);
CREATE TABLE School.`School.Religion` (Id INT PRIMARY KEY, Name VARCHAR(30) NOT NULL);
CREATE TABLE School.`School.Relationship` (Id INT PRIMARY KEY, Name VARCHAR(30) NOT NULL);

CREATE TABLE School.`School.Student` (
    StudId INT PRIMARY KEY,
    StudName VARCHAR(100) NOT NULL,
    StudNameBengali VARCHAR(100),
    DateOfBirth DATE,
    Gender INT,
    BloodGroup INT,
    Religion INT,
    Mobile VARCHAR(20),
    PresentAddress VARCHAR(300),
    PermanentAddress VARCHAR(300),
    PreviousInstitution VARCHAR(200),
    FatherName VARCHAR(100),
    FatherNameBengali VARCHAR(100),
    FatherMobile VARCHAR(20),
    MotherName VARCHAR(100),
    MotherNameBengali VARCHAR(100),
    MotherMobile VARCHAR(20),
    GuardianName VARCHAR(100),
    GuardianNameBengali VARCHAR(100),
    GuardianMobile VARCHAR(20),
    Occupation VARCHAR(100),
    Income DECIMAL(18, 2) NOT NULL DEFAULT 0,
    Email VARCHAR(100),
    Relationship INT,
    Photo LONGBLOB
);
-- Status: 1 active, 0 inactive, 3 promoted to the next session.
CREATE TABLE School.`School.Admission` (
    SessionId INT NOT NULL,
    StudId INT NOT NULL,
    ClassId INT NOT NULL,
    GroupId INT NOT NULL,
    SectionId INT NOT NULL,
    Roll INT NOT NULL DEFAULT 0,
    Waiver INT NOT NULL DEFAULT 0,
    AdditionalSubjectId INT NOT NULL DEFAULT 0,
    `Status` INT NOT NULL DEFAULT 1,
    PRIMARY KEY (SessionId, StudId)
);

CREATE VIEW Edu.`Class` AS SELECT Id AS ClassId, Name, `Status` = 1 AS IsActive FROM School.`School.Class`;
CREATE VIEW Edu.`Group` AS
    SELECT g.Id AS GroupId, g.Name, cg.ClassId FROM School.`School.ClassGroup` cg INNER JOIN School.`School.Group` g ON g.Id = cg.GroupId;
CREATE VIEW Edu.`Section` AS
    SELECT Id AS SectionId, Name, ClassId, GroupId, `Status` = 1 AS IsActive FROM School.`School.Section`;
CREATE VIEW Edu.`Subject` AS
    SELECT s.Id AS SubjectId, gs.ClassId, gs.GroupId, s.Name, s.IsOptional AS SubjectTypeId, s.FullMarks, s.`Status` = 1 AS IsActive
    FROM School.`School.GroupSubject` gs INNER JOIN School.`School.Subject` s ON s.Id = gs.SubjectId;
-- The newer names beside every column of the legacy table, which StudentModel reads.
CREATE VIEW Edu.`Student` AS
    SELECT s.*, s.StudId AS StudentId, s.StudName AS Name, s.StudNameBengali AS NameBengali, s.Gender AS GenderId,
           s.BloodGroup AS BloodGroupId, s.Religion AS ReligionId, s.Relationship AS RelationId
    FROM School.`School.Student` s;
CREATE VIEW Edu.`Admission` AS
    SELECT SessionId, StudId AS StudentId, ClassId, GroupId, SectionId, Roll, Waiver, AdditionalSubjectId AS OptionalSubjectId,
           `Status` = 1 AS IsActive
    FROM School.`School.Admission`;

INSERT INTO School.`School.Class` (Id, Name) VALUES
    (1, 'Play'), (2, 'Nursery'), (3, 'One'), (4, 'Two'), (5, 'Three'), (6, 'Four'), (7, 'Five'), (8, 'Six'),
    (9, 'Seven'), (10, 'Eight'), (11, 'Nine'), (12, 'Ten');
INSERT INTO School.`School.Group` (Id, Name) VALUES (1, 'General'), (2, 'Science'), (3, 'Business Studies'), (4, 'Humanities');
INSERT INTO School.`School.ClassGroup` (ClassId, GroupId)
    SELECT c.Id, g.Id FROM School.`School.Class` c JOIN School.`School.Group` g ON (g.Id = 1) = (c.Id <= 10);
INSERT INTO School.`School.Section` (Name, ClassId, GroupId)
    SELECT n.Name, cg.ClassId, cg.GroupId FROM School.`School.ClassGroup` cg JOIN (SELECT 'A' AS Name UNION SELECT 'B') n
    ORDER BY cg.ClassId, cg.GroupId, n.Name;
INSERT INTO School.`School.Subject` (Id, Name, IsOptional) VALUES
    (1, 'Bangla', 0), (2, 'English', 0), (3, 'Mathematics', 0), (4, 'Agriculture Studies', 1), (5, 'Home Science', 1);
INSERT INTO School.`School.GroupSubject` (ClassId, GroupId, SubjectId)
    SELECT cg.ClassId, cg.GroupId, s.Id FROM School.`School.ClassGroup` cg JOIN School.`School.Subject` s ON s.IsOptional = 0 OR cg.ClassId >= 10;
INSERT INTO School.`School.Gender` (Id, Name) VALUES (1, 'Male'), (2, 'Female'), (3, 'Boy'), (4, 'Girl');
INSERT INTO School.`School.BloodGroup` (Id, Name) VALUES (1, 'A+'), (2, 'A-'), (3, 'B+'), (4, 'B-'), (5, 'O+'), (6, 'O-'), (7, 'AB+'), (8, 'AB-');
INSERT INTO School.`School.Religion` (Id, Name) VALUES (1, 'Islam'), (2, 'Hinduism'), (3, 'Buddhism'), (4, 'Christianity'), (5, 'Other');
INSERT INTO School.`School.Relationship` (Id, Name) VALUES (1, 'Father'), (2, 'Mother'), (3, 'Brother'), (4, 'Sister'), (5, 'Uncle'), (6, 'Other');

-- A few students of class One (General) in the current session, sections A and B.
INSERT INTO School.`School.Student` (StudId, StudName, DateOfBirth, Gender, BloodGroup, Religion, Mobile, PresentAddress,
        PermanentAddress, FatherName, FatherMobile, MotherName, MotherMobile, GuardianName, GuardianMobile, Relationship, Photo) VALUES
    (1001, 'Arif Hossain', '2018-03-14', 3, 5, 1, '01711000001', 'Mirpur, Dhaka', 'Mirpur, Dhaka', 'Kamal Hossain', '01711000011', 'Rina Begum', '01711000021', 'Kamal Hossain', '01711000011', 1, ''),
    (1002, 'Nusrat Jahan', '2018-07-02', 4, 1, 1, '01811000002', 'Dhanmondi, Dhaka', 'Cumilla', 'Jamal Uddin', '01811000012', 'Shirin Akter', '01811000022', 'Shirin Akter', '01811000022', 2, ''),
    (1003, 'Tanvir Ahmed', '2018-01-25', 3, 3, 1, '01911000003', 'Uttara, Dhaka', 'Uttara, Dhaka', 'Selim Ahmed', '01911000013', 'Lima Khatun', '01911000023', 'Selim Ahmed', '01911000013', 1, ''),
    (1004, 'Priya Das', '2018-11-09', 4, 7, 2, '01511000004', 'Lalbagh, Dhaka', 'Lalbagh, Dhaka', 'Ratan Das', '01511000014', 'Mita Das', '01511000024', 'Ratan Das', '01511000014', 1, '');
INSERT INTO School.`School.Admission` (SessionId, StudId, ClassId, GroupId, SectionId, Roll)
    SELECT 1, s.StudId, 3, 1, sec.Id, s.StudId - 1000 FROM School.`School.Student` s
    JOIN School.`School.Section` sec ON sec.ClassId = 3 AND sec.GroupId = 1 AND sec.Name = IF(s.StudId <= 1002, 'A', 'B');

DELIMITER //
CREATE PROCEDURE School.school_usp_Student_NextId()
BEGIN
    SELECT IFNULL(MAX(s.StudId), 1000) + 1 FROM School.`School.Student` s;
END//

CREATE PROCEDURE School.school_usp_Group_GetByClass(IN ClassId INT)
BEGIN
    SELECT g.Id, g.Name, g.`Status` FROM School.`School.Group` g
    INNER JOIN School.`School.ClassGroup` cg ON cg.GroupId = g.Id
    WHERE cg.ClassId = ClassId AND g.`Status` = 1 ORDER BY g.Id;
END//

CREATE PROCEDURE School.school_usp_Subject_Addtional(IN ClassId INT, IN GroupId INT)
BEGIN
    SELECT s.Id, s.Name, s.IsOptional, s.`Status`, s.FullMarks, s.Tag FROM School.`School.Subject` s
    INNER JOIN School.`School.GroupSubject` gs ON gs.SubjectId = s.Id
    WHERE gs.ClassId = ClassId AND gs.GroupId = GroupId AND s.IsOptional = 1 AND s.`Status` = 1 ORDER BY s.Id;
END//

-- StudId 0 adds a student under the next id; any other id updates that student. Returns the id.
CREATE PROCEDURE School.school_usp_Student_Save(IN StudId INT, IN StudName VARCHAR(100), IN StudNameBengali VARCHAR(100),
    IN DateOfBirth DATETIME, IN Gender INT, IN BloodGroup INT, IN Religion INT, IN Mobile VARCHAR(20), IN PresentAddress VARCHAR(300),
    IN PermanentAddress VARCHAR(300), IN PreviousInstitution VARCHAR(200), IN FatherName VARCHAR(100), IN FatherNameBengali VARCHAR(100),
    IN FatherMobile VARCHAR(20), IN MotherName VARCHAR(100), IN MotherNameBengali VARCHAR(100), IN MotherMobile VARCHAR(20),
    IN GuardianName VARCHAR(100), IN GuardianNameBengali VARCHAR(100), IN GuardianMobile VARCHAR(20), IN Occupation VARCHAR(100),
    IN Relationship INT, IN Photo LONGBLOB)
BEGIN
    DECLARE id INT DEFAULT StudId;
    IF id = 0 THEN
        SELECT IFNULL(MAX(s.StudId), 1000) + 1 INTO id FROM School.`School.Student` s FOR UPDATE;
        INSERT INTO School.`School.Student` (StudId, StudName) VALUES (id, StudName);
    END IF;
    UPDATE School.`School.Student` s SET s.StudName = StudName, s.StudNameBengali = StudNameBengali, s.DateOfBirth = DateOfBirth,
        s.Gender = Gender, s.BloodGroup = BloodGroup, s.Religion = Religion, s.Mobile = Mobile, s.PresentAddress = PresentAddress,
        s.PermanentAddress = PermanentAddress, s.PreviousInstitution = PreviousInstitution, s.FatherName = FatherName,
        s.FatherNameBengali = FatherNameBengali, s.FatherMobile = FatherMobile, s.MotherName = MotherName,
        s.MotherNameBengali = MotherNameBengali, s.MotherMobile = MotherMobile, s.GuardianName = GuardianName,
        s.GuardianNameBengali = GuardianNameBengali, s.GuardianMobile = GuardianMobile, s.Occupation = Occupation,
        s.Relationship = Relationship, s.Photo = Photo
    WHERE s.StudId = id;
    SELECT id;
END//

-- The admission of a student into a session: added, or its placement changed when it is there already.
CREATE PROCEDURE School.school_usp_Admission_Next_Save(IN SessionId INT, IN StudId INT, IN ClassId INT, IN GroupId INT,
    IN SectionId INT, IN Roll INT, IN Waiver INT, IN AdditionalSubjectId INT)
BEGIN
    INSERT INTO School.`School.Admission` (SessionId, StudId, ClassId, GroupId, SectionId, Roll, Waiver, AdditionalSubjectId)
    VALUES (SessionId, StudId, ClassId, GroupId, SectionId, Roll, Waiver, AdditionalSubjectId)
    ON DUPLICATE KEY UPDATE ClassId = VALUES(ClassId), GroupId = VALUES(GroupId), SectionId = VALUES(SectionId),
        Roll = VALUES(Roll), Waiver = VALUES(Waiver), AdditionalSubjectId = VALUES(AdditionalSubjectId);
END//

-- 1 when the admission has been promoted (its placement is then fixed), else 0.
CREATE PROCEDURE School.school_usp_Admission_Status(IN SessionId INT, IN ClassId INT, IN GroupId INT, IN StudId INT)
BEGIN
    SELECT COUNT(*) FROM School.`School.Admission` a
    WHERE a.SessionId = SessionId AND a.ClassId = ClassId AND a.GroupId = GroupId AND a.StudId = StudId AND a.`Status` = 3;
END//

CREATE PROCEDURE School.usp_Edu_Section_Changer_Student_List(IN SessionId INT, IN ClassId INT, IN GroupId INT)
BEGIN
    SELECT a.StudentId, s.Name, a.SessionId, a.ClassId, a.GroupId, sec.Name AS SectionName, a.Roll AS RollOld, a.SectionId, a.Roll
    FROM Edu.`Admission` a
    INNER JOIN Edu.`Student` s ON s.StudentId = a.StudentId
    INNER JOIN Edu.`Section` sec ON sec.SectionId = a.SectionId
    WHERE a.SessionId = SessionId AND a.ClassId = ClassId AND a.GroupId = GroupId AND a.IsActive = 1
    ORDER BY sec.Name, a.Roll;
END//

-- Students found by id or by a part of the name, with their section and roll in the session when admitted to it.
CREATE PROCEDURE School.usp_Edu_Student_Search(IN SessionId INT, IN SearchText VARCHAR(100))
BEGIN
    SELECT s.StudentId, s.Name, sec.Name AS SectionName, a.Roll
    FROM Edu.`Student` s
    LEFT JOIN Edu.`Admission` a ON a.StudentId = s.StudentId AND a.SessionId = SessionId
    LEFT JOIN Edu.`Section` sec ON sec.SectionId = a.SectionId
    WHERE CAST(s.StudentId AS CHAR) = SearchText OR s.Name LIKE CONCAT('%', SearchText, '%')
    ORDER BY s.Name;
END//

CREATE PROCEDURE School.school_usp_Dashboard_School_Student(IN SessionId INT, IN className VARCHAR(50), IN genderName VARCHAR(20))
BEGIN
    SELECT s.StudId, s.StudName, c.Name AS ClassName, g.Name AS GroupName, sec.Name AS SectionName, CAST(a.Roll AS CHAR) AS Roll,
           a.SessionId, a.ClassId, a.GroupId, a.SectionId
    FROM School.`School.Admission` a
    INNER JOIN School.`School.Student` s ON s.StudId = a.StudId
    INNER JOIN School.`School.Class` c ON c.Id = a.ClassId
    INNER JOIN School.`School.Group` g ON g.Id = a.GroupId
    INNER JOIN School.`School.Section` sec ON sec.Id = a.SectionId
    INNER JOIN School.`School.Gender` gd ON gd.Id = s.Gender
    WHERE a.SessionId = SessionId AND a.`Status` = 1 AND c.Name = className AND gd.Name = genderName
    ORDER BY sec.Name, a.Roll;
END//

CREATE PROCEDURE School.school_usp_Student_Single(IN SessionId INT, IN StudId INT)
BEGIN
    SELECT s.StudId, s.StudName, s.StudNameBengali, s.DateOfBirth, gd.Name AS GenderName, bg.Name AS BloodGroupName,
           r.Name AS ReligionName, s.Mobile, s.PresentAddress, s.PermanentAddress, s.PreviousInstitution, s.FatherName,
           s.FatherMobile, s.MotherName, s.MotherMobile, s.GuardianName, s.GuardianMobile, rl.Name AS RelationshipName,
           s.Occupation, ss.Name AS SessionName, c.Name AS ClassName, g.Name AS GroupName, sec.Name AS SectionName, a.Roll, s.Photo
    FROM School.`School.Student` s
    INNER JOIN School.`School.Admission` a ON a.StudId = s.StudId AND a.SessionId = SessionId
    INNER JOIN App.`Session` ss ON ss.SessionId = a.SessionId
    INNER JOIN School.`School.Class` c ON c.Id = a.ClassId
    INNER JOIN School.`School.Group` g ON g.Id = a.GroupId
    INNER JOIN School.`School.Section` sec ON sec.Id = a.SectionId
    LEFT JOIN School.`School.Gender` gd ON gd.Id = s.Gender
    LEFT JOIN School.`School.BloodGroup` bg ON bg.Id = s.BloodGroup
    LEFT JOIN School.`School.Religion` r ON r.Id = s.Religion
    LEFT JOIN School.`School.Relationship` rl ON rl.Id = s.Relationship
    WHERE s.StudId = StudId;
END//
DELIMITER ;
