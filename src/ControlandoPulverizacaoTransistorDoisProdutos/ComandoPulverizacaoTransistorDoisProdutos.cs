/*
 * A ComandoPulverizacao subtype that adds no fields. The base keeps the dose and handles
 * serialization, while this type sets the type that Clone returns and that deserialization
 * rebuilds.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistorDoisProdutos
{
  using System;
  using System.Runtime.Serialization;
  using Solribex.Maquina.Controladores.Mensagens.Pulverizacao;

  [Serializable]
  public sealed class ComandoPulverizacaoTransistorDoisProdutos : ComandoPulverizacao, Cloneable<ComandoPulverizacaoTransistorDoisProdutos>
  {
    /// <summary>
    /// The dose is handed straight to the base constructor, and nothing is stored here.
    /// </summary>
    public ComandoPulverizacaoTransistorDoisProdutos(float dose)
      : base(dose)
    {
    }

    public ComandoPulverizacaoTransistorDoisProdutos()
    {
    }

    private ComandoPulverizacaoTransistorDoisProdutos(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Callers get this type back. Only LitrosPorHectare is carried over.
    /// </summary>
    public ComandoPulverizacaoTransistorDoisProdutos Clone() => new (this.LitrosPorHectare);

    object ICloneable.Clone() => this.Clone();

    /// <summary>
    /// Only forwards to the base, so what is written equals what the base writes.
    /// </summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
    }
  }
}
