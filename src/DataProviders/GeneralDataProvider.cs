/*
 * Runs SELECT, INSERT, UPDATE and DELETE on the table of the item that the page returns for this
 * provider's name. Each method builds its SQL from the item's table name and the keys of the
 * dictionaries passed in. Command binds the values as parameters, with @v_ for set or inserted
 * values and @w_ for conditions, so one column can appear in both SET and WHERE. Every command
 * runs on the connection of the Transaction field, which must be set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;

///
///Seleciona, insere, altera e exclui linhas da tabela que a página associa ao nome do provedor.
///
namespace PROJETO.DataProviders
{
    public class GeneralDataProvider
    {
        public string Name;

        public GeneralDataProviderItem Item;

        public MySqlTransaction Transaction;

        public GeneralDataProvider(GeneralDataProcess Page, string Name)
        {
            this.Name = Name;
            // Name is assigned first because the page chooses the item from this provider.
            Item = Page.GetDataProviderItem(this);
        }

        public List<Dictionary<string, object>> Select(Dictionary<string, object> Where)
        {
            List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();
            // Only the columns in Item.Fields are read, and they become the row keys. All rows are
            // read and the reader is closed before returning, so callers can run more commands
            // while looping over the list. A NULL column comes back as DBNull.Value.
            using (MySqlDataReader Reader = Command("SELECT `" + String.Join("`, `", Item.Fields) + "` FROM `" + Item.TableName + "`" + WhereClause(Where), null, Where).ExecuteReader())
            {
                while (Reader.Read())
                    Rows.Add(Item.Fields.ToDictionary(Field => Field, Field => Reader[Field]));
            }
            return Rows;
        }

        public int Insert(Dictionary<string, object> Values)
        {
            return Command("INSERT INTO `" + Item.TableName + "` (`" + String.Join("`, `", Values.Keys) + "`) VALUES (@v_" + String.Join(", @v_", Values.Keys) + ")", Values, null).ExecuteNonQuery();
        }

        public int Update(Dictionary<string, object> Values, Dictionary<string, object> Where)
        {
            return Command("UPDATE `" + Item.TableName + "` SET " + String.Join(", ", Values.Keys.Select(Field => "`" + Field + "` = @v_" + Field)) + WhereClause(Where), Values, Where).ExecuteNonQuery();
        }

        public int Delete(Dictionary<string, object> Where)
        {
            return Command("DELETE FROM `" + Item.TableName + "`" + WhereClause(Where), null, Where).ExecuteNonQuery();
        }

        private static string WhereClause(Dictionary<string, object> Where)
        {
            // An empty Where adds no WHERE, so the statement covers every row; {rol: 5} gives "
            // WHERE `rol` = @w_rol".
            if (Where.Count == 0) return "";
            return " WHERE " + String.Join(" AND ", Where.Keys.Select(Field => "`" + Field + "` = @w_" + Field));
        }

        private MySqlCommand Command(string Sql, Dictionary<string, object> Values, Dictionary<string, object> Where)
        {
            MySqlCommand Command = new MySqlCommand(Sql, Transaction.Connection, Transaction);
            // A null set value is bound as DBNull.Value, so it is written as SQL NULL.
            foreach (KeyValuePair<string, object> Value in Values ?? new Dictionary<string, object>())
                Command.Parameters.AddWithValue("@v_" + Value.Key, Value.Value ?? DBNull.Value);
            foreach (KeyValuePair<string, object> Value in Where ?? new Dictionary<string, object>())
                Command.Parameters.AddWithValue("@w_" + Value.Key, Value.Value);
            return Command;
        }
    }
}
