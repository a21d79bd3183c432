using System;
using System.IO;
using System.Runtime.CompilerServices;
using Npgsql;

// The program keeps the signed-in client and user in static fields, so test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace zalvaNex.Tests
{
    /// <summary>
    /// A fresh PostgreSQL database for the test run (named by ZALVANEX_DB, else zalvanex_test), made once
    /// from db/*.sql in name order; the program's Base.DataSource points at it. Use as IClassFixture.
    /// </summary>
    public class TestDatabase
    {
        static readonly object gate = new object();
        static bool ready;

        public static string Name { get { return Environment.GetEnvironmentVariable("ZALVANEX_DB") ?? "zalvanex_test"; } }

        public static string Npgsql(string database)
        {
            return "Host=127.0.0.1;Port=5432;Username=zalvanex;Password=zalvanex;Pooling=false;Database=" + database;
        }

        public TestDatabase()
        {
            lock (gate)
            {
                if (ready) return;
                using (NpgsqlConnection c = new NpgsqlConnection(Npgsql("postgres")))
                {
                    c.Open();
                    new NpgsqlCommand("drop database if exists \"" + Name + "\" with (force)", c).ExecuteNonQuery();
                    new NpgsqlCommand("create database \"" + Name + "\"", c).ExecuteNonQuery();
                }
                using (NpgsqlConnection c = new NpgsqlConnection(Npgsql(Name)))
                {
                    c.Open();
                    string[] files = Directory.GetFiles(Path.Combine(Repo(), "db"), "*.sql");
                    Array.Sort(files, StringComparer.Ordinal);
                    foreach (string f in files) new NpgsqlCommand(File.ReadAllText(f), c).ExecuteNonQuery();
                }
                zalvaNex.Common.Biz.Base.DataSource = "Data Source=127.0.0.1,5432;Initial Catalog=" + Name + ";User ID=zalvanex;Password=zalvanex";
                ready = true;
            }
        }

        /// <summary>Runs one statement on the test database (for a test's own rows).</summary>
        public void Execute(string sql, params object[] values)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(Npgsql(Name)))
            {
                c.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The first value a query gives on the test database.</summary>
        public object Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(Npgsql(Name)))
            {
                c.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        static string Repo([CallerFilePath] string here = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", ".."));
        }
    }
}
