// Stand-in for MS SQL Server: a DbCommand that rewrites T-SQL for PostgreSQL (see StandInFactory.cs).
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace Navigator.Brivetia.SqlServerStandIn
{
  public sealed class StandInCommand : DbCommand
  {
    private readonly NpgsqlCommand theInner ;
    private StandInConnection theConnection ;

    public StandInCommand(NpgsqlCommand theInner)
    {
      this.theInner = theInner ;
    }

    public override string CommandText { get ; set ; }
    public override int CommandTimeout { get { return theInner.CommandTimeout ; } set { theInner.CommandTimeout = value ; } }
    public override CommandType CommandType { get { return theInner.CommandType ; } set { theInner.CommandType = value ; } }
    public override bool DesignTimeVisible { get ; set ; }
    public override UpdateRowSource UpdatedRowSource { get { return theInner.UpdatedRowSource ; } set { theInner.UpdatedRowSource = value ; } }
    protected override DbParameterCollection DbParameterCollection { get { return theInner.Parameters ; } }

    protected override DbConnection DbConnection
    {
      get { return theConnection ; }
      set
      {
        theConnection = (StandInConnection)value ;
        theInner.Connection = theConnection == null ? null : theConnection.theInner ;
      }
    }

    protected override DbTransaction DbTransaction
    {
      get { return theInner.Transaction ; }
      set { theInner.Transaction = (NpgsqlTransaction)value ; }
    }

    /// <summary>
    /// The T-SQL shapes of this project's queries, in PostgreSQL: [name] as "name",
    /// EXEC @RETURN_VALUE = [dbo].[F] @A = @p0, ... as SELECT * FROM "dbo"."F"(@p0, ...) (Npgsql
    /// fills the output parameter from the first row). Values stay parameters.
    /// </summary>
    private static string Rewrite(string theSql)
    {
      string theResult = Regex.Replace(theSql, @"\[([^\]]*)\]", "\"$1\"") ;

      Match theExec = Regex.Match(theResult, @"^\s*EXEC @RETURN_VALUE = (\S+)(.*)$", RegexOptions.Singleline) ;
      if (theExec.Success)
      {
        string theArguments = string.Join(", ", Regex.Matches(theExec.Groups[2].Value, @"@\w+ = (@\w+)").Cast<Match>().Select(m => m.Groups[1].Value)) ;
        theResult = "SELECT * FROM " + theExec.Groups[1].Value + "(" + theArguments + ")" ;
      }

      return theResult ;
    }

    public override void Cancel() { theInner.Cancel() ; }
    /// <summary>
    /// Prepare does nothing here, whereas SqlCommand.Prepare creates a prepared version of the
    /// command on the server.
    /// </summary>
    public override void Prepare() { }

    protected override DbParameter CreateDbParameter()
    {
      return theInner.CreateParameter() ;
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
    {
      // SqlCommand sends CommandText unchanged. Here each execute method sends a rewritten copy to
      // the Npgsql command, and CommandText keeps the T-SQL.
      theInner.CommandText = Rewrite(CommandText) ;
      return theInner.ExecuteReader(behavior) ;
    }

    public override int ExecuteNonQuery()
    {
      theInner.CommandText = Rewrite(CommandText) ;
      return theInner.ExecuteNonQuery() ;
    }

    public override object ExecuteScalar()
    {
      theInner.CommandText = Rewrite(CommandText) ;
      return theInner.ExecuteScalar() ;
    }
  }
}
