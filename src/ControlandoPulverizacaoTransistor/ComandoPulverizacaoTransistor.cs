/*
 * Sealed transistor spray command that reuses the base litres-per-hectare value unchanged and adds
 * cloning and serialization support.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor
{
    [Serializable]
    public sealed class ComandoPulverizacaoTransistor : ComandoPulverizacao, Cloneable<ComandoPulverizacaoTransistor>, ICloneable
    {
        public ComandoPulverizacaoTransistor(Single dose)
            : base(dose)
        {
        }

        public ComandoPulverizacaoTransistor()
        {
        }

        /// <summary>
        /// The deserialization constructor is private and is reached only by the formatter. It
        /// chains to the base, which reads the dose.
        /// </summary>
        private ComandoPulverizacaoTransistor([NotNull] SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ComandoPulverizacaoTransistor Clone()
        {
            // Builds a new instance from the current dose. Subscribers to PropertyChanged are not
            // carried over.
            return new ComandoPulverizacaoTransistor(LitrosPorHectare);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Adds nothing, so serialized data contains only the base key.
        /// </summary>
        protected override void GetObjectData([NotNull]SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
