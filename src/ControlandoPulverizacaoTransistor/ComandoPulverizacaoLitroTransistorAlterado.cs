/*
 * Immutable, serializable event with a liters-per-minute rate and a section byte for a controlled
 * device, kept as a type of its own next to ComandoPulverizacaoLitroAlterado with the same fields
 * and keys. Values come from the public constructor or from SerializationInfo, and GetObjectData
 * writes them after the base fields.
 */
using System;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoTransistor;

[Serializable]
public sealed class ComandoPulverizacaoLitroTransistorAlterado : EventoDispositivoControlando
{
    public ComandoPulverizacaoLitroTransistorAlterado(
        IdentidadeDispositivoControlando identidade,
        float quantidadeDeLitrosPorMinuto, byte secao
    )
        : base(identidade)
    {
        QuantidadeDeLitrosPorMinuto = quantidadeDeLitrosPorMinuto;
        Secao = secao;
    }

    /// <summary>
    /// Leaves the rate at 0 and the section at 0, and passes no identity to the base class.
    /// </summary>
    private ComandoPulverizacaoLitroTransistorAlterado()
    {
        QuantidadeDeLitrosPorMinuto = 0f;
        Secao = 0;
    }
    
    private ComandoPulverizacaoLitroTransistorAlterado([NotNull]SerializationInfo info, [NotNull]StreamingContext context)
        : base(info, context)
    {
        // Keys are the property names and must stay in step with GetObjectData.
        QuantidadeDeLitrosPorMinuto = info.GetSingle(nameof(QuantidadeDeLitrosPorMinuto));
        Secao = info.GetByte(nameof(Secao));
    }
    
    public float QuantidadeDeLitrosPorMinuto { get; }
    public byte Secao { get; }
    
    protected override void GetObjectData([NotNull] SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        SerializationInfoExtensions.AddValue<float>(info, nameof(QuantidadeDeLitrosPorMinuto), QuantidadeDeLitrosPorMinuto);
        // The byte is widened to int here, and GetByte narrows it back on read without loss.
        SerializationInfoExtensions.AddValue<int>(info, nameof(Secao), Secao);
    }
}
