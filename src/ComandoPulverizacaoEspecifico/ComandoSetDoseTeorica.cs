/*
 * Defines a serializable command that carries one float, DoseTeorica, to a controlled spraying
 * device. Criar builds it from a plain device identity plus the type identity the factory produces
 * for TAviso. The setter notifies through the shared event-args instance only on a real change.
 * Runtime serialization writes and reads the value under the key DoseTeorica, after the base class
 * has handled its own data.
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
    public sealed class
        ComandoSetDoseTeorica : RequisicaoDispositivoControlando,
        Command<AvisosControlador>, INotifyPropertyChanged
    {
        [PropertyChanged.DoNotNotify]
        float _doseTeorica;

        /// <summary>
        /// Handlers are excluded from serialization, so they have to be reattached after
        /// deserialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public ComandoSetDoseTeorica(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade,
            float doseTeorica) : base(solicitante, identidade)
        {
            DoseTeorica = doseTeorica;
        }

        public ComandoSetDoseTeorica()
        {
            // The field is already 0, so the setter returns early and no event is raised.
            DoseTeorica = 0f;
        }

        ComandoSetDoseTeorica(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Rejects a null info before the value is read from it.
            Requires.NotNull(info, "info");
            DoseTeorica = info.GetValue<float>("DoseTeorica");
        }

        [Display(Name = "PosicaoCorte")]
        public float DoseTeorica
        {
            get => _doseTeorica;
            set
            {
                // Exact comparison: repeating a value is silent, while NaN always counts as a
                // change.
                if (_doseTeorica == value) return;

                _doseTeorica = value;
                OnPropertyChanged(ArgumentosPropriedadeAlterada.DoseTeorica);
            }
        }

        /// <summary>
        /// TAviso must be a value type; only the type itself is used, to obtain the type identity
        /// from the factory.
        /// </summary>
        public static ComandoSetDoseTeorica Criar<TAviso>(IdentidadeDispositivo solicitante,
            IdentidadeDispositivo identidade, float doseTeorica) where TAviso : struct
        {
            return new ComandoSetDoseTeorica(solicitante,
                new IdentidadeDispositivoControlando(identidade, FabricaIdentidadeTipoControladorPulverizacao.Criar<TAviso>()),
                doseTeorica);
        }

        protected override
            void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // This key must match the one read in the deserialization constructor.
            info.AddValue<float>("DoseTeorica", DoseTeorica);
        }

        void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
