/*
 * Opens the connection named Northwind in the configuration, inserts customer NEWCO through named
 * parameters and prints the rows inserted, prints the customer count from a scalar query, then
 * deletes NEWCO and prints the rows deleted. All three commands use the one open connection, which
 * is closed only after the delete.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

partial class executingacommand
{
    public void Run()
    {
        SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Northwind"].ConnectionString);
        connection.Open();

        SqlCommand insert = new SqlCommand("INSERT INTO Customers (CustomerID, CompanyName, City) VALUES (@CustomerID, @CompanyName, @City)", connection);
        insert.Parameters.AddWithValue("@CustomerID", "NEWCO");
        insert.Parameters.AddWithValue("@CompanyName", "New Company");
        insert.Parameters.AddWithValue("@City", "Oslo");
        Console.WriteLine("Rows inserted: {0}", insert.ExecuteNonQuery());

        SqlCommand count = new SqlCommand("SELECT COUNT(*) FROM Customers", connection);
        Console.WriteLine("Customers: {0}", count.ExecuteScalar());

        SqlCommand delete = new SqlCommand("DELETE FROM Customers WHERE CustomerID = @CustomerID", connection);
        delete.Parameters.AddWithValue("@CustomerID", "NEWCO");
        Console.WriteLine("Rows deleted: {0}", delete.ExecuteNonQuery());

        connection.Close();
    }
}
