-- tblProfissao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProfissao (
  `Descricao` TEXT NULL,
  `ID_Prof_2` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `ProfissaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProfissao_Select(IN p_ID BIGINT) SELECT * FROM tblProfissao WHERE `ProfissaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProfissao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProfissao WHERE `ProfissaoID` = p_ID //
CREATE PROCEDURE tblProfissao_SelectAll() SELECT * FROM tblProfissao WHERE deleted = 0 //
CREATE PROCEDURE tblProfissao_SelectAllIncludingDeleteds() SELECT * FROM tblProfissao //
CREATE PROCEDURE tblProfissao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProfissao WHERE UPD > p_UPD //
CREATE PROCEDURE tblProfissao_Insert(IN p_Descricao TEXT, IN p_ID_Prof_2 TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProfissao (`Descricao`, `ID_Prof_2`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_ID_Prof_2, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProfissao_InsertTable(IN p_Descricao TEXT, IN p_ID_Prof_2 TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProfissao (`Descricao`, `ID_Prof_2`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_ID_Prof_2, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProfissao_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_ID_Prof_2 TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProfissao SET `Descricao` = p_Descricao, `ID_Prof_2` = p_ID_Prof_2, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProfissaoID` = p_ID //
CREATE PROCEDURE tblProfissao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProfissao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProfissaoID` = p_ID //
CREATE PROCEDURE tblProfissao_Purge(IN p_ID BIGINT) DELETE FROM tblProfissao WHERE `ProfissaoID` = p_ID //
DELIMITER ;
