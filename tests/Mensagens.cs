using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Tests
{
    /// <summary>
    /// What every job does with a message: listen to it and send it.
    /// </summary>
    static class Mensagens
    {
        public static List<string> Ouvir(INotifyPropertyChanged mensagem)
        {
            var nomes = new List<string>();
            mensagem.PropertyChanged += (_, e) => nomes.Add(e.PropertyName);
            return nomes;
        }

        public static T IdaEVolta<T>(T mensagem)
        {
            var formatador = new BinaryFormatter();
            using var fluxo = new MemoryStream();
            formatador.Serialize(fluxo, mensagem);
            fluxo.Position = 0;
            return (T)formatador.Deserialize(fluxo);
        }
    }
}
