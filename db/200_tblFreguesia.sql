-- tblFreguesia: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFreguesia (
  `Codigo_Freguesia_Antiga` BIGINT NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `FreguesiaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refConcelho` BIGINT NOT NULL DEFAULT 0,
  `refDistrito` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFreguesia_Select(IN p_ID BIGINT) SELECT * FROM tblFreguesia WHERE `FreguesiaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFreguesia_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFreguesia WHERE `FreguesiaID` = p_ID //
CREATE PROCEDURE tblFreguesia_SelectAll() SELECT * FROM tblFreguesia WHERE deleted = 0 //
CREATE PROCEDURE tblFreguesia_SelectAllIncludingDeleteds() SELECT * FROM tblFreguesia //
CREATE PROCEDURE tblFreguesia_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFreguesia WHERE UPD > p_UPD //
CREATE PROCEDURE tblFreguesia_Insert(IN p_Codigo_Freguesia_Antiga BIGINT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_refConcelho BIGINT, IN p_refDistrito BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFreguesia (`Codigo_Freguesia_Antiga`, `Descricao`, `PC`, `refConcelho`, `refDistrito`, `USR`, `deleted`) VALUES (p_Codigo_Freguesia_Antiga, p_Descricao, p_PC, p_refConcelho, p_refDistrito, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFreguesia_InsertTable(IN p_Codigo_Freguesia_Antiga BIGINT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_refConcelho BIGINT, IN p_refDistrito BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFreguesia (`Codigo_Freguesia_Antiga`, `Descricao`, `PC`, `refConcelho`, `refDistrito`, `USR`, `deleted`) VALUES (p_Codigo_Freguesia_Antiga, p_Descricao, p_PC, p_refConcelho, p_refDistrito, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFreguesia_Update(IN p_ID BIGINT, IN p_Codigo_Freguesia_Antiga BIGINT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_refConcelho BIGINT, IN p_refDistrito BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFreguesia SET `Codigo_Freguesia_Antiga` = p_Codigo_Freguesia_Antiga, `Descricao` = p_Descricao, `PC` = p_PC, `refConcelho` = p_refConcelho, `refDistrito` = p_refDistrito, `USR` = p_USR, `deleted` = p_deleted WHERE `FreguesiaID` = p_ID //
CREATE PROCEDURE tblFreguesia_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFreguesia SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FreguesiaID` = p_ID //
CREATE PROCEDURE tblFreguesia_Purge(IN p_ID BIGINT) DELETE FROM tblFreguesia WHERE `FreguesiaID` = p_ID //
DELIMITER ;
