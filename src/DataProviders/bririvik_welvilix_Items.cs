///
///Tabelas do banco bririvik_welvilix que as páginas usam.
///
namespace PROJETO.DataProviders
{
    public class bririvik_welvilix_igrejaItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Select rows carry id and nome; a caller reading Row["nome"] needs nome listed.
        /// </summary>
        public bririvik_welvilix_igrejaItem(string DatabaseName) : base(DatabaseName, "igreja", "id", "nome") { }
    }

    public class bririvik_welvilix_distritoItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Includes igreja, so Select rows carry the parent church of each district.
        /// </summary>
        public bririvik_welvilix_distritoItem(string DatabaseName) : base(DatabaseName, "distrito", "id", "igreja", "nome") { }
    }

    public class bririvik_welvilix_supervisaoItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Rows carry distrito and coordenacao alongside id and nome.
        /// </summary>
        public bririvik_welvilix_supervisaoItem(string DatabaseName) : base(DatabaseName, "supervisao", "id", "distrito", "coordenacao", "nome") { }
    }

    public class bririvik_welvilix_celulasItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Rows carry the full placement of each cell: distrito, coordenacao and supervisao.
        /// </summary>
        public bririvik_welvilix_celulasItem(string DatabaseName) : base(DatabaseName, "celulas", "id", "distrito", "coordenacao", "supervisao", "nome") { }
    }

    public class bririvik_welvilix_membrosItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Member rows carry rol, nome, email and the four placement columns.
        /// </summary>
        public bririvik_welvilix_membrosItem(string DatabaseName) : base(DatabaseName, "membros", "rol", "nome", "email", "distrito", "coordenacao", "supervisao", "celula") { }
    }

    public class bririvik_welvilix_liderancaItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Has no nucleo, turma or igreja column, so Select rows never carry those keys; Insert
        /// uses the keys passed to it.
        /// </summary>
        public bririvik_welvilix_liderancaItem(string DatabaseName) : base(DatabaseName, "lideranca", "id", "rol", "nome", "funcao", "email", "distrito", "coordenacao", "supervisao", "celula") { }
    }

    public class bririvik_welvilix_turmaItem : GeneralDataProviderItem
    {
        /// <summary>
        /// A caller reading Row["curso"] needs curso listed, since Select builds row keys only from
        /// Fields.
        /// </summary>
        public bririvik_welvilix_turmaItem(string DatabaseName) : base(DatabaseName, "turma", "id", "curso") { }
    }

    public class bririvik_welvilix_inscritosCursosItem : GeneralDataProviderItem
    {
        /// <summary>
        /// id is listed for Select, but Insert writes only the columns passed to it, so id can be
        /// left out.
        /// </summary>
        public bririvik_welvilix_inscritosCursosItem(string DatabaseName) : base(DatabaseName, "inscritosCursos", "id", "turma", "curso", "rol", "nome", "status", "valorPagamento", "dataPagamento", "formaPagamento") { }
    }

    public class bririvik_welvilix_cursosConcluidosItem : GeneralDataProviderItem
    {
        /// <summary>
        /// A WHERE on rol and curso works whatever is listed, since conditions come from the Where
        /// keys.
        /// </summary>
        public bririvik_welvilix_cursosConcluidosItem(string DatabaseName) : base(DatabaseName, "cursosConcluidos", "id", "rol", "curso") { }
    }
}
