/*
 * A theory run once for each of eight ComandoPulverizacao subclasses, each built by reflection
 * with a dose of 10. It checks that a repeated dose of 12.5 notifies once. It checks that the
 * non-generic Clone keeps the runtime type and the dose, and that the copy is detached from the
 * original's listener. It also checks that a BinaryFormatter round trip keeps both the type and
 * the dose.
 */
using System;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoIsoBus;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoNenhum;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteH;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteHDoisProdutos;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoSemRetornoCalibrado;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoSimulado;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistorDoisProdutos;
using Xunit;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    public class ComandoPulverizacaoTests
    {
        [Theory]
        [InlineData(typeof(ComandoPulverizacaoNenhum))]
        [InlineData(typeof(ComandoPulverizacaoSimulado))]
        [InlineData(typeof(ComandoPulverizacaoPonteH))]
        [InlineData(typeof(ComandoPulverizacaoTransistor))]
        [InlineData(typeof(ComandoPulverizacaoIsoBus))]
        [InlineData(typeof(ComandoPulverizacaoSemRetornoCalibrado))]
        [InlineData(typeof(ComandoPulverizacaoPonteHDoisProdutos))]
        [InlineData(typeof(ComandoPulverizacaoTransistorDoisProdutos))]
        public void AvisaUmaVezClonaESerializaADose(Type tipo)
        {
            // CreateInstance needs a public constructor taking one float; without one it throws
            // MissingMethodException.
            var comando = (ComandoPulverizacao)Activator.CreateInstance(tipo, 10f);
            var avisos = Mensagens.Ouvir(comando);

            comando.LitrosPorHectare = 12.5f;
            comando.LitrosPorHectare = 12.5f;
            Assert.Equal(new[] { "LitrosPorHectare" }, avisos);

            // Clones through the non-generic ICloneable, so the copy must still be the concrete
            // subclass.
            var copia = (ComandoPulverizacao)((ICloneable)comando).Clone();
            Assert.IsType(tipo, copia);
            Assert.Equal(12.5f, copia.LitrosPorHectare);
            copia.LitrosPorHectare = 1f;
            // Changing the copy adds nothing to the original's list, so the copy does not share
            // its PropertyChanged handlers.
            Assert.Single(avisos);

            // The original is sent, so 12.5 is expected; the copy's 1 did not reach it.
            var recebido = Mensagens.IdaEVolta(comando);
            Assert.IsType(tipo, recebido);
            Assert.Equal(12.5f, recebido.LitrosPorHectare);
        }
    }
}
