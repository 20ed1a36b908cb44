-- tblRefeicaoMarcacao: the history entries tied to a document line (the booking that the line sold), in the order saved
DELIMITER //
CREATE PROCEDURE tblRefeicaoMarcacao_SelectByDocumentoLinha(IN p_refDocumentoLinha BIGINT) SELECT * FROM tblRefeicaoMarcacao WHERE deleted = 0 AND `refDocumentoLinha` = p_refDocumentoLinha ORDER BY `ID` //
DELIMITER ;
