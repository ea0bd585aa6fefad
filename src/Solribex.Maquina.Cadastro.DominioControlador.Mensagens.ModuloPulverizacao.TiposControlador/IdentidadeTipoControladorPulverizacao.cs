namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloPulverizacao.TiposControlador
{
    /// <summary>
    /// The sprayer controller kinds. PonteH and Transistor carry the codes that
    /// FabricaIdentidadeTipoControladorPulverizacao gives them.
    /// </summary>
    public enum IdentidadeTipoControladorPulverizacao
    {
        Nenhum = 0,
        Simulado = 1,
        PonteH = 2,
        Transistor = 3,
        IsoBus,
        SemRetornoCalibrado,
        PonteHDoisProdutos,
        TransistorDoisProdutos,
    }
}
