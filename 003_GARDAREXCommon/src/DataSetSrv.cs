/*
 * Wraps a DataSet and keeps string-valued metadata (type, version, tag, caption, table lists and
 * two flags) in its ExtendedProperties, writing each key by replacing an existing value or adding
 * a new one. The indexers and the bulk operations hand work to DataTableSrv, making a new wrapper
 * for each table on each call. RemoveTable first detaches the foreign keys and relations that tie
 * other tables to the target, so that the DataSet lets the table go. Static and instance factories
 * build tables through DataTableSrv.NewDataTable.
 */
namespace  GARDAREX.Common
{
	using System;
	using System.Data;
	using System.IO;

	public class DataSetSrv
	{
		public DataSetSrv(DataSet dataSet)
		{
			// A null dataSet is stored as is; the indexers and NewDataTable return null for it,
			// while the other members use _DataSet directly.
			_DataSet=dataSet;
		}
		#region -- 屬性,使用X..或Set..鄢牸唷.

		private DataSet _DataSet=null;

		public PropertyCollection ExtendedProperties
		{
			get
			{
				return _DataSet.ExtendedProperties;
			}
		}

		/// <summary>
		/// PropertyCollection is a Hashtable, so Add alone throws ArgumentException on a duplicate
		/// key; the existing entry is overwritten instead.
		/// </summary>
		public void Add(object key,object value)
		{
			if (ExtendedProperties.Contains(key))
			{
				ExtendedProperties[key]=value;
				return;
			}
			ExtendedProperties.Add(key,value);
		}
		/// <summary>
		/// Removing a key that is not present does nothing.
		/// </summary>
		public void Remove(object key)
		{
			ExtendedProperties.Remove(key);
		}
		
		public bool Contains(object key)
		{
			return ExtendedProperties.Contains(key);
		}

		/// <summary>
		/// Returns null when i is at or past Tables.Count, e.g. i=2 with two tables; otherwise it
		/// returns a new wrapper on every read.
		/// </summary>
		public DataTableSrv this[int i]
		{
			get
			{
				if (_DataSet==null)
					return null;
				if (i>=_DataSet.Tables.Count)
					return null;
				return new DataTableSrv(_DataSet.Tables[i]);
			}
		}
		/// <summary>
		/// The name is checked with Tables.Contains before lookup, so an unknown name gives null
		/// rather than a wrapper around nothing.
		/// </summary>
		public DataTableSrv this[string name]
		{
			get
			{
				if (_DataSet==null)
					return null;
				if (!_DataSet.Tables.Contains(name))
					return null;
				return new DataTableSrv(_DataSet.Tables[name]);
			}
		}

		public DataSet DataSet
		{
			get
			{
				return _DataSet;
			}
		}

		/// <summary>
		/// Returns the first table, or null when the set has no tables.
		/// </summary>
		public DataTable DefaultTable
		{
			get
			{
				if (_DataSet.Tables.Count==0)
					return null;
				return _DataSet.Tables[0];
			}
		}

		public string DataSetName
		{
			get
			{
				return _DataSet.DataSetName;
			}
			set
			{
				_DataSet.DataSetName=value;
			}
		}

		/// <summary>
		/// Reads fall back to "" when the key is absent and go through ToString, so a value of any
		/// type stored under this key still reads back as text.
		/// </summary>
		public string DataSetType
		{
			get
			{
				if (ExtendedProperties.Contains("_datasettype"))
					return ExtendedProperties["_datasettype"].ToString();
				return "";
			}
			set
			{
				if (ExtendedProperties.Contains("_datasettype"))
				{
					ExtendedProperties["_datasettype"]=value;
					return;
				}
				ExtendedProperties.Add("_datasettype",value);
			}
		}

		/// <summary>
		/// Unlike the other string properties, a missing version reads as "0" rather than "".
		/// </summary>
		public string DataSetVer
		{
			get
			{
				if (ExtendedProperties.Contains("_datasetver"))
					return ExtendedProperties["_datasetver"].ToString();
				return "0";
			}
			set
			{
				if (ExtendedProperties.Contains("_datasetver"))
				{
					ExtendedProperties["_datasetver"]=value;
					return;
				}
				ExtendedProperties.Add("_datasetver",value);
			}
		}

		public string Tag
		{
			get
			{
				if (ExtendedProperties.Contains("_datasettag"))
					return ExtendedProperties["_datasettag"].ToString();
				return "";
			}
			set
			{
				if (ExtendedProperties.Contains("_datasettag"))
				{
					ExtendedProperties["_datasettag"]=value;
					return;
				}
				ExtendedProperties.Add("_datasettag",value);
			}
		}

		public string Caption
		{
			get
			{
				if (ExtendedProperties.Contains("_datasetcaption"))
					return ExtendedProperties["_datasetcaption"].ToString();
				return "";
			}
			set
			{
				if (ExtendedProperties.Contains("_datasetcaption"))
				{
					ExtendedProperties["_datasetcaption"]=value;
					return;
				}
				ExtendedProperties.Add("_datasetcaption",value);
			}
		}

		/// <summary>
		/// The four table-list properties share one pattern and store their text unparsed;
		/// splitting it is left to callers.
		/// </summary>
		public string SelectTableList
		{
			get
			{
				if (ExtendedProperties.Contains("_selecttablelist"))
					return ExtendedProperties["_selecttablelist"].ToString();
				return "";
			}
			set
			{
				if (ExtendedProperties.Contains("_selecttablelist"))
				{
					ExtendedProperties["_selecttablelist"]=value;
					return;
				}
				ExtendedProperties.Add("_selecttablelist",value);
			}
		}

		public string DeleteTableList
		{
			get
			{
				if (ExtendedProperties.Contains("_deletetablelist"))
					return ExtendedProperties["_deletetablelist"].ToString();
				return "";
			}
			set
			{
				if (ExtendedProperties.Contains("_deletetablelist"))
				{
					ExtendedProperties["_deletetablelist"]=value;
					return;
				}
				ExtendedProperties.Add("_deletetablelist",value);
			}
		}

		public string UpdateTableList
		{
			get
			{
				if (ExtendedProperties.Contains("_updatetablelist"))
					return ExtendedProperties["_updatetablelist"].ToString();
				return "";
			}
			set
			{
				if (ExtendedProperties.Contains("_updatetablelist"))
				{
					ExtendedProperties["_updatetablelist"]=value;
					return;
				}
				ExtendedProperties.Add("_updatetablelist",value);
			}
		}

		public string InsertTableList
		{
			get
			{
				if (ExtendedProperties.Contains("_inserttablelist"))
					return ExtendedProperties["_inserttablelist"].ToString();
				return "";
			}
			set
			{
				if (ExtendedProperties.Contains("_inserttablelist"))
				{
					ExtendedProperties["_inserttablelist"]=value;
					return;
				}
				ExtendedProperties.Add("_inserttablelist",value);
			}
		}
		#endregion

		/// <summary>
		/// Each table in the set rebuilds its commands in Tables order, with both versions passed
		/// through unchanged.
		/// </summary>
		public void RebuildAddSelectCommand(CommandTextVer sourceCommandVer,CommandTextVer sinkCommandVer)
		{
			foreach (DataTable dataTable in _DataSet.Tables)
				(new DataTableSrv(dataTable)).RebuildAddSelectCommand(sourceCommandVer,sinkCommandVer);
		}

		#region xml..法
		/// <summary>
		/// The XML goes into an in-memory StringWriter; xmlWriteMode decides whether the schema or
		/// a DiffGram is written along with the data.
		/// </summary>
		public string WriteXml(XmlWriteMode xmlWriteMode)
		{
			StringWriter stringWriter=new StringWriter();
			_DataSet.WriteXml(stringWriter,xmlWriteMode);
			return stringWriter.ToString();
		}
		/// <summary>
		/// Reading merges into the existing DataSet rather than clearing it first.
		/// </summary>
		public void ReadXml(string xmlSyntax)
		{
			StringReader stringReader=new StringReader(xmlSyntax);
			_DataSet.ReadXml(stringReader);
		}
		#endregion

		#region dataset 和 datatable 的理
		/// <summary>
		/// Tables are checked in collection order; an exception from one table stops the tables
		/// after it.
		/// </summary>
		public void VerifyRowConstraint()
		{
			foreach (DataTable dataTable in _DataSet.Tables)
				(new DataTableSrv(dataTable)).VerifyRowConstraint();
		}

		/// <summary>
		/// Foreign keys in other tables that name dataTable as RelatedTable go first, then every
		/// relation where it is parent or child, then the table itself. A foreign key that
		/// CanRemove refuses is left in place.
		/// </summary>
		public void RemoveTable(DataTable dataTable)
		{
			int i=0;
			DataRelation dataRelation;
			ForeignKeyConstraint foreignKey;
			
			i=0;
			foreach (DataTable dt in DataSet.Tables)
			{
				i=dt.Constraints.Count;
				// Walking backward keeps indexes not yet visited valid while constraints are
				// removed.
				for (int j=i-1;j>=0;j--)
				{
					foreignKey=dt.Constraints[j] as ForeignKeyConstraint;
					if (foreignKey!=null)
						if (foreignKey.RelatedTable==dataTable)
							if (dt.Constraints.CanRemove(foreignKey))
								dt.Constraints.Remove(foreignKey);
				}
			}
			i=DataSet.Relations.Count;
			// Same backward walk, so removing a relation does not skip the one after it.
			for (int j=i-1;j>=0;j--)
			{
				dataRelation=DataSet.Relations[j];
				if (dataRelation.ChildTable==dataTable || dataRelation.ParentTable==dataTable)
					DataSet.Relations.Remove(dataRelation);
			}
			DataSet.Tables.Remove(dataTable);

		}

		public void RemoveTable(string dataTableTable)
		{
			// The table is found by name and handed to the DataTable overload.
			RemoveTable(DataSet.Tables[dataTableTable]);
		}
		#endregion

		#region -- 辅助设定 --
		public bool IsPublic
		{
			get
			{
				// Stored as bool.ToString text ("True"/"False"); a missing key or unparsable text
				// reads as false.
				if (!ExtendedProperties.Contains("_ispublic"))
					return false;
				try
				{
					return bool.Parse(ExtendedProperties["_ispublic"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_ispublic"))
				{
					ExtendedProperties["_ispublic"]=value.ToString();
					return;
				}
				ExtendedProperties.Add("_ispublic",value.ToString());
			}
		}

		public bool IsMerge
		{
			get
			{
				// Same storage and fallback rules as IsPublic, under its own key.
				if (!ExtendedProperties.Contains("_ismerge"))
					return false;
				try
				{
					return bool.Parse(ExtendedProperties["_ismerge"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_ismerge"))
				{
					ExtendedProperties["_ismerge"]=value.ToString();
					return;
				}
				ExtendedProperties.Add("_ismerge",value.ToString());
			}
		}
		
		
		/// <summary>
		/// Builds a standalone DataSet holding exactly one table made by DataTableSrv.NewDataTable.
		/// </summary>
		public static DataSet NewDataSet(string dataSetName,string tableName,params string[] columns)
		{
			DataSet result=new DataSet(dataSetName);
			DataTable table=DataTableSrv.NewDataTable(tableName, columns);
			result.Tables.Add(table);
			return result;
		}

		/// <summary>
		/// Adds the new table to the wrapped set and returns it; an existing table with the same
		/// name makes Tables.Add throw.
		/// </summary>
		public DataTable NewDataTable(string tableName,params string[] columns)
		{
			if (_DataSet==null)
				return null;
			DataTable table=DataTableSrv.NewDataTable(tableName, columns);
			_DataSet.Tables.Add(table);
			return table;
		}
		#endregion


	}
}
