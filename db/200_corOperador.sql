-- corOperador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corOperador (
  `OperadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PostoFilterActive` TINYINT(1) NOT NULL DEFAULT 0,
  `pw` TEXT NULL,
  `refLanguage` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `usern` TEXT NULL,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corOperador_Select(IN p_ID BIGINT) SELECT * FROM corOperador WHERE `OperadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corOperador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corOperador WHERE `OperadorID` = p_ID //
CREATE PROCEDURE corOperador_SelectAll() SELECT * FROM corOperador WHERE deleted = 0 //
CREATE PROCEDURE corOperador_SelectAllIncludingDeleteds() SELECT * FROM corOperador //
CREATE PROCEDURE corOperador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corOperador WHERE UPD > p_UPD //
CREATE PROCEDURE corOperador_Insert(IN p_PC BIGINT, IN p_PostoFilterActive TINYINT(1), IN p_pw TEXT, IN p_refLanguage BIGINT, IN p_refUtilizador BIGINT, IN p_usern TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corOperador (`PC`, `PostoFilterActive`, `pw`, `refLanguage`, `refUtilizador`, `usern`, `USR`, `deleted`) VALUES (p_PC, p_PostoFilterActive, p_pw, p_refLanguage, p_refUtilizador, p_usern, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corOperador_InsertTable(IN p_PC BIGINT, IN p_PostoFilterActive TINYINT(1), IN p_pw TEXT, IN p_refLanguage BIGINT, IN p_refUtilizador BIGINT, IN p_usern TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corOperador (`PC`, `PostoFilterActive`, `pw`, `refLanguage`, `refUtilizador`, `usern`, `USR`, `deleted`) VALUES (p_PC, p_PostoFilterActive, p_pw, p_refLanguage, p_refUtilizador, p_usern, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corOperador_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_PostoFilterActive TINYINT(1), IN p_pw TEXT, IN p_refLanguage BIGINT, IN p_refUtilizador BIGINT, IN p_usern TEXT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corOperador SET `PC` = p_PC, `PostoFilterActive` = p_PostoFilterActive, `pw` = p_pw, `refLanguage` = p_refLanguage, `refUtilizador` = p_refUtilizador, `usern` = p_usern, `USR` = p_USR, `deleted` = p_deleted WHERE `OperadorID` = p_ID //
CREATE PROCEDURE corOperador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corOperador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OperadorID` = p_ID //
CREATE PROCEDURE corOperador_Purge(IN p_ID BIGINT) DELETE FROM corOperador WHERE `OperadorID` = p_ID //
CREATE PROCEDURE corOperador_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM corOperador WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
