/*
 * A ComandoPulverizacao subtype with no extra state. The base holds LitrosPorHectare and does all
 * serialization, while this type fixes the concrete type for Clone and deserialization.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoSimulado
{
  using System;
  using System.Runtime.Serialization;
  using Solribex.Maquina.Controladores.Mensagens.Pulverizacao;

  [Serializable]
  public sealed class ComandoPulverizacaoSimulado : ComandoPulverizacao, Cloneable<ComandoPulverizacaoSimulado>
  {
    public ComandoPulverizacaoSimulado(float litrosPorHectare)
      : base(litrosPorHectare)
    {
    }

    public ComandoPulverizacaoSimulado()
    {
    }

    /// <summary>
    /// Passes the whole SerializationInfo to the base, which restores every value this type has.
    /// </summary>
    private ComandoPulverizacaoSimulado(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Callers get this type back. Only LitrosPorHectare is carried over.
    /// </summary>
    public ComandoPulverizacaoSimulado Clone() => new (this.LitrosPorHectare);

    object ICloneable.Clone() => this.Clone();

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
    }
  }
}
