using System;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;

namespace Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados
{
    /// <summary>
    /// A device together with the type of controller it runs as.
    /// </summary>
    [Serializable]
    public readonly record struct IdentidadeDispositivoControlando(IdentidadeDispositivo Dispositivo, IdentidadeTipoControlador TipoControlador);
}
