namespace Solribex.Framework.Aplicacao.Messaging
{
    /// <summary>
    /// Marks a query whose handler answers with TResultado.
    /// </summary>
    public interface Query<TResultado>
    {
    }
}
