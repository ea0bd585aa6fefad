/*
 * Tests the minimum and maximum dose table and the query that asks for it. Two tables count as
 * equal when their speeds match exactly and each dose differs by a small amount; the hash code
 * agrees with this, and null is never equal. GetObjectData rejects a null SerializationInfo. The
 * query notifies a change of Velocidade once, and both messages survive Clone and a
 * BinaryFormatter round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Xunit;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    public class TabelaDoseMinimaMaximaTests
    {
        static readonly KilometrePerHour Velocidade = new(12);

        [Fact]
        public void TabelaSeguePorCloneEEnvio()
        {
            // Speed 12 with the two doses 80 and 20.
            var tabela = new TabelaDoseMinimaMaxima(Velocidade, 80f, 20f);
            Assert.Equal(tabela, tabela.Clone());
            Assert.Equal(tabela, Mensagens.IdaEVolta(tabela));
        }

        [Fact]
        public void TabelasSaoIguaisComMesmaVelocidadeEDosesAte0001()
        {
            var tabela = new TabelaDoseMinimaMaxima(Velocidade, 10f, 5f);
            // Each dose differs by 0.0005, which still counts as equal.
            var quaseIgual = new TabelaDoseMinimaMaxima(Velocidade, 10.0005f, 5.0005f);
            Assert.True(tabela.Equals(quaseIgual));
            // The set keeps one entry, so the near-equal tables must also give equal hash codes.
            Assert.Single(new HashSet<TabelaDoseMinimaMaxima> { tabela, quaseIgual });
            // A difference of 0.002 in either dose makes the tables unequal.
            Assert.False(tabela.Equals(new TabelaDoseMinimaMaxima(Velocidade, 10.002f, 5f)));
            Assert.False(tabela.Equals(new TabelaDoseMinimaMaxima(Velocidade, 10f, 5.002f)));
            Assert.False(tabela.Equals(new TabelaDoseMinimaMaxima(new KilometrePerHour(13), 10f, 5f)));
            Assert.False(tabela.Equals((TabelaDoseMinimaMaxima)null));
            // Both the typed and the object overloads of Equals return false for null.
            Assert.False(tabela.Equals((object)null));
        }

        [Fact]
        public void GetObjectDataSemSerializationInfoLancaArgumentNullException()
        {
            // GetObjectData is public and given null, so it must throw before reading any field.
            Assert.Throws<ArgumentNullException>(() => new TabelaDoseMinimaMaxima().GetObjectData(null, default(StreamingContext)));
        }

        [Fact]
        public void ConsultaAvisaAVelocidadeUmaVezESeguePorCloneEEnvio()
        {
            var identidade = Mensagens.Controlando(2);
            // Starts at 8 km/h, so assigning 12 is a real change and notifies.
            var consulta = new ObterTabelaDoseMinimaMaxima(identidade, new KilometrePerHour(8));
            var avisos = Mensagens.Ouvir(consulta);
            consulta.Velocidade = Velocidade;
            consulta.Velocidade = Velocidade;
            Assert.Equal(new[] { "Velocidade" }, avisos);

            foreach (var copia in new[] { consulta.Clone(), Mensagens.IdaEVolta(consulta) })
            {
                Assert.Equal((identidade, Velocidade), (copia.IdentidadeDispositivoControlando, copia.Velocidade));
            }
        }
    }
}
