-- tblGestaoEspaco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblGestaoEspaco (
  `GestaoEspacoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAcessoLocal` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblGestaoEspaco_Select(IN p_ID BIGINT) SELECT * FROM tblGestaoEspaco WHERE `GestaoEspacoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblGestaoEspaco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblGestaoEspaco WHERE `GestaoEspacoID` = p_ID //
CREATE PROCEDURE tblGestaoEspaco_SelectAll() SELECT * FROM tblGestaoEspaco WHERE deleted = 0 //
CREATE PROCEDURE tblGestaoEspaco_SelectAllIncludingDeleteds() SELECT * FROM tblGestaoEspaco //
CREATE PROCEDURE tblGestaoEspaco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblGestaoEspaco WHERE UPD > p_UPD //
CREATE PROCEDURE tblGestaoEspaco_Insert(IN p_refAcessoLocal BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspaco (`refAcessoLocal`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoLocal, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspaco_InsertTable(IN p_refAcessoLocal BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspaco (`refAcessoLocal`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoLocal, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspaco_Update(IN p_ID BIGINT, IN p_refAcessoLocal BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblGestaoEspaco SET `refAcessoLocal` = p_refAcessoLocal, `refPosto` = p_refPosto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `GestaoEspacoID` = p_ID //
CREATE PROCEDURE tblGestaoEspaco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblGestaoEspaco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `GestaoEspacoID` = p_ID //
CREATE PROCEDURE tblGestaoEspaco_Purge(IN p_ID BIGINT) DELETE FROM tblGestaoEspaco WHERE `GestaoEspacoID` = p_ID //
DELIMITER ;
