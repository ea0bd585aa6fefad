namespace Solribex.Framework.Aplicacao.Messaging
{
    /// <summary>
    /// Marks a command whose handler answers with TAviso.
    /// </summary>
    public interface Command<TAviso>
    {
    }
}
