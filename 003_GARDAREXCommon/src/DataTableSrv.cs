/*
 * Wraps a DataTable and keeps its settings (source table, alias, connection, paging, skip flags,
 * script text) as string-keyed entries in the table's own ExtendedProperties. Every wrapper over
 * the same table therefore reads and writes the same values, and each getter falls back to a fixed
 * default when a key is missing or cannot be parsed. From per-column settings read through
 * DataColumnSrv, the Build methods write SQL text with @name@ placeholders and DataParameter
 * arrays into the four DataCommand fields created in the constructor. VerifyRowConstraint checks
 * unique groups, required values, lengths and regex patterns before data is saved, and may
 * truncate values along the way. Further helpers copy, move, delete or compare rows, walk
 * DataRelations between key-sharing tables, and build relation and EXISTS expressions.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;

namespace GARDAREX.Common
{
	/// <summary>
	/// 摘要说明 DataTableSrv。
	/// </summary>
	public class DataTableSrv
	{
		/// <summary>
		/// 参考构造
		/// </summary>
		/// <param name="dataTable">构造</param>
		public DataTableSrv(DataTable dataTable)
		{
			// The table must not be null: the command setup just below already reads its
			// ExtendedProperties, so a null table fails here rather than in a later call.
			_DataTable = dataTable;

			// All four commands receive the same property collection and differ only in the label
			// passed, and each Build method later fills one of them.
			SelectCommand = new DataCommand(ExtendedProperties,"select");
			DeleteCommand = new DataCommand(ExtendedProperties,"delete");
			UpdateCommand = new DataCommand(ExtendedProperties,"update");
			InsertCommand = new DataCommand(ExtendedProperties,"insert");
		}

		/// <summary>
		/// The wrapped table itself, not a copy, so every change made through this class is visible
		/// to any other code that holds the table.
		/// </summary>
		private DataTable _DataTable;
		
		/// <summary>
		/// 查询命令配置
		/// </summary>
		public DataCommand SelectCommand;

		/// <summary>
		/// 新建命令配置
		/// </summary>
		public DataCommand InsertCommand;

		/// <summary>
		/// 修改命令配置
		/// </summary>
		public DataCommand UpdateCommand;

		/// <summary>
		/// 删除命令配置
		/// </summary>
		public DataCommand DeleteCommand;

		/// <summary>
		/// 配置项集合
		/// </summary>
		public PropertyCollection ExtendedProperties
		{
			get
			{
				// Every configuration property in this class stores into this collection, so two
				// DataTableSrv instances over one table always agree on their settings.
				return _DataTable.ExtendedProperties;
			}
		}

		/// <summary>
		/// 配置项  写
		/// </summary>
		/// <param name="key">键值</param>
		/// <param name="value">值</param>
		public void Add(object key,object value)
		{
			// Works as an upsert: an existing key is overwritten instead of triggering the
			// duplicate-key error that the underlying Hashtable.Add raises.
			if(ExtendedProperties.Contains(key))
				ExtendedProperties[key] = value;
			else
				ExtendedProperties.Add(key,value);
		}

		/// <summary>
		/// 配置项  删除
		/// </summary>
		/// <param name="key">键值</param>
		public void Remove(object key)
		{
			ExtendedProperties.Remove(key);
		}

		/// <summary>
		/// 当前是否包含指定的配置项
		/// </summary>
		/// <param name="key">键值</param>
		/// <returns>是否包含</returns>
		public bool Contains(object key)
		{
			return ExtendedProperties.Contains(key);
		}

		/// <summary>
		/// 当前指定索引处的数据字段
		/// </summary>
		public DataColumnSrv this[int i]
		{
			get
			{
				// An index at or past the column count yields null instead of an exception, and
				// each access builds a fresh DataColumnSrv with nothing cached.
				if(_DataTable == null) return null;
				if(i >= _DataTable.Columns.Count) return null;
				return new DataColumnSrv(_DataTable.Columns[i]);
			}
		}

		/// <summary>
		/// 当前指定字段名的数据字段
		/// </summary>
		public DataColumnSrv this[string name]
		{
			get
			{
				if(_DataTable == null) return null;
				// An unknown column name yields null, so callers that index by a name must handle
				// a missing column.
				if(!_DataTable.Columns.Contains(name)) return null;
				return new DataColumnSrv(_DataTable.Columns[name]);
			}
		}

		/// <summary>
		/// 当前数据表
		/// </summary>
		public DataTable DataTable
		{
			get
			{
				return _DataTable;
			}
		}

		/// <summary>
		/// 数据表名称
		/// </summary>
		public string TableName
		{
			set
			{
				_DataTable.TableName = value;
			}
			get
			{
				return _DataTable.TableName;
			}
		}

		/// <summary>
		/// 数据表标识
		/// </summary>
		public string Tag
		{
			set
			{
				if(ExtendedProperties.Contains("_xmltag"))
					ExtendedProperties["_xmltag"] = value;
				else
					ExtendedProperties.Add("_xmltag",value);
			}
			get
			{
				// Until a tag is set, Tag equals TableName, and it follows later TableName changes
				// because nothing is copied.
				if(ExtendedProperties.Contains("_xmltag"))
					return ExtendedProperties["_xmltag"].ToString();
				else
					return TableName;
			}
		}
		
		/// <summary>
		/// 说明
		/// </summary>
		public string Caption
		{
			get
			{
				if(ExtendedProperties.Contains("_caption"))
					return ExtendedProperties["_caption"].ToString();
				else
					return "";
			}
			set
			{
				if(ExtendedProperties.Contains("_caption"))
					ExtendedProperties["_caption"] = value;
				else
					ExtendedProperties.Add("_caption", value);
			}
		}

		/// <summary>
		/// 数据源表名称
		/// </summary>
		public string SourceTable
		{
			get
			{
				// Falls back to TableName, so a table loaded without this key targets a database
				// table of the same name in generated SQL and mappings.
				if(!ExtendedProperties.Contains("_sourcetable"))
					return TableName;
				return ExtendedProperties["_sourcetable"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_sourcetable"))
					ExtendedProperties["_sourcetable"] = value;
				else
					ExtendedProperties.Add("_sourcetable", value);
			}
		}

		/// <summary>
		/// 数据源表别名
		/// </summary>
		public string SourceAlias
		{
			get
			{
				// The fallback chains: a missing or empty alias gives SourceTable, which itself
				// falls back to TableName. With no keys and TableName "Orders", all three return
				// "Orders".
				if(!ExtendedProperties.Contains("_sourcealias"))
					return SourceTable;
				string value = ExtendedProperties["_sourcealias"].ToString();
				if(value == "") return SourceTable;
				return value;
			}
			set
			{
				if(ExtendedProperties.Contains("_sourcealias"))
					ExtendedProperties["_sourcealias"] = value;
				else
					ExtendedProperties.Add("_sourcealias", value);
			}
		}

		/// <summary>
		/// 是否消息对象
		/// </summary>
		public bool IsMsg
		{
			get
			{
				if(!ExtendedProperties.Contains("_ismsg"))
					return false;

				try
				{
					// The setter stores the flag as the string "True" or "False"; bool.Parse
					// ignores case, and any other text lands in the catch and reads as false.
					return bool.Parse(ExtendedProperties["_ismsg"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_ismsg"))
					ExtendedProperties["_ismsg"] = value.ToString();
				else
					ExtendedProperties.Add("_ismsg", value.ToString());
			}
		}

		/// <summary>
		/// 是否跳过修改日期填写
		/// </summary>
		public bool SkipModified
		{
			get
			{
				// Same string-flag storage as IsMsg, under its own key; a missing or unparsable
				// value reads as false.
				if(!ExtendedProperties.Contains("_AllOne_skipmodified"))
					return false;

				try
				{
					return bool.Parse(ExtendedProperties["_AllOne_skipmodified"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_AllOne_skipmodified"))
					ExtendedProperties["_AllOne_skipmodified"] = value.ToString();
				else
					ExtendedProperties.Add("_AllOne_skipmodified", value.ToString());
			}
		}

		/// <summary>
		/// 数据库标识
		/// </summary>
		public string DatabaseID
		{
			get
			{
				if(!ExtendedProperties.Contains("_databaseid"))
					return "";
				return ExtendedProperties["_databaseid"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_databaseid"))
					ExtendedProperties["_databaseid"] = value;
				else
					ExtendedProperties.Add("_databaseid", value);
			}
		}
		
		/// <summary>
		/// 数据提供者
		/// </summary>
		public DbProvider DbProvider
		{
			get
			{
				// A missing key and an unparsable value both give OleDb. Enum.Parse ignores case,
				// and the setter stores the enum name as text.
				if(!ExtendedProperties.Contains("_dbprovider"))
					return DbProvider.OleDb;

				string value = ExtendedProperties["_dbprovider"].ToString();

				try
				{
					return (DbProvider) Enum.Parse(typeof(DbProvider), value, true);
				}
				catch
				{
					return DbProvider.OleDb;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_dbprovider"))
					ExtendedProperties["_dbprovider"] = value.ToString();
				else
					ExtendedProperties.Add("_dbprovider", value.ToString());
			}
		}

		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		public string DbConnectString
		{
			get
			{
				// An empty string means no connection string has been stored on this table.
				if(!ExtendedProperties.Contains("_dbconn"))
					return "";
				return ExtendedProperties["_dbconn"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_dbconn"))
					ExtendedProperties["_dbconn"] = value;
				else
					ExtendedProperties.Add("_dbconn",value);
			}
		}

		/// <summary>
		/// 默认指定查询条件
		/// </summary>
		public string SqlWhere
		{
			get
			{
				// Read by RebuildAddSelectCommand, which adds this text to the WHERE part only
				// when the command does not already contain it.
				if(!ExtendedProperties.Contains("_sqlwhere"))
					return "";
				return ExtendedProperties["_sqlwhere"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_sqlwhere"))
					ExtendedProperties["_sqlwhere"] =value;
				else
					ExtendedProperties.Add("_sqlwhere",value);
			}
		}

		/// <summary>
		/// 默认指定排序
		/// </summary>
		public string SqlSort
		{
			get
			{
				// Read by RebuildAddSelectCommand for the ORDER part, with the same contains check
				// as SqlWhere.
				if(!ExtendedProperties.Contains("_sqlsort"))
					return "";
				return ExtendedProperties["_sqlsort"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_sqlsort"))
					ExtendedProperties["_sqlsort"] =value;
				else
					ExtendedProperties.Add("_sqlsort",value);
			}
		}

		/// <summary>
		/// 数据表内容分类查询条件
		/// </summary>
		public string ContextWhere
		{
			get
			{
				if(!ExtendedProperties.Contains("_contextwhere"))
					return "";
				return ExtendedProperties["_contextwhere"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_contextwhere"))
					ExtendedProperties["_contextwhere"] =value;
				else
					ExtendedProperties.Add("_contextwhere",value);
			}
		}

		/// <summary>
		/// 数据表内容分类远程查询条件
		/// </summary>
		public string ContextRemoteWhere
		{
			get
			{
				if(!ExtendedProperties.Contains("_contextremotewhere"))
					return "";
				return ExtendedProperties["_contextremotewhere"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_contextremotewhere"))
					ExtendedProperties["_contextremotewhere"] =value;
				else
					ExtendedProperties.Add("_contextremotewhere",value);
			}
		}
		
		/// <summary>
		/// 前端分页模式的总行数
		/// </summary>
		public int AddPageRows
		{
			get
			{
				// The setter stores a boxed int and the getter parses its ToString, so either an
				// int or a numeric string works; anything else reads as 0.
				if(!ExtendedProperties.Contains("_addpagerows"))
					return 0;
				try
				{
					return int.Parse(ExtendedProperties["_addpagerows"].ToString());
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_addpagerows"))
					ExtendedProperties["_addpagerows"] = value;
				else
					ExtendedProperties.Add("_addpagerows",value);
			}
		}

		/// <summary>
		/// 前端分页模式的总页数
		/// </summary>
		public int AddPageCount
		{
			get
			{
				// Same int handling as AddPageRows; a missing or non-numeric value reads as 0.
				if(!ExtendedProperties.Contains("_addpagecount"))
					return 0;
				try
				{
					return int.Parse(ExtendedProperties["_addpagecount"].ToString());
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_addpagecount"))
					ExtendedProperties["_addpagecount"] = value;
				else
					ExtendedProperties.Add("_addpagecount",value);
			}
		}
		
		/// <summary>
		///  前端分页模式的当前页数
		/// </summary>
		public int AddPageNum
		{
			get
			{
				// Same int handling; a missing or non-numeric value reads as 0.
				if(!ExtendedProperties.Contains("_addpagenum"))
					return 0;
				try
				{
					return int.Parse(ExtendedProperties["_addpagenum"].ToString());
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_addpagenum"))
					ExtendedProperties["_addpagenum"] = value;
				else
					ExtendedProperties.Add("_addpagenum",value);
			}
		}

		/// <summary>
		/// 前端分页模式的每页行数
		/// </summary>
		public int AddPageRow
		{
			get
			{
				// Unlike the other paging values, a missing or non-numeric entry gives 100 rows
				// per page, not 0.
				if(!ExtendedProperties.Contains("_addpagerow"))
					return 100;
				try
				{
					return int.Parse(ExtendedProperties["_addpagerow"].ToString());
				}
				catch
				{
					return 100;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_addpagerow"))
					ExtendedProperties["_addpagerow"] = value;
				else
					ExtendedProperties.Add("_addpagerow",value);
			}
		}
		
		/// <summary>
		/// 汇总运算分组依据
		/// </summary>
		public string GroupBy
		{
			get
			{
				// An empty string means that no grouping is configured.
				if(!ExtendedProperties.Contains("_groupby"))
					return "";
				return ExtendedProperties["_groupby"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_groupby"))
					ExtendedProperties["_groupby"] = value;
				else
					ExtendedProperties.Add("_groupby",value);
			}
		}
		
		/// <summary>
		/// 汇总运算排序方式
		/// </summary>
		public string GroupSort
		{
			get
			{
				// Defaults to "ASC" when unset; the stored text is returned as is, without any
				// check.
				if(!ExtendedProperties.Contains("_groupsort"))
					return "ASC";
				return ExtendedProperties["_groupsort"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_groupsort"))
					ExtendedProperties["_groupsort"] = value;
				else
					ExtendedProperties.Add("_groupsort",value);
			}
		}
		
		/// <summary>
		/// 是否读本节点的层级数据表
		/// </summary>
		public bool IsReadRelation
		{
			get
			{
				// Defaults to true, unlike most flags here, so relations are read unless the flag
				// is explicitly set to false.
				if(!ExtendedProperties.Contains("_isreadrelation"))
					return true;
				try
				{
					return bool.Parse(ExtendedProperties["_isreadrelation"].ToString());
				}
				catch
				{
					return true;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_isreadrelation"))
					ExtendedProperties["_isreadrelation"] = value.ToString();
				else
					ExtendedProperties.Add("_isreadrelation", value.ToString());
			}
		}

		/// <summary>
		/// 是否跳过业务层
		/// </summary>
		public bool IsSkipLose
		{
			get
			{
				// String-stored flag; a missing or unparsable value reads as false.
				if(!ExtendedProperties.Contains("_isskiplose"))
					return false;
				try
				{
					return bool.Parse(ExtendedProperties["_isskiplose"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_isskiplose"))
					ExtendedProperties["_isskiplose"] = value.ToString();
				else
					ExtendedProperties.Add("_isskiplose", value.ToString());
			}
		}

		/// <summary>
		/// 是否跳过触发器
		/// </summary>
		public bool IsSkipTrigger
		{
			get
			{
				// String-stored flag; a missing or unparsable value reads as false.
				if(!ExtendedProperties.Contains("_isskiptrigger"))
					return false;
				try
				{
					return bool.Parse(ExtendedProperties["_isskiptrigger"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_isskiptrigger"))
					ExtendedProperties["_isskiptrigger"] = value.ToString();
				else
					ExtendedProperties.Add("_isskiptrigger", value.ToString());
			}
		}

		/// <summary>
		/// 是否跳过约束校验
		/// </summary>
		public bool IsSkipConstraint
		{
			get
			{
				// String-stored flag; a missing or unparsable value reads as false.
				if(!ExtendedProperties.Contains("_isskipconstraint"))
					return false;
				try
				{
					return bool.Parse(ExtendedProperties["_isskipconstraint"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_isskipconstraint"))
					ExtendedProperties["_isskipconstraint"] = value.ToString();
				else
					ExtendedProperties.Add("_isskipconstraint", value.ToString());
			}
		}

		/// <summary>
		/// 是否跳过自动增量
		/// </summary>
		public bool IsSkipIdentity
		{
			get
			{
				// Defaults to true when the key is missing or unparsable, so it must be set to
				// false explicitly to turn it off.
				if(!ExtendedProperties.Contains("_isskipidentity"))
					return true;
				try
				{
					return bool.Parse(ExtendedProperties["_isskipidentity"].ToString());
				}
				catch
				{
					return true;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_isskipidentity"))
					ExtendedProperties["_isskipidentity"] = value.ToString();
				else
					ExtendedProperties.Add("_isskipidentity",value.ToString());
			}
		}

		/// <summary>
		/// 修改后是否重新读取数据
		/// </summary>
		public bool IsAutoUpdate
		{
			get
			{
				// String-stored flag; a missing or unparsable value reads as false.
				if(!ExtendedProperties.Contains("_isautoupdate"))
					return false;
				try
				{
					return bool.Parse(ExtendedProperties["_isautoupdate"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if(ExtendedProperties.Contains("_isautoupdate"))
					ExtendedProperties["_isautoupdate"] = value.ToString();
				else
					ExtendedProperties.Add("_isautoupdate",value.ToString());
			}
		}

		/// <summary>
		/// 直接获取行键字段列表
		/// </summary>
		/// <returns>主键字段列表</returns>
		public string[] GetKeyColumns()
		{
			string keys = "";
			// Names are joined with '|' and then split back, so the result keeps PrimaryKey order,
			// and a table without a primary key gives an empty array.
			foreach(DataColumn column in _DataTable.PrimaryKey)
			{
				DataColumnSrv columnSrv = new DataColumnSrv(column);
				if(keys == "")
					keys = column.ColumnName;
				else
					keys += "|" + column.ColumnName;
			}
			if(keys == "")
				return new string[0];
			else
				return keys.Split('|');
		}

		/// <summary>
		/// 直接获取可更新字段列表
		/// </summary>
		/// <returns>可更新字段列表</returns>
		public string[] GetUpdateColumns()
		{
			string keys = "";
			DataColumnSrv columnSrv;
			// Keeps the columns whose DataColumnSrv reports IsUpdate, in column order. This list
			// forms the SET list of UPDATE and the column list of INSERT.
			foreach(DataColumn column in _DataTable.Columns)
			{
				columnSrv = new DataColumnSrv(column);
				if(columnSrv.IsUpdate)
				{
					if(keys == "")
						keys = column.ColumnName;
					else
						keys += "|" + column.ColumnName;
				}
			}
			if(keys == "")
				return new string[0];
			else
				return keys.Split('|');
		}

		/// <summary>
		/// 直接获取可更新可验证字段列表
		/// </summary>
		/// <returns>可更新字段列表</returns>
		public string[] GetDefindColumns()
		{
			string keys = "";
			DataColumnSrv columnSrv;
			foreach(DataColumn column in _DataTable.Columns)
			{
				columnSrv = new DataColumnSrv(column);
				// A computed column is left out even when it is marked IsUpdateVerify, because it
				// has no stored value to compare.
				if(!columnSrv.IsCompute 
					&& columnSrv.IsUpdateVerify)
				{
					if(keys == "")
						keys = column.ColumnName;
					else
						keys += "|" + column.ColumnName;
				}
			}
			if(keys == "")
				return new string[0];
			else
				return keys.Split('|');
		}

		/// <summary>
		/// 间接获取删除比较字段列表
		/// </summary>
		/// <returns>删除比较字段列表</returns>
		public string[] GetDeleteWheres()
		{
			// UpdateWay chooses the WHERE columns: None gives none, Key the primary key, Update
			// the updatable columns, Defind the verify columns, and any other value falls back to
			// the updatable columns.
			switch(DeleteCommand.UpdateWay)
			{
				case UpdateWay.None:
					return new string[0];
				case UpdateWay.Key:
					return GetKeyColumns();
				case UpdateWay.Update:
					return GetUpdateColumns();
				case UpdateWay.Defind:
					return GetDefindColumns();
				default:
					return GetUpdateColumns();
			}
		}

		/// <summary>
		/// 间接获取修改比较字段列表
		/// </summary>
		/// <returns>修改比较字段列表</returns>
		public string[] GetUpdateWheres()
		{
			// The same mapping as GetDeleteWheres, but driven by UpdateCommand's own UpdateWay, so
			// updates and deletes can compare on different columns.
			switch(UpdateCommand.UpdateWay)
			{
				case UpdateWay.None:
					return new string[0];
				case UpdateWay.Key:
					return GetKeyColumns();
				case UpdateWay.Update:
					return GetUpdateColumns();
				case UpdateWay.Defind:
					return GetDefindColumns();
				default:
					return GetUpdateColumns();
			}
		}

		/// <summary>
		/// 间接获取新建比较字段列表
		/// </summary>
		/// <returns>新建比较字段列表</returns>
		public string[] GetInsertWheres()
		{
			// Like the other two, except that InsertValue also gives an empty list.
			switch(InsertCommand.UpdateWay)
			{
				case UpdateWay.None:
					return new string[0];
				case UpdateWay.Key:
					return GetKeyColumns();
				case UpdateWay.Update:
					return GetUpdateColumns();
				case UpdateWay.Defind:
					return GetDefindColumns();
				case UpdateWay.InsertValue:
					return new string[0];
				default:
					return GetUpdateColumns();
			}
		}

		/// <summary>
		/// 生成该表映射
		/// </summary>
		/// <returns>该数据表的映射</returns>
		public DataTableMapping GetDataTableMapping()
		{
			// Maps SourceTable to TableName. Computed columns get no column mapping, so a fill
			// through this mapping never writes into them.
			DataTableMapping tableMapping = new DataTableMapping(SourceTable,TableName);
			DataColumnSrv columnSrv;
			foreach (DataColumn dataColumn in _DataTable.Columns)
			{
				columnSrv = new DataColumnSrv(dataColumn);
				if(!columnSrv.IsCompute)
				{
					tableMapping.ColumnMappings.Add(new DataColumnSrv(dataColumn).SourceColumn,dataColumn.ColumnName);
				}
			}
			return tableMapping;
		}

		/// <summary>
		/// 生成当前查询命令
		/// </summary>
		/// <param name="commandVer">采用命令模式</param>
		public void BuildSelectCommand(CommandTextVer commandVer)
		{
			// With UpdateWay None, the existing text in every slot is left untouched.
			if(SelectCommand.UpdateWay == UpdateWay.None) 
				return;
			string sourceTable = SourceTable;
			string sql = "";
            DataColumnSrv columnSrv;
			foreach(DataColumn dataColumn in _DataTable.Columns)
			{
                columnSrv = new DataColumnSrv(dataColumn);
                // Computed columns and columns with an empty SourceColumn are left out of the
                // select list.
                if (!columnSrv.IsCompute && columnSrv.SourceColumn != "")
				{
					// Example: column Id (SourceColumn "ID") and column Total (expression
					// "Qty*Price", SourceColumn "Total") on SourceTable "Orders" give "SELECT
					// ID,(Qty*Price) AS Total FROM Orders".
					sql += (
						sql==""?(
									columnSrv.SourceExpression == ""?
									 columnSrv.SourceColumn:
									 "(" + columnSrv.SourceExpression + ") AS " + columnSrv.SourceColumn
								):
								 "," + (columnSrv.SourceExpression == ""?
											columnSrv.SourceColumn:
											"(" + columnSrv.SourceExpression + ") AS " + columnSrv.SourceColumn)
						);
				}
			}
			// Only the slot chosen by commandVer is overwritten. Parameters are cleared because
			// the select text has no placeholders.
			SelectCommand.CommandText[commandVer] = "SELECT " + sql + " FROM " + sourceTable;
			SelectCommand.DataParameters = null;
			SelectCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// 生成删除命令
		/// </summary>
		/// <param name="commandVer">采用的命令模式</param>
		public void BuildDeleteCommand(CommandTextVer commandVer)
		{
			if(DeleteCommand.UpdateWay == UpdateWay.None) 
				return;
			DataColumnSrv columnSrv;
			string sccb = "";
			// The parameter array matches the WHERE columns one for one. If the list is empty, the
			// text ends in " WHERE " with nothing after it and the array is empty.
			string[] columns = GetDeleteWheres();
			int n = columns.Length;
			DataParameter[] dataParameters = new DataParameter[n];
			for(int i=0;i<n;i++)
			{
				// The names come from this table's own columns, so the name indexer finds each of
				// them.
				columnSrv = this[columns[i]];
				if(sccb=="")
					sccb = columnSrv.SourceColumn + " = @old" + columns[i] + "@";
				else
					sccb = sccb + " AND " + columnSrv.SourceColumn + " = @old" + columns[i] + "@";
				dataParameters[i] = new DataParameter();
				dataParameters[i].ParameterName = "@old" + columns[i] ;
				dataParameters[i].ParameterText = columnSrv.DataColumn.Caption;
				dataParameters[i].SourceColumn = columns[i];
				// The Original version makes the WHERE match the row as it was loaded, not its
				// edited values.
				dataParameters[i].SourceVersion = DataRowVersion.Original; 
				dataParameters[i].DbType = columnSrv.DbType;
				dataParameters[i].Direction = ParameterDirection.Input;
			}
			DeleteCommand.CommandText[commandVer] = " DELETE FROM " + SourceTable + " WHERE " + sccb;
			DeleteCommand.DataParameters = dataParameters;
			DeleteCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// 生成修改命令
		/// </summary>
		/// <param name="commandVer">采用的命令模式</param>
		public void BuildUpdateCommand(CommandTextVer commandVer)
		{
			if(UpdateCommand.UpdateWay == UpdateWay.None) 
				return;
			DataColumnSrv columnSrv;

			string sccb = "";
			string sccb2 = "";
			// The parameter array holds the n1 SET parameters first and the n2 WHERE parameters
			// after them, starting at index n1. Updatable A and B with key Id give " UPDATE T SET
			// A = @A@ , B = @B@ WHERE Id = @oldId@" and parameters @A, @B, @oldId.
			string[] columns1 = GetUpdateColumns();
			string[] columns2 = GetUpdateWheres();
			int n1 = columns1.Length;
			int n2 = columns2.Length;
			DataParameter[] dataParameters= new DataParameter[n1 + n2];
			int i;
			for(i=0;i<n1;i++)
			{
				columnSrv = this[columns1[i]];
				if(sccb == "")
					sccb = columnSrv.SourceColumn + " = @" + columns1[i] + "@";
				else
					sccb = sccb + " , " + columnSrv.SourceColumn + " = @" + columns1[i] + "@";
				dataParameters[i] = new DataParameter();
				dataParameters[i].ParameterName = "@" + columns1[i];
				dataParameters[i].ParameterText = columnSrv.DataColumn.Caption;
				dataParameters[i].SourceColumn = columns1[i];
				// SET values come from the row's Current version, meaning the edited data.
				dataParameters[i].SourceVersion = DataRowVersion.Current; 
				dataParameters[i].DbType = columnSrv.DbType;
				dataParameters[i].Direction = ParameterDirection.Input;
			}
			for(i=0;i<n2;i++)
			{
				columnSrv = this[columns2[i]];
				if(sccb2 == "")
					sccb2 = columnSrv.SourceColumn + " = @old" + columns2[i] + "@";
				else
					sccb2 = sccb2 + " AND " + columnSrv.SourceColumn + " = @old" + columns2[i] + "@";
				// The offset n1 keeps the WHERE parameters from overwriting the SET parameters
				// stored in the first loop.
				dataParameters[n1+i] = new DataParameter();
				dataParameters[n1+i].ParameterName =  "@old" + columns2[i];
				dataParameters[n1+i].ParameterText = columnSrv.DataColumn.Caption;
				dataParameters[n1+i].SourceColumn = columns2[i];
				dataParameters[n1+i].SourceVersion = DataRowVersion.Original; 
				dataParameters[n1+i].DbType = columnSrv.DbType;
				dataParameters[n1+i].Direction = ParameterDirection.Input;
			}
			UpdateCommand.CommandText[commandVer] = " UPDATE " + SourceTable + " SET " + sccb + " WHERE " + sccb2;
			UpdateCommand.DataParameters = dataParameters;
			UpdateCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// 生成新建命令
		/// </summary>
		/// <param name="commandVer">采用的命令模式</param>
		public void BuildInsertCommand(CommandTextVer commandVer)
		{
			if(InsertCommand.UpdateWay == UpdateWay.None) 
				return;
			DataColumnSrv columnSrv;
			string sccb = "";
			string sccb2 = "";
			// The insert column list always comes from GetUpdateColumns; UpdateWay only matters
			// here by skipping the build when it is None. Columns A and B give " INSERT INTO T(A ,
			// B) VALUES( @A@ , @B@)".
			string[] columns1 = GetUpdateColumns();
			int n1 = columns1.Length;
			DataParameter[] dataParameters= new DataParameter[n1];
			for(int i=0;i<n1;i++)
			{
				columnSrv = this[columns1[i]];
				if(sccb == "")
				{
					sccb = columnSrv.SourceColumn;
					sccb2 = " @" + columns1[i] + "@";
				}
				else
				{
					sccb = sccb + " , " + columnSrv.SourceColumn;
					sccb2 = sccb2 + " , @" + columns1[i] + "@";
				}
				dataParameters[i] = new DataParameter();
				dataParameters[i].ParameterName = "@" + columns1[i];
				dataParameters[i].ParameterText = columnSrv.DataColumn.Caption;
				dataParameters[i].SourceColumn = columns1[i];
				// Insert values come from the Current version, the only version an added row has.
				dataParameters[i].SourceVersion = DataRowVersion.Current; 
				dataParameters[i].DbType = columnSrv.DbType;
				dataParameters[i].Direction = ParameterDirection.Input;
			}
			InsertCommand.CommandText[commandVer] = " INSERT INTO " + SourceTable + "(" + sccb + ") VALUES(" + sccb2 + ")";
			InsertCommand.DataParameters = dataParameters;
			InsertCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// 取得父行数据表匹配关系式
		/// </summary>
		/// <param name="isDb">字段转换模式</param>
		/// <returns>父行数据表匹配关系式</returns>
		public string GetParentRowExp(bool isDb)
		{
			if(_DataTable.ParentRelations == null)
				return "";
			string sqlwhere = "";
			// For each parent relation, the expressions that DataRowSrv builds from each parent
			// row are joined with OR, and the results for separate relations are joined with AND.
			// Parent rows giving "PID = 1" and "PID = 2" yield "PID = 1 OR PID = 2".
			foreach(DataRelation dataRelation in _DataTable.ParentRelations)
			{
				string parentWhere = "";
				foreach(DataRow parentRra in dataRelation.ParentTable.Rows)
				{
					parentWhere += (parentWhere==""?"":" OR ") + new DataRowSrv(parentRra).GetChildRowExp(_DataTable,isDb);
					if(parentWhere == null)
						return null;
				}
				// A parent table with no rows gives "1 = 2", a condition that is never true, so no
				// child rows match.
				if(parentWhere == "") 
					parentWhere = "1 = 2";
				if(sqlwhere == "")
					sqlwhere = parentWhere;
				else
					sqlwhere += " AND " + parentWhere;
			}
			return sqlwhere;
		}

		/// <summary>
		/// 复制当前数据表
		/// </summary>
		/// <param name="filterExpression">筛选条件</param>
		/// <returns>筛选后的新的数据表</returns>
		public DataTable Copy(string filterExpression)
		{
			return Copy(filterExpression,"");
		}

		/// <summary>
		/// 复制当前数据表
		/// </summary>
		/// <param name="filterExpression">筛选条件</param>
		/// <param name="sort">排序表达式</param>
		/// <returns>筛选后的新的数据表</returns>
		public DataTable Copy(string filterExpression,string sort)
		{
			// Clone gives the schema without rows. ImportRow keeps each row's state and its
			// original and current values, and the source table is not changed.
			DataTable targetTable =  _DataTable.Clone();
			DataRow[] dataRows = _DataTable.Select(filterExpression,sort);
			foreach(DataRow dataRow in dataRows)
			{
				targetTable.ImportRow(dataRow);
			}
			return targetTable;
		}

		/// <summary>
		/// 移动当前数据表
		/// </summary>
		/// <param name="filterExpression">筛选条件</param>
		/// <returns>筛选后的新的数据表</returns>
		public DataTable Move(string filterExpression)
		{
			return Move(filterExpression,"");
		}

		/// <summary>
		/// 移动当前数据表
		/// </summary>
		/// <param name="filterExpression">筛选条件</param>
		/// <param name="sort">排序表达式</param>
		/// <returns>筛选后的新的数据表</returns>
		public DataTable Move(string filterExpression,string sort)
		{
			// Works like Copy, then detaches each selected row from the source. Rows.Remove drops
			// the row outright instead of marking it Deleted, so no database delete is recorded
			// for it. Looping over the Select result array keeps the removals from disturbing the
			// loop.
			DataTable targetTable =  _DataTable.Clone();
			DataRow[] dataRows = _DataTable.Select(filterExpression,sort);
			foreach(DataRow dataRow in dataRows)
			{
				targetTable.ImportRow(dataRow);
				_DataTable.Rows.Remove(dataRow);
			}
			return targetTable;
		}
		
		/// <summary>
		/// 按照指定条件删除行记录
		/// </summary>
		/// <param name="filterExpression">标记删除筛选条件</param>
		public void Delete(string filterExpression)
		{
			// Delete only marks rows as Deleted, except rows that were still Added, which are
			// dropped at once. The database change waits for a later update.
			DataRow[] rows = _DataTable.Select(filterExpression);
			foreach(DataRow row in rows)
				row.Delete();
		}

		/// <summary>
		/// 检查本数据表是否在源表格存在对应的数据行
		/// </summary>
		/// <param name="sourceTable">检查过程中删除行的源数据表</param>
		/// <param name="filterExpression">检查时的筛选条件</param>
		/// <param name="keyList">检查时的关键字断的选择比较</param>
		/// <returns>返回源数据表中剩余行数</returns>
		public int Compare(DataTable sourceTable,string filterExpression,string keyList)
		{
			// Each selected row is looked up by key in sourceTable, which needs a primary key for
			// Rows.Find to work. Rows that are absent there are marked deleted here, and matched
			// source rows are removed, so what remains in sourceTable is the new rows. Keys 1,2,3
			// here against 2,3,4 in the source delete row 1, leave 4, and return 1.
			DataRow[] myDataRows = _DataTable.Select(filterExpression);
			int n = myDataRows.Length;
			for(int i=n-1;i>=0;i--)
			{
				DataRow sourceRow = sourceTable.Rows.Find(new DataRowSrv(myDataRows[i]).GetRowValue(keyList));
				if(sourceRow==null)
					myDataRows[i].Delete();
				else
					sourceTable.Rows.Remove(sourceRow);
			}
			return sourceTable.Rows.Count;
		}

		/// <summary>
		/// 根据当前命令的实际情况重建替补查询SQL命令
		/// </summary>
		/// <param name="sourceCommandVer">原命令</param>
		/// <param name="sinkCommandVer">新命令</param>
		public void RebuildAddSelectCommand(CommandTextVer sourceCommandVer,CommandTextVer sinkCommandVer)
		{
			// Starts from the text in the source slot and builds it first if it is empty. If it is
			// still empty, the sink slot is left unchanged.
			string sql = SelectCommand.CommandText[sourceCommandVer].Trim();
			string where = SqlWhere;
			string sort = SqlSort;
			if(sql == "")
			{
				BuildSelectCommand(sourceCommandVer);
				sql = SelectCommand.CommandText[sourceCommandVer].Trim();
				if(sql == "")
					return;
			}
			// The substring check keeps repeated calls from adding the same condition or sort
			// twice, so the method can run more than once.
			if((where != "") && (!sql.Contains(where)))
				sql = CommonSrv.SqlModify(sql,SqlKey.WHERE,where,false);
			if((sort != "") && (!sql.Contains(sort)))
				sql = CommonSrv.SqlModify(sql,SqlKey.ORDER,sort,true);
			SelectCommand.CommandText[sinkCommandVer] = sql;
		}

		/// <summary>
		/// 按照"各层级字段组合:层级名称"列式生成TAG列表
		/// </summary>
		/// <returns>各个字段的TAG标记:各层集合</returns>
		public string[] GetIndexTagList()
		{
			// Groups columns by IndexTag in order of first appearance and returns the '|'-joined
			// names of each group; the tag values themselves are not returned. Columns A (tag u1),
			// B (tag u2) and C (tag u1) give ["A|C", "B"].
			ArrayList tagList = new ArrayList();
			ArrayList tagsList = new ArrayList();
			string indexTag;
			int index;

			foreach(DataColumn dataColumn in _DataTable.Columns)
			{
				indexTag = new DataColumnSrv(dataColumn).IndexTag;
				if(indexTag != "")
				{
					index = tagList.IndexOf(indexTag);
					if(index == -1)
					{
						tagList.Add(indexTag);
						tagsList.Add(dataColumn.ColumnName);
					}
					else
					{
						tagsList[index] = tagsList[index] + "|" + dataColumn.ColumnName;
					}
				}
			}
			tagList.Clear();
			return tagsList.ToArray(typeof(string)) as string[];
		}

		/// <summary>
		/// 校验当前数据表的行约束
		/// </summary>
		public void VerifyRowConstraint()
		{
			// Runs four passes in order: unique groups, required values, length, then regex. The
			// first failure throws an Exception whose Data["ExceptionData"] holds a clone of the
			// table with one offending row. The length pass can truncate values, so the regex pass
			// sees the truncated text.
			string[] tagsList = GetIndexTagList();
			// A table outside any DataSet counts as enforcing, and the original setting is
			// restored in the finally block below.
			bool blEnforceConstraints = _DataTable.DataSet==null?true:_DataTable.DataSet.EnforceConstraints;

			foreach(string tags in tagsList)
			{
				string[] columnNames = tags.Split('|');
				string captions = "";
				int cn = columnNames.Length;
				DataColumn[] dataColumns = new DataColumn[cn];
				for(int i=0;i<cn;i++)
				{
					dataColumns[i] = _DataTable.Columns[columnNames[i]];
					captions = captions == ""? dataColumns[i].Caption:captions + " " + dataColumns[i].Caption;

				}
				// Adding a unique constraint checks the existing rows, and that check needs
				// enforcement on, so a successful Add followed by Remove proves the group has no
				// duplicates. Any failure of Add leads to the scan in the catch block, and only an
				// equal pair of neighbouring rows actually throws.
				UniqueConstraint constraint = new UniqueConstraint("__uniqueconstraint_temp",dataColumns,false);
				if(_DataTable.DataSet != null)
					_DataTable.DataSet.EnforceConstraints = true;
				try
				{
					try
					{
						_DataTable.Constraints.Add(constraint);
						_DataTable.Constraints.Remove(constraint);
					}
					catch
					{
						string strSort = tags.Replace("|",",");
						// Sorting by the group's columns puts duplicates next to each other, and
						// CurrentRows leaves deleted rows out. With sorted keys 1, 2, 2, the rows
						// at positions 1 and 2 match and the first of them is reported.
						DataView dataView = new DataView(_DataTable,"",strSort,DataViewRowState.CurrentRows);
						
						int rowCount = dataView.Count;
						for(int i=0; i < rowCount - 1; i++)
						{
							if(CommonSrv.IsEquals(new DataRowSrv(dataView[i].Row).GetRowValue(tags),new DataRowSrv(dataView[i + 1].Row).GetRowValue(tags)))
							{
								Exception ex = new Exception("字段(" + captions + ") 存在重复值。");
								DataTable dataTable = _DataTable.Clone();
								dataTable.ImportRow(dataView[i].Row);
								ex.Data.Add("ExceptionData",dataTable);
								throw ex;
							}
						}
					}
				}
				finally
				{
					// Runs even while a duplicate exception is propagating, so the DataSet's
					// enforcement setting is never left forced on.
					if(_DataTable.DataSet != null)
						_DataTable.DataSet.EnforceConstraints = blEnforceConstraints;
				}
			}

			foreach(DataColumn dataColumn in _DataTable.Columns)
			{
				DataColumnSrv columnSrv = new DataColumnSrv(dataColumn);
				if(columnSrv.IsRequired)
				{
					string filter = "";
					// For string columns, null and empty both count as missing through
					// ISNULL(col,''); for other types only null does.
					if(dataColumn.DataType == typeof(string))
						filter = "ISNULL(" + dataColumn.ColumnName + ",'')=''";
					else
						filter = dataColumn.ColumnName + " IS NULL ";
					DataRow[] dataRows = _DataTable.Select(filter);
					if(dataRows.Length > 0)
					{
						Exception ex = new Exception("字段(" + dataColumn.Caption + ") 存在空值。");
						DataTable dataTable = _DataTable.Clone();
						dataTable.ImportRow(dataRows[0]);
						ex.Data.Add("ExceptionData",dataTable);
						throw ex;
					}
				}
			}

			foreach(DataColumn dataColumn in _DataTable.Columns)
			{
				DataColumnSrv columnSrv = new DataColumnSrv(dataColumn);
                // A Length of -1 means no limit. TrimMode "0" rejects over-long values, "1" cuts
                // from the left, and any other mode cuts from the right.
                if ((dataColumn.DataType == typeof(string)) && (columnSrv.Length != -1))
                {
                    DataRow[] dataRows = _DataTable.Select("LEN(" + dataColumn.ColumnName + ") > " + columnSrv.Length.ToString());
				    if(columnSrv.TrimMode == "0")
				    {
					    if(dataRows.Length > 0)
					    {
						    Exception ex = new Exception("字段(" + dataColumn.Caption + ") 值超过最长度" + columnSrv.Length.ToString() + "。");
						    DataTable dataTable = _DataTable.Clone();
						    dataTable.ImportRow(dataRows[0]);
						    ex.Data.Add("ExceptionData",dataTable);
						    throw ex;
					    }
				    }
				    else
				    {
					    foreach(DataRow dataRow in dataRows)
					    {
						    try
						    {
							    string strValue = dataRow[dataColumn].ToString();
							    if(columnSrv.TrimMode == "1")
							    {
								    // TrimIndex is 1-based. For "ABCDEFGH" with Length 5 and
								    // TrimIndex 1, this gives Substring(0,5) = "ABCDE".
								    strValue = strValue.Substring(columnSrv.TrimIndex-1,columnSrv.Length);
							    }
							    else
							    {
								    // Counts from the right end. For the same "ABCDEFGH" the start
								    // is 8+1-1-5 = 3, giving "DEFGH". An out-of-range start or
								    // length makes Substring throw, which the catch block turns
								    // into the truncation error.
								    strValue = strValue.Substring(strValue.Length + 1 - columnSrv.TrimIndex - columnSrv.Length,columnSrv.Length);
							    }
							    // Writes the cut value back into the row, so verifying changes the
							    // data that will be saved.
							    dataRow[dataColumn] = strValue;
						    }
						    catch
						    {
							    Exception ex = new Exception("对字段(" + dataColumn.Caption + ") 值做截位处理时失败,请确认字段属性。");
							    DataTable dataTable = _DataTable.Clone();
							    dataTable.ImportRow(dataRow);
							    ex.Data.Add("ExceptionData",dataTable);
							    throw ex;
						    }
					    }
				    }
                }
			}

			foreach(DataColumn dataColumn in _DataTable.Columns)
			{
				DataColumnSrv columnSrv = new DataColumnSrv(dataColumn);
				if(dataColumn.DataType == typeof(string))
				{
					if(columnSrv.FormRegex!="")
					{
						// Built once per column and case-insensitive. IsMatch succeeds on a match
						// anywhere in the value, so a pattern needs ^ and $ to check the whole
						// value.
						Regex formRegex = new Regex(columnSrv.FormRegex,RegexOptions.IgnoreCase);
						if(formRegex != null)
						{
							foreach(DataRow dataRow in _DataTable.Rows)
							{
								// A null value turns into "" here, so a nullable column's pattern
								// must accept the empty string.
								string strValue = dataRow[dataColumn].ToString();
								if(!formRegex.IsMatch(strValue))
								{
									Exception ex = new Exception("字段(" + dataColumn.Caption + ") 不匹配正则验证表达式:" + columnSrv.FormRegex + "。");
									DataTable dataTable = _DataTable.Clone();
									dataTable.ImportRow(dataRow);
									ex.Data.Add("ExceptionData",dataTable);
									throw ex;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 当前数据表Xml序列化
		/// </summary>
		/// <param name="xmlWriteMode">序列化方式</param>
		/// <returns>当前数据表的XML取得</returns>
		public string WriteXml(XmlWriteMode xmlWriteMode)
		{
			StringWriter stringWriter = new StringWriter();
			// The mode decides whether the schema or a diffgram is included in the returned text.
			_DataTable.WriteXml(stringWriter,xmlWriteMode);
			return stringWriter.ToString();
		}

		/// <summary>
		/// 当前数据表Xml反序列化
		/// </summary>
		/// <param name="xmlSyntax">XML内容</param>
		public void ReadXml(string xmlSyntax)
		{
			StringReader stringReader = new StringReader(xmlSyntax);
			// Reads into the wrapped table itself, so the rows land in this table and not in a new
			// one.
			_DataTable.ReadXml(stringReader);
		}
		

		/// <summary>
		/// 获取根数据表
		/// </summary>
		/// <returns>根数据表</returns>
		public DataTable GetTopLevelTable()
		{
			ArrayList cpcs = new ArrayList();

			int n;
			// Follows a parent relation only when its columns are exactly the primary keys of both
			// tables: the counts are equal and every relation column is a key member, in any
			// order. It recurses on the first such parent, and when none exists it returns this
			// table. For child OrderExt related to Order by Id → Id, with Id as the key of both,
			// it returns Order.
			foreach(DataRelation dataRelation in DataTable.ParentRelations)
			{
				n = dataRelation.ChildColumns.Length;
				if(n != 0
					&& n == dataRelation.ChildTable.PrimaryKey.Length
					&& n == dataRelation.ParentTable.PrimaryKey.Length)
				{
					bool ok = true;
					// The list is reused: it is cleared and refilled for the child key, then for
					// the parent key.
					cpcs.Clear();
					cpcs.AddRange(dataRelation.ChildTable.PrimaryKey);
					foreach(DataColumn dataColumn in dataRelation.ChildColumns)
					{
						if(!cpcs.Contains(dataColumn))
						{
							ok = false;
							break;
						}
					}
					if(ok)
					{
						cpcs.Clear();
						cpcs.AddRange(dataRelation.ParentTable.PrimaryKey);
						foreach(DataColumn dataColumn in dataRelation.ParentColumns)
						{
							if(!cpcs.Contains(dataColumn))
							{
								ok = false;
								break;
							}
						}
						if(ok)
						{
							return new DataTableSrv(dataRelation.ParentTable).GetTopLevelTable();
						}
					}
				}
			}
			return DataTable;
		}
		
		/// <summary>
		/// 获取下一层级能扩展的数据表集合
		/// </summary>
		/// <returns>下一层级能扩展的数据表集合</returns>
		public DataTable[] GetLevelTables()
		{
			ArrayList cds = new ArrayList();
			ArrayList pcs = new ArrayList();
			
			int n;
			// The downward mirror of GetTopLevelTable. It collects every child reached through a
			// key-to-key relation, but only one level deep.
			foreach(DataRelation dataRelation in DataTable.ChildRelations)
			{
				n = dataRelation.ParentColumns.Length;
				if(n != 0
					&& n == dataRelation.ChildTable.PrimaryKey.Length
					&& n == dataRelation.ParentTable.PrimaryKey.Length)
				{
					bool ok = true;
					pcs.Clear();
					pcs.AddRange(dataRelation.ParentTable.PrimaryKey);
					foreach(DataColumn dataColumn in dataRelation.ParentColumns)
					{
						if(!pcs.Contains(dataColumn))
						{
							ok = false;
							break;
						}
					}
					if(ok)
					{
						pcs.Clear();
						pcs.AddRange(dataRelation.ChildTable.PrimaryKey);
						foreach(DataColumn dataColumn in dataRelation.ChildColumns)
						{
							if(!pcs.Contains(dataColumn))
							{
								ok = false;
								break;
							}
						}
						if(ok)
						{
							cds.Add(dataRelation.ChildTable);
						}
					}
				}
			}
			return cds.ToArray(typeof(DataTable)) as DataTable[];
		}

		/// <summary>
		/// 获取下一层级数据表集合
		/// </summary>
		/// <returns>下一层级数据表集合</returns>
		public DataTable[] GetChildTables()
		{
			ArrayList cds = new ArrayList();
			// Adds the child of every child relation with no key test, so a child linked by two
			// relations appears twice.
			foreach(DataRelation dataRelation in DataTable.ChildRelations)
			{
				cds.Add(dataRelation.ChildTable);
			}
			return cds.ToArray(typeof(DataTable)) as DataTable[];
		}

		/// <summary>
		/// 获取子层次数据子项
		/// </summary>
		/// <param name="dataTableChild">子层数据表</param>
		/// <returns>返回当前数据表对于子层次数据表的层次对照关系式</returns>
		public string GetChildRelationExp(DataTable dataTableChild)
		{
			string sqlwhere = "";
			int n;
			// Pairs ParentColumns[i] with ChildColumns[i] through their SourceExpression and joins
			// every relation to that child with AND. A parent expression "a.ID" and a child
			// expression "b.OID" give "a.ID = b.OID"; with no such relation the result is empty.
			foreach(DataRelation dataRelation in DataTable.ChildRelations)
			{
				if(dataRelation.ChildTable.Equals(dataTableChild) )
				{
					n = dataRelation.ChildColumns.Length;
					for(int i=0;i<n;i++)
						if(sqlwhere=="")
							sqlwhere = new DataColumnSrv(dataRelation.ParentColumns[i]).SourceExpression + " = " + new DataColumnSrv(dataRelation.ChildColumns[i]).SourceExpression;
						else
							sqlwhere = sqlwhere + " AND " + new DataColumnSrv(dataRelation.ParentColumns[i]).SourceExpression + " = " + new DataColumnSrv(dataRelation.ChildColumns[i]).SourceExpression;
				}
			}
			return sqlwhere;
		}

		/// <summary>
		/// 获取子层次数据子项
		/// </summary>
		/// <param name="dataTableChild">子层数据表</param>
		/// <param name="childWhere">子层附加条件</param>
		/// <returns>返回当前数据表对于子层次数据表的层次存在关系式</returns>
		public string GetChildRelationExistsExp(DataTable dataTableChild,string childWhere)
		{
			// A fresh wrapper over the child table, so a select text built here is stored in that
			// table's own command settings.
			DataTableSrv dataTableChildSrv = new DataTableSrv(dataTableChild);
			string sql = dataTableChildSrv.SelectCommand.CommandText.Current;
			if((sql == null) || (sql == ""))
			{
				dataTableChildSrv.BuildSelectCommand(CommandTextVer.Current);
				sql = dataTableChildSrv.SelectCommand.CommandText.Current;
			}
			// The select list is swapped for "TOP 1 1" so the subquery only tests whether a row
			// exists; the exact rewriting is done by CommonSrv.SqlModify.
			sql = CommonSrv.SqlModify(sql,SqlKey.SELECT,"TOP 1 1",true);
			string where = GetChildRelationExp(dataTableChild);
			if(childWhere != "")
				where = "( " + where + " ) AND " + childWhere;
			sql = CommonSrv.SqlModify(sql,SqlKey.WHERE,where,false);
			sql = "EXISTS( " + sql + " )";
			return sql;
		}

		/// <summary>
		/// 新建数据表风格(0-单表   1-父子关系表)
		/// </summary>
		public string FormStyle
		{
			get
			{
				// Defaults to "0" when unset; the stored text is not checked.
				if(!ExtendedProperties.Contains("_formstyle"))
					return "0";
				return ExtendedProperties["_formstyle"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_formstyle"))
					ExtendedProperties["_formstyle"] = value;
				else
					ExtendedProperties.Add("_formstyle",value);
			}
		}

		/// <summary>
		/// 获取当前指定字段的分组列表-所有内容不为空的均可行出来
		/// </summary>
		/// <param name="columnName">要指定字段</param>
		/// <returns>当前指定字段的分组列表</returns>
		public List<string> GetDisGroups(string columnName)
		{
			// Returns distinct non-empty string values in order of first appearance. The as-cast
			// yields null for DBNull and for values that are not strings, so those are skipped.
			// Values "A", null, "B", "A" give ["A", "B"], and an unknown column gives an empty
			// list.
			List<string> list = new List<string>();
			if(_DataTable.Columns.Contains(columnName))
			{
				string strValue;
				foreach(DataRow dataRow in _DataTable.Rows)
				{
					strValue = dataRow[columnName] as string;	
					if (!string.IsNullOrEmpty(strValue))
					{
						if(!list.Contains(strValue))
							list.Add(strValue);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// 数据行修改前执行脚本
		/// </summary>
		public string RowUpdatingCommand
		{
			get
			{
				// Each script property below returns "" when its key is absent and stores the text
				// unchanged.
				if( ! ExtendedProperties.Contains("_rowupdatingcommand"))
					return "";
				return ExtendedProperties["_rowupdatingcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_rowupdatingcommand"))
					ExtendedProperties["_rowupdatingcommand"] = value;
				else
					ExtendedProperties.Add("_rowupdatingcommand",value);
			}
		}

		/// <summary>
		/// 数据行修改完成执行脚本
		/// </summary>
		public string RowUpdatedCommand
		{
			get
			{
				// Same storage pattern as RowUpdatingCommand, under its own key.
				if( ! ExtendedProperties.Contains("_rowupdatedcommand"))
					return "";
				return ExtendedProperties["_rowupdatedcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_rowupdatedcommand"))
					ExtendedProperties["_rowupdatedcommand"] = value;
				else
					ExtendedProperties.Add("_rowupdatedcommand",value);
			}
		}

		/// <summary>
		/// 数据行删除前执行脚本
		/// </summary>
		public string RowDeletingCommand
		{
			get
			{
				// Same storage pattern, under its own key.
				if( ! ExtendedProperties.Contains("_rowdeletingcommand"))
					return "";
				return ExtendedProperties["_rowdeletingcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_rowdeletingcommand"))
					ExtendedProperties["_rowdeletingcommand"] = value;
				else
					ExtendedProperties.Add("_rowdeletingcommand",value);
			}
		}

		/// <summary>
		/// 数据行删除完成执行脚本
		/// </summary>
		public string RowDeletedCommand
		{
			get
			{
				// Same storage pattern, under its own key.
				if( ! ExtendedProperties.Contains("_rowdeletedcommand"))
					return "";
				return ExtendedProperties["_rowdeletedcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_rowdeletedcommand"))
					ExtendedProperties["_rowdeletedcommand"] = value;
				else
					ExtendedProperties.Add("_rowdeletedcommand",value);
			}
		}

		/// <summary>
		/// 数据行插入前执行脚本
		/// </summary>
		public string RowInsertingCommand
		{
			get
			{
				// Same storage pattern, under its own key.
				if( ! ExtendedProperties.Contains("_rowinsertingcommand"))
					return "";
				return ExtendedProperties["_rowinsertingcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_rowinsertingcommand"))
					ExtendedProperties["_rowinsertingcommand"] = value;
				else
					ExtendedProperties.Add("_rowinsertingcommand",value);
			}
		}

		/// <summary>
		/// 数据行插入完成执行脚本
		/// </summary>
		public string RowInsertedCommand
		{
			get
			{
				// Same storage pattern, under its own key.
				if( ! ExtendedProperties.Contains("_rowinsertedcommand"))
					return "";
				return ExtendedProperties["_rowinsertedcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_rowinsertedcommand"))
					ExtendedProperties["_rowinsertedcommand"] = value;
				else
					ExtendedProperties.Add("_rowinsertedcommand",value);
			}
		}

		/// <summary>
		/// 数据表修改前执行脚本
		/// </summary>
		public string TableUpdatingCommand
		{
			get
			{
				// Table-level counterpart of the row scripts; "" when unset.
				if( ! ExtendedProperties.Contains("_tableupdatingcommand"))
					return "";
				return ExtendedProperties["_tableupdatingcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_tableupdatingcommand"))
					ExtendedProperties["_tableupdatingcommand"] = value;
				else
					ExtendedProperties.Add("_tableupdatingcommand",value);
			}
		}

		/// <summary>
		/// 数据表修改完成执行脚本
		/// </summary>
		public string TableUpdatedCommand
		{
			get
			{
				// Table-level counterpart; "" when unset.
				if( ! ExtendedProperties.Contains("_tableupdatedcommand"))
					return "";
				return ExtendedProperties["_tableupdatedcommand"].ToString();
			}
			set
			{
				if(ExtendedProperties.Contains("_tableupdatedcommand"))
					ExtendedProperties["_tableupdatedcommand"] = value;
				else
					ExtendedProperties.Add("_tableupdatedcommand",value);
			}
		}

		/// <summary>
		/// 获取指定列名列表新建数据表
		/// </summary>
		/// <param name="tableName">数据表名</param>
		/// <param name="columns">列名列表  列名列表,支持默认值增加如(int)aa/(long)bb/(datetime)cc/(decimal)dd/(string)ee</param>
		/// <returns>新建数据表</returns>
		public static DataTable NewDataTable(string tableName, params string[] columns)
		{
			// A type prefix is matched without regard to case, and the column name is the text
			// after it, so "(INT)Qty" gives an Int32 column "Qty" with default 0. A name without a
			// prefix becomes a string column with default "". A repeated name makes Columns.Add
			// throw.
			DataTable dataTable = new DataTable(tableName);
			string columnDefind;
			foreach(string columnName in columns)
			{
				columnDefind = columnName.ToLower().Trim();
				if (columnDefind.StartsWith("(int)"))
				{
					DataColumn column = new DataColumn(columnName.Substring(5), typeof(Int32));
					column.DefaultValue = 0;
					dataTable.Columns.Add(column);
				}
				else if (columnDefind.StartsWith("(long)"))
				{
					DataColumn column = new DataColumn(columnName.Substring(6), typeof(Int64));
					column.DefaultValue = 0;
					dataTable.Columns.Add(column);
				}
				else if (columnDefind.StartsWith("(datetime)"))
				{
					DataColumn column = new DataColumn(columnName.Substring(10), typeof(DateTime));
					// DateTime.Now is evaluated once, here, so every new row gets the table's
					// creation time and not its own insert time.
					column.DefaultValue = DateTime.Now;
					dataTable.Columns.Add(column);
				}
				else if (columnDefind.StartsWith("(decimal)"))
				{
					DataColumn column = new DataColumn(columnName.Substring(9), typeof(decimal));
					column.DefaultValue = 0;
					dataTable.Columns.Add(column);
				}
				else if (columnDefind.StartsWith("(string)"))
				{
					DataColumn column = new DataColumn(columnName.Substring(8), typeof(string));
					column.DefaultValue = "";
					dataTable.Columns.Add(column);
				}
				else
				{
					DataColumn column = new DataColumn(columnName, typeof(string));
					column.DefaultValue = "";
					dataTable.Columns.Add(column);
				}
			}
			return dataTable;
		}

	}
}
