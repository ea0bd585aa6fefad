/*
 * Controller warning flags in 32 bits; Nenhum is the only value.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Controladores
{
    [Flags]
    public enum AvisosControlador
        : UInt32
    {
        Nenhum = 0x0000,
    }
}
