/*
 * Card rows for list screens that cannot be updated or deleted. Cartao loads the full card by
 * CartaoID on first access and caches it, and Convert hands that card to whatever runs the list's
 * commands.
 */
using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.UtilizadorInfos
{
    /// <summary>
    /// Linha das listas de cartões (vista só de leitura sobre tblCartao); Cartao dá o cartão completo, sobre o qual
    /// correm os comandos das listas (Convert).
    /// </summary>
    [Serializable]
    public class CartaoInfo : tblCartaoInfo, ICanBeConverted
    {
        Cartao _cartao;

        public CartaoInfo() : base(Sige3AppBase.Database)
        {
        }

        public CartaoInfo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CartaoInfoList(Database);
        }

        public Cartao Cartao
        {
            get
            {
                // The card is cached only when Select finds it; on failure the field goes back to
                // null, so every later access queries again.
                if (_cartao == null)
                {
                    _cartao = new Cartao(Database);
                    if (!_cartao.Select(CartaoID))
                        _cartao = null;
                }
                return _cartao;
            }
        }

        public object Convert()
        {
            return Cartao;
        }

        public string EstadoAsStr
        {
            // The enum name of the state, or the plain number if Estado matches no CartaoEstados
            // member.
            get { return ((CartaoEstados)Estado).ToString(); }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
        }
    }
}
