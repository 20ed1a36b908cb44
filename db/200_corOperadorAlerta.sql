-- corOperadorAlerta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corOperadorAlerta (
  `OperadorAlertaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refoperador` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `Sonoro` TINYINT(1) NOT NULL DEFAULT 0,
  `Visual` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corOperadorAlerta_Select(IN p_ID BIGINT) SELECT * FROM corOperadorAlerta WHERE `OperadorAlertaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corOperadorAlerta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corOperadorAlerta WHERE `OperadorAlertaID` = p_ID //
CREATE PROCEDURE corOperadorAlerta_SelectAll() SELECT * FROM corOperadorAlerta WHERE deleted = 0 //
CREATE PROCEDURE corOperadorAlerta_SelectAllIncludingDeleteds() SELECT * FROM corOperadorAlerta //
CREATE PROCEDURE corOperadorAlerta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corOperadorAlerta WHERE UPD > p_UPD //
CREATE PROCEDURE corOperadorAlerta_Insert(IN p_refoperador BIGINT, IN p_Tipo INT, IN p_refEscalao BIGINT, IN p_Sonoro TINYINT(1), IN p_Visual TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corOperadorAlerta (`refoperador`, `Tipo`, `refEscalao`, `Sonoro`, `Visual`, `PC`, `USR`, `deleted`) VALUES (p_refoperador, p_Tipo, p_refEscalao, p_Sonoro, p_Visual, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corOperadorAlerta_InsertTable(IN p_refoperador BIGINT, IN p_Tipo INT, IN p_refEscalao BIGINT, IN p_Sonoro TINYINT(1), IN p_Visual TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corOperadorAlerta (`refoperador`, `Tipo`, `refEscalao`, `Sonoro`, `Visual`, `PC`, `USR`, `deleted`) VALUES (p_refoperador, p_Tipo, p_refEscalao, p_Sonoro, p_Visual, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corOperadorAlerta_Update(IN p_ID BIGINT, IN p_refoperador BIGINT, IN p_Tipo INT, IN p_refEscalao BIGINT, IN p_Sonoro TINYINT(1), IN p_Visual TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corOperadorAlerta SET `refoperador` = p_refoperador, `Tipo` = p_Tipo, `refEscalao` = p_refEscalao, `Sonoro` = p_Sonoro, `Visual` = p_Visual, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `OperadorAlertaID` = p_ID //
CREATE PROCEDURE corOperadorAlerta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corOperadorAlerta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OperadorAlertaID` = p_ID //
CREATE PROCEDURE corOperadorAlerta_Purge(IN p_ID BIGINT) DELETE FROM corOperadorAlerta WHERE `OperadorAlertaID` = p_ID //
CREATE PROCEDURE corOperadorAlerta_SelectRowByOperador(IN p_ID BIGINT) SELECT * FROM corOperadorAlerta WHERE `refoperador` = p_ID AND deleted = 0 //
DELIMITER ;
