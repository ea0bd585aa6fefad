/*
 * Identifies a device by a Guid, compared by value and serializable.
 */
using System;

namespace Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados
{
    [Serializable]
    public readonly record struct IdentidadeDispositivo(Guid Id);
}
