/*
 * Provides the shared spraying application-type identity, code 1, used inside controller-type
 * identities.
 */
namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao
{
    public static class FabricaIdentidadeTipoAplicacao
    {
        public static readonly IdentidadeTipoAplicacao Pulverizacao = new(1);
    }
}
