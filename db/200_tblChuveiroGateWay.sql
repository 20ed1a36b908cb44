-- tblChuveiroGateWay: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblChuveiroGateWay (
  `ChuveiroGateWayID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Descricao` TEXT NULL,
  `IP` TEXT NULL,
  `Porto` INT NOT NULL DEFAULT 0,
  `TimeOut` INT NOT NULL DEFAULT 0,
  `refChuveiroZona` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblChuveiroGateWay_Select(IN p_ID BIGINT) SELECT * FROM tblChuveiroGateWay WHERE `ChuveiroGateWayID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblChuveiroGateWay_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblChuveiroGateWay WHERE `ChuveiroGateWayID` = p_ID //
CREATE PROCEDURE tblChuveiroGateWay_SelectAll() SELECT * FROM tblChuveiroGateWay WHERE deleted = 0 //
CREATE PROCEDURE tblChuveiroGateWay_SelectAllIncludingDeleteds() SELECT * FROM tblChuveiroGateWay //
CREATE PROCEDURE tblChuveiroGateWay_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblChuveiroGateWay WHERE UPD > p_UPD //
CREATE PROCEDURE tblChuveiroGateWay_Insert(IN p_Descricao TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_TimeOut INT, IN p_refChuveiroZona BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroGateWay (`Descricao`, `IP`, `Porto`, `TimeOut`, `refChuveiroZona`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_IP, p_Porto, p_TimeOut, p_refChuveiroZona, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroGateWay_InsertTable(IN p_Descricao TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_TimeOut INT, IN p_refChuveiroZona BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroGateWay (`Descricao`, `IP`, `Porto`, `TimeOut`, `refChuveiroZona`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_IP, p_Porto, p_TimeOut, p_refChuveiroZona, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroGateWay_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_TimeOut INT, IN p_refChuveiroZona BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblChuveiroGateWay SET `Descricao` = p_Descricao, `IP` = p_IP, `Porto` = p_Porto, `TimeOut` = p_TimeOut, `refChuveiroZona` = p_refChuveiroZona, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ChuveiroGateWayID` = p_ID //
CREATE PROCEDURE tblChuveiroGateWay_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblChuveiroGateWay SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ChuveiroGateWayID` = p_ID //
CREATE PROCEDURE tblChuveiroGateWay_Purge(IN p_ID BIGINT) DELETE FROM tblChuveiroGateWay WHERE `ChuveiroGateWayID` = p_ID //
CREATE PROCEDURE tblChuveiroGateWay_SelectRowByChuveiroZona(IN p_ChuveiroZona BIGINT) SELECT * FROM tblChuveiroGateWay WHERE `refChuveiroZona` = p_ChuveiroZona AND deleted = 0 //
DELIMITER ;
