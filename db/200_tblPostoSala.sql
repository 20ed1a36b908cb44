-- tblPostoSala: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPostoSala (
  `PostoSalaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPostoSala_Select(IN p_ID BIGINT) SELECT * FROM tblPostoSala WHERE `PostoSalaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPostoSala_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPostoSala WHERE `PostoSalaID` = p_ID //
CREATE PROCEDURE tblPostoSala_SelectAll() SELECT * FROM tblPostoSala WHERE deleted = 0 //
CREATE PROCEDURE tblPostoSala_SelectAllIncludingDeleteds() SELECT * FROM tblPostoSala //
CREATE PROCEDURE tblPostoSala_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPostoSala WHERE UPD > p_UPD //
CREATE PROCEDURE tblPostoSala_Insert(IN p_refPosto BIGINT, IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoSala (`refPosto`, `refSala`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refSala, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoSala_InsertTable(IN p_refPosto BIGINT, IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoSala (`refPosto`, `refSala`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refSala, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoSala_Update(IN p_ID BIGINT, IN p_refPosto BIGINT, IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPostoSala SET `refPosto` = p_refPosto, `refSala` = p_refSala, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PostoSalaID` = p_ID //
CREATE PROCEDURE tblPostoSala_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPostoSala SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PostoSalaID` = p_ID //
CREATE PROCEDURE tblPostoSala_Purge(IN p_ID BIGINT) DELETE FROM tblPostoSala WHERE `PostoSalaID` = p_ID //
CREATE PROCEDURE tblPostoSala_SelectRowByPosto(IN p_refPosto BIGINT) SELECT * FROM tblPostoSala WHERE `refPosto` = p_refPosto AND deleted = 0 //
DELIMITER ;
