/*
 * Base for events from a controlling device that serialize by hand through ISerializable.
 * GetObjectData stores the identity under the key "Identidade", and the protected serialization
 * constructor reads it back by that same key, so the two must change together. The explicit
 * interface method forwards to a protected virtual one, which is what lets derived types add their
 * own fields.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens
{
    /// <summary>
    /// An event raised by a controlling device. Derived types chain to the
    /// (SerializationInfo, StreamingContext) constructor and call base.GetObjectData.
    /// </summary>
    [Serializable]
    public abstract class EventoDispositivoControlando : ISerializable
    {
        protected EventoDispositivoControlando(IdentidadeDispositivoControlando identidade)
        {
            Identidade = identidade;
        }

        /// <summary>
        /// Leaves Identidade at its default value.
        /// </summary>
        protected EventoDispositivoControlando()
        {
        }

        protected EventoDispositivoControlando([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            // SerializationInfo throws SerializationException if the key is absent, so renaming it
            // breaks messages written earlier.
            Identidade = info.GetValue<IdentidadeDispositivoControlando>("Identidade");
        }

        public IdentidadeDispositivoControlando Identidade { get; }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        /// <summary>
        /// Overrides must write every field that their serialization constructor reads.
        /// </summary>
        protected virtual void GetObjectData([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            info.AddValue<IdentidadeDispositivoControlando>("Identidade", Identidade);
        }
    }
}
