/*
 * Implements the database service over OLE DB, handing out one lazily created connection per
 * instance along with commands, adapters and parameters built for it. Positional values become
 * typed DataParameters and then OleDbParameters. While a data adapter is hooked through
 * RowUpdateEvent, each row's command is cloned and rewritten: @name@ placeholders become
 * positional ?, unchanged key columns drop out of UPDATE SET lists, and table-level SQL fragments
 * are wrapped around the statement. Failed row updates get the SQL, with values substituted,
 * appended to the error. Listening, dummy tables and schema queries all throw here.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;

using GARDAREX.Common;

namespace GARDAREX.Db
{
	//内部类，仅提供DbFactory实例化, 无法使用外部程序实例　

	internal class OleDb : IDbSrv
	{
		/// <summary>
		/// Created on first read of the OleDbConnection property and then reused, so DbConnection
		/// and every command from DbCommand share one connection object.
		/// </summary>
		private OleDbConnection _dbConn;

		private DbSrv _DbBase;
		private string _connectionString = "";
		private string _UpdateCommandText = "";

		public OleDb(DbSrv dbBase, string connectionString)
		{
			_DbBase = dbBase;
			_connectionString = connectionString;
		}

		public DbSrv DbFactory
		{
			get
			{
				return _DbBase;
			}
		}

		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
		}

		public virtual bool IsDisTran
		{
			get
			{
				return false;
			}
		}

		public DbConnection DbConnection
		{
			get
			{
				return OleDbConnection ;
			}
		}

		protected OleDbConnection OleDbConnection
		{
			get
			{
				// Only constructs the connection; nothing here opens it.
				if (_dbConn == null)
				{
					_dbConn = new OleDbConnection(ConnectionString);
				}
				return _dbConn; 
			}
		}

		/// <summary>
		/// dbparams
		/// </summary>
		/// <param name="blobs"></param>
		/// <returns></returns>
		public DbParameter[] ToDbParameters(object[] blobs)
		{
			// Each value becomes a parameter named blob0, blob1 and so on, with no return-value
			// slot.
			return ToDbParameters(ToDataParameters(blobs),false);
		}

		/// <summary>
		/// Types positional values as blob0, blob1 ... DataParameters; SqlClient shares it.
		/// </summary>
		internal static DataParameter[] ToDataParameters(object[] blobs)
		{
			// A null array yields an empty parameter array rather than an exception.
			int dataCount = (blobs==null? 0 :blobs.Length);
			DataParameter[] dataParameters = new DataParameter[dataCount];

			for (int i=0;i<dataCount;i++)
			{
				dataParameters[i] = new DataParameter();
				dataParameters[i].ParameterName = "blob" + i.ToString();

				// A null entry is overwritten with an empty string in the caller's own array, so
				// it is typed and sent as a String.
				if (blobs[i] == null)
				{
					blobs[i] = "";
				}

				// int and byte map to Int32; decimal, float and double to Decimal; DateTime to
				// DateTime; any other type, such as long or bool, falls through to String. For
				// example, 3.5 (double) becomes Decimal and true becomes String.
				if (blobs[i] is Int32 ||
					blobs[i] is byte)
				{
					dataParameters[i].DbType = DbType.Int32;
				}
				else if (blobs[i] is decimal ||
					blobs[i] is float ||
					blobs[i] is double ||
					blobs[i] is float)

				{
					dataParameters[i].DbType = DbType.Decimal;
				}
				else if (blobs[i] is DateTime)
				{
					dataParameters[i].DbType = DbType.DateTime;
				}
				else if (blobs[i] is String ||
					blobs[i] is char)
				{
					dataParameters[i].DbType = DbType.String;
				}
				else 
				{
					dataParameters[i].DbType = DbType.String;
				}

				dataParameters[i].Value = blobs[i];
			}

			return dataParameters;
		}

		/// <summary>
		/// With returnValue set, slot 0 holds an integer ReturnValue parameter and the data
		/// parameters shift up one, so two data parameters give an array of three, with the data at
		/// indexes 1 and 2.
		/// </summary>
		public DbParameter[] ToDbParameters(DataParameter[] dataParameters,bool returnValue)
		{
			int dataCount = (dataParameters==null? 0 :dataParameters.Length);
			int returnValueIndex = 0;

			if (returnValue)
			{
				dataCount = dataCount+1;
				returnValueIndex = 1;
			}

			OleDbParameter[] dbParameters = new OleDbParameter[dataCount];

			if (returnValue)
			{
				OleDbParameter parameter = new OleDbParameter("ReturnValue", OleDbType.Integer);
				parameter.Direction = ParameterDirection.ReturnValue;
				dbParameters[0]=parameter;
			}

			for (int i=0;i<dataCount-returnValueIndex;i++)
			{
				dbParameters[i+returnValueIndex] = new OleDbParameter();

				dbParameters[i+returnValueIndex].ParameterName = dataParameters[i].ParameterName;
				dbParameters[i+returnValueIndex].DbType = dataParameters[i].DbType;
				dbParameters[i+returnValueIndex].SourceColumn = dataParameters[i].SourceColumn;
				dbParameters[i+returnValueIndex].Direction = dataParameters[i].Direction;
				dbParameters[i+returnValueIndex].SourceVersion = dataParameters[i].SourceVersion;
				// A null Value is left unset, and Output parameters are not given an input value.
				if (dataParameters[i].Value != null)
				{
					if (dataParameters[i].Direction != ParameterDirection.Output) //输出参数不需要赋值，
					{
						dbParameters[i+returnValueIndex].Value = dataParameters[i].Value;
					}
				}
			}

			return dbParameters;
		}

		public DbCommand DbCommand(string commandText)
		{
			return new OleDbCommand(commandText, OleDbConnection);
		}

		public void RebuildDbCommand(DbCommand dbCommand)
		{
			//用? 代替命名参数
			foreach (DbParameter dataParameter in dbCommand.Parameters)
			{
				// OLE DB binds parameters by position, so a placeholder written as @Code@ for the
				// parameter @Code becomes ?. The order of the ? marks in the text must then match
				// the order of the parameter collection.
				dbCommand.CommandText = dbCommand.CommandText.Replace(dataParameter.ParameterName + "@", "?");
			}
		}

		public DbDataAdapter DbDataAdapter()
		{
			return new OleDbDataAdapter();
		}

		/// <summary>
		/// true attaches the row handlers and false detaches them. Detaching with a new delegate
		/// works because delegates compare equal by target and method. The adapter is expected to
		/// be an OleDbDataAdapter.
		/// </summary>
		public void RowUpdateEvent(DbDataAdapter dbDataAdapter, bool handler)
		{
			_UpdateCommandText = "";

			OleDbDataAdapter oleDbDataAdapter = dbDataAdapter as OleDbDataAdapter;
			
			if (handler)
			{
				oleDbDataAdapter.RowUpdating += new OleDbRowUpdatingEventHandler(RowUpdating);
				oleDbDataAdapter.RowUpdated += new OleDbRowUpdatedEventHandler(RowUpdated);
			}
			else
			{
				oleDbDataAdapter.RowUpdating -= new OleDbRowUpdatingEventHandler(RowUpdating);
				oleDbDataAdapter.RowUpdated -= new OleDbRowUpdatedEventHandler(RowUpdated);
			}
		}

		/// <summary>
		/// Save hooks do nothing in this class.
		/// </summary>
		public virtual void BeforeSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
		{
		}
		public virtual void AfterSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
		{
		}

		#region  //数据适配器维护
		private void RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
		{
			// On an optimistic-concurrency failure the row is skipped only when the table's
			// IsSkipLose flag is set. Otherwise the error is left as it is, without SQL appended.
			if (e.Errors is DBConcurrencyException) //此访问中使用了开放式并发 , 数据可能已在此访问之前进行更改.
			{
				if (new DataTableSrv(e.Row.Table).IsSkipLose)
				{
					e.Status = UpdateStatus.SkipCurrentRow;
				}
				return;
			}

			if (e.Errors != null)
			{
				// Each parameter, in order, fills the first remaining ? by inserting ?? before it
				// and replacing the resulting ??? with the quoted value or NULL. For example, "SET
				// A = ? WHERE K = ?" with values 5 and DBNull becomes "SET A = '5' WHERE K =
				// NULL".
				int iIndexBegin = -1; ;
				string sCommand = e.Command.CommandText;

				foreach (OleDbParameter dataParameter in e.Command.Parameters)
				{
					iIndexBegin = sCommand.IndexOf('?');
					if (iIndexBegin != -1)
					{
						sCommand = sCommand.Insert(iIndexBegin, "??");
						if (dataParameter.Value is DBNull)
						{
							sCommand = sCommand.Replace("???", "NULL");
						}
						else
						{
							sCommand = sCommand.Replace("???", "'" + dataParameter.Value.ToString() + "'");
						}
					}
				}
				// The replacement is a plain Exception that keeps the original message and appends
				// the reconstructed SQL.
				e.Errors = new Exception(e.Errors.Message + "\r\n  " + sCommand + "\r\n  ");
			}            
		}

		private void RowUpdating(object sender, OleDbRowUpdatingEventArgs e)
		{
			// SELECT statements and non-text commands, such as stored procedures, pass through
			// unchanged.
			if (e.StatementType == StatementType.Select)
			{
				return;
			}

			if (e.Command.CommandType != CommandType.Text)
			{
				return;
			}

			// Each row works on its own copy of the command, so rewritten text and removed
			// parameters do not carry over to the next row.
			e.Command = e.Command.Clone();

			string sCommand = e.Command.CommandText + " ";

			List<string>  keyColumns;
			int  paramCount;
			OleDbParameter dataParameter;
			DataTableSrv dataTableSrv;

			if (e.StatementType == StatementType.Delete || e.StatementType == StatementType.Update)
			{
				keyColumns = new List<string>(new DataTableSrv(e.Row.Table).GetKeyColumns());

				paramCount = e.Command.Parameters.Count;
				// The loop runs backwards so that removing a parameter does not shift the indexes
				// still to be visited.
				for (int i = paramCount - 1; i >= 0; i--)  //@Code = @gardarex.CashCode  //@Time = @gardarex.Now()  //@Currency@ = @Currency@
				{
					dataParameter = e.Command.Parameters[i];

					if (e.StatementType == StatementType.Update)
					{
						//将未修改的主键列从更新语句中去除
						if (dataParameter.SourceVersion == DataRowVersion.Current && 
							dataParameter.ParameterName == "@" + dataParameter.SourceColumn && 
                            e.Row.Table.Columns.Contains(dataParameter.SourceColumn) &&
                            dataParameter.Value.Equals(e.Row[dataParameter.SourceColumn, DataRowVersion.Original]) &&
                            keyColumns.Contains(dataParameter.SourceColumn))
						{
							// A key column whose current value equals its original value is
							// dropped from the SET list, whether it sits in the middle, at the end
							// or at the start. For example, "SET Id = @Id@ , Name = @Name@" with
							// Id unchanged becomes "SET  Name = @Name@", and @Id is removed from
							// the parameters.
							sCommand = sCommand.Replace(", " + dataParameter.SourceColumn + " = @" + dataParameter.SourceColumn + "@" + " ,", ",");
							sCommand = sCommand.Replace(", " + dataParameter.SourceColumn + " = @" + dataParameter.SourceColumn + "@", "");
                            sCommand = sCommand.Replace(dataParameter.SourceColumn + " = @" + dataParameter.SourceColumn + "@ ,", "");

                            e.Command.Parameters.Remove(dataParameter);
						}

						// Only UPDATE text has its placeholders turned into ? here; DELETE and
						// INSERT text keeps its names at this point.
						sCommand = sCommand.Replace(dataParameter.ParameterName + "@", "?");
					}
				}
			}

			dataTableSrv = new DataTableSrv(e.Row.Table);

			if (e.StatementType == StatementType.Insert)
			{
				// The row's return expression is appended to the INSERT. The result reads
				// inserting-fragment, command, return expression, inserted-fragment, each filled
				// from the row by RebuildExp.
				string  returnExpression = new DataRowSrv(e.Row).GetReturnExp();

				if (returnExpression != null && returnExpression != "")
				{
					sCommand = sCommand + " " + returnExpression;
				}

				if (dataTableSrv.RowInsertingCommand != "")
				{
					sCommand = new DataRowSrv(e.Row).RebuildExp(dataTableSrv.RowInsertingCommand) + " " + sCommand;
				}

				if (dataTableSrv.RowInsertedCommand != "")
				{
					sCommand = sCommand + " " + new DataRowSrv(e.Row).RebuildExp(dataTableSrv.RowInsertedCommand);
				}
			}
			else if (e.StatementType == StatementType.Delete)
			{
				// DELETE and UPDATE are wrapped the same way, with a "-ing" fragment before the
				// statement and an "-ed" fragment after it, each added only when non-empty.
				if (dataTableSrv.RowDeletingCommand != "")
				{
					sCommand = new DataRowSrv(e.Row).RebuildExp(dataTableSrv.RowDeletingCommand) + " " + sCommand;
				}

				if (dataTableSrv.RowDeletedCommand != "")
				{
					sCommand = sCommand + " " + new DataRowSrv(e.Row).RebuildExp(dataTableSrv.RowDeletedCommand);
				}
			}
			else if (e.StatementType == StatementType.Update)
			{
				if (dataTableSrv.RowUpdatingCommand != "")
				{
					sCommand = new DataRowSrv(e.Row).RebuildExp(dataTableSrv.RowUpdatingCommand) + " " + sCommand;
				}

				if (dataTableSrv.RowUpdatedCommand != "")
				{
					sCommand = sCommand + " " + new DataRowSrv(e.Row).RebuildExp(dataTableSrv.RowUpdatedCommand);
				}
			}

			// The rewritten text goes onto the cloned command, so later rows start again from the
			// adapter's original text.
			e.Command.CommandText = sCommand;
		}

		#endregion  //数据适配器维护

		/// <summary>
		/// Data listening and dummy tables are unsupported for this provider and always throw.
		/// </summary>
		public virtual void ListenTable(DataTable dataTable)
		{
			throw new Exception("当前数据库不支持数据监听!");
		}
		public virtual void UnListenTable(string itemID)
		{
			throw new Exception("当前数据库不支持数据监听!");
		}
		public virtual void DummyTable(DataTable dataTable)
		{
			throw new Exception("当前数据库不支持虚表或虚字段的创建!");
		}

		public virtual void UnDummyTable(DataTable dataTable)
		{
			throw new Exception("当前数据库不支持虚表或虚字段的创建!");
		}

		/// <summary>
		/// Schema and script methods throw unless a subclass overrides them.
		/// </summary>
		public virtual DataTable GetEntityObjects(bool hasTable, bool hasView, bool hasProcedure, bool hasTrigger)
		{
            throw new Exception("数据库驱动未实现当前接口.");
		}

		public virtual DataTable GetEntityColumns(string objectType, string objectSchema, string objectName)
		{
			throw new Exception("数据库驱动未实现当前接口.");
		}
        public virtual DataSet GetDbTableColumns(string tableName)
		{
			throw new Exception("数据库驱动未实现当前接口.");
		}

		public virtual void RenameDbObject(string oldObjectName, string newObjectName)
		{
			throw new Exception("数据库驱动未实现当前接口.");
		}

		public virtual DataTable GetDbTableTriggers(string tableName)
		{
			throw new Exception("数据库驱动未实现当前接口.");
		}

        public virtual DataTable GetDbObjectText(string objectName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }

		public virtual string[] GetDbColumnIndexs(string tableName, string columnName)
		{
			throw new Exception("数据库驱动未实现当前接口.");
		}
		public virtual string[] GetDbColumnFks(string tableName, string columnName)
		{
			throw new Exception("数据库驱动未实现当前接口.");
        }

        public virtual string GetDbTableScript(DataSet columnSchema)
		{
			throw new Exception("数据库驱动未实现当前接口.");
		}

		public virtual string GetEntityScript(DataTable dataTableEntity, string scriptMode)
		{
			throw new Exception("数据库驱动未实现当前接口.");
		}

        public virtual void BuildBaseColumn(string tableName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }

	}//OleDbSrv


	/// <summary>
	/// Returns the same IsDisTran value as the base class and otherwise behaves exactly like OleDb.
	/// </summary>
	internal class OleDbExcel : OleDb
	{
		public OleDbExcel(DbSrv dbBase, string connectionString)
			: base(dbBase, connectionString)
		{ }

		public override bool IsDisTran
		{
			get
			{
				return false;
			}
		}

	}//OleDbExcel

	/// <summary>
	/// As with OleDbExcel, only IsDisTran is overridden, with the base value of false.
	/// </summary>
	internal class OleDbSybaseASE : OleDb
	{
		public OleDbSybaseASE(DbSrv dbBase, string connectionString)
			: base(dbBase, connectionString)
		{ }

		public override bool IsDisTran
		{
			get
			{
				return false;
			}
		}

    }//OleDbSybaseASE
}
