-- corPostoAplicacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corPostoAplicacao (
  `ChaveActivacao` TEXT NULL,
  `ChaveUtilizacao` TEXT NULL,
  `ConfigAplicacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAplicacao` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corPostoAplicacao_Select(IN p_ID BIGINT) SELECT * FROM corPostoAplicacao WHERE `ConfigAplicacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corPostoAplicacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corPostoAplicacao WHERE `ConfigAplicacaoID` = p_ID //
CREATE PROCEDURE corPostoAplicacao_SelectAll() SELECT * FROM corPostoAplicacao WHERE deleted = 0 //
CREATE PROCEDURE corPostoAplicacao_SelectAllIncludingDeleteds() SELECT * FROM corPostoAplicacao //
CREATE PROCEDURE corPostoAplicacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corPostoAplicacao WHERE UPD > p_UPD //
CREATE PROCEDURE corPostoAplicacao_Insert(IN p_ChaveActivacao TEXT, IN p_ChaveUtilizacao TEXT, IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corPostoAplicacao (`ChaveActivacao`, `ChaveUtilizacao`, `PC`, `refAplicacao`, `refPosto`, `USR`, `deleted`) VALUES (p_ChaveActivacao, p_ChaveUtilizacao, p_PC, p_refAplicacao, p_refPosto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPostoAplicacao_InsertTable(IN p_ChaveActivacao TEXT, IN p_ChaveUtilizacao TEXT, IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corPostoAplicacao (`ChaveActivacao`, `ChaveUtilizacao`, `PC`, `refAplicacao`, `refPosto`, `USR`, `deleted`) VALUES (p_ChaveActivacao, p_ChaveUtilizacao, p_PC, p_refAplicacao, p_refPosto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPostoAplicacao_Update(IN p_ID BIGINT, IN p_ChaveActivacao TEXT, IN p_ChaveUtilizacao TEXT, IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corPostoAplicacao SET `ChaveActivacao` = p_ChaveActivacao, `ChaveUtilizacao` = p_ChaveUtilizacao, `PC` = p_PC, `refAplicacao` = p_refAplicacao, `refPosto` = p_refPosto, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigAplicacaoID` = p_ID //
CREATE PROCEDURE corPostoAplicacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corPostoAplicacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigAplicacaoID` = p_ID //
CREATE PROCEDURE corPostoAplicacao_Purge(IN p_ID BIGINT) DELETE FROM corPostoAplicacao WHERE `ConfigAplicacaoID` = p_ID //
CREATE PROCEDURE corPostoAplicacao_SelectRowByPosto(IN p_PostoID BIGINT) SELECT * FROM corPostoAplicacao WHERE `refPosto` = p_PostoID AND deleted = 0 //
DELIMITER ;
