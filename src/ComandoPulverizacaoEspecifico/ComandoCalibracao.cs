/*
 * Defines a serializable calibration command for a controlled spraying device that carries two
 * values, LitrosPorHectare and TempoTotalMS. Each value has its own backing field and a setter
 * that raises PropertyChanged through the shared event-args instances only when the value actually
 * changes. GetObjectData writes both values after the base data, and the private deserialization
 * constructor reads them back under the same keys and types.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ComandoPulverizacaoEspecifico
{
    [Serializable]
    public sealed class ComandoCalibracao : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        [PropertyChanged.DoNotNotify]
        float _litrosPorHectare;
        [PropertyChanged.DoNotNotify]
        ushort _tempoTotalMS;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// tempoTotalMS is a ushort ranging from 0 to 65535, so the 60_000 default fits, but no
        /// larger duration can be expressed.
        /// </summary>
        public ComandoCalibracao(IdentidadeDispositivo solicitante,
            IdentidadeDispositivoControlando identidade,
            float litrosPorHectare,
            ushort tempoTotalMS = 60_000) : base(solicitante, identidade)
        {
            // The constructor runs before anyone can subscribe, so these setter calls store values
            // without reaching any handler.
            TempoTotalMS = tempoTotalMS;
            LitrosPorHectare = litrosPorHectare;
        }

        public ComandoCalibracao()
        {
            // Both fields start at zero, so these assignments hit the setters' early return and
            // raise no events.
            TempoTotalMS = 0;
            LitrosPorHectare = 0;
        }

        ComandoCalibracao(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Values are looked up by key, so the read order need not match GetObjectData, but the
            // key names and the types UInt16 and Single must match.
            TempoTotalMS = info.GetUInt16("TempoTotalMS");
            LitrosPorHectare = info.GetSingle("LitrosPorHectare");
        }

        [Display(Name = "LitrosPorHectare")]
        public float LitrosPorHectare
        {
            get => _litrosPorHectare;
            set
            {
                // An equal value is ignored; NaN never compares equal, so assigning NaN always
                // notifies.
                if (_litrosPorHectare == value) return;

                _litrosPorHectare = value;
                OnPropertyChanged(ArgumentosPropriedadeAlterada.LitrosPorHectare);
            }
        }

        [Display(Name = "TempoTotalMS")]
        public ushort TempoTotalMS
        {
            get => _tempoTotalMS;
            set
            {
                if (_tempoTotalMS == value) return;

                _tempoTotalMS = value;
                OnPropertyChanged(ArgumentosPropriedadeAlterada.TempoTotalMS);
            }
        }

        protected override
            void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Written as ushort and float so that GetUInt16 and GetSingle in the deserialization
            // constructor read matching types.
            info.AddValue<ushort>("TempoTotalMS", TempoTotalMS);
            info.AddValue<float>("LitrosPorHectare", LitrosPorHectare);
        }

        void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
