namespace QuabeLor
{
    /// <summary>
    /// O resultado de uma operação que produz um valor (o documento de um carregamento...): IsOk, a mensagem do erro
    /// e o valor produzido.
    /// </summary>
    public class ActionResult<T>
    {
        public bool IsOk { get; private set; }
        public string Message { get; private set; }
        public T Value { get; private set; }

        public static ActionResult<T> Ok(T value)
        {
            return new ActionResult<T> { IsOk = true, Message = "", Value = value };
        }

        public static ActionResult<T> Error(string message)
        {
            return new ActionResult<T> { IsOk = false, Message = message };
        }
    }
}
