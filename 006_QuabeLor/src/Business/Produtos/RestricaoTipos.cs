namespace QuabeLor.Business.Produtos
{
    public enum RestricaoTipos
    {
        AutorizarLista = 0,
        NegarLista = 1,
        AutorizarListaTodos = 2,
        NegarListaTodos = 3,
        Autorizar = AutorizarLista, AutorizaLista = AutorizarLista, NaoAutorizar = NegarLista, NaoAutorizaLista = NegarLista, Negar = NegarLista, AutorizarTodas = AutorizarListaTodos, AutorizarTodos = AutorizarListaTodos, AutorizaListaTodasCondicoes = AutorizarListaTodos, NaoAutorizarTodas = NegarListaTodos, NegarTodos = NegarListaTodos, NaoAutorizaListaTodasCondicoes = NegarListaTodos,
        allow = AutorizarLista, deny = NegarLista, allowAll = AutorizarListaTodos, denyAll = NegarListaTodos
    }
}
