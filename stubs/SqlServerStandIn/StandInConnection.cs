// Stand-in for MS SQL Server: a DbConnection over an NpgsqlConnection (see StandInFactory.cs).
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Navigator.Brivetia.SqlServerStandIn
{
  public sealed class StandInConnection : DbConnection
  {
    internal readonly NpgsqlConnection theInner = new NpgsqlConnection() ;

    public override string ConnectionString
    {
      get { return theInner.ConnectionString ; }
      set { theInner.ConnectionString = value ; }
    }

    public override string Database { get { return theInner.Database ; } }
    public override string DataSource { get { return theInner.DataSource ; } }
    // LINQ to SQL chooses its dialect by the version: SQL Server 2008
    public override string ServerVersion { get { return "10.00.1600" ; } }
    public override ConnectionState State { get { return theInner.State ; } }

    public override void Open() { theInner.Open() ; }
    public override void Close() { theInner.Close() ; }
    public override void ChangeDatabase(string databaseName) { theInner.ChangeDatabase(databaseName) ; }

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
    {
      return theInner.BeginTransaction(isolationLevel) ;
    }

    protected override DbCommand CreateDbCommand()
    {
      return new StandInCommand(theInner.CreateCommand()) { Connection = this } ;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing) theInner.Dispose() ;
      base.Dispose(disposing) ;
    }
  }
}
