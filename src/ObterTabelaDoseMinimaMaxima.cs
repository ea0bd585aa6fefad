/*
 * Describes a query for the minimum and maximum dose table of a controlled device at a given
 * speed. The answer is a Result holding either a TabelaDoseMinimaMaxima or AvisosControlador. The
 * type relies on field serialization from the Serializable attribute, not on ISerializable.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Framework.Aplicacao.Messaging;
    using Mathematics.Model.Dimensions.Speed;
    using Solribex.Maquina.Controladores.Mensagens.Controladores;
    using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

    [System.Serializable]
    public sealed class ObterTabelaDoseMinimaMaxima : Cloneable<ObterTabelaDoseMinimaMaxima>, Query<Result<TabelaDoseMinimaMaxima, AvisosControlador>>, INotifyPropertyChanged
    {
        public ObterTabelaDoseMinimaMaxima(IdentidadeDispositivoControlando identidadeDispositivoControlando, KilometrePerHour velocidade)
        {
            this.Velocidade = velocidade;
            this.IdentidadeDispositivoControlando = identidadeDispositivoControlando;
        }

        /// <summary>
        /// Chains to the main constructor with a new identity and the default KilometrePerHour
        /// value.
        /// </summary>
        public ObterTabelaDoseMinimaMaxima() : this(new IdentidadeDispositivoControlando(), default)
        {
        }

        /// <summary>
        /// Keeps event subscribers out of the serialized fields.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [Display(Name = "Velocidade")]
        public KilometrePerHour Velocidade { get; set; }

        [Display(Name = "IdentidadeDispositivoControlando")]
        public IdentidadeDispositivoControlando IdentidadeDispositivoControlando { get; set; }

        public ObterTabelaDoseMinimaMaxima Clone() => new(this.IdentidadeDispositivoControlando, this.Velocidade);

        object System.ICloneable.Clone() => this.Clone();
    }
}
