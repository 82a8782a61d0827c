/*
 * Seeds two authors and three songs into a temporary copy of the shipped database, then reads them
 * back through the entity context. The reads run inside a ReadCommitted TransactionScope. The test
 * then checks that author 1 comes back with only its own songs, linked to the same author object.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Transactions;
using SQlitetransactions.Model;
using Xunit;

namespace SQlitetransactions.Tests
{
    public class ButtonTests
    {
        static void Insert(SQLiteConnection db, string sql, params object[] values)
        {
            // The ? placeholders are unnamed, so values fill them in the order they are passed.
            var command = new SQLiteCommand(sql, db);
            foreach (var value in values)
                command.Parameters.Add(new SQLiteParameter { Value = value });
            command.ExecuteNonQuery();
        }

        [Fact]
        public void ButtonReadsAuthorOneAndOnlyItsSongs()
        {
            // A copy of the shipped database, so that the test leaves it as it found it.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "SQlitetransactions")).FullName;
            var file = Path.Combine(dir, "transactions.db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "transactions.db"), file, true);
            // DataDirectory is set to the temp folder before the entity context is created below.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            using (var db = new SQLiteConnection("data source=" + file))
            {
                db.Open();
                Insert(db, "insert into Authors values (?, ?), (?, ?)", 1, "First", 2, "Second");
                // The middle value is the author id: One and Two belong to author 1, and Other to
                // author 2.
                Insert(db, "insert into Songs values (?, ?, ?), (?, ?, ?), (?, ?, ?)", 1, 1, "One", 2, 2, "Other", 3, 1, "Two");
            }

            // The steps of MainWindow.button1_Click.
            var transO = new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted };
            using (new TransactionScope(TransactionScopeOption.Required, transO))
            using (var context = new transactionsEntities())
            {
                var findingAuthor = context.Authors.SqlQuery("select * from Authors where IDAuthor = 1").FirstOrDefault();
                var finding = context.Songs.SqlQuery("select * from Songs where IDAuthor = 1").ToList();

                Assert.Equal("First", findingAuthor.Name);
                Assert.Equal(new[] { "One", "Two" }, finding.Select(s => s.Title));
                // Both queries run on one context, so author and songs reference the same tracked
                // instances.
                Assert.Equal(2, findingAuthor.Songs.Count);
                Assert.Same(findingAuthor, finding[0].Authors);
            }
        }
    }
}
