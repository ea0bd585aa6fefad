/*
 * Base for requests to a controlling device. Unlike RequisicaoControlador, the target Identidade
 * also carries the controller type, so the same device under a different type is a different
 * target. Serialization is by hand under the keys "Solicitante" and "Identidade": GetObjectData
 * writes them, and the protected constructor reads them back. The explicit ISerializable method
 * forwards to a protected virtual one so that subclasses can extend it.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens
{
    /// <summary>
    /// A request from one device to a controlling device. Derived types chain to the
    /// (SerializationInfo, StreamingContext) constructor and call base.GetObjectData.
    /// </summary>
    [Serializable]
    public abstract class RequisicaoDispositivoControlando : ISerializable
    {
        protected RequisicaoDispositivoControlando(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade)
        {
            Solicitante = solicitante;
            Identidade = identidade;
        }

        protected RequisicaoDispositivoControlando()
        {
        }

        protected RequisicaoDispositivoControlando([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            Solicitante = info.GetValue<IdentidadeDispositivo>("Solicitante");
            // Identidade is read as IdentidadeDispositivoControlando, the same type it is written
            // as, so the cast in GetValue<T> matches.
            Identidade = info.GetValue<IdentidadeDispositivoControlando>("Identidade");
        }

        public IdentidadeDispositivo Solicitante { get; }

        public IdentidadeDispositivoControlando Identidade { get; }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        protected virtual void GetObjectData([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            info.AddValue<IdentidadeDispositivo>("Solicitante", Solicitante);
            // AddValue<T> records the static type, which keeps the stored type equal to the type
            // read back.
            info.AddValue<IdentidadeDispositivoControlando>("Identidade", Identidade);
        }
    }
}
