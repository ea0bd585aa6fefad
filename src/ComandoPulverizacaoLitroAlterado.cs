/*
 * Holds a liters-per-minute rate and a section number for a controlled device as an immutable,
 * serializable event. The public constructor sets both values once. The private serialization
 * constructor rebuilds them from SerializationInfo, and GetObjectData writes them after the base
 * fields, each under its property's name.
 */
using System;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao;

[Serializable]
public sealed class ComandoPulverizacaoLitroAlterado : EventoDispositivoControlando
{
    public ComandoPulverizacaoLitroAlterado(
        IdentidadeDispositivoControlando identidade,
        float quantidadeDeLitrosPorMinuto, byte secao
    )
        : base(identidade)
    {
        QuantidadeDeLitrosPorMinuto = quantidadeDeLitrosPorMinuto;
        Secao = secao;
    }

    private ComandoPulverizacaoLitroAlterado()
    {
        QuantidadeDeLitrosPorMinuto = 0f;
        Secao = 0;
    }
    
    private ComandoPulverizacaoLitroAlterado([NotNull]SerializationInfo info, [NotNull]StreamingContext context)
        : base(info, context)
    {
        // The keys come from nameof and must match those written in GetObjectData, so renaming a
        // property changes the key and data written before the rename no longer reads back.
        QuantidadeDeLitrosPorMinuto = info.GetSingle(nameof(QuantidadeDeLitrosPorMinuto));
        Secao = info.GetByte(nameof(Secao));
    }
    
    public float QuantidadeDeLitrosPorMinuto { get; }
    public byte Secao { get; }
    
    protected override void GetObjectData([NotNull] SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        SerializationInfoExtensions.AddValue<float>(info, nameof(QuantidadeDeLitrosPorMinuto), QuantidadeDeLitrosPorMinuto);
        // Secao is written as int but read back with GetByte, which works because the stored value
        // came from a byte and so stays within 0 to 255.
        SerializationInfoExtensions.AddValue<int>(info, nameof(Secao), Secao);
    }
}
