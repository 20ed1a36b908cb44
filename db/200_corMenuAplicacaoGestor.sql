-- corMenuAplicacaoGestor: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corMenuAplicacaoGestor (
  `chave` INT NOT NULL DEFAULT 0,
  `corMenuAplicacaoGestorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `RefcorMenuAplicacaoGestorID` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corMenuAplicacaoGestor_Select(IN p_ID BIGINT) SELECT * FROM corMenuAplicacaoGestor WHERE `corMenuAplicacaoGestorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corMenuAplicacaoGestor_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corMenuAplicacaoGestor WHERE `corMenuAplicacaoGestorID` = p_ID //
CREATE PROCEDURE corMenuAplicacaoGestor_SelectAll() SELECT * FROM corMenuAplicacaoGestor WHERE deleted = 0 //
CREATE PROCEDURE corMenuAplicacaoGestor_SelectAllIncludingDeleteds() SELECT * FROM corMenuAplicacaoGestor //
CREATE PROCEDURE corMenuAplicacaoGestor_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corMenuAplicacaoGestor WHERE UPD > p_UPD //
CREATE PROCEDURE corMenuAplicacaoGestor_Insert(IN p_chave INT, IN p_Designacao TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_RefcorMenuAplicacaoGestorID BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corMenuAplicacaoGestor (`chave`, `Designacao`, `Ordem`, `PC`, `RefcorMenuAplicacaoGestorID`, `USR`, `deleted`) VALUES (p_chave, p_Designacao, p_Ordem, p_PC, p_RefcorMenuAplicacaoGestorID, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corMenuAplicacaoGestor_InsertTable(IN p_chave INT, IN p_Designacao TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_RefcorMenuAplicacaoGestorID BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corMenuAplicacaoGestor (`chave`, `Designacao`, `Ordem`, `PC`, `RefcorMenuAplicacaoGestorID`, `USR`, `deleted`) VALUES (p_chave, p_Designacao, p_Ordem, p_PC, p_RefcorMenuAplicacaoGestorID, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corMenuAplicacaoGestor_Update(IN p_ID BIGINT, IN p_chave INT, IN p_Designacao TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_RefcorMenuAplicacaoGestorID BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corMenuAplicacaoGestor SET `chave` = p_chave, `Designacao` = p_Designacao, `Ordem` = p_Ordem, `PC` = p_PC, `RefcorMenuAplicacaoGestorID` = p_RefcorMenuAplicacaoGestorID, `USR` = p_USR, `deleted` = p_deleted WHERE `corMenuAplicacaoGestorID` = p_ID //
CREATE PROCEDURE corMenuAplicacaoGestor_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corMenuAplicacaoGestor SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `corMenuAplicacaoGestorID` = p_ID //
CREATE PROCEDURE corMenuAplicacaoGestor_Purge(IN p_ID BIGINT) DELETE FROM corMenuAplicacaoGestor WHERE `corMenuAplicacaoGestorID` = p_ID //
DELIMITER ;
