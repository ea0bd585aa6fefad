/*
 * Combinable set of warnings for an H-bridge spray controller, stored as an unsigned 32-bit value
 * so several conditions can travel together in one field.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteH
{
    /// <summary>
    /// With Flags, ToString and HasFlag treat members as bits. Each member after Nenhum occupies
    /// one distinct bit.
    /// </summary>
    [Flags]
    public enum AvisosPulverizacaoPonteH
        : UInt32
    {
        /// <summary>
        /// Zero means no warning. It is also default(AvisosPulverizacaoPonteH), which the identity
        /// factory receives from its generic overload.
        /// </summary>
        Nenhum                          = 0x0000,
        SolicitanteDesconhecido         = 0x0001,
        SolicitanteNaoPermitido         = 0x0002,
        IdentidadeJaExiste              = 0x0004,
        IdentidadeNaoExiste             = 0x0008,
        ControladorJaExiste             = 0x0010,
        ControladorNaoEncontrado        = 0x0020,
        ControladorDesconfigurado       = 0x0040,
        ControladorDesconectado         = 0x0080,
        ControladorNaEletronica         = 0x0100,
        SemComunicacao                  = 0x0200,
        Erro                            = 0X0400,
        EletronicaNaoEncontrada         = 0X0800,
        ComandoNaoPermitido             = 0x1000,
        ErroValidacao                   = 0x2000,
        SessaoDeTrabalhoNaoEncontrada   = 0x4000,
        ControladorDesligado            = 0X8000,
        /// <summary>
        /// Values from 0x10000 upward need more than 16 bits, and they still fit within the UInt32
        /// base type.
        /// </summary>
        ControladorLigado               = 0X10000,
        NumeroDeSecosDiferente          = 0X20000,
        SecaoNaoExiste                  = 0X40000,
    }
}
