/*
 * Carries a command, answered with AvisosControlador, that sets a litres-per-minute rate on one
 * section. It is addressed by two plain device identities held in RequisicaoControlador, not by a
 * controlled-device identity. The rate and section are added on top of the data the base
 * serializes.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.Runtime.Serialization;
  using Framework.Aplicacao.Messaging;
  using Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
  using Validation;
  using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
  using Solribex.Maquina.Controladores.Mensagens.Controladores;

  [Serializable]
  public sealed class ComandoPulverizacaoLitroTransistor : RequisicaoControlador, Command<AvisosControlador>, INotifyPropertyChanged
  {
    public ComandoPulverizacaoLitroTransistor(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, float quantidadeDeLitrosPorMinuto, byte secao)
      : base(solicitante, identidade)
    {
      this.QuantidadeDeLitrosPorMinuto = quantidadeDeLitrosPorMinuto;
      this.Secao = secao;
    }

    /// <summary>
    /// With no identities given, rate and section start at zero. Secao is a byte, so it holds 0 to
    /// 255.
    /// </summary>
    public ComandoPulverizacaoLitroTransistor()
    {
      this.QuantidadeDeLitrosPorMinuto = 0;
      this.Secao = 0;
    }

    private ComandoPulverizacaoLitroTransistor(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.QuantidadeDeLitrosPorMinuto = info.GetSingle("QuantidadeDeLitrosPorMinuto");
      this.Secao = info.GetByte("Secao");
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [Display(Name = "QuantidadeDeLitrosPorMinuto")]
    public float QuantidadeDeLitrosPorMinuto { get; set; }

    [Display(Name = "Sessao")]
    public byte Secao { get; set; }

    /// <summary>
    /// Base values are written first. The two keys added here must match those read in the
    /// deserialization constructor.
    /// </summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue<float>("QuantidadeDeLitrosPorMinuto", this.QuantidadeDeLitrosPorMinuto);
      info.AddValue<int>("Secao", this.Secao);
    }
  }
}
