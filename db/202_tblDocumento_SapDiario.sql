-- tblDocumento: the integrated documents not yet transferred that have some line with value (the SAP daily documents
-- file, 009 SAP_Assiduidades/ExportSAP2.cs)
DELIMITER //
CREATE PROCEDURE tblDocumento_SelectByNotTransferidosComValor(IN p_Status INT) SELECT d.* FROM tblDocumento d WHERE d.deleted = 0 AND d.`Status` = p_Status AND NOT EXISTS (SELECT 1 FROM tblDocumentoTransferido t WHERE t.refDocumento = d.DocumentoID AND t.deleted = 0) AND EXISTS (SELECT 1 FROM tblDocumentoLinha l WHERE l.refDocumento = d.DocumentoID AND l.deleted = 0 AND l.PrecoUnitario * l.Quant <> 0) ORDER BY d.`Data`, d.DocumentoID //
DELIMITER ;
