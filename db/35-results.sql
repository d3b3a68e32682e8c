-- Results: exams, marks per subject and part, the merit work table and the published results.

CREATE TABLE School.`School.Exam` (
    Id INT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    Alias VARCHAR(20),
    ExamTypeId INT NOT NULL DEFAULT 1,
    SessionId INT NOT NULL,
    `Status` INT NOT NULL DEFAULT 1,
    GradeSetId INT NOT NULL DEFAULT 1
);
CREATE TABLE School.`School.ExamMarks` (
    SessionId INT NOT NULL,
    ExamId INT NOT NULL,
    StudId INT NOT NULL,
    SubjectId INT NOT NULL,
    ExamPartId INT NOT NULL DEFAULT 1,
    ObtainedMarks DECIMAL(6, 2) NOT NULL DEFAULT 0,
    ClassId INT NOT NULL,
    GroupId INT NOT NULL,
    PRIMARY KEY (SessionId, ExamId, StudId, SubjectId, ExamPartId)
);
-- One run's results while their merit is worked out; emptied before and after.
CREATE TABLE School.ResultProcessTemp (
    StudId INT NOT NULL,
    TotalMarks DECIMAL(8, 2) NOT NULL,
    ObtainedMarks DECIMAL(8, 2) NOT NULL,
    HighestMarks DECIMAL(8, 2) NOT NULL,
    Gpa DECIMAL(4, 2) NOT NULL,
    LetterGrade VARCHAR(10),
    LetterGradePoint DECIMAL(4, 2) NOT NULL,
    Merit VARCHAR(20),
    Remarks VARCHAR(200),
    OverallFail TINYINT(1) NOT NULL,
    MeritPos INT NOT NULL,
    Credits DECIMAL(6, 2) NOT NULL,
    Roll INT NOT NULL
);
CREATE TABLE School.`School.Result` (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    SessionId INT NOT NULL,
    ClassId INT NOT NULL,
    GroupId INT NOT NULL,
    ExamId INT NOT NULL,
    StudId INT NOT NULL,
    TotalMarks DECIMAL(8, 2) NOT NULL,
    ObtainedMarks DECIMAL(8, 2) NOT NULL,
    HighestMarks DECIMAL(8, 2) NOT NULL,
    Gpa DECIMAL(4, 2) NOT NULL,
    LetterGrade VARCHAR(10),
    Merit VARCHAR(20),
    MeritPos INT NOT NULL,
    Remarks VARCHAR(200),
    Credits DECIMAL(6, 2) NOT NULL,
    UNIQUE KEY (SessionId, ExamId, StudId)
);

INSERT INTO School.`School.Exam` (Id, Name, Alias, SessionId) VALUES (1, 'First Term', 'FT', 1);

-- Three students each in Play and Nursery (General, section A) with First Term marks in their three subjects.
INSERT INTO School.`School.Student` (StudId, StudName, DateOfBirth, Gender, BloodGroup, Religion, Mobile, PresentAddress,
        PermanentAddress, FatherName, FatherMobile, MotherName, MotherMobile, GuardianName, GuardianMobile, Relationship, Photo) VALUES
    (2001, 'Ayaan Rahman', '2022-02-10', 3, 5, 1, '01712000001', 'Mohammadpur, Dhaka', 'Mohammadpur, Dhaka', 'Faisal Rahman', '01712000011', 'Sadia Rahman', '01712000021', 'Faisal Rahman', '01712000011', 1, ''),
    (2002, 'Mim Chowdhury', '2022-05-21', 4, 1, 1, '01812000002', 'Badda, Dhaka', 'Badda, Dhaka', 'Imran Chowdhury', '01812000012', 'Tania Chowdhury', '01812000022', 'Imran Chowdhury', '01812000012', 1, ''),
    (2003, 'Rohan Saha', '2022-08-30', 3, 3, 2, '01912000003', 'Tejgaon, Dhaka', 'Tejgaon, Dhaka', 'Bikash Saha', '01912000013', 'Puja Saha', '01912000023', 'Bikash Saha', '01912000013', 1, ''),
    (2004, 'Zara Islam', '2021-01-12', 4, 5, 1, '01512000004', 'Rampura, Dhaka', 'Rampura, Dhaka', 'Nazrul Islam', '01512000014', 'Farzana Islam', '01512000024', 'Nazrul Islam', '01512000014', 1, ''),
    (2005, 'Samin Yasar', '2021-04-03', 3, 7, 1, '01612000005', 'Khilgaon, Dhaka', 'Khilgaon, Dhaka', 'Yasar Arafat', '01612000015', 'Nabila Yasar', '01612000025', 'Yasar Arafat', '01612000015', 1, ''),
    (2006, 'Anika Sultana', '2021-09-17', 4, 2, 1, '01312000006', 'Malibagh, Dhaka', 'Malibagh, Dhaka', 'Abu Sultan', '01312000016', 'Roksana Sultana', '01312000026', 'Roksana Sultana', '01312000026', 2, '');
INSERT INTO School.`School.Admission` (SessionId, StudId, ClassId, GroupId, SectionId, Roll)
    SELECT 1, s.StudId, IF(s.StudId <= 2003, 1, 2), 1, sec.Id, (s.StudId - 2001) % 3 + 1 FROM School.`School.Student` s
    JOIN School.`School.Section` sec ON sec.ClassId = IF(s.StudId <= 2003, 1, 2) AND sec.GroupId = 1 AND sec.Name = 'A'
    WHERE s.StudId BETWEEN 2001 AND 2006;
INSERT INTO School.`School.ExamMarks` (SessionId, ExamId, StudId, SubjectId, ObtainedMarks, ClassId, GroupId) VALUES
    (1, 1, 2001, 1, 100, 1, 1), (1, 1, 2001, 2, 99, 1, 1), (1, 1, 2001, 3, 99, 1, 1),
    (1, 1, 2002, 1, 95, 1, 1), (1, 1, 2002, 2, 96, 1, 1), (1, 1, 2002, 3, 94.5, 1, 1),
    (1, 1, 2003, 1, 70, 1, 1), (1, 1, 2003, 2, 60, 1, 1), (1, 1, 2003, 3, 75, 1, 1),
    (1, 1, 2004, 1, 90, 2, 1), (1, 1, 2004, 2, 85, 2, 1), (1, 1, 2004, 3, 94, 2, 1),
    (1, 1, 2005, 1, 100, 2, 1), (1, 1, 2005, 2, 98, 2, 1), (1, 1, 2005, 3, 97, 2, 1),
    (1, 1, 2006, 1, 45, 2, 1), (1, 1, 2006, 2, 50, 2, 1), (1, 1, 2006, 3, 40, 2, 1);

DELIMITER //
-- The active students of the class and group in the session who have marks in the exam, by roll.
CREATE PROCEDURE School.school_usp_ResultStudent_Get(IN SessionId INT, IN ClassId INT, IN GroupId INT, IN ExamId INT)
BEGIN
    SELECT a.StudId FROM School.`School.Admission` a
    WHERE a.SessionId = SessionId AND a.ClassId = ClassId AND a.GroupId = GroupId AND a.`Status` = 1
      AND EXISTS (SELECT 1 FROM School.`School.ExamMarks` m WHERE m.SessionId = a.SessionId AND m.ExamId = ExamId AND m.StudId = a.StudId)
    ORDER BY a.Roll;
END//

-- A student's marks in an exam, one row per subject (its parts added up).
CREATE PROCEDURE School.school_usp_Exam_Result(IN SessionId INT, IN StudId INT, IN ExamId INT)
BEGIN
    SELECT m.StudId, s.Id AS SubjectId, s.Name AS SubjectName, s.IsOptional, s.FullMarks, SUM(m.ObtainedMarks) AS ObtainedMarks, s.Tag
    FROM School.`School.ExamMarks` m INNER JOIN School.`School.Subject` s ON s.Id = m.SubjectId
    WHERE m.SessionId = SessionId AND m.StudId = StudId AND m.ExamId = ExamId
    GROUP BY m.StudId, s.Id, s.Name, s.IsOptional, s.FullMarks, s.Tag
    ORDER BY s.Id;
END//

CREATE PROCEDURE School.usp_Result_Process_Temp(IN StudId INT, IN TotalMarks DECIMAL(8, 2), IN ObtainedMarks DECIMAL(8, 2),
    IN HighestMarks DECIMAL(8, 2), IN Gpa DECIMAL(4, 2), IN LetterGrade VARCHAR(10), IN LetterGradePoint DECIMAL(4, 2),
    IN Merit VARCHAR(20), IN Remarks VARCHAR(200), IN OverallFail TINYINT(1), IN MeritPos INT, IN Credits DECIMAL(6, 2), IN Roll INT)
BEGIN
    INSERT INTO School.ResultProcessTemp (StudId, TotalMarks, ObtainedMarks, HighestMarks, Gpa, LetterGrade, LetterGradePoint,
        Merit, Remarks, OverallFail, MeritPos, Credits, Roll)
    VALUES (StudId, TotalMarks, ObtainedMarks, HighestMarks, Gpa, LetterGrade, LetterGradePoint, Merit, Remarks, OverallFail,
        MeritPos, Credits, Roll);
END//

-- Merit: those who passed first, then by marks obtained; equal marks go by roll.
CREATE PROCEDURE School.usp_Result_Process_Merit()
BEGIN
    SELECT t.StudId, t.TotalMarks, t.ObtainedMarks, t.HighestMarks, t.Gpa, t.LetterGrade, t.LetterGradePoint, t.Merit, t.Remarks,
           t.OverallFail, ROW_NUMBER() OVER (ORDER BY t.OverallFail, t.ObtainedMarks DESC, t.Roll) AS MeritPos, t.Credits, t.Roll
    FROM School.ResultProcessTemp t ORDER BY MeritPos;
END//

-- Class Five's merit goes by GPA before marks.
CREATE PROCEDURE School.usp_Result_Process_Merit_Five()
BEGIN
    SELECT t.StudId, t.TotalMarks, t.ObtainedMarks, t.HighestMarks, t.Gpa, t.LetterGrade, t.LetterGradePoint, t.Merit, t.Remarks,
           t.OverallFail, ROW_NUMBER() OVER (ORDER BY t.OverallFail, t.Gpa DESC, t.ObtainedMarks DESC, t.Roll) AS MeritPos, t.Credits, t.Roll
    FROM School.ResultProcessTemp t ORDER BY MeritPos;
END//

CREATE PROCEDURE School.school_usp_Result_Publish(IN SessionId INT, IN ClassId INT, IN GroupId INT, IN ExamId INT, IN StudId INT,
    IN TotalMarks DECIMAL(8, 2), IN ObtainedMarks DECIMAL(8, 2), IN HighestMarks DECIMAL(8, 2), IN Gpa DECIMAL(4, 2),
    IN LetterGrade VARCHAR(10), IN Merit VARCHAR(20), IN MeritPos INT, IN Remarks VARCHAR(200), IN Credit DECIMAL(6, 2))
BEGIN
    INSERT INTO School.`School.Result` (SessionId, ClassId, GroupId, ExamId, StudId, TotalMarks, ObtainedMarks, HighestMarks, Gpa,
        LetterGrade, Merit, MeritPos, Remarks, Credits)
    VALUES (SessionId, ClassId, GroupId, ExamId, StudId, TotalMarks, ObtainedMarks, HighestMarks, Gpa, LetterGrade, Merit, MeritPos,
        Remarks, Credit);
END//
DELIMITER ;
