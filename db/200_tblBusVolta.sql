-- tblBusVolta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusVolta (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `Hora` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refBusAutocarro` BIGINT NOT NULL DEFAULT 0,
  `refBusPrecurso` BIGINT NOT NULL DEFAULT 0,
  `refBusTipoVolta` BIGINT NOT NULL DEFAULT 0,
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusVolta_Select(IN p_ID BIGINT) SELECT * FROM tblBusVolta WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusVolta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusVolta WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusVolta_SelectAll() SELECT * FROM tblBusVolta WHERE deleted = 0 //
CREATE PROCEDURE tblBusVolta_SelectAllIncludingDeleteds() SELECT * FROM tblBusVolta //
CREATE PROCEDURE tblBusVolta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusVolta WHERE 1 = 1 //
CREATE PROCEDURE tblBusVolta_Insert(IN p_Designacao TEXT, IN p_Hora DATETIME(3), IN p_refBusAutocarro BIGINT, IN p_refBusPrecurso BIGINT, IN p_refBusTipoVolta BIGINT, IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblBusVolta (`Designacao`, `Hora`, `refBusAutocarro`, `refBusPrecurso`, `refBusTipoVolta`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `deleted`) VALUES (p_Designacao, p_Hora, p_refBusAutocarro, p_refBusPrecurso, p_refBusTipoVolta, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusVolta_InsertTable(IN p_Designacao TEXT, IN p_Hora DATETIME(3), IN p_refBusAutocarro BIGINT, IN p_refBusPrecurso BIGINT, IN p_refBusTipoVolta BIGINT, IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblBusVolta (`Designacao`, `Hora`, `refBusAutocarro`, `refBusPrecurso`, `refBusTipoVolta`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `deleted`) VALUES (p_Designacao, p_Hora, p_refBusAutocarro, p_refBusPrecurso, p_refBusTipoVolta, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusVolta_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_Hora DATETIME(3), IN p_refBusAutocarro BIGINT, IN p_refBusPrecurso BIGINT, IN p_refBusTipoVolta BIGINT, IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_deleted INT) UPDATE tblBusVolta SET `Designacao` = p_Designacao, `Hora` = p_Hora, `refBusAutocarro` = p_refBusAutocarro, `refBusPrecurso` = p_refBusPrecurso, `refBusTipoVolta` = p_refBusTipoVolta, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusVolta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusVolta SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusVolta_Purge(IN p_ID BIGINT) DELETE FROM tblBusVolta WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusVolta_SelectByrefBusAutocarro(IN p_refBusAutocarro BIGINT) SELECT * FROM tblBusVolta WHERE `refBusAutocarro` = p_refBusAutocarro AND deleted = 0 //
DELIMITER ;
