-- tblIbanEntidade: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblIbanEntidade (
  `IbanEntidadeID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblIbanEntidade_Select(IN p_ID BIGINT) SELECT * FROM tblIbanEntidade WHERE `IbanEntidadeID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblIbanEntidade_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblIbanEntidade WHERE `IbanEntidadeID` = p_ID //
CREATE PROCEDURE tblIbanEntidade_SelectAll() SELECT * FROM tblIbanEntidade WHERE deleted = 0 //
CREATE PROCEDURE tblIbanEntidade_SelectAllIncludingDeleteds() SELECT * FROM tblIbanEntidade //
CREATE PROCEDURE tblIbanEntidade_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblIbanEntidade WHERE UPD > p_UPD //
CREATE PROCEDURE tblIbanEntidade_Insert(IN p_Nome TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblIbanEntidade (`Nome`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblIbanEntidade_InsertTable(IN p_Nome TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblIbanEntidade (`Nome`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblIbanEntidade_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblIbanEntidade SET `Nome` = p_Nome, `Descricao` = p_Descricao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `IbanEntidadeID` = p_ID //
CREATE PROCEDURE tblIbanEntidade_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblIbanEntidade SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `IbanEntidadeID` = p_ID //
CREATE PROCEDURE tblIbanEntidade_Purge(IN p_ID BIGINT) DELETE FROM tblIbanEntidade WHERE `IbanEntidadeID` = p_ID //
DELIMITER ;
