/*
 * Pins how Criar<T> maps a warnings type to a controller-type identity. PonteH warnings give code
 * 2 and transistor warnings give code 3, both under the spraying application type, code 1. Any
 * other type argument, here int, gives the parameterless identity, and so does the overload called
 * with null.
 */
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteH;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Xunit;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    public class FabricaIdentidadeTipoControladorPulverizacaoTests
    {
        [Fact]
        public void CadaTipoDeAvisoDaSuaIdentidadeEOQueResta_AVazia()
        {
            Assert.Equal(new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Pulverizacao, 2),
                FabricaIdentidadeTipoControladorPulverizacao.Criar<AvisosPulverizacaoPonteH>());
            Assert.Equal(new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Pulverizacao, 3),
                FabricaIdentidadeTipoControladorPulverizacao.Criar<AvisosPulverizacaoTransistor>());
            Assert.Equal(new IdentidadeTipoControlador(), FabricaIdentidadeTipoControladorPulverizacao.Criar<int>());
            Assert.Equal(new IdentidadeTipoControlador(), FabricaIdentidadeTipoControladorPulverizacao.Criar(null));
        }
    }
}
