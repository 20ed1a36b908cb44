-- tblCartaoHistorico: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCartaoHistorico (
  `CartaoHistoricoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refcartao` BIGINT NOT NULL DEFAULT 0,
  `cardnumber` BIGINT NOT NULL DEFAULT 0,
  `refutilizador` BIGINT NOT NULL DEFAULT 0,
  `data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Estado` INT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCartaoHistorico_Select(IN p_ID BIGINT) SELECT * FROM tblCartaoHistorico WHERE `CartaoHistoricoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCartaoHistorico_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCartaoHistorico WHERE `CartaoHistoricoID` = p_ID //
CREATE PROCEDURE tblCartaoHistorico_SelectAll() SELECT * FROM tblCartaoHistorico WHERE deleted = 0 //
CREATE PROCEDURE tblCartaoHistorico_SelectAllIncludingDeleteds() SELECT * FROM tblCartaoHistorico //
CREATE PROCEDURE tblCartaoHistorico_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCartaoHistorico WHERE UPD > p_UPD //
CREATE PROCEDURE tblCartaoHistorico_Insert(IN p_refcartao BIGINT, IN p_cardnumber BIGINT, IN p_refutilizador BIGINT, IN p_data DATETIME(3), IN p_Estado INT, IN p_Tipo INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoHistorico (`refcartao`, `cardnumber`, `refutilizador`, `data`, `Estado`, `Tipo`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refcartao, p_cardnumber, p_refutilizador, p_data, p_Estado, p_Tipo, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoHistorico_InsertTable(IN p_refcartao BIGINT, IN p_cardnumber BIGINT, IN p_refutilizador BIGINT, IN p_data DATETIME(3), IN p_Estado INT, IN p_Tipo INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoHistorico (`refcartao`, `cardnumber`, `refutilizador`, `data`, `Estado`, `Tipo`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refcartao, p_cardnumber, p_refutilizador, p_data, p_Estado, p_Tipo, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoHistorico_Update(IN p_ID BIGINT, IN p_refcartao BIGINT, IN p_cardnumber BIGINT, IN p_refutilizador BIGINT, IN p_data DATETIME(3), IN p_Estado INT, IN p_Tipo INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCartaoHistorico SET `refcartao` = p_refcartao, `cardnumber` = p_cardnumber, `refutilizador` = p_refutilizador, `data` = p_data, `Estado` = p_Estado, `Tipo` = p_Tipo, `Obs` = p_Obs, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CartaoHistoricoID` = p_ID //
CREATE PROCEDURE tblCartaoHistorico_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCartaoHistorico SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CartaoHistoricoID` = p_ID //
CREATE PROCEDURE tblCartaoHistorico_Purge(IN p_ID BIGINT) DELETE FROM tblCartaoHistorico WHERE `CartaoHistoricoID` = p_ID //
CREATE PROCEDURE tblCartaoHistorico_SelectRowByUtilizador(IN p_refutilizador BIGINT) SELECT * FROM tblCartaoHistorico WHERE `refutilizador` = p_refutilizador AND deleted = 0 //
CREATE PROCEDURE tblCartaoHistorico_SelectRowByCartao(IN p_refcartao BIGINT) SELECT * FROM tblCartaoHistorico WHERE `refcartao` = p_refcartao AND deleted = 0 //
-- each change of a card's holder or state is written to its history (with the holder it had, when it is freed)
CREATE TRIGGER tblCartao_HistoricoInsert AFTER INSERT ON tblCartao FOR EACH ROW
  INSERT INTO tblCartaoHistorico (`refcartao`, `cardnumber`, `refutilizador`, `data`, `Estado`, `Tipo`, `Obs`, `PC`, `USR`, `deleted`)
  VALUES (NEW.CartaoID, NEW.CardNumber, NEW.refUtilizador, NOW(3), NEW.Estado, NEW.Tipo, NULL, NEW.PC, NEW.USR, 0) //
CREATE TRIGGER tblCartao_HistoricoUpdate AFTER UPDATE ON tblCartao FOR EACH ROW
BEGIN
  IF OLD.refUtilizador <> NEW.refUtilizador OR OLD.Estado <> NEW.Estado OR OLD.deleted <> NEW.deleted THEN
    INSERT INTO tblCartaoHistorico (`refcartao`, `cardnumber`, `refutilizador`, `data`, `Estado`, `Tipo`, `Obs`, `PC`, `USR`, `deleted`)
    VALUES (NEW.CartaoID, NEW.CardNumber, IF(NEW.refUtilizador <> 0, NEW.refUtilizador, OLD.refUtilizador), NOW(3), NEW.Estado, NEW.Tipo, NULL, NEW.PC, NEW.USR, 0);
  END IF;
END //
DELIMITER ;
