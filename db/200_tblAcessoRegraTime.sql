-- tblAcessoRegraTime: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegraTime (
  `AcessoRegraTimeID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `AllDay` TINYINT(1) NOT NULL DEFAULT 0,
  `DowDom` TINYINT(1) NOT NULL DEFAULT 0,
  `DowQua` TINYINT(1) NOT NULL DEFAULT 0,
  `DowQui` TINYINT(1) NOT NULL DEFAULT 0,
  `DowSab` TINYINT(1) NOT NULL DEFAULT 0,
  `DowSeg` TINYINT(1) NOT NULL DEFAULT 0,
  `DowSex` TINYINT(1) NOT NULL DEFAULT 0,
  `DowTer` TINYINT(1) NOT NULL DEFAULT 0,
  `Feriados` TINYINT(1) NOT NULL DEFAULT 0,
  `Ferias` TINYINT(1) NOT NULL DEFAULT 0,
  `HoraFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoTimeProfile` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegraTime_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraTime WHERE `AcessoRegraTimeID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraTime_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraTime WHERE `AcessoRegraTimeID` = p_ID //
CREATE PROCEDURE tblAcessoRegraTime_SelectAll() SELECT * FROM tblAcessoRegraTime WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegraTime_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegraTime //
CREATE PROCEDURE tblAcessoRegraTime_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegraTime WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegraTime_Insert(IN p_AllDay TINYINT(1), IN p_DowDom TINYINT(1), IN p_DowQua TINYINT(1), IN p_DowQui TINYINT(1), IN p_DowSab TINYINT(1), IN p_DowSeg TINYINT(1), IN p_DowSex TINYINT(1), IN p_DowTer TINYINT(1), IN p_Feriados TINYINT(1), IN p_Ferias TINYINT(1), IN p_HoraFim DATETIME(3), IN p_HoraInicio DATETIME(3), IN p_PC BIGINT, IN p_refAcessoTimeProfile BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraTime (`AllDay`, `DowDom`, `DowQua`, `DowQui`, `DowSab`, `DowSeg`, `DowSex`, `DowTer`, `Feriados`, `Ferias`, `HoraFim`, `HoraInicio`, `PC`, `refAcessoTimeProfile`, `USR`, `deleted`) VALUES (p_AllDay, p_DowDom, p_DowQua, p_DowQui, p_DowSab, p_DowSeg, p_DowSex, p_DowTer, p_Feriados, p_Ferias, p_HoraFim, p_HoraInicio, p_PC, p_refAcessoTimeProfile, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraTime_InsertTable(IN p_AllDay TINYINT(1), IN p_DowDom TINYINT(1), IN p_DowQua TINYINT(1), IN p_DowQui TINYINT(1), IN p_DowSab TINYINT(1), IN p_DowSeg TINYINT(1), IN p_DowSex TINYINT(1), IN p_DowTer TINYINT(1), IN p_Feriados TINYINT(1), IN p_Ferias TINYINT(1), IN p_HoraFim DATETIME(3), IN p_HoraInicio DATETIME(3), IN p_PC BIGINT, IN p_refAcessoTimeProfile BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraTime (`AllDay`, `DowDom`, `DowQua`, `DowQui`, `DowSab`, `DowSeg`, `DowSex`, `DowTer`, `Feriados`, `Ferias`, `HoraFim`, `HoraInicio`, `PC`, `refAcessoTimeProfile`, `USR`, `deleted`) VALUES (p_AllDay, p_DowDom, p_DowQua, p_DowQui, p_DowSab, p_DowSeg, p_DowSex, p_DowTer, p_Feriados, p_Ferias, p_HoraFim, p_HoraInicio, p_PC, p_refAcessoTimeProfile, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraTime_Update(IN p_ID BIGINT, IN p_AllDay TINYINT(1), IN p_DowDom TINYINT(1), IN p_DowQua TINYINT(1), IN p_DowQui TINYINT(1), IN p_DowSab TINYINT(1), IN p_DowSeg TINYINT(1), IN p_DowSex TINYINT(1), IN p_DowTer TINYINT(1), IN p_Feriados TINYINT(1), IN p_Ferias TINYINT(1), IN p_HoraFim DATETIME(3), IN p_HoraInicio DATETIME(3), IN p_PC BIGINT, IN p_refAcessoTimeProfile BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoRegraTime SET `AllDay` = p_AllDay, `DowDom` = p_DowDom, `DowQua` = p_DowQua, `DowQui` = p_DowQui, `DowSab` = p_DowSab, `DowSeg` = p_DowSeg, `DowSex` = p_DowSex, `DowTer` = p_DowTer, `Feriados` = p_Feriados, `Ferias` = p_Ferias, `HoraFim` = p_HoraFim, `HoraInicio` = p_HoraInicio, `PC` = p_PC, `refAcessoTimeProfile` = p_refAcessoTimeProfile, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoRegraTimeID` = p_ID //
CREATE PROCEDURE tblAcessoRegraTime_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegraTime SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoRegraTimeID` = p_ID //
CREATE PROCEDURE tblAcessoRegraTime_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegraTime WHERE `AcessoRegraTimeID` = p_ID //
CREATE PROCEDURE tblAcessoRegraTime_SelectRowByProfile(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraTime WHERE `refAcessoTimeProfile` = p_ID AND deleted = 0 //
DELIMITER ;
