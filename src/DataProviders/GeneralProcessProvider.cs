using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using MySqlConnector;

///
///O que os provedores de processo têm em comum: as variáveis da página, a validação e a transação.
///
namespace PROJETO.DataProviders
{
    public abstract class GeneralProcessProvider
    {
        public Dictionary<string, object> AliasVariables;

        private GeneralDataProcess Page;

        private string[] NumberAliases;

        private MySqlConnection Connection;

        private MySqlTransaction Transaction;

        ///
        ///NumberAliases: as variáveis que o processo usa como número.
        ///
        protected GeneralProcessProvider(GeneralDataProcess Page, params string[] NumberAliases)
        {
            this.Page = Page;
            this.NumberAliases = NumberAliases;
        }

        public virtual void Validate(GeneralDataProviderItem Item)
        {
            foreach (string Alias in NumberAliases)
            {
                long Value;
                if (!long.TryParse(Text(Alias), NumberStyles.Integer, CultureInfo.InvariantCulture, out Value))
                    Item.Errors.Add(Alias, Alias + ": número inválido.");
            }
        }

        ///
        ///Executa o processo numa transação: confirma, ou desfaz e relança o erro.
        ///
        public void ExecutePreDefinedProcess()
        {
            try
            {
                Execute();
                if (Transaction != null) Transaction.Commit();
            }
            catch
            {
                if (Transaction != null) Transaction.Rollback();
                throw;
            }
            finally
            {
                if (Connection != null) Connection.Dispose();
                Connection = null;
                Transaction = null;
            }
        }

        protected abstract void Execute();

        ///
        ///Cria o provedor de dados de nome Name dentro da transação do processo.
        ///
        protected GeneralDataProvider Provider(string Name)
        {
            GeneralDataProvider Provider = new GeneralDataProvider(Page, Name);
            if (Connection == null)
            {
                Connection = new MySqlConnection(ConfigurationManager.ConnectionStrings[Provider.Item.DatabaseName].ConnectionString);
                Connection.Open();
                Transaction = Connection.BeginTransaction();
            }
            Provider.Transaction = Transaction;
            return Provider;
        }

        protected string Text(string Alias)
        {
            return Convert.ToString(AliasVariables[Alias]);
        }

        protected long Number(string Alias)
        {
            return long.Parse(Text(Alias), CultureInfo.InvariantCulture);
        }

        ///
        ///Muda as linhas que têm os valores Old para os valores New: pares "coluna", prefixo da variável (ParamDis: ParamDisOld, ParamDisNew).
        ///
        protected void Move(string ProviderName, params string[] Pairs)
        {
            Dictionary<string, object> New = new Dictionary<string, object>(), Old = new Dictionary<string, object>();
            for (int i = 0; i < Pairs.Length; i += 2)
            {
                New.Add(Pairs[i], Number(Pairs[i + 1] + "New"));
                Old.Add(Pairs[i], Number(Pairs[i + 1] + "Old"));
            }
            Provider(ProviderName).Update(New, Old);
        }

        ///
        ///Monta colunas e valores a partir de pares: "coluna", valor, "coluna", valor...
        ///
        protected static Dictionary<string, object> Values(params object[] Pairs)
        {
            Dictionary<string, object> Values = new Dictionary<string, object>();
            for (int i = 0; i < Pairs.Length; i += 2)
                Values.Add((string)Pairs[i], Pairs[i + 1]);
            return Values;
        }
    }
}
