-- corAplicacaoKey: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corAplicacaoKey (
  `AcessoLivre` TINYINT(1) NOT NULL DEFAULT 0,
  `AplicacaoKeyID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `AplicacaoTipo` INT NOT NULL DEFAULT 0,
  `Cod` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corAplicacaoKey_Select(IN p_ID BIGINT) SELECT * FROM corAplicacaoKey WHERE `AplicacaoKeyID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corAplicacaoKey_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corAplicacaoKey WHERE `AplicacaoKeyID` = p_ID //
CREATE PROCEDURE corAplicacaoKey_SelectAll() SELECT * FROM corAplicacaoKey WHERE deleted = 0 //
CREATE PROCEDURE corAplicacaoKey_SelectAllIncludingDeleteds() SELECT * FROM corAplicacaoKey //
CREATE PROCEDURE corAplicacaoKey_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corAplicacaoKey WHERE UPD > p_UPD //
CREATE PROCEDURE corAplicacaoKey_Insert(IN p_AcessoLivre TINYINT(1), IN p_AplicacaoTipo INT, IN p_Cod INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corAplicacaoKey (`AcessoLivre`, `AplicacaoTipo`, `Cod`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_AcessoLivre, p_AplicacaoTipo, p_Cod, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corAplicacaoKey_InsertTable(IN p_AcessoLivre TINYINT(1), IN p_AplicacaoTipo INT, IN p_Cod INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corAplicacaoKey (`AcessoLivre`, `AplicacaoTipo`, `Cod`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_AcessoLivre, p_AplicacaoTipo, p_Cod, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corAplicacaoKey_Update(IN p_ID BIGINT, IN p_AcessoLivre TINYINT(1), IN p_AplicacaoTipo INT, IN p_Cod INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corAplicacaoKey SET `AcessoLivre` = p_AcessoLivre, `AplicacaoTipo` = p_AplicacaoTipo, `Cod` = p_Cod, `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AplicacaoKeyID` = p_ID //
CREATE PROCEDURE corAplicacaoKey_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corAplicacaoKey SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AplicacaoKeyID` = p_ID //
CREATE PROCEDURE corAplicacaoKey_Purge(IN p_ID BIGINT) DELETE FROM corAplicacaoKey WHERE `AplicacaoKeyID` = p_ID //
DELIMITER ;
