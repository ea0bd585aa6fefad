/*
 * Abstract base for spray commands that carry one litres-per-hectare value, with change
 * notification and custom binary serialization. Every constructor sets the value through the
 * LitrosPorHectare setter. Subclasses chain to the serialization constructor and extend
 * GetObjectData, so the value round-trips under the key "LitrosPorHectare".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao
{
    [Serializable]
    public abstract class ComandoPulverizacao : ISerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field. DoNotNotify stops the PropertyChanged weaver from adding its own
        /// notification, because the setter raises the event itself.
        /// </summary>
        [PropertyChanged.DoNotNotify]
        float litrosPorHectare;

        /// <summary>
        /// The event's backing field is NonSerialized, so subscribers are never written out with
        /// the command.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected ComandoPulverizacao(float litrosPorHectare)
        {
            LitrosPorHectare = litrosPorHectare;
        }

        protected ComandoPulverizacao()
        {
            LitrosPorHectare = 0;
        }

        protected ComandoPulverizacao([NotNull] SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            // Reads the same key that GetObjectData writes. A stream without that key makes
            // GetSingle throw.
            LitrosPorHectare = info.GetSingle("LitrosPorHectare");
        }

        [Display(Name = "LitrosPorHectare")]
        public float LitrosPorHectare
        {
            get { return litrosPorHectare; }
            set
            {
                // This is an exact float comparison, so assigning an equal dose raises nothing.
                // Setting 0 on a new instance stays silent because the field already holds 0.
                if (litrosPorHectare != value)
                {
                    litrosPorHectare = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(LitrosPorHectare)));
                }
            }
        }

        /// <summary>
        /// The explicit interface entry forwards to the protected virtual overload, so derived
        /// classes can add data by overriding it.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        protected virtual void GetObjectData([NotNull]SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, "info");
            info.AddValue("LitrosPorHectare", LitrosPorHectare);
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
