/*
 * Concrete H-bridge spray command that adds no data to the base dose and provides a cloneable,
 * serializable sealed type.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteH
{
    [Serializable]
    public sealed class ComandoPulverizacaoPonteH : ComandoPulverizacao, Cloneable<ComandoPulverizacaoPonteH>, ICloneable
    {
        public ComandoPulverizacaoPonteH(Single dose)
            : base(dose)
        {
        }

        public ComandoPulverizacaoPonteH()
        {
        }

        /// <summary>
        /// The binary formatter calls this private constructor when deserializing. Reading
        /// LitrosPorHectare is left to the base.
        /// </summary>
        private ComandoPulverizacaoPonteH([NotNull] SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The copy is built through the dose constructor, so the clone starts with no
        /// PropertyChanged subscribers.
        /// </summary>
        public ComandoPulverizacaoPonteH Clone()
        {
            return new ComandoPulverizacaoPonteH(LitrosPorHectare);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Only defers to the base, so the serialized form holds just LitrosPorHectare.
        /// </summary>
        protected override void GetObjectData([NotNull]SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
