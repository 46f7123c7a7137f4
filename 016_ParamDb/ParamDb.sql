-- Parameter database of ParamDb (src/DbQuery.cs) for MariaDB, in its plainest working form.
-- The saved queries [C++GeneralQuery] and [C++CandidateQuery] (views) list the procedures DbQuery
-- runs and the table names (P-Name) their results get; QueryCaching gives the versions of a type,
-- QueryInstrument the instruments and the tables their parameters go to.
-- Load with: mariadb < 016_ParamDb/ParamDb.sql
CREATE DATABASE IF NOT EXISTS ParamDb;
CREATE USER IF NOT EXISTS quavoria IDENTIFIED BY 'quavoria';
GRANT ALL ON ParamDb.* TO quavoria;
USE ParamDb;

CREATE OR REPLACE TABLE TypeVersion (TypeName VARCHAR(100) PRIMARY KEY, BoxVersion INT, GeneralVersion INT);
INSERT INTO TypeVersion VALUES ('TypeA', 3, 7);

CREATE OR REPLACE TABLE DbDesign (Name VARCHAR(100), Comment VARCHAR(100), Value VARCHAR(20));
INSERT INTO DbDesign VALUES ('<DbDesign.CacheVersion>', '', '216'), ('<DbDesign.CacheMinorVersion>', '', '1');

CREATE OR REPLACE TABLE Mode (ModeId INT PRIMARY KEY, Name VARCHAR(100));
INSERT INTO Mode VALUES (1, 'Run'), (2, 'Coast');

CREATE OR REPLACE TABLE BenchChannel (BenchName VARCHAR(100), AnaChanId INT, Name VARCHAR(100));
INSERT INTO BenchChannel VALUES ('Bench1', 1, 'Torque'), ('Bench1', 2, 'Speed'), ('Bench2', 1, 'Torque');

CREATE OR REPLACE TABLE Instrument (Id INT PRIMARY KEY, TableName VARCHAR(100));
INSERT INTO Instrument VALUES (1003, '<TGrex1003>'), (1004, '<TGrex1004>');

CREATE OR REPLACE TABLE InstrumentParam (TypeName VARCHAR(100), ModeId INT, InstrumentId INT, AnaChanId INT,
    LocationId INT, InstrParamId INT, ApplicationSignalId INT, Value FLOAT);
INSERT INTO InstrumentParam VALUES ('TypeA', 1, 1003, 1, 0, 10, 0, 2.5), ('TypeA', 1, 1004, 1, 0, 20, 0, 8);

CREATE OR REPLACE VIEW `C++GeneralQuery` AS
    SELECT 'QueryDbDesignVersion' AS Name, '' AS `P-Name`
    UNION ALL SELECT 'QueryMode', '<TMode>';
CREATE OR REPLACE VIEW `C++CandidateQuery` AS
    SELECT 'QueryBenchChannel' AS Name, 'BenchName' AS QueryParameterName, '<TBenchChannel>' AS `P-Name`
    UNION ALL SELECT 'QueryInstrumentParam', 'InstrumentId,TypeName', '';

DELIMITER //
CREATE OR REPLACE PROCEDURE QueryCaching(IN TypeName VARCHAR(100))
    SELECT t.BoxVersion, t.GeneralVersion FROM TypeVersion t WHERE t.TypeName = TypeName//
CREATE OR REPLACE PROCEDURE QueryInstrument()
    SELECT Id, TableName FROM Instrument//
CREATE OR REPLACE PROCEDURE QueryDbDesignVersion()
    SELECT Name, Comment, Value FROM DbDesign//
CREATE OR REPLACE PROCEDURE QueryMode()
    SELECT ModeId, Name FROM Mode//
CREATE OR REPLACE PROCEDURE QueryBenchChannel(IN BenchName VARCHAR(100))
    SELECT b.AnaChanId, b.Name FROM BenchChannel b WHERE b.BenchName = BenchName//
CREATE OR REPLACE PROCEDURE QueryInstrumentParam(IN InstrumentName INT, IN TypeName VARCHAR(100))
    SELECT p.ModeId, p.InstrumentId, p.AnaChanId, p.LocationId, p.InstrParamId, p.ApplicationSignalId, p.Value
    FROM InstrumentParam p WHERE p.InstrumentId = InstrumentName AND p.TypeName = TypeName//
DELIMITER ;
