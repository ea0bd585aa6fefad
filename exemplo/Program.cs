// Builds a set-dose command for an H-bridge controller, raises the dose by one and sends it
// through BinaryFormatter, printing what came back.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ComandoPulverizacaoEspecifico;
using Solribex.Maquina.Controladores.Mensagens.Pulverizacao.ControlandoPulverizacaoPonteH;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;

// InvariantCulture makes "12.5" parse the same on every machine locale. A comma form such as
// "12,5" fails the parse and prints usage.
if (args.Length != 1 || !float.TryParse(args[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var dose))
{
    Console.Error.WriteLine("usage: dotnet run --project exemplo -- <dose in L/ha, such as 12.5>");
    return 1;
}

var comando = ComandoSetDoseTeorica.Criar<AvisosPulverizacaoPonteH>(
    new IdentidadeDispositivo(Guid.NewGuid()), new IdentidadeDispositivo(Guid.NewGuid()), dose);
// Subscribed before the increment so the change on the next line is printed.
comando.PropertyChanged += (_, e) => Console.WriteLine($"changed: {e.PropertyName}");
comando.DoseTeorica += 1;

var formatador = new BinaryFormatter();
using var fluxo = new MemoryStream();
formatador.Serialize(fluxo, comando);
// Rewinds so Deserialize reads from the start of what Serialize just wrote.
fluxo.Position = 0;
var recebido = (ComandoSetDoseTeorica)formatador.Deserialize(fluxo);

// Invariant format so the dose always prints with a dot.
Console.WriteLine($"dose: {recebido.DoseTeorica.ToString(CultureInfo.InvariantCulture)} L/ha");
Console.WriteLine($"device: {recebido.Identidade.Dispositivo.Id}");
Console.WriteLine($"controller type: {recebido.Identidade.TipoControlador}");
return 0;
