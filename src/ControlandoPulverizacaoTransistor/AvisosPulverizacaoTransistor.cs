/*
 * Transistor-controller counterpart of the H-bridge warnings, with the same names and the same bit
 * values, held in an unsigned 32-bit field.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor
{
     /// <summary>
     /// Flags lets callers OR several warnings together and test them with HasFlag. No two members
     /// share a bit.
     /// </summary>
     [Flags]
     public enum AvisosPulverizacaoTransistor
         : UInt32
    {
        /// <summary>
        /// The zero value means no warning. The factory's generic Criar passes this value boxed,
        /// and the boxed enum type picks the transistor identity.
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
        ControladorDesligado            = 0x8000,
        ControladorLigado               = 0X10000,
        NumeroDeSecosDiferente          = 0X20000,
        /// <summary>
        /// The highest bit used is 0x40000, which is well inside UInt32.
        /// </summary>
        SecaoNaoExiste                  = 0X40000,
    }
}
