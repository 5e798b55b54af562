// Stand-in for SQL Server: EF6 on Mono's SQLite, with the SQL that System.Data.SQLite.EF6 writes.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite.EF6;
using Mono.Data.Sqlite;

namespace WebApiOdataDefault
{
    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("Mono.Data.Sqlite", SqliteFactory.Instance);
            SetProviderServices("Mono.Data.Sqlite", new SqliteServices());
            SetDefaultConnectionFactory(new SqlCeConnectionFactory("Mono.Data.Sqlite"));
        }
    }

    public class SqliteServices : DbProviderServices
    {
        static readonly DbProviderServices Writer =
            (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            var written = Writer.CreateCommandDefinition(manifest, tree).CreateCommand();
            var command = new SqliteCommand(written.CommandText);
            foreach (DbParameter parameter in written.Parameters)
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.DbType));
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub returns a fixed token whatever the connection, unlike SQL Server's
            // provider, which derives it from the server version.
            return "ISO8601";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Writer.GetProviderManifest(manifestToken);
        }
    }
}
