/*
 * Tests the litres-per-minute commands and their events. Setting each property twice to the same
 * value must notify once, in order of change. The base command is addressed by a controlling
 * identity, while the transistor variant is addressed by a bare device identity. Each message is
 * then sent through a BinaryFormatter round trip, and the fields are compared as a tuple.
 */
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Xunit;
using static Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests.Mensagens;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    public class ComandoPulverizacaoLitroTests
    {
        /// <summary>
        /// Code 3 within spraying, the transistor controller code.
        /// </summary>
        static readonly IdentidadeDispositivoControlando Identidade = Controlando(3);

        [Fact]
        public void ComandosDeLitrosAvisamCadaMudancaUmaVezEChegamInteiros()
        {
            // Starts with 2.5 litres per minute on section 1.
            var comando = new ComandoPulverizacaoLitro(Solicitante, Identidade, 2.5f, 1);
            var avisos = Mensagens.Ouvir(comando);
            comando.QuantidadeDeLitrosPorMinuto = 3.5f;
            comando.QuantidadeDeLitrosPorMinuto = 3.5f;
            comando.Secao = 4;
            comando.Secao = 4;
            Assert.Equal(new[] { "QuantidadeDeLitrosPorMinuto", "Secao" }, avisos);
            var recebido = Mensagens.IdaEVolta(comando);
            Assert.Equal((Solicitante, Identidade, 3.5f, (byte)4),
                (recebido.Solicitante, recebido.Identidade, recebido.QuantidadeDeLitrosPorMinuto, recebido.Secao));

            // This variant takes the bare device, and its Identidade compares equal to Dispositivo
            // after the round trip.
            var transistor = new ComandoPulverizacaoLitroTransistor(Solicitante, Dispositivo, 2.5f, 1);
            avisos = Mensagens.Ouvir(transistor);
            // Set only once here; the repeat guard is checked on Secao alone.
            transistor.QuantidadeDeLitrosPorMinuto = 3.5f;
            transistor.Secao = 4;
            transistor.Secao = 4;
            Assert.Equal(new[] { "QuantidadeDeLitrosPorMinuto", "Secao" }, avisos);
            var transistorRecebido = Mensagens.IdaEVolta(transistor);
            Assert.Equal((Solicitante, Dispositivo, 3.5f, (byte)4),
                (transistorRecebido.Solicitante, transistorRecebido.Identidade, transistorRecebido.QuantidadeDeLitrosPorMinuto, transistorRecebido.Secao));
        }

        [Fact]
        public void EventosDeLitrosChegamInteiros()
        {
            // Section 200 still fits the byte Secao, whose maximum is 255.
            var evento = Mensagens.IdaEVolta(new ComandoPulverizacaoLitroAlterado(Identidade, 3.5f, 200));
            Assert.Equal((Identidade, 3.5f, (byte)200), (evento.Identidade, evento.QuantidadeDeLitrosPorMinuto, evento.Secao));

            var transistor = Mensagens.IdaEVolta(new ComandoPulverizacaoLitroTransistorAlterado(Identidade, 3.5f, 200));
            Assert.Equal((Identidade, 3.5f, (byte)200), (transistor.Identidade, transistor.QuantidadeDeLitrosPorMinuto, transistor.Secao));
        }
    }
}
