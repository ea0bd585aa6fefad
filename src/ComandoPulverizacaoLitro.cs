/*
 * Carries a command, answered with AvisosControlador, that asks a controlled device to spray a
 * given number of litres per minute on one section. The base request type holds the requesting and
 * target device identities. This class adds the rate and the section to the data the base
 * serializes.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao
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
  public sealed class ComandoPulverizacaoLitro : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
  {
    public ComandoPulverizacaoLitro(
      IdentidadeDispositivo solicitante,
      Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados.IdentidadeDispositivoControlando identidade,
      float quantidadeDeLitrosPorMinuto,
      byte secao)
      : base(solicitante, identidade)
    {
      this.QuantidadeDeLitrosPorMinuto = quantidadeDeLitrosPorMinuto;
      this.Secao = secao;
    }

    /// <summary>
    /// Used where no identities are given: rate and section start at zero, and the base is built by
    /// its own parameterless constructor.
    /// </summary>
    public ComandoPulverizacaoLitro()
    {
      this.QuantidadeDeLitrosPorMinuto = 0;
      this.Secao = 0;
    }

    private ComandoPulverizacaoLitro(SerializationInfo info, StreamingContext context)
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
    /// Base data is written first, then the two keys that the deserialization constructor reads
    /// back.
    /// </summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue<float>("QuantidadeDeLitrosPorMinuto", this.QuantidadeDeLitrosPorMinuto);
      info.AddValue<int>("Secao", this.Secao);
    }
  }
}
