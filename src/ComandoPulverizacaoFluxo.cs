/*
 * Carries a flow command for a spraying controller: a maximum flow and the controller-type
 * identity it applies to. It can be cloned, and it is written to and read from a SerializationInfo
 * under two fixed keys.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.Runtime.Serialization;
  using Validation;
  using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloPulverizacao.TiposControlador;

  [Serializable]
  public sealed class ComandoPulverizacaoFluxo : Cloneable<ComandoPulverizacaoFluxo>, ISerializable, INotifyPropertyChanged
  {
    /// <summary>
    /// The parameterless constructor starts FluxoMaximo at 1000 and leaves
    /// IdentidadeTipoControlador at its default.
    /// </summary>
    public ComandoPulverizacaoFluxo() => this.FluxoMaximo = 1000f;

    public ComandoPulverizacaoFluxo(IdentidadeTipoControladorPulverizacao identidadeTipoControlador, float fluxoMaximo)
    {
      this.FluxoMaximo = fluxoMaximo;
      this.IdentidadeTipoControlador = identidadeTipoControlador;
    }

    /// <summary>
    /// Deserialization entry point. The keys read here must match those written by GetObjectData,
    /// or SerializationInfo throws for a missing entry.
    /// </summary>
    private ComandoPulverizacaoFluxo(SerializationInfo info, StreamingContext context)
    {
      Requires.NotNull(info, nameof(info));
      this.FluxoMaximo = info.GetSingle("FluxoMaximo");
      this.IdentidadeTipoControlador = info.GetValue<IdentidadeTipoControladorPulverizacao>("IdentidadeTipoControlador");
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [Display(Name = "Fluxo Maximo")]
    public float FluxoMaximo { get; set; } 

    [Display(Name = "IdentidadeTipoControlador")]
    public IdentidadeTipoControladorPulverizacao IdentidadeTipoControlador { get; set; }

    /// <summary>
    /// Builds the copy through the public constructor, passing both property values to it.
    /// </summary>
    public ComandoPulverizacaoFluxo Clone() => new (this.IdentidadeTipoControlador, this.FluxoMaximo);

    object ICloneable.Clone() => this.Clone();

    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
    {
      Requires.NotNull(info, nameof(info));

      info.AddValue<float>("FluxoMaximo", this.FluxoMaximo);
      info.AddValue<IdentidadeTipoControladorPulverizacao>("IdentidadeTipoControlador", this.IdentidadeTipoControlador);
    }
  }
}
