-- tblCentroCustoProcessamento: a cost-centre processing run over a period (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCustoProcessamento (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCustoProcessamento_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCustoProcessamento WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoProcessamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCustoProcessamento WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProcessamento_SelectAll() SELECT * FROM tblCentroCustoProcessamento WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCustoProcessamento_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCustoProcessamento //
CREATE PROCEDURE tblCentroCustoProcessamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCustoProcessamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCustoProcessamento_Insert(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCustoProcessamento (`Inicio`, `Fim`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Inicio, p_Fim, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCustoProcessamento_InsertTable(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCustoProcessamento (`Inicio`, `Fim`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Inicio, p_Fim, p_Data, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCustoProcessamento_Update(IN p_ID BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCustoProcessamento SET `Inicio` = p_Inicio, `Fim` = p_Fim, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProcessamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCustoProcessamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProcessamento_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCustoProcessamento WHERE `ID` = p_ID //
DELIMITER ;
