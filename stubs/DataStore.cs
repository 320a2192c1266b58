// Stands in for the code generator's runtime: the data layer. Runs a data store helper's cursors on
// PostgreSQL through Npgsql, one connection and one transaction per data store and request.
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Cache;
using Npgsql;

namespace GeneXus.Data.NTier
{
	public interface ICursor
	{
		CursorDef Def { get; }
		bool IsSelect { get; }
	}

	/// <summary>A cursor's name and SQL; parameters are positional ($1, $2, ...).</summary>
	public class CursorDef
	{
		public string Name;
		public string Stmt;
		public CursorDef( string name, string stmt )
		{
			Name = name;
			Stmt = stmt;
		}
	}

	/// <summary>A select: its rows are read when it is executed.</summary>
	public class ForEachCursor : ICursor
	{
		public ForEachCursor( CursorDef def ) { Def = def; }
		public CursorDef Def { get; }
		public bool IsSelect => true;
	}

	/// <summary>An insert, update or delete.</summary>
	public class UpdateCursor : ICursor
	{
		public UpdateCursor( CursorDef def ) { Def = def; }
		public CursorDef Def { get; }
		public bool IsSelect => false;
	}

	/// <summary>Reads the current row; columns are 1-based. A NULL reads as "", 0 or DateTime.MinValue.</summary>
	public interface IFieldGetter
	{
		string getVarchar( int col );
		short getShort( int col );
		long getLong( int col );
		decimal getDecimal( int col );
		DateTime getGXDate( int col );
		DateTime getGXDateTime( int col );
		bool wasNull( int col );
	}

	/// <summary>Binds the statement's parameters; ordinals are 1-based ($1 is 1).</summary>
	public interface IFieldSetter
	{
		void SetParameter( int ordinal, object value );
		void setNull( int ordinal );
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
		void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
		string getDataStoreName( );
	}

	public class DataStoreHelperBase
	{
	}

	class RowGetter : IFieldGetter
	{
		readonly object[] row;
		public RowGetter( object[] row ) { this.row = row; }
		object Val( int col ) { return row[col - 1] is DBNull ? null : row[col - 1]; }
		public string getVarchar( int col ) { return Val( col )?.ToString( ) ?? ""; }
		public short getShort( int col ) { return Convert.ToInt16( Val( col ) ?? 0 ); }
		public long getLong( int col ) { return Convert.ToInt64( Val( col ) ?? 0 ); }
		public decimal getDecimal( int col ) { return Convert.ToDecimal( Val( col ) ?? 0m ); }
		public DateTime getGXDate( int col ) { return Val( col ) switch { DateTime d => d.Date, DateOnly o => o.ToDateTime( TimeOnly.MinValue ), _ => DateTime.MinValue }; }
		public DateTime getGXDateTime( int col ) { return Val( col ) is DateTime d ? d : DateTime.MinValue; }
		public bool wasNull( int col ) { return row[col - 1] is DBNull; }
	}

	class ParameterSetter : IFieldSetter
	{
		readonly NpgsqlCommand cmd;
		public ParameterSetter( NpgsqlCommand cmd ) { this.cmd = cmd; }
		NpgsqlParameter At( int ordinal )
		{
			while ( cmd.Parameters.Count < ordinal )
				cmd.Parameters.Add( new NpgsqlParameter { Value = DBNull.Value } );
			return cmd.Parameters[ordinal - 1];
		}
		public void SetParameter( int ordinal, object value ) { At( ordinal ).Value = value ?? DBNull.Value; }
		public void setNull( int ordinal ) { At( ordinal ).Value = DBNull.Value; }
	}

	/// <summary>
	/// Runs the cursors of one helper. A select reads all its rows at execute time, so cursors can
	/// nest on the one connection; getStatus answers 0 (a row), 101 (no more rows), 103 (the row is
	/// locked by another transaction) or 1 (an insert broke the primary key).
	/// </summary>
	public class DataStoreProvider
	{
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly ICursor[] cursors;
		readonly List<object[]>[] rows;
		readonly int[] position;
		readonly short[] status;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors( );
			rows = new List<object[]>[cursors.Length];
			position = new int[cursors.Length];
			status = new short[cursors.Length];
		}

		public GxDataStore DataStore => context.GetDataStore( helper.getDataStoreName( ) );

		public void execute( int cursor )
		{
			execute( cursor, null );
		}

		public void execute( int cursor, Object[] parms )
		{
			GxDataStore ds = DataStore;
			NpgsqlTransaction tx = ds.Transaction;
			using NpgsqlCommand cmd = new NpgsqlCommand( cursors[cursor].Def.Stmt, ds.Connection, tx );
			helper.setParameters( cursor, new ParameterSetter( cmd ), parms );
			tx.Save( "gxcursor" );
			try
			{
				if ( cursors[cursor].IsSelect )
				{
					List<object[]> list = new List<object[]>( );
					using ( NpgsqlDataReader reader = cmd.ExecuteReader( ) )
					{
						while ( reader.Read( ) )
						{
							object[] row = new object[reader.FieldCount];
							reader.GetValues( row );
							list.Add( row );
						}
					}
					rows[cursor] = list;
					position[cursor] = -1;
					readNext( cursor );
				}
				else
				{
					cmd.ExecuteNonQuery( );
					status[cursor] = 0;
				}
				tx.Release( "gxcursor" );
			}
			catch ( PostgresException e ) when ( e.SqlState == PostgresErrorCodes.UniqueViolation || e.SqlState == PostgresErrorCodes.LockNotAvailable )
			{
				tx.Rollback( "gxcursor" );
				rows[cursor] = new List<object[]>( );
				status[cursor] = (short)(e.SqlState == PostgresErrorCodes.UniqueViolation ? 1 : 103);
			}
		}

		public void readNext( int cursor )
		{
			List<object[]> list = rows[cursor];
			position[cursor]++;
			if ( list == null || position[cursor] >= list.Count )
			{
				status[cursor] = 101;
				return;
			}
			status[cursor] = 0;
			helper.getResults( cursor, new RowGetter( list[position[cursor]] ), buffers[cursor] );
		}

		public short getStatus( int cursor )
		{
			return status[cursor];
		}

		public void close( int cursor )
		{
			rows[cursor] = null;
		}
	}
}

namespace GeneXus.Data
{
	/// <summary>
	/// One data store of a context: its connection string, and the connection and transaction of
	/// the request, opened on first use.
	/// </summary>
	public class GxDataStore
	{
		readonly string connectionString;
		NpgsqlConnection connection;
		NpgsqlTransaction transaction;

		public GxDataStore( string connectionString )
		{
			this.connectionString = connectionString;
		}

		public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider( );

		public NpgsqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					connection = new NpgsqlConnection( connectionString );
					connection.Open( );
				}
				return connection;
			}
		}

		public NpgsqlTransaction Transaction => transaction ??= Connection.BeginTransaction( );

		public DateTime ServerNow( )
		{
			using NpgsqlCommand cmd = new NpgsqlCommand( "SELECT LOCALTIMESTAMP(0)", Connection, Transaction );
			return (DateTime)cmd.ExecuteScalar( );
		}

		public void Commit( )
		{
			transaction?.Commit( );
			transaction = null;
		}

		public void Rollback( )
		{
			transaction?.Rollback( );
			transaction = null;
		}

		public void Close( )
		{
			Rollback( );
			connection?.Dispose( );
			connection = null;
		}
	}
}

namespace GeneXus.Cache
{
	/// <summary>Records when each table was last changed.</summary>
	public class SmartCacheProvider
	{
		static readonly System.Collections.Concurrent.ConcurrentDictionary<string, DateTime> updated = new System.Collections.Concurrent.ConcurrentDictionary<string, DateTime>( );

		public void SetUpdated( string table )
		{
			updated[table] = DateTime.Now;
		}
	}
}
