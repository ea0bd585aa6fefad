/*
 * A ComandoPulverizacao subtype that adds no state. Its one value and all its serialization live
 * in the base. This type only fixes the concrete type that Clone returns and that deserialization
 * builds.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoSemRetornoCalibrado
{
  using System;
  using System.Runtime.Serialization;
  using Solribex.Maquina.Controladores.Mensagens.Pulverizacao;

  [Serializable]
  public sealed class ComandoPulverizacaoSemRetornoCalibrado : ComandoPulverizacao, Cloneable<ComandoPulverizacaoSemRetornoCalibrado>
  {
    public ComandoPulverizacaoSemRetornoCalibrado(float dose)
      : base(dose)
    {
    }

    public ComandoPulverizacaoSemRetornoCalibrado()
    {
    }

    private ComandoPulverizacaoSemRetornoCalibrado(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Callers get this type back. Only LitrosPorHectare is carried over.
    /// </summary>
    public ComandoPulverizacaoSemRetornoCalibrado Clone() => new (this.LitrosPorHectare);

    object ICloneable.Clone() => this.Clone();

    /// <summary>
    /// Adds nothing of its own, so the stream holds only what the base writes.
    /// </summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
    }
  }
}
