/*
 * Holds the minimum and maximum dose for one speed, with value equality: speeds must match under
 * ==, while doses may differ by less than 0.001. It serializes its three values under fixed keys
 * and clones through the full constructor.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Mathematics.Model.Dimensions.Speed;
    using Validation;

    [Serializable]
    public class TabelaDoseMinimaMaxima : Cloneable<TabelaDoseMinimaMaxima>, ISerializable, IEquatable<TabelaDoseMinimaMaxima>, INotifyPropertyChanged
    {
        public TabelaDoseMinimaMaxima(KilometrePerHour velocidade, float doseMaximo, float doseMinimo)
        {
            this.Velocidade = velocidade;
            this.DoseMaximo = doseMaximo;
            this.DoseMinimo = doseMinimo;
        }

        /// <summary>
        /// Default table: the speed is built from 0, and both doses are zero.
        /// </summary>
        public TabelaDoseMinimaMaxima()
        {
            this.Velocidade = new(0);
            this.DoseMaximo = 0;
            this.DoseMinimo = 0;
        }

        /// <summary>
        /// Protected so derived types can chain to it. The speed is read with GetNotNullValue, and
        /// every key must match those written by GetObjectData.
        /// </summary>
        protected TabelaDoseMinimaMaxima(SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));
            this.Velocidade = info.GetNotNullValue<KilometrePerHour>("Velocidade");
            this.DoseMaximo = info.GetSingle("DoseMaximo");
            this.DoseMinimo = info.GetSingle("DoseMinimo");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public KilometrePerHour Velocidade { get; set; }

        public float DoseMaximo { get; set; }

        public float DoseMinimo { get; set; }

        public TabelaDoseMinimaMaxima Clone() => new TabelaDoseMinimaMaxima(this.Velocidade, this.DoseMaximo, this.DoseMinimo);

        public bool Equals(TabelaDoseMinimaMaxima other)
        {
            // The class defines no == operator, so this compares references, and a null argument
            // returns false before any field is read.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Doses compare with a tolerance. DoseMaximo 2.0 and 2.0005 differ by 0.0005, which is
            // below 0.001, so they count as equal. 2.0 and 2.002 differ by 0.002 and do not.
            return this.Velocidade == other.Velocidade && Math.Abs(this.DoseMaximo - other.DoseMaximo) < 0.001f && Math.Abs(this.DoseMinimo - other.DoseMinimo) < 0.001f;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // A null obj, or an obj of another type, fails the pattern and returns false.
            return obj is TabelaDoseMinimaMaxima other && this.Equals(other);
        }

        /// <summary>
        /// Only Velocidade is hashed: doses within 0.001 are equal, so they cannot feed the hash.
        /// </summary>
        public override int GetHashCode() => this.Velocidade.GetHashCode();

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));

            info.AddValue<KilometrePerHour>("Velocidade", this.Velocidade);
            info.AddValue("DoseMaximo", this.DoseMaximo);
            info.AddValue("DoseMinimo", this.DoseMinimo);
        }

        object ICloneable.Clone() => this.Clone();
    }
}
