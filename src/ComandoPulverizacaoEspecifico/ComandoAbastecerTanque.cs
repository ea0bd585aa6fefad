/*
 * Defines a serializable command that carries one float, LitrosAbastecidos, to a controlled
 * spraying device. It can be built directly or through Criar, which derives the device's type
 * identity from TAviso. The value sits in a single backing field, and the setter raises
 * PropertyChanged, using the shared event-args instance, only when the value really changes.
 * GetObjectData writes the value after the base data, and the private constructor reads it back
 * under the same key.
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
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ComandoPulverizacaoEspecifico
{
    [Serializable]
    public sealed class ComandoAbastecerTanque : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        /// <summary>
        /// Marked DoNotNotify so that notification comes only from the hand-written setter below.
        /// </summary>
        [PropertyChanged.DoNotNotify]
        float _litrosAbastecidos;

        /// <summary>
        /// NonSerialized on the backing field keeps subscribers out of the serialized payload, so a
        /// deserialized instance starts with no handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public ComandoAbastecerTanque(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, float litrosAbastecidos) : base(solicitante, identidade)
        {
            LitrosAbastecidos = litrosAbastecidos;
        }

        public ComandoAbastecerTanque()
        {
            // The field already defaults to 0, so this assignment takes the setter's early return
            // and raises nothing.
            LitrosAbastecidos = 0f;
        }

        ComandoAbastecerTanque(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Requires.NotNull(info, "info");
            // The key must stay identical to the one written in GetObjectData, or the value cannot
            // be found when deserializing.
            LitrosAbastecidos = info.GetValue<float>("LitrosAbastecidos");
        }

        [Display(Name = "PosicaoCorte")]
        public float LitrosAbastecidos
        {
            get => _litrosAbastecidos;
            set
            {
                // Exact float comparison: assigning an equal value is silent, but NaN never equals
                // itself, so assigning NaN raises the event every time.
                if (_litrosAbastecidos == value) return;

                _litrosAbastecidos = value;
                OnPropertyChanged(ArgumentosPropriedadeAlterada.LitrosAbastecidos);
            }
        }

        /// <summary>
        /// Builds the controlled-device identity from the given device plus a type identity derived
        /// from TAviso.
        /// </summary>
        public static ComandoAbastecerTanque Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, float litrosAbastecidos) where TAviso : struct
        {
            // The given identity is wrapped together with the factory's type identity for TAviso,
            // so callers need only a plain device identity.
            return new ComandoAbastecerTanque(
                solicitante,
                new IdentidadeDispositivoControlando(identidade, FabricaIdentidadeTipoControladorPulverizacao.Criar<TAviso>()),
                litrosAbastecidos);
        }

        protected override
            void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<float>("LitrosAbastecidos", LitrosAbastecidos);
        }

        void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // With no subscribers, the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
