-- tblPostoDadosExtra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPostoDadosExtra (
  `PostoDadosExtraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refPontoEntrega` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPostoDadosExtra_Select(IN p_ID BIGINT) SELECT * FROM tblPostoDadosExtra WHERE `PostoDadosExtraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPostoDadosExtra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPostoDadosExtra WHERE `PostoDadosExtraID` = p_ID //
CREATE PROCEDURE tblPostoDadosExtra_SelectAll() SELECT * FROM tblPostoDadosExtra WHERE deleted = 0 //
CREATE PROCEDURE tblPostoDadosExtra_SelectAllIncludingDeleteds() SELECT * FROM tblPostoDadosExtra //
CREATE PROCEDURE tblPostoDadosExtra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPostoDadosExtra WHERE UPD > p_UPD //
CREATE PROCEDURE tblPostoDadosExtra_Insert(IN p_refPosto BIGINT, IN p_refPontoEntrega BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoDadosExtra (`refPosto`, `refPontoEntrega`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refPontoEntrega, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoDadosExtra_InsertTable(IN p_refPosto BIGINT, IN p_refPontoEntrega BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoDadosExtra (`refPosto`, `refPontoEntrega`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refPontoEntrega, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoDadosExtra_Update(IN p_ID BIGINT, IN p_refPosto BIGINT, IN p_refPontoEntrega BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPostoDadosExtra SET `refPosto` = p_refPosto, `refPontoEntrega` = p_refPontoEntrega, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PostoDadosExtraID` = p_ID //
CREATE PROCEDURE tblPostoDadosExtra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPostoDadosExtra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PostoDadosExtraID` = p_ID //
CREATE PROCEDURE tblPostoDadosExtra_Purge(IN p_ID BIGINT) DELETE FROM tblPostoDadosExtra WHERE `PostoDadosExtraID` = p_ID //
CREATE PROCEDURE tblPostoDadosExtra_SelectRowByPosto(IN p_refPosto BIGINT) SELECT * FROM tblPostoDadosExtra WHERE `refPosto` = p_refPosto AND deleted = 0 //
DELIMITER ;
