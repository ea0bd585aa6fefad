/*
 * Turns a warning enum type into the controller-type identity for spraying, pairing the spraying
 * application with the H-bridge or transistor code. The generic overload chooses by type alone,
 * and the object overload chooses from the runtime type of a value.
 */
using System;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloPulverizacao.TiposControlador;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteH;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao
{
    public static class FabricaIdentidadeTipoControladorPulverizacao
    {
        /// <summary>
        /// default(TAviso) is the enum's zero value, for example AvisosPulverizacaoPonteH.Nenhum.
        /// Once boxed to Object, its runtime type still selects the matching case.
        /// </summary>
        public static IdentidadeTipoControlador Criar<TAviso>() where TAviso : struct
        {
            return Criar(default(TAviso));
        }

        public static IdentidadeTipoControlador Criar(Object aviso)
        {
            // Type patterns test only the boxed runtime type, so any flag combination of an enum
            // gives the same identity as Nenhum.
            switch (aviso)
            {
                case AvisosPulverizacaoPonteH _:
                    return new IdentidadeTipoControlador(
                        FabricaIdentidadeTipoAplicacao.Pulverizacao,
                        (byte)IdentidadeTipoControladorPulverizacao.PonteH);
                case AvisosPulverizacaoTransistor _:
                    return new IdentidadeTipoControlador(
                        FabricaIdentidadeTipoAplicacao.Pulverizacao,
                        (byte)IdentidadeTipoControladorPulverizacao.Transistor);
                // Null, or any other type such as an unrelated struct passed to Criar<TAviso>,
                // yields a parameterless IdentidadeTipoControlador.
                default:
                    return new IdentidadeTipoControlador();
            }
        }
    }
}
