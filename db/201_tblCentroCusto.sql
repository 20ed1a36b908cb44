-- tblCentroCusto: cost centres; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCusto (
  `CentroCustoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Codigo` TEXT NULL,
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCusto_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCusto WHERE `CentroCustoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCusto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCusto WHERE `CentroCustoID` = p_ID //
CREATE PROCEDURE tblCentroCusto_SelectAll() SELECT * FROM tblCentroCusto WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCusto_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCusto //
CREATE PROCEDURE tblCentroCusto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCusto WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCusto_Insert(IN p_Codigo TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCusto (`Codigo`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCusto_InsertTable(IN p_Codigo TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCusto (`Codigo`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Descricao, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCusto_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCusto SET `Codigo` = p_Codigo, `Descricao` = p_Descricao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CentroCustoID` = p_ID //
CREATE PROCEDURE tblCentroCusto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCusto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CentroCustoID` = p_ID //
CREATE PROCEDURE tblCentroCusto_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCusto WHERE `CentroCustoID` = p_ID //
DELIMITER ;
