using System;

namespace Solribex.Framework.Aplicacao.Messaging
{
    /// <summary>
    /// Answer to a query: the value found and the warnings raised while finding it.
    /// </summary>
    [Serializable]
    public sealed class Result<TValor, TAviso>
    {
        public Result(TValor valor, TAviso aviso)
        {
            Valor = valor;
            Aviso = aviso;
        }

        public TValor Valor { get; }

        public TAviso Aviso { get; }
    }
}
