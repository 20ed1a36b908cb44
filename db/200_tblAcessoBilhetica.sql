-- tblAcessoBilhetica: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoBilhetica (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refCartao` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoBilhetica_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoBilhetica WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoBilhetica_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoBilhetica WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoBilhetica_SelectAll() SELECT * FROM tblAcessoBilhetica WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoBilhetica_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoBilhetica //
CREATE PROCEDURE tblAcessoBilhetica_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoBilhetica WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoBilhetica_Insert(IN p_PC BIGINT, IN p_refCartao BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoBilhetica (`PC`, `refCartao`, `USR`, `deleted`) VALUES (p_PC, p_refCartao, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoBilhetica_InsertTable(IN p_PC BIGINT, IN p_refCartao BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoBilhetica (`PC`, `refCartao`, `USR`, `deleted`) VALUES (p_PC, p_refCartao, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoBilhetica_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refCartao BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoBilhetica SET `PC` = p_PC, `refCartao` = p_refCartao, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoBilhetica_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoBilhetica SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoBilhetica_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoBilhetica WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoBilhetica_SelectRowByCartao(IN p_Cartao BIGINT) SELECT * FROM tblAcessoBilhetica WHERE `refCartao` = p_Cartao AND deleted = 0 //
DELIMITER ;
