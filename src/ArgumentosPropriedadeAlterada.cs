/*
 * Holds one shared PropertyChangedEventArgs per notifying property of the spraying messages, so
 * setters reuse an instance instead of allocating one per change; each string must match its
 * property name.
 */
using System.ComponentModel;

namespace Solribex.Maquina.Controladores.Mensagens.Pulverizacao
{
    static class ArgumentosPropriedadeAlterada
    {
        public static readonly PropertyChangedEventArgs LitrosPorHectare = new PropertyChangedEventArgs("LitrosPorHectare");
        public static readonly PropertyChangedEventArgs TempoTotalMS = new PropertyChangedEventArgs("TempoTotalMS");
        public static readonly PropertyChangedEventArgs LitrosAbastecidos = new PropertyChangedEventArgs("LitrosAbastecidos");
        public static readonly PropertyChangedEventArgs DoseTeorica = new PropertyChangedEventArgs("DoseTeorica");
    }
}
