/*
 * Identifies an application type by a one-byte code, compared by value.
 */
using System;

namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao
{
    [Serializable]
    public readonly record struct IdentidadeTipoAplicacao(byte Codigo);
}
