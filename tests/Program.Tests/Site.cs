/*
 * Helpers shared by every test: HTTP access to the site and direct SQL on its databases. Get and
 * Confirm return HTML-decoded text, so tests can match accented messages literally. Execute and
 * Rows open a new connection per call, with the connection string looked up in web.config by name.
 * The assembly attribute stops tests from running in parallel, since they all rewrite the same
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    // The site that run.sh serves on 127.0.0.1:8080, and its databases, read with the connection strings of web/web.config.
    public static class Site
    {
        public const string Welvilix = "bririvik_welvilix", Cafinpi = "bririvik_cafinpi";

        static readonly XDocument WebConfig = XDocument.Load(Path.Combine(FindRoot(AppDomain.CurrentDomain.BaseDirectory), "web", "web.config"));

        static string FindRoot(string Folder)
        {
            // Climbs one folder per call, trimming a trailing '/' so that GetDirectoryName goes up
            // a level rather than stripping the slash; past the root, GetDirectoryName returns
            // null and Path.Combine throws.
            return File.Exists(Path.Combine(Folder, "web", "web.config")) ? Folder : FindRoot(Path.GetDirectoryName(Folder.TrimEnd('/')));
        }

        static WebClient Client()
        {
            return new WebClient { Encoding = Encoding.UTF8 };
        }

        // The page as the browser shows its text.
        public static string Get(string PageAndQuery)
        {
            return WebUtility.HtmlDecode(Client().DownloadString("http://127.0.0.1:8080/" + PageAndQuery));
        }

        // Opens a confirmation page, then posts its Button1 back with the page's hidden fields.
        public static string Confirm(string PageAndQuery)
        {
            // A posted Button1 with its value is how ASP.NET Web Forms sees a click on that
            // button.
            NameValueCollection Fields = new NameValueCollection { { "Button1", "Sim" } };
            // The regex expects the attributes in the order type, name, id, value, and collects
            // fields such as __VIEWSTATE that the postback needs.
            foreach (Match Field in Regex.Matches(Get(PageAndQuery), "type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                Fields.Add(Field.Groups[1].Value, Field.Groups[2].Value);
            return WebUtility.HtmlDecode(Encoding.UTF8.GetString(Client().UploadValues("http://127.0.0.1:8080/" + PageAndQuery, Fields)));
        }

        static MySqlConnection Open(string Database)
        {
            // First throws if web.config has no add element with that name.
            string ConnectionString = WebConfig.Descendants("add").First(Add => (string)Add.Attribute("name") == Database).Attribute("connectionString").Value;
            MySqlConnection Connection = new MySqlConnection(ConnectionString);
            Connection.Open();
            return Connection;
        }

        public static void Execute(string Database, string Sql)
        {
            using (MySqlConnection Connection = Open(Database))
                new MySqlCommand(Sql, Connection).ExecuteNonQuery();
        }

        // Each row of the query as its values joined by '|', NULL for a null.
        public static List<string> Rows(string Database, string Sql)
        {
            List<string> Rows = new List<string>();
            using (MySqlConnection Connection = Open(Database))
            using (MySqlDataReader Reader = new MySqlCommand(Sql, Connection).ExecuteReader())
                while (Reader.Read())
                    Rows.Add(string.Join("|", Enumerable.Range(0, Reader.FieldCount).Select(i => Reader.IsDBNull(i) ? "NULL" : Convert.ToString(Reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture))));
            return Rows;
        }
    }
}
