/*
 * Wraps one SQLite connection with Dapper: reads query the table on each access, and writes push
 * the in-memory article list through one insert statement.
 */
using System;
using System.Collections.Generic;
using Dapper;
using Mono.Data.Sqlite;

namespace ProjetInventaire.Models
{
    // Stands in for the Entity Framework context: Dapper over SQLite.
    public class InventaireEntities1
    {
        private SqliteConnection connection = new SqliteConnection("Data Source=|DataDirectory|Inventaire.db");

        public List<Article> Articles { get; } = new List<Article>();

        /// <summary>
        /// A new query runs on every access, and Dapper fills properties by matching column names.
        /// </summary>
        public IEnumerable<SortiesUtilisation> SortiesUtilisations => connection.Query<SortiesUtilisation>("SELECT * FROM SortiesUtilisations");

        /// <summary>
        /// Dapper runs the insert once per list item and returns the summed row count; NULL takes
        /// the id column, and the list is not cleared afterwards.
        /// </summary>
        public int SaveChanges() => connection.Execute("INSERT INTO Articles VALUES (NULL, @Nom, @Description, @Date, @Quantite, @Localisation)", Articles);
    }

    public class Article
    {
        public int IdArticles { get; set; }
        public string Nom { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public int Quantite { get; set; }
        public string Localisation { get; set; }
    }

    public class SortiesUtilisation
    {
        public int IdSorties { get; set; }
        public int IdArticles { get; set; }
    }
}
