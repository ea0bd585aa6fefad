/*
 * Spray command whose float rate is handed to the base class. It can be built with a rate, empty,
 * or by deserialization. Clone and the serialization members defer to the base for the stored
 * value.
 */
using System;
using System.Runtime.Serialization;


namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoIsoBus
{
    [Serializable]
    public sealed class ComandoPulverizacaoIsoBus : ComandoPulverizacao, Cloneable<ComandoPulverizacaoIsoBus>
    {
        public ComandoPulverizacaoIsoBus(float litrosPorHectare) : base(litrosPorHectare)
        { }

        public ComandoPulverizacaoIsoBus()
        { }

        ComandoPulverizacaoIsoBus(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// The copy gets only LitrosPorHectare, passed through the float constructor.
        /// </summary>
        public ComandoPulverizacaoIsoBus Clone() =>
            new(LitrosPorHectare);

        object ICloneable.Clone() =>
            Clone();

        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext  context)
        {
            base.GetObjectData(info,
                context);
        }
    }
}
