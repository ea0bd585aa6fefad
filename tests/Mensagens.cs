/*
 * Shared test fixtures. Two device identities get fresh Guids once per process and then stay
 * fixed, so received messages can be compared with them by value. Controlando puts a controller
 * code under the spraying application type. Ouvir returns a live list that the handler keeps
 * appending to, so later assertions see every notification raised after the call. IdaEVolta
 * returns a deserialized object, separate from the one passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    /// <summary>
    /// What the tests do with every message: address it, listen to it and send it.
    /// </summary>
    static class Mensagens
    {
        public static readonly IdentidadeDispositivo Solicitante = new(Guid.NewGuid());
        public static readonly IdentidadeDispositivo Dispositivo = new(Guid.NewGuid());

        public static IdentidadeDispositivoControlando Controlando(byte codigoTipoControlador) =>
            new(Dispositivo, new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Pulverizacao, codigoTipoControlador));

        public static List<string> Ouvir(INotifyPropertyChanged mensagem)
        {
            var nomes = new List<string>();
            // Only names are kept, so the tests can check both the count and the order.
            mensagem.PropertyChanged += (_, e) => nomes.Add(e.PropertyName);
            return nomes;
        }

        public static T IdaEVolta<T>(T mensagem)
        {
            var formatador = new BinaryFormatter();
            using var fluxo = new MemoryStream();
            formatador.Serialize(fluxo, mensagem);
            // Rewinds so that Deserialize reads from the first byte written.
            fluxo.Position = 0;
            return (T)formatador.Deserialize(fluxo);
        }
    }
}
