-- tblAcessoRegraBilhetica: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegraBilhetica (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoBilhetica` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegra` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UtilizaValidade` TINYINT(1) NOT NULL DEFAULT 0,
  `ValidadeFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ValidadeFimActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `ValidadeInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegraBilhetica_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraBilhetica WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraBilhetica_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraBilhetica WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoRegraBilhetica_SelectAll() SELECT * FROM tblAcessoRegraBilhetica WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegraBilhetica_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegraBilhetica //
CREATE PROCEDURE tblAcessoRegraBilhetica_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegraBilhetica WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegraBilhetica_Insert(IN p_PC BIGINT, IN p_refAcessoBilhetica BIGINT, IN p_refAcessoRegra BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraBilhetica (`PC`, `refAcessoBilhetica`, `refAcessoRegra`, `USR`, `UtilizaValidade`, `ValidadeFim`, `ValidadeFimActiva`, `ValidadeInicio`, `deleted`) VALUES (p_PC, p_refAcessoBilhetica, p_refAcessoRegra, p_USR, p_UtilizaValidade, p_ValidadeFim, p_ValidadeFimActiva, p_ValidadeInicio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraBilhetica_InsertTable(IN p_PC BIGINT, IN p_refAcessoBilhetica BIGINT, IN p_refAcessoRegra BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraBilhetica (`PC`, `refAcessoBilhetica`, `refAcessoRegra`, `USR`, `UtilizaValidade`, `ValidadeFim`, `ValidadeFimActiva`, `ValidadeInicio`, `deleted`) VALUES (p_PC, p_refAcessoBilhetica, p_refAcessoRegra, p_USR, p_UtilizaValidade, p_ValidadeFim, p_ValidadeFimActiva, p_ValidadeInicio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraBilhetica_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAcessoBilhetica BIGINT, IN p_refAcessoRegra BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT) UPDATE tblAcessoRegraBilhetica SET `PC` = p_PC, `refAcessoBilhetica` = p_refAcessoBilhetica, `refAcessoRegra` = p_refAcessoRegra, `USR` = p_USR, `UtilizaValidade` = p_UtilizaValidade, `ValidadeFim` = p_ValidadeFim, `ValidadeFimActiva` = p_ValidadeFimActiva, `ValidadeInicio` = p_ValidadeInicio, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoRegraBilhetica_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegraBilhetica SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoRegraBilhetica_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegraBilhetica WHERE `ID` = p_ID //
DELIMITER ;
