-- tblPontoEntrega: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPontoEntrega (
  `PontoEntregaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Descricao` TEXT NULL,
  `DisponivelPortal` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPontoEntrega_Select(IN p_ID BIGINT) SELECT * FROM tblPontoEntrega WHERE `PontoEntregaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPontoEntrega_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPontoEntrega WHERE `PontoEntregaID` = p_ID //
CREATE PROCEDURE tblPontoEntrega_SelectAll() SELECT * FROM tblPontoEntrega WHERE deleted = 0 //
CREATE PROCEDURE tblPontoEntrega_SelectAllIncludingDeleteds() SELECT * FROM tblPontoEntrega //
CREATE PROCEDURE tblPontoEntrega_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPontoEntrega WHERE UPD > p_UPD //
CREATE PROCEDURE tblPontoEntrega_Insert(IN p_Descricao TEXT, IN p_DisponivelPortal TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPontoEntrega (`Descricao`, `DisponivelPortal`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_DisponivelPortal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPontoEntrega_InsertTable(IN p_Descricao TEXT, IN p_DisponivelPortal TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPontoEntrega (`Descricao`, `DisponivelPortal`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_DisponivelPortal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPontoEntrega_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_DisponivelPortal TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPontoEntrega SET `Descricao` = p_Descricao, `DisponivelPortal` = p_DisponivelPortal, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PontoEntregaID` = p_ID //
CREATE PROCEDURE tblPontoEntrega_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPontoEntrega SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PontoEntregaID` = p_ID //
CREATE PROCEDURE tblPontoEntrega_Purge(IN p_ID BIGINT) DELETE FROM tblPontoEntrega WHERE `PontoEntregaID` = p_ID //
DELIMITER ;
