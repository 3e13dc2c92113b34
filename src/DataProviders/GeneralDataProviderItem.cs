using System.Collections.Specialized;

///
///Estrutura de uma tabela e os erros de validação de um processo.
///
namespace PROJETO.DataProviders
{
    public class GeneralDataProviderItem
    {
        public NameValueCollection Errors { get; } = new NameValueCollection();

        ///
        ///Nome da connection string do web.config.
        ///
        public string DatabaseName;

        public string TableName;

        public string[] Fields;

        public GeneralDataProviderItem()
        {
        }

        public GeneralDataProviderItem(string DatabaseName)
        {
            this.DatabaseName = DatabaseName;
        }

        protected GeneralDataProviderItem(string DatabaseName, string TableName, params string[] Fields) : this(DatabaseName)
        {
            this.TableName = TableName;
            this.Fields = Fields;
        }
    }
}
