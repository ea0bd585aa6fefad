/*
 * Spray command that forwards its float argument to the base class. The private constructor and
 * GetObjectData let the serialization runtime rebuild it, and the base does all the reading and
 * writing.
 */
using System;
using System.Runtime.Serialization;


namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoNenhum
{
    [Serializable]
    public sealed class ComandoPulverizacaoNenhum : ComandoPulverizacao, Cloneable<ComandoPulverizacaoNenhum>
    {
        public ComandoPulverizacaoNenhum(float dose) : base(dose)
        { }

        public ComandoPulverizacaoNenhum()
        { }

        /// <summary>
        /// Deserialization uses this constructor, and the base restores the state.
        /// </summary>
        ComandoPulverizacaoNenhum(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        public ComandoPulverizacaoNenhum Clone() =>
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
