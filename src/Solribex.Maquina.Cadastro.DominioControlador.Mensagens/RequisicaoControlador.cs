/*
 * Base for requests to a controller that is named only by its device, with no controller type.
 * GetObjectData writes the requester and the target under "Solicitante" and "Identidade", and the
 * serialization constructor reads those same keys back. Both properties are get-only, so they are
 * set only in constructors. Derived types add their fields by overriding the protected virtual
 * GetObjectData, which the explicit ISerializable method calls.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens
{
    /// <summary>
    /// A request from one device to a controller addressed by its device. Derived types chain to
    /// the (SerializationInfo, StreamingContext) constructor and call base.GetObjectData.
    /// </summary>
    [Serializable]
    public abstract class RequisicaoControlador : ISerializable
    {
        protected RequisicaoControlador(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade)
        {
            Solicitante = solicitante;
            Identidade = identidade;
        }

        /// <summary>
        /// Leaves both identities at their default values.
        /// </summary>
        protected RequisicaoControlador()
        {
        }

        protected RequisicaoControlador([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            Solicitante = info.GetValue<IdentidadeDispositivo>("Solicitante");
            // The keys here must match the ones GetObjectData writes, or deserialization throws
            // SerializationException.
            Identidade = info.GetValue<IdentidadeDispositivo>("Identidade");
        }

        public IdentidadeDispositivo Solicitante { get; }

        public IdentidadeDispositivo Identidade { get; }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        protected virtual void GetObjectData([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            info.AddValue<IdentidadeDispositivo>("Solicitante", Solicitante);
            info.AddValue<IdentidadeDispositivo>("Identidade", Identidade);
        }
    }
}
