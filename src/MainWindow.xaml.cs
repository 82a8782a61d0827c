using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Transactions;
using SQlitetransactions.Model;
namespace SQlitetransactions
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TransactionOptions transO = new TransactionOptions
                {
                    IsolationLevel = IsolationLevel.ReadCommitted
                };

                // Disposing the scope without calling Complete rolls the transaction back, so
                // these reads never commit; nothing here writes, so only the isolation level
                // matters.
                using (var scope = new TransactionScope(
                        TransactionScopeOption.Required,                        
                        transO))
                {

                    // Its connection enlists in the ambient scope when it opens.
                    using (var context = new transactionsEntities())
                    {

                        var sql = "select * from Authors where IDAuthor = 1";
                        // FirstOrDefault gives null when no author has ID 1, and the result is not
                        // used further.
                        var findingAuthor = context.Authors.SqlQuery(sql).FirstOrDefault();

                        string find = "select * from Songs where IDAuthor = 1";
                        var finding = context.Songs.SqlQuery(find).ToList();                    
                        // Count on the list already loaded by ToList runs no further query.
                        int songCount = finding.Count(); 
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing connection string or the context's model check,
                // ends here as a message.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
