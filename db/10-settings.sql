-- Settings and Template Maker: template types 1 to 5 (as DbContext/App/Template.cs reads them), templates, their save.

CREATE TABLE App.`TemplateType` (
    TemplateTypeId INT PRIMARY KEY,
    Name VARCHAR(50) NOT NULL
);
INSERT INTO App.`TemplateType` (TemplateTypeId, Name) VALUES
    (1, 'Common'), (2, 'Attendance'), (3, 'Collection'), (4, 'Result'), (5, 'Admission');

CREATE TABLE App.`Template` (
    TemplateId INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    Content VARCHAR(1000) NOT NULL,
    TemplateTypeId INT NOT NULL,
    FOREIGN KEY (TemplateTypeId) REFERENCES App.`TemplateType` (TemplateTypeId)
);
INSERT INTO App.`Template` (TemplateId, Name, Content, TemplateTypeId) VALUES
    (1, 'Notice', 'Dear guardian of {StudName} ({StudId}), class {ClassName}: school stays closed tomorrow.', 1),
    (2, 'Arrival', '{StudName}, roll {Roll} of class {ClassName}, arrived at school at {InTime}.', 2),
    (3, 'Departure', '{StudName}, roll {Roll} of class {ClassName}, left school at {OutTime}.', 2),
    (4, 'Payment', 'Payment received for {StudName} ({StudId}), class {ClassName}. Thank you.', 3),
    (5, 'Result', '{StudName} got GPA {GPA} ({LetterGrade}) in {ExamName}, merit {Merit}.', 4),
    (6, 'Welcome', 'Welcome {StudName}: admitted to class {ClassName}, roll {Roll}, session {SessionName}.', 5);

DELIMITER //
-- Id 0 adds a template; else it updates that one's content and type, and its name when one is given.
CREATE PROCEDURE School.usp_App_Template_Save(IN p_template_id INT, IN p_name VARCHAR(100), IN p_content VARCHAR(1000), IN p_template_type_id INT)
BEGIN
    IF p_template_id = 0 THEN
        INSERT INTO App.`Template` (Name, Content, TemplateTypeId) VALUES (p_name, p_content, p_template_type_id);
    ELSE
        UPDATE App.`Template` t SET t.Name = COALESCE(p_name, t.Name), t.Content = p_content, t.TemplateTypeId = p_template_type_id
        WHERE t.TemplateId = p_template_id;
    END IF;
END//
DELIMITER ;

-- The SMS settings name the seeded templates of their types.
UPDATE App.`Setting` SET IntegerValue = CASE SettingId WHEN 15 THEN 4 WHEN 17 THEN 2 WHEN 18 THEN 3 ELSE 6 END
    WHERE SettingId IN (15, 17, 18, 20);
