/*
 * Tests the per-controller spraying commands and events. The controller type in Identidade comes
 * from the warnings type given to Criar<TAviso>, paired with the given device. Each test sets a
 * property twice to the same value to show that only a real change notifies. It then sends the
 * message through a BinaryFormatter round trip and compares every field at once as a tuple.
 */
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ComandoPulverizacaoEspecifico;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Eventos;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Xunit;
using static Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests.Mensagens;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    public class ComandoPulverizacaoEspecificoTests
    {
        /// <summary>
        /// Code 2 is the one the factory gives to PonteH warnings.
        /// </summary>
        static readonly IdentidadeDispositivoControlando Identidade = Controlando(2);

        [Fact]
        public void DoseEAbastecimentoVaoAoControladorDoTipoDoAviso()
        {
            // Code 3 is what Criar<AvisosPulverizacaoTransistor> yields, so this is the identity
            // expected for both commands below.
            var transistor = Controlando(3);

            var dose = ComandoSetDoseTeorica.Criar<AvisosPulverizacaoTransistor>(Solicitante, Dispositivo, 10f);
            var avisos = Mensagens.Ouvir(dose);
            dose.DoseTeorica = 11f;
            // Same value again: the list must still hold one name.
            dose.DoseTeorica = 11f;
            Assert.Equal(new[] { "DoseTeorica" }, avisos);
            var doseRecebida = Mensagens.IdaEVolta(dose);
            // The target was given only as Dispositivo; the expected identity adds controller code
            // 3, showing that Criar derived it.
            Assert.Equal((Solicitante, transistor, 11f), (doseRecebida.Solicitante, doseRecebida.Identidade, doseRecebida.DoseTeorica));

            // Same pattern for refilling the tank, with 200 litres becoming 300.
            var tanque = ComandoAbastecerTanque.Criar<AvisosPulverizacaoTransistor>(Solicitante, Dispositivo, 200f);
            avisos = Mensagens.Ouvir(tanque);
            tanque.LitrosAbastecidos = 300f;
            tanque.LitrosAbastecidos = 300f;
            Assert.Equal(new[] { "LitrosAbastecidos" }, avisos);
            var tanqueRecebido = Mensagens.IdaEVolta(tanque);
            Assert.Equal((Solicitante, transistor, 300f), (tanqueRecebido.Solicitante, tanqueRecebido.Identidade, tanqueRecebido.LitrosAbastecidos));
        }

        [Fact]
        public void CalibracaoAvisaCadaMudancaUmaVezEChegaInteira()
        {
            var comando = new ComandoCalibracao(Solicitante, Identidade, 10f);
            // Built without a time, the calibration command starts at 60000 ms.
            Assert.Equal(60000, comando.TempoTotalMS);
            var avisos = Mensagens.Ouvir(comando);
            comando.LitrosPorHectare = 12f;
            comando.LitrosPorHectare = 12f;
            comando.TempoTotalMS = 30000;
            comando.TempoTotalMS = 30000;
            // Two distinct changes are listed in the order they were made, each one once.
            Assert.Equal(new[] { "LitrosPorHectare", "TempoTotalMS" }, avisos);

            var recebido = Mensagens.IdaEVolta(comando);
            // TempoTotalMS is a ushort, so the expected value is cast; 30000 is within its 65535
            // limit.
            Assert.Equal((Solicitante, Identidade, 12f, (ushort)30000),
                (recebido.Solicitante, recebido.Identidade, recebido.LitrosPorHectare, recebido.TempoTotalMS));
        }

        [Fact]
        public void CalibracaoAlteradaAvisaCadaMudancaUmaVezEChegaInteira()
        {
            // The event takes the controlling identity, dose and time directly, with no requester.
            var evento = new ComandoCalibracaoAlterado(Identidade, 10f, 20000);
            var avisos = Mensagens.Ouvir(evento);
            evento.LitrosPorHectare = 12f;
            evento.LitrosPorHectare = 12f;
            evento.TempoTotalMS = 30000;
            evento.TempoTotalMS = 30000;
            Assert.Equal(new[] { "LitrosPorHectare", "TempoTotalMS" }, avisos);

            var recebido = Mensagens.IdaEVolta(evento);
            // Compares identity, dose and time after the round trip.
            Assert.Equal((Identidade, 12f, (ushort)30000), (recebido.Identidade, recebido.LitrosPorHectare, recebido.TempoTotalMS));
        }
    }
}
