/*
 * Defines a serializable event, tied to a controlled device identity, that reports the calibration
 * values LitrosPorHectare and TempoTotalMS. It mirrors the fields, change notification and
 * serialization keys of ComandoCalibracao, but it derives from EventoDispositivoControlando and
 * carries no requester. Setters notify only on real changes, through the shared event-args
 * instances.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.Eventos
{
    [Serializable]
    public sealed class ComandoCalibracaoAlterado : EventoDispositivoControlando, INotifyPropertyChanged

    {
        [PropertyChanged.DoNotNotify]
        float _litrosPorHectare;
        [PropertyChanged.DoNotNotify]
        ushort _tempoTotalMS;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike the command, tempoTotalMS has no default here, so every caller must supply it
        /// explicitly within the ushort range of 0 to 65535.
        /// </summary>
        public ComandoCalibracaoAlterado(IdentidadeDispositivoControlando identidade, float litrosPorHectare, ushort tempoTotalMS) : base(identidade)
        {
            TempoTotalMS = tempoTotalMS;
            LitrosPorHectare = litrosPorHectare;
        }

        public ComandoCalibracaoAlterado()
        {
            // Both fields already hold zero, so these assignments take the early return and raise
            // nothing.
            TempoTotalMS = 0;
            LitrosPorHectare = 0;
        }

        ComandoCalibracaoAlterado(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The keys and types must match GetObjectData below: UInt16 for TempoTotalMS and
            // Single for LitrosPorHectare.
            TempoTotalMS = info.GetUInt16("TempoTotalMS");
            LitrosPorHectare = info.GetSingle("LitrosPorHectare");
        }

        [Display(Name = "LitrosPorHectare")]
        public float LitrosPorHectare
        {
            get => _litrosPorHectare;
            set
            {
                // An unchanged value is ignored; NaN compares unequal to itself, so it notifies on
                // every assignment.
                if (_litrosPorHectare == value) return;

                _litrosPorHectare = value;
                OnPropertyChanged(ArgumentosPropriedadeAlterada.LitrosPorHectare);
            }
        }

        [Display(Name = "TempoTotalMS")]
        public ushort TempoTotalMS
        {
            get  { return _tempoTotalMS; }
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
            // The base data is written first, then the two values under the keys the
            // deserialization constructor reads.
            base.GetObjectData(info, context);
            info.AddValue<ushort>("TempoTotalMS", TempoTotalMS);
            info.AddValue<float>("LitrosPorHectare", LitrosPorHectare);
        }

        void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
