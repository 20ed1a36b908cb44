-- tblCicloEstablecimento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCicloEstablecimento (
  `CicloEstablecimentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `refTurmaCiclo` BIGINT NOT NULL DEFAULT 0,
  `CAE` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCicloEstablecimento_Select(IN p_ID BIGINT) SELECT * FROM tblCicloEstablecimento WHERE `CicloEstablecimentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCicloEstablecimento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCicloEstablecimento WHERE `CicloEstablecimentoID` = p_ID //
CREATE PROCEDURE tblCicloEstablecimento_SelectAll() SELECT * FROM tblCicloEstablecimento WHERE deleted = 0 //
CREATE PROCEDURE tblCicloEstablecimento_SelectAllIncludingDeleteds() SELECT * FROM tblCicloEstablecimento //
CREATE PROCEDURE tblCicloEstablecimento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCicloEstablecimento WHERE UPD > p_UPD //
CREATE PROCEDURE tblCicloEstablecimento_Insert(IN p_refEstablecimento BIGINT, IN p_refTurmaCiclo BIGINT, IN p_CAE TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCicloEstablecimento (`refEstablecimento`, `refTurmaCiclo`, `CAE`, `PC`, `USR`, `deleted`) VALUES (p_refEstablecimento, p_refTurmaCiclo, p_CAE, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCicloEstablecimento_InsertTable(IN p_refEstablecimento BIGINT, IN p_refTurmaCiclo BIGINT, IN p_CAE TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCicloEstablecimento (`refEstablecimento`, `refTurmaCiclo`, `CAE`, `PC`, `USR`, `deleted`) VALUES (p_refEstablecimento, p_refTurmaCiclo, p_CAE, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCicloEstablecimento_Update(IN p_ID BIGINT, IN p_refEstablecimento BIGINT, IN p_refTurmaCiclo BIGINT, IN p_CAE TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCicloEstablecimento SET `refEstablecimento` = p_refEstablecimento, `refTurmaCiclo` = p_refTurmaCiclo, `CAE` = p_CAE, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CicloEstablecimentoID` = p_ID //
CREATE PROCEDURE tblCicloEstablecimento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCicloEstablecimento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CicloEstablecimentoID` = p_ID //
CREATE PROCEDURE tblCicloEstablecimento_Purge(IN p_ID BIGINT) DELETE FROM tblCicloEstablecimento WHERE `CicloEstablecimentoID` = p_ID //
DELIMITER ;
