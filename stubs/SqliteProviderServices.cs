// A stand-in for the database server's Entity Framework provider: it borrows SQL Server's
// provider manifest, writes SQL for the two commands the model issues (the read of a whole
// entity set and the insert of an added object) and runs it through Mono.Data.Sqlite.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Linq;

namespace Stubs
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The manifest token is fixed here, while SQL Server's own provider works it out from
            // the version of the server the connection reaches.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand command = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateCommand();
            DbQueryCommandTree query = commandTree as DbQueryCommandTree;
            DbInsertCommandTree insert = commandTree as DbInsertCommandTree;
            // Only a flat projection over one scanned set becomes SQL here, while SQL Server's
            // provider translates any query tree; every other shape reaches the throw below.
            if (query != null && query.Query is DbProjectExpression project && project.Projection is DbNewInstanceExpression row)
            {
                command.CommandText = "SELECT " + string.Join(", ", row.Arguments.Select(Column)) + " FROM " + Table(project.Input.Expression);
            }
            else if (insert != null && insert.Returning == null)
            {
                DbSetClause[] clauses = insert.SetClauses.Cast<DbSetClause>().ToArray();
                for (int i = 0; i < clauses.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = (clauses[i].Value as DbConstantExpression)?.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                command.CommandText = "INSERT INTO " + Table(insert.Target.Expression) + " (" + string.Join(", ", clauses.Select(c => Column(c.Property)))
                    + ") VALUES (" + string.Join(", ", command.Parameters.Cast<DbParameter>().Select(p => p.ParameterName)) + ")";
            }
            else
            {
                throw new NotSupportedException("This stand-in only reads whole entity sets and inserts.");
            }
            return CreateCommandDefinition(command);
        }

        private static string Table(DbExpression scan)
        {
            var set = ((DbScanExpression)scan).Target;
            return "\"" + (set.Table ?? set.Name) + "\"";
        }

        private static string Column(DbExpression property)
        {
            return "\"" + ((DbPropertyExpression)property).Property.Name + "\"";
        }
    }
}
