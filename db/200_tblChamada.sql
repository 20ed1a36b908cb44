-- tblChamada: the calls to an escort when an accompanied visitor is identified at an access point (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblChamada (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAcompanhado` BIGINT NOT NULL DEFAULT 0,
  `refAcompanhante` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `Finalizado` INT NOT NULL DEFAULT 0,
  `DataChamada` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblChamada_Select(IN p_ID BIGINT) SELECT * FROM tblChamada WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblChamada_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblChamada WHERE `ID` = p_ID //
CREATE PROCEDURE tblChamada_SelectAll() SELECT * FROM tblChamada WHERE deleted = 0 //
CREATE PROCEDURE tblChamada_SelectAllIncludingDeleteds() SELECT * FROM tblChamada //
CREATE PROCEDURE tblChamada_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblChamada WHERE UPD > p_UPD //
CREATE PROCEDURE tblChamada_Insert(IN p_refAcompanhado BIGINT, IN p_refAcompanhante BIGINT, IN p_refAcessoPonto BIGINT, IN p_Finalizado INT, IN p_DataChamada DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChamada (`refAcompanhado`, `refAcompanhante`, `refAcessoPonto`, `Finalizado`, `DataChamada`, `PC`, `USR`, `deleted`) VALUES (p_refAcompanhado, p_refAcompanhante, p_refAcessoPonto, p_Finalizado, p_DataChamada, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChamada_InsertTable(IN p_refAcompanhado BIGINT, IN p_refAcompanhante BIGINT, IN p_refAcessoPonto BIGINT, IN p_Finalizado INT, IN p_DataChamada DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChamada (`refAcompanhado`, `refAcompanhante`, `refAcessoPonto`, `Finalizado`, `DataChamada`, `PC`, `USR`, `deleted`) VALUES (p_refAcompanhado, p_refAcompanhante, p_refAcessoPonto, p_Finalizado, p_DataChamada, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChamada_Update(IN p_ID BIGINT, IN p_refAcompanhado BIGINT, IN p_refAcompanhante BIGINT, IN p_refAcessoPonto BIGINT, IN p_Finalizado INT, IN p_DataChamada DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblChamada SET `refAcompanhado` = p_refAcompanhado, `refAcompanhante` = p_refAcompanhante, `refAcessoPonto` = p_refAcessoPonto, `Finalizado` = p_Finalizado, `DataChamada` = p_DataChamada, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblChamada_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblChamada SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblChamada_Purge(IN p_ID BIGINT) DELETE FROM tblChamada WHERE `ID` = p_ID //
DELIMITER ;
