-- tblRetencaoFonte: withholding taxes: name, percentage, account and type; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRetencaoFonte (
  `RetencaoFonteID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Percentagem` DOUBLE NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRetencaoFonte_Select(IN p_ID BIGINT) SELECT * FROM tblRetencaoFonte WHERE `RetencaoFonteID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRetencaoFonte_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRetencaoFonte WHERE `RetencaoFonteID` = p_ID //
CREATE PROCEDURE tblRetencaoFonte_SelectAll() SELECT * FROM tblRetencaoFonte WHERE deleted = 0 //
CREATE PROCEDURE tblRetencaoFonte_SelectAllIncludingDeleteds() SELECT * FROM tblRetencaoFonte //
CREATE PROCEDURE tblRetencaoFonte_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRetencaoFonte WHERE UPD > p_UPD //
CREATE PROCEDURE tblRetencaoFonte_Insert(IN p_Nome TEXT, IN p_Percentagem DOUBLE, IN p_refPlano BIGINT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRetencaoFonte (`Nome`, `Percentagem`, `refPlano`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Percentagem, p_refPlano, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRetencaoFonte_InsertTable(IN p_Nome TEXT, IN p_Percentagem DOUBLE, IN p_refPlano BIGINT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblRetencaoFonte (`Nome`, `Percentagem`, `refPlano`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Percentagem, p_refPlano, p_Tipo, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblRetencaoFonte_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Percentagem DOUBLE, IN p_refPlano BIGINT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRetencaoFonte SET `Nome` = p_Nome, `Percentagem` = p_Percentagem, `refPlano` = p_refPlano, `Tipo` = p_Tipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RetencaoFonteID` = p_ID //
CREATE PROCEDURE tblRetencaoFonte_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRetencaoFonte SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RetencaoFonteID` = p_ID //
CREATE PROCEDURE tblRetencaoFonte_Purge(IN p_ID BIGINT) DELETE FROM tblRetencaoFonte WHERE `RetencaoFonteID` = p_ID //
DELIMITER ;
