// Stand-in for the framework runtime's data access: each cursor of the page runs its SQL on SQLite
// inside the request's transaction, and the row read goes into the cursor's buffers at [0].
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
	/// <summary>
	/// A cursor's SQL, with ? for its parameters, and where its null indicators stand: in a query's
	/// buffers each one follows the value it tells of; in a statement's parameters each one precedes
	/// the value that it stores as NULL when true.
	/// </summary>
	public class Cursor
	{
		public readonly string Sql;
		public readonly int[] NullFlags;

		public Cursor( string sql, params int[] nullFlags )
		{
			Sql = sql;
			NullFlags = nullFlags;
		}
	}

	public abstract class DataStoreHelperBase
	{
		public abstract Cursor[] getCursors( ) ;
	}

	public class DataStoreProvider
	{
		private readonly GxContext context;
		private readonly Cursor[] cursors;
		private readonly object[][] buffers;
		private readonly List<object[]>[] rows;
		private readonly int[] position;
		private readonly short[] status;

		public DataStoreProvider( GxContext context, DataStoreHelperBase helper, object[][] buffers )
		{
			this.context = context;
			this.buffers = buffers;
			cursors = helper.getCursors();
			rows = new List<object[]>[cursors.Length];
			position = new int[cursors.Length];
			status = new short[cursors.Length];
		}

		public void execute( int cursor )
		{
			execute(cursor, new object[0]);
		}

		/// <summary>Status 101: no row; 1: the key is there already; 103: the table is locked.</summary>
		public void execute( int cursor, object[] parms )
		{
			SqliteTransaction transaction = context.Transaction();
			using (SqliteCommand command = new SqliteCommand(cursors[cursor].Sql, transaction.Connection, transaction))
			{
				bool query = cursors[cursor].Sql.StartsWith("SELECT"), isNull = false;
				for ( int i = 0; i < parms.Length; i++ )
				{
					if ( !query && Array.IndexOf(cursors[cursor].NullFlags, i) >= 0 )
					{
						isNull = (bool)parms[i];
						continue;
					}
					object value = parms[i] is DateTime ? ((DateTime)parms[i]).ToString("yyyy-MM-dd") : parms[i] is bool ? ((bool)parms[i] ? 1 : 0) : parms[i];
					command.Parameters.Add(new SqliteParameter {Value = isNull ? DBNull.Value : value});
					isNull = false;
				}
				status[cursor] = 0;
				try
				{
					if ( !query )
					{
						command.ExecuteNonQuery();
						return;
					}
					rows[cursor] = new List<object[]>();
					using (SqliteDataReader reader = command.ExecuteReader())
					{
						while ( reader.Read() )
						{
							object[] row = new object[reader.FieldCount];
							reader.GetValues(row);
							rows[cursor].Add(row);
						}
					}
				}
				catch ( SqliteException e ) when ( e.ErrorCode == SQLiteErrorCode.Constraint || e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked )
				{
					status[cursor] = (short)(e.ErrorCode == SQLiteErrorCode.Constraint ? 1 : 103);
					return;
				}
			}
			position[cursor] = -1;
			readNext(cursor);
		}

		public void readNext( int cursor )
		{
			position[cursor]++;
			if ( position[cursor] >= rows[cursor].Count )
			{
				status[cursor] = 101;
				return;
			}
			object[] row = rows[cursor][position[cursor]];
			int column = 0;
			for ( int b = 0; b < buffers[cursor].Length; b++ )
			{
				Array buffer = (Array)buffers[cursor][b];
				if ( Array.IndexOf(cursors[cursor].NullFlags, b) >= 0 )
				{
					buffer.SetValue(row[column - 1] is DBNull, 0);
				}
				else
				{
					buffer.SetValue(FromDb(row[column++], buffer.GetType().GetElementType()), 0);
				}
			}
		}

		private static object FromDb( object value, Type type )
		{
			if ( value is DBNull )
			{
				return type == typeof(string) ? "" : Activator.CreateInstance(type);
			}
			if ( type == typeof(DateTime) && value is string )
			{
				return DateTime.ParseExact((string)value, "yyyy-MM-dd", CultureInfo.InvariantCulture);
			}
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		public short getStatus( int cursor )
		{
			return status[cursor];
		}

		/// <summary>Frees the cursor's rows; a cursor that is not open has nothing to close.</summary>
		public void close( int cursor )
		{
			rows[cursor] = null;
		}
	}

	public class GxDataStore
	{
		public readonly SmartCacheProvider SmartCacheProvider = new SmartCacheProvider();
	}

	/// <summary>When each table was last written, for readers that cache its rows.</summary>
	public class SmartCacheProvider
	{
		private static readonly ConcurrentDictionary<string, DateTime> updated = new ConcurrentDictionary<string, DateTime>();

		public void SetUpdated( string table )
		{
			updated[table] = DateTime.UtcNow;
		}
	}
}
