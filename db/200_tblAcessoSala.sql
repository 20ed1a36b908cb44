-- tblAcessoSala: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoSala (
  `AcessoSalaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refLeitor` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `InOut` INT NOT NULL DEFAULT 0,
  `Permit` TINYINT(1) NOT NULL DEFAULT 0,
  `Motivo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoSala_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoSala WHERE `AcessoSalaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoSala_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoSala WHERE `AcessoSalaID` = p_ID //
CREATE PROCEDURE tblAcessoSala_SelectAll() SELECT * FROM tblAcessoSala WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoSala_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoSala //
CREATE PROCEDURE tblAcessoSala_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoSala WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoSala_Insert(IN p_refSala BIGINT, IN p_refUtilizador BIGINT, IN p_refLeitor BIGINT, IN p_Data DATETIME(3), IN p_InOut INT, IN p_Permit TINYINT(1), IN p_Motivo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoSala (`refSala`, `refUtilizador`, `refLeitor`, `Data`, `InOut`, `Permit`, `Motivo`, `PC`, `USR`, `deleted`) VALUES (p_refSala, p_refUtilizador, p_refLeitor, p_Data, p_InOut, p_Permit, p_Motivo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoSala_InsertTable(IN p_refSala BIGINT, IN p_refUtilizador BIGINT, IN p_refLeitor BIGINT, IN p_Data DATETIME(3), IN p_InOut INT, IN p_Permit TINYINT(1), IN p_Motivo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoSala (`refSala`, `refUtilizador`, `refLeitor`, `Data`, `InOut`, `Permit`, `Motivo`, `PC`, `USR`, `deleted`) VALUES (p_refSala, p_refUtilizador, p_refLeitor, p_Data, p_InOut, p_Permit, p_Motivo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoSala_Update(IN p_ID BIGINT, IN p_refSala BIGINT, IN p_refUtilizador BIGINT, IN p_refLeitor BIGINT, IN p_Data DATETIME(3), IN p_InOut INT, IN p_Permit TINYINT(1), IN p_Motivo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoSala SET `refSala` = p_refSala, `refUtilizador` = p_refUtilizador, `refLeitor` = p_refLeitor, `Data` = p_Data, `InOut` = p_InOut, `Permit` = p_Permit, `Motivo` = p_Motivo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoSalaID` = p_ID //
CREATE PROCEDURE tblAcessoSala_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoSala SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoSalaID` = p_ID //
CREATE PROCEDURE tblAcessoSala_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoSala WHERE `AcessoSalaID` = p_ID //
CREATE PROCEDURE tblAcessoSala_SelectRowBySala(IN p_ID BIGINT) SELECT * FROM tblAcessoSala WHERE `refSala` = p_ID AND deleted = 0 ORDER BY `Data` DESC //
CREATE PROCEDURE tblAcessoSala_SelectRowByUtilizador(IN p_ID BIGINT) SELECT * FROM tblAcessoSala WHERE `refUtilizador` = p_ID AND deleted = 0 ORDER BY `Data` DESC //
DELIMITER ;
