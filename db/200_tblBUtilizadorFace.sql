-- tblBUtilizadorFace: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBUtilizadorFace (
  `BUtilizadorFaceID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `FaceIndex` INT NOT NULL DEFAULT 0,
  `FaceNumOfTemplates` INT NOT NULL DEFAULT 0,
  `FaceFlag` INT NOT NULL DEFAULT 0,
  `FaceImageLen` INT NOT NULL DEFAULT 0,
  `FaceImageData` LONGBLOB NULL,
  `FaceTemplateData` LONGBLOB NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBUtilizadorFace_Select(IN p_ID BIGINT) SELECT * FROM tblBUtilizadorFace WHERE `BUtilizadorFaceID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBUtilizadorFace_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBUtilizadorFace WHERE `BUtilizadorFaceID` = p_ID //
CREATE PROCEDURE tblBUtilizadorFace_SelectAll() SELECT * FROM tblBUtilizadorFace WHERE deleted = 0 //
CREATE PROCEDURE tblBUtilizadorFace_SelectAllIncludingDeleteds() SELECT * FROM tblBUtilizadorFace //
CREATE PROCEDURE tblBUtilizadorFace_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBUtilizadorFace WHERE UPD > p_UPD //
CREATE PROCEDURE tblBUtilizadorFace_Insert(IN p_refUtilizador BIGINT, IN p_FaceIndex INT, IN p_FaceNumOfTemplates INT, IN p_FaceFlag INT, IN p_FaceImageLen INT, IN p_FaceImageData LONGBLOB, IN p_FaceTemplateData LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBUtilizadorFace (`refUtilizador`, `FaceIndex`, `FaceNumOfTemplates`, `FaceFlag`, `FaceImageLen`, `FaceImageData`, `FaceTemplateData`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_FaceIndex, p_FaceNumOfTemplates, p_FaceFlag, p_FaceImageLen, p_FaceImageData, p_FaceTemplateData, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBUtilizadorFace_InsertTable(IN p_refUtilizador BIGINT, IN p_FaceIndex INT, IN p_FaceNumOfTemplates INT, IN p_FaceFlag INT, IN p_FaceImageLen INT, IN p_FaceImageData LONGBLOB, IN p_FaceTemplateData LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBUtilizadorFace (`refUtilizador`, `FaceIndex`, `FaceNumOfTemplates`, `FaceFlag`, `FaceImageLen`, `FaceImageData`, `FaceTemplateData`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_FaceIndex, p_FaceNumOfTemplates, p_FaceFlag, p_FaceImageLen, p_FaceImageData, p_FaceTemplateData, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBUtilizadorFace_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_FaceIndex INT, IN p_FaceNumOfTemplates INT, IN p_FaceFlag INT, IN p_FaceImageLen INT, IN p_FaceImageData LONGBLOB, IN p_FaceTemplateData LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBUtilizadorFace SET `refUtilizador` = p_refUtilizador, `FaceIndex` = p_FaceIndex, `FaceNumOfTemplates` = p_FaceNumOfTemplates, `FaceFlag` = p_FaceFlag, `FaceImageLen` = p_FaceImageLen, `FaceImageData` = p_FaceImageData, `FaceTemplateData` = p_FaceTemplateData, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BUtilizadorFaceID` = p_ID //
CREATE PROCEDURE tblBUtilizadorFace_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBUtilizadorFace SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BUtilizadorFaceID` = p_ID //
CREATE PROCEDURE tblBUtilizadorFace_Purge(IN p_ID BIGINT) DELETE FROM tblBUtilizadorFace WHERE `BUtilizadorFaceID` = p_ID //
CREATE PROCEDURE tblBUtilizadorFace_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblBUtilizadorFace WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 ORDER BY `FaceIndex` //
DELIMITER ;
