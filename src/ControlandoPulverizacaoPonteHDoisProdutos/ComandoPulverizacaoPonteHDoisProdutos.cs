/*
 * Spray command that forwards its float to the base class. Serialization goes through the base in
 * both directions. Clone builds a new instance from LitrosPorHectare.
 */
using System;
using System.Runtime.Serialization;


namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteHDoisProdutos
{
    [Serializable]
    public sealed class ComandoPulverizacaoPonteHDoisProdutos : ComandoPulverizacao, Cloneable<ComandoPulverizacaoPonteHDoisProdutos>
    {
        public ComandoPulverizacaoPonteHDoisProdutos(float dose) : base(dose)
        { }

        public ComandoPulverizacaoPonteHDoisProdutos()
        { }

        ComandoPulverizacaoPonteHDoisProdutos(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        public ComandoPulverizacaoPonteHDoisProdutos Clone() =>
            new(LitrosPorHectare);

        object ICloneable.Clone() =>
            Clone();

        /// <summary>
        /// This type adds no fields, so the saved data is exactly what the base writes.
        /// </summary>
        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext  context)
        {
            base.GetObjectData(info,
                context);
        }
    }
}
