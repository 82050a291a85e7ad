// Stand-in for MS SQL Server, which can't be had here: an ADO.NET provider whose connection passes
// the T-SQL that LINQ to SQL writes for this project's queries on to PostgreSQL (Npgsql).
using System.Data.Common;

namespace Navigator.Brivetia.SqlServerStandIn
{
  /// <summary>
  /// Registered in DbProviderFactories under the invariant name that the DataProvider setting names.
  /// </summary>
  public sealed class StandInFactory : DbProviderFactory
  {
    public static readonly StandInFactory Instance = new StandInFactory() ;

    public override DbConnection CreateConnection()
    {
      return new StandInConnection() ;
    }
  }
}
