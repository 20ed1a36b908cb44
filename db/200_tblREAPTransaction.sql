-- tblREAPTransaction: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblREAPTransaction (
  `REAPTransactionID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refREAPRVM` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `TransactionStatus` INT NOT NULL DEFAULT 0,
  `Serial` TEXT NULL,
  `TransactionID` INT NOT NULL DEFAULT 0,
  `refCartao` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblREAPTransaction_Select(IN p_ID BIGINT) SELECT * FROM tblREAPTransaction WHERE `REAPTransactionID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblREAPTransaction_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblREAPTransaction WHERE `REAPTransactionID` = p_ID //
CREATE PROCEDURE tblREAPTransaction_SelectAll() SELECT * FROM tblREAPTransaction WHERE deleted = 0 //
CREATE PROCEDURE tblREAPTransaction_SelectAllIncludingDeleteds() SELECT * FROM tblREAPTransaction //
CREATE PROCEDURE tblREAPTransaction_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblREAPTransaction WHERE UPD > p_UPD //
CREATE PROCEDURE tblREAPTransaction_Insert(IN p_Data DATETIME(3), IN p_refREAPRVM BIGINT, IN p_Valor DECIMAL(19,4), IN p_TransactionStatus INT, IN p_Serial TEXT, IN p_TransactionID INT, IN p_refCartao BIGINT, IN p_refUtilizador BIGINT, IN p_refDocumento BIGINT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblREAPTransaction (`Data`, `refREAPRVM`, `Valor`, `TransactionStatus`, `Serial`, `TransactionID`, `refCartao`, `refUtilizador`, `refDocumento`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_refREAPRVM, p_Valor, p_TransactionStatus, p_Serial, p_TransactionID, p_refCartao, p_refUtilizador, p_refDocumento, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblREAPTransaction_InsertTable(IN p_Data DATETIME(3), IN p_refREAPRVM BIGINT, IN p_Valor DECIMAL(19,4), IN p_TransactionStatus INT, IN p_Serial TEXT, IN p_TransactionID INT, IN p_refCartao BIGINT, IN p_refUtilizador BIGINT, IN p_refDocumento BIGINT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblREAPTransaction (`Data`, `refREAPRVM`, `Valor`, `TransactionStatus`, `Serial`, `TransactionID`, `refCartao`, `refUtilizador`, `refDocumento`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_refREAPRVM, p_Valor, p_TransactionStatus, p_Serial, p_TransactionID, p_refCartao, p_refUtilizador, p_refDocumento, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblREAPTransaction_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_refREAPRVM BIGINT, IN p_Valor DECIMAL(19,4), IN p_TransactionStatus INT, IN p_Serial TEXT, IN p_TransactionID INT, IN p_refCartao BIGINT, IN p_refUtilizador BIGINT, IN p_refDocumento BIGINT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblREAPTransaction SET `Data` = p_Data, `refREAPRVM` = p_refREAPRVM, `Valor` = p_Valor, `TransactionStatus` = p_TransactionStatus, `Serial` = p_Serial, `TransactionID` = p_TransactionID, `refCartao` = p_refCartao, `refUtilizador` = p_refUtilizador, `refDocumento` = p_refDocumento, `Obs` = p_Obs, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `REAPTransactionID` = p_ID //
CREATE PROCEDURE tblREAPTransaction_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblREAPTransaction SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `REAPTransactionID` = p_ID //
CREATE PROCEDURE tblREAPTransaction_Purge(IN p_ID BIGINT) DELETE FROM tblREAPTransaction WHERE `REAPTransactionID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblREAPTransaction_SelectRowByRVMTransactionID(IN p_refREAPRVM BIGINT, IN p_TransactionID INT) SELECT * FROM tblREAPTransaction WHERE refREAPRVM = p_refREAPRVM AND TransactionID = p_TransactionID AND deleted = 0 //
CREATE PROCEDURE tblREAPTransaction_SelectRowByDatas(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblREAPTransaction WHERE Data BETWEEN p_Inicio AND p_Fim AND deleted = 0 ORDER BY Data //
DELIMITER ;
