-- tblAssinaturaRelatorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAssinaturaRelatorio (
  `AssinaturaRelatorioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refAssinatura` BIGINT NOT NULL DEFAULT 0,
  `Posicao` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAssinaturaRelatorio_Select(IN p_ID BIGINT) SELECT * FROM tblAssinaturaRelatorio WHERE `AssinaturaRelatorioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAssinaturaRelatorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAssinaturaRelatorio WHERE `AssinaturaRelatorioID` = p_ID //
CREATE PROCEDURE tblAssinaturaRelatorio_SelectAll() SELECT * FROM tblAssinaturaRelatorio WHERE deleted = 0 //
CREATE PROCEDURE tblAssinaturaRelatorio_SelectAllIncludingDeleteds() SELECT * FROM tblAssinaturaRelatorio //
CREATE PROCEDURE tblAssinaturaRelatorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAssinaturaRelatorio WHERE UPD > p_UPD //
CREATE PROCEDURE tblAssinaturaRelatorio_Insert(IN p_refRelatorio BIGINT, IN p_refAssinatura BIGINT, IN p_Posicao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAssinaturaRelatorio (`refRelatorio`, `refAssinatura`, `Posicao`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refAssinatura, p_Posicao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAssinaturaRelatorio_InsertTable(IN p_refRelatorio BIGINT, IN p_refAssinatura BIGINT, IN p_Posicao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAssinaturaRelatorio (`refRelatorio`, `refAssinatura`, `Posicao`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refAssinatura, p_Posicao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAssinaturaRelatorio_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_refAssinatura BIGINT, IN p_Posicao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAssinaturaRelatorio SET `refRelatorio` = p_refRelatorio, `refAssinatura` = p_refAssinatura, `Posicao` = p_Posicao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AssinaturaRelatorioID` = p_ID //
CREATE PROCEDURE tblAssinaturaRelatorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAssinaturaRelatorio SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AssinaturaRelatorioID` = p_ID //
CREATE PROCEDURE tblAssinaturaRelatorio_Purge(IN p_ID BIGINT) DELETE FROM tblAssinaturaRelatorio WHERE `AssinaturaRelatorioID` = p_ID //
CREATE PROCEDURE tblAssinaturaRelatorio_SelectbyRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblAssinaturaRelatorio WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 ORDER BY `Posicao` //
DELIMITER ;
