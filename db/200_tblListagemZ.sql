-- tblListagemZ: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblListagemZ (
  `ListagemZID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Num` INT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblListagemZ_Select(IN p_ID BIGINT) SELECT * FROM tblListagemZ WHERE `ListagemZID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblListagemZ_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblListagemZ WHERE `ListagemZID` = p_ID //
CREATE PROCEDURE tblListagemZ_SelectAll() SELECT * FROM tblListagemZ WHERE deleted = 0 //
CREATE PROCEDURE tblListagemZ_SelectAllIncludingDeleteds() SELECT * FROM tblListagemZ //
CREATE PROCEDURE tblListagemZ_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblListagemZ WHERE UPD > p_UPD //
CREATE PROCEDURE tblListagemZ_Insert(IN p_Num INT, IN p_Data DATETIME(3), IN p_refPosto BIGINT, IN p_refOperador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblListagemZ (`Num`, `Data`, `refPosto`, `refOperador`, `PC`, `USR`, `deleted`) VALUES (p_Num, p_Data, p_refPosto, p_refOperador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblListagemZ_InsertTable(IN p_Num INT, IN p_Data DATETIME(3), IN p_refPosto BIGINT, IN p_refOperador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblListagemZ (`Num`, `Data`, `refPosto`, `refOperador`, `PC`, `USR`, `deleted`) VALUES (p_Num, p_Data, p_refPosto, p_refOperador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblListagemZ_Update(IN p_ID BIGINT, IN p_Num INT, IN p_Data DATETIME(3), IN p_refPosto BIGINT, IN p_refOperador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblListagemZ SET `Num` = p_Num, `Data` = p_Data, `refPosto` = p_refPosto, `refOperador` = p_refOperador, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ListagemZID` = p_ID //
CREATE PROCEDURE tblListagemZ_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblListagemZ SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ListagemZID` = p_ID //
CREATE PROCEDURE tblListagemZ_Purge(IN p_ID BIGINT) DELETE FROM tblListagemZ WHERE `ListagemZID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblListagemZ_SelectRowByPostoData(IN p_refPosto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblListagemZ WHERE (p_refPosto = 0 OR refPosto = p_refPosto) AND Data BETWEEN p_Inicio AND p_Fim AND deleted = 0 ORDER BY Data //
CREATE PROCEDURE tblDocumento_SelectRowByListagemZ(IN p_refListagemZ BIGINT) SELECT * FROM tblDocumento WHERE refListagemZ = p_refListagemZ AND deleted = 0 //
DELIMITER ;
