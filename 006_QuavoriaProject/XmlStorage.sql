-- Storage of the Database medium (src/PersistObjectXmlToSqlServerDb.cs) for MariaDB: the index of
-- the stored objects, the procedures that give (or make) an object's Id, and XmlStorage(Id, Data).
-- Stored objects stay when loaded again. Load with: mariadb < 006_QuavoriaProject/XmlStorage.sql
CREATE DATABASE IF NOT EXISTS QuavoriaStorage;
CREATE USER IF NOT EXISTS quavoria IDENTIFIED BY 'quavoria';
GRANT ALL ON QuavoriaStorage.* TO quavoria;
USE QuavoriaStorage;

CREATE TABLE IF NOT EXISTS ItemIndex (Id INT AUTO_INCREMENT PRIMARY KEY, Application VARCHAR(255),
    `User` VARCHAR(255), StorageClass VARCHAR(255), Instance VARCHAR(255));
CREATE TABLE IF NOT EXISTS XmlStorage (Id INT PRIMARY KEY, Data LONGTEXT);

DELIMITER //
CREATE OR REPLACE PROCEDURE spGetItemIndex(IN Application VARCHAR(255), IN `User` VARCHAR(255),
    IN StorageClass VARCHAR(255), IN Instance VARCHAR(255), OUT Id INT)
    SET Id = IFNULL((SELECT i.Id FROM ItemIndex i WHERE i.Application = Application AND i.`User` = `User`
        AND i.StorageClass = StorageClass AND i.Instance = Instance), -1)//
CREATE OR REPLACE PROCEDURE spGetOrCreateItemIndex(IN Application VARCHAR(255), IN `User` VARCHAR(255),
    IN StorageClass VARCHAR(255), IN Instance VARCHAR(255), OUT Id INT)
BEGIN
    CALL spGetItemIndex(Application, `User`, StorageClass, Instance, Id);
    IF Id = -1 THEN
        INSERT INTO ItemIndex (Application, `User`, StorageClass, Instance) VALUES (Application, `User`, StorageClass, Instance);
        SET Id = LAST_INSERT_ID();
    END IF;
END//
DELIMITER ;
