///
///Tabelas do banco bririvik_cafinpi que as páginas usam.
///
namespace PROJETO.DataProviders
{
    /// <summary>
    /// Select returns only the columns listed here as row keys, so here these are id and nome.
    /// </summary>
    public class bririvik_cafinpi_igrejaItem : GeneralDataProviderItem
    {
        public bririvik_cafinpi_igrejaItem(string DatabaseName) : base(DatabaseName, "igreja", "id", "nome") { }
    }

    /// <summary>
    /// Rows read through this item carry rol, nome, email and the four placement columns.
    /// </summary>
    public class bririvik_cafinpi_membrosItem : GeneralDataProviderItem
    {
        public bririvik_cafinpi_membrosItem(string DatabaseName) : base(DatabaseName, "membros", "rol", "nome", "email", "distrito", "coordenacao", "supervisao", "celula") { }
    }

    /// <summary>
    /// Unlike the other lideranca item, this one also lists nucleo, turma and igreja, so Select
    /// returns them.
    /// </summary>
    public class bririvik_cafinpi_liderancaItem : GeneralDataProviderItem
    {
        public bririvik_cafinpi_liderancaItem(string DatabaseName) : base(DatabaseName, "lideranca", "id", "rol", "nome", "funcao", "email", "distrito", "coordenacao", "supervisao", "celula", "nucleo", "turma", "igreja") { }
    }

    /// <summary>
    /// Lists distrito and coordenacao, so Select rows include the parent keys.
    /// </summary>
    public class bririvik_cafinpi_supervisaoItem : GeneralDataProviderItem
    {
        public bririvik_cafinpi_supervisaoItem(string DatabaseName) : base(DatabaseName, "supervisao", "id", "distrito", "coordenacao", "nome") { }
    }

    /// <summary>
    /// The table name is used exactly as written here in every statement.
    /// </summary>
    public class bririvik_cafinpi_cordenacaoItem : GeneralDataProviderItem
    {
        public bririvik_cafinpi_cordenacaoItem(string DatabaseName) : base(DatabaseName, "cordenacao", "id", "distrito", "nome") { }
    }
}
