-- tblTipoDocumentoSeriePostoAplicacao: the configurations of one kind (Tipo = TipoConfiguracaoSerie), whatever their
-- dates (TipoDocumentoSeriePostoAplicacaoList.GetByTipo, the series configuration screen's "all" filter).
DELIMITER //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblTipoDocumentoSeriePostoAplicacao WHERE `Tipo` = p_Tipo AND deleted = 0 //
DELIMITER ;
