/*
 * Checks that the flow command notifies once when FluxoMaximo changes from 55 to 60 and a repeat
 * of 60 does not notify. It also checks that the controller kind and new flow survive both Clone
 * and a serialization round trip.
 */
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloPulverizacao.TiposControlador;
using Xunit;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    public class ComandoPulverizacaoFluxoTests
    {
        [Fact]
        public void FluxoMaximoAvisaUmaVezESeguePorCloneEEnvio()
        {
            var comando = new ComandoPulverizacaoFluxo(IdentidadeTipoControladorPulverizacao.Transistor, 55f);
            var avisos = Mensagens.Ouvir(comando);
            comando.FluxoMaximo = 60f;
            comando.FluxoMaximo = 60f;
            Assert.Equal(new[] { "FluxoMaximo" }, avisos);

            // Clone here yields the typed copy, so the same assertion covers both copies without a
            // cast.
            foreach (var copia in new[] { comando.Clone(), Mensagens.IdaEVolta(comando) })
            {
                Assert.Equal((IdentidadeTipoControladorPulverizacao.Transistor, 60f), (copia.IdentidadeTipoControlador, copia.FluxoMaximo));
            }
        }
    }
}
