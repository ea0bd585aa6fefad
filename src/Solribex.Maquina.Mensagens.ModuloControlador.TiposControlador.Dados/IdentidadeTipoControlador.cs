using System;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao;

namespace Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados
{
    /// <summary>
    /// A controller type within an application type. The parameterless form is the empty identity.
    /// </summary>
    [Serializable]
    public readonly record struct IdentidadeTipoControlador(IdentidadeTipoAplicacao TipoAplicacao, byte Codigo);
}
