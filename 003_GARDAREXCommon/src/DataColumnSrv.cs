/*
 * Wraps a DataColumn and keeps a set of column settings as entries in that column's
 * ExtendedProperties, each under its own key that begins with an underscore. Every getter reads
 * its key and falls back to a fixed default when the key is missing or the stored text fails to
 * parse. Every setter uses the same update-or-add step. A few values are derived from others:
 * SourceColumn and SourceExpression fall back to ColumnName and are blank for computed columns,
 * and BoxData builds and caches a lookup table from BoxListItem. GetValue turns a value into a
 * literal according to the short type that CommonSrv.GetShortType reports, GetColumnExp wraps that
 * literal in an equality or IS NULL condition, and GetFormatValue and GetMaxLength use Length and
 * Scale for a fixed-width layout.
 */
using System; 
using System.Data; 
using System.Data.Common; 
using System.Globalization;
 
namespace GARDAREX.Common 
{ 
	public class DataColumnSrv 
	{ 
		/// <summary>
		/// All state lives in this column's ExtendedProperties and the wrapper keeps nothing else,
		/// so two wrappers over the same column read and write the same values.
		/// </summary>
		private DataColumn _DataColumn; 

		/// <summary>
		/// dataColumn must not be null, because every member dereferences it.
		/// </summary>
		public DataColumnSrv(DataColumn dataColumn) 
		{ 
			_DataColumn = dataColumn; 
		} 

		#region 扩充属性维护 
		/// <summary>
		/// This returns the column's own collection, not a copy, so writes made through it and
		/// writes made through the typed properties below go to one store.
		/// </summary>
		public PropertyCollection ExtendedProperties 
		{ 
			get 
			{ 
				return _DataColumn.ExtendedProperties; 
			} 
		} 

		/// <summary>
		/// PropertyCollection is a Hashtable, and its Add throws on a key that already exists, so
		/// this checks first and overwrites an existing entry instead; every setter below repeats
		/// this update-or-add step.
		/// </summary>
		public void Add(Object key, Object value) 
		{ 
			if (ExtendedProperties.Contains(key)) 
			{ 
				ExtendedProperties[key] = value; 
			} 
			else 
			{ 
				ExtendedProperties.Add(key, value); 
			} 
		} 

		/// <summary>
		/// Hashtable.Remove ignores a missing key, so no check is needed; after removal the
		/// matching getter returns its default.
		/// </summary>
		public void Remove(Object key) 
		{ 
			ExtendedProperties.Remove(key); 
		} 

		public Boolean Contains(Object key) 
		{ 
			return ExtendedProperties.Contains(key); 
		} 

		#endregion 

		/// <summary> 
		/// 获取当前的DataColumn 
		/// </summary> 
		public DataColumn DataColumn 
		{ 
			get 
			{ 
				return _DataColumn; 
			} 
		} 

		/// <summary> 
		/// 获取和设置列名 
		/// </summary> 
		public String ColumnName 
		{ 
			get 
			{ 
				return _DataColumn.ColumnName; 
			} 
			set 
			{ 
				_DataColumn.ColumnName = value; 
			} 
		} 

		/// <summary> 
		/// 获取和设置标题 
		/// </summary> 
		public String Caption 
		{ 
			get 
			{ 
				return _DataColumn.Caption; 
			} 
			set 
			{ 
				_DataColumn.Caption = value; 
			} 
		} 

		/// <summary> 
		/// 获取和设置描述 
		/// </summary> 
		public String Description 
		{ 
			get 
			{ 
				// A missing key gives an empty string; a stored value is returned through
				// ToString.
				if (ExtendedProperties.Contains("_description")) 
				{ 
					return ExtendedProperties["_description"].ToString(); 
				} 
				else 
				{ 
					return ""; 
				} 
			} 
			set 
			{ 
				if (ExtendedProperties.Contains("_description")) 
				{ 
					ExtendedProperties["_description"] = value; 
				} 
				else 
				{ 
					ExtendedProperties.Add("_description", value); 
				} 
			} 
		} 

		/// <summary> 
		/// 获取和设置XML标签  
		/// 用于生成XML时对列名进行 
		/// 
		/// 一般不设置则列名作为XML标签使用 
		/// </summary> 
		public String Tag 
		{ 
			get 
			{ 
				// A missing key gives an empty string here, not ColumnName, so callers must do any
				// fallback to the column name themselves.
				if (ExtendedProperties.Contains("_xmltag")) 
				{ 
					return ExtendedProperties["_xmltag"].ToString(); 
				} 
				else 
				{ 
					return ""; 
				} 
			} 
			set 
			{ 
				if (ExtendedProperties.Contains("_xmltag")) 
				{ 
					ExtendedProperties["_xmltag"] = value; 
				} 
				else 
				{ 
					ExtendedProperties.Add("_xmltag", value); 
				} 
			} 
		} 

		/// <summary> 
		/// 获取和设置SQL语句中的数据源字段名  
		/// 
		/// 列名必须是数据库字段或SQL字段的别名 
		/// 计算列不能设置数据源字段 
		/// </summary> 
		public String SourceColumn 
		{ 
			// The checks run in this order: a computed column always yields an empty string
			// whatever is stored; otherwise a non-empty stored name wins, and an empty or missing
			// one falls back to ColumnName.
			get 
			{ 
				if (IsCompute)//是计算列  
				{ 
					return ""; 
				} 
				else 
				{ 
					if (ExtendedProperties.Contains("_sourcecolumn")) 
					{ 
						String sourcecolumn=ExtendedProperties["_sourcecolumn"].ToString(); 
						// For example, ColumnName "Amt" with "_sourcecolumn" set to "" returns
						// "Amt", so the result is empty only for computed columns.
						if (sourcecolumn != "") 
						{ 
							return sourcecolumn; 
						} 
						else 
						{ 
							return ColumnName; 
						} 
					} 
					else 
					{ 
						return ColumnName; 
					} 
				} 
			} 
			set 
			{ 
				if (ExtendedProperties.Contains("_sourcecolumn")) 
				{ 
					ExtendedProperties["_sourcecolumn"] = value; 
				} 
				else 
				{ 
					ExtendedProperties.Add("_sourcecolumn", value); 
				} 
			} 
		} 

		public String SourceExpression
		{
			// Unlike SourceColumn, a non-empty stored expression is returned even for a computed
			// column; only when none is stored does a computed column give "" and any other column
			// fall back to SourceColumn, and through it to ColumnName.
			get
			{
				if (ExtendedProperties.Contains("_sourceexpression"))
				{
					String sourceexpression = ExtendedProperties["_sourceexpression"].ToString();
					if (sourceexpression != "")
					{
						return sourceexpression;
					}
					else
					{
						if (IsCompute)
						{
							return "";
						}
						else
						{
							return SourceColumn;
						}
					}
				}
				else
				{
					if (IsCompute)
					{
						return "";
					}
					else
					{
						return SourceColumn;
					}
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_sourceexpression"))
				{
					ExtendedProperties["_sourceexpression"] = value;
				}
				else
				{
					ExtendedProperties.Add("_sourceexpression", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置数据类型  
		/// </summary> 
		public DbType DbType 
		{ 
			// The value is stored as the enum name and parsed without regard to case, so "decimal"
			// and "Decimal" both work; a missing key, or text that is not a DbType name, gives
			// DbType.String.
			get 
			{ 
				if (ExtendedProperties.Contains("_dbtype")) 
				{ 
					String dbtype = ExtendedProperties["_dbtype"].ToString(); 
					try 
					{ 
						return (DbType)Enum.Parse(typeof(DbType), dbtype, true); 
					} 
					catch 
					{ 
						return System.Data.DbType.String; 
					} 
				} 
				else 
				{ 
					return System.Data.DbType.String; 
				} 
			} 
			set 
			{ 
				if (ExtendedProperties.Contains("_dbtype")) 
				{ 
					// This writes the name, for example "Decimal", not the number, and that name
					// is what the getter parses back.
					ExtendedProperties["_dbtype"] = value.ToString(); 
				} 
				else 
				{ 
					ExtendedProperties.Add("_dbtype", value.ToString()); 
				} 
			} 
		} 

		/// <summary> 
		/// 获取和设置长度 
		/// 
		/// -1表示没有设置 
		/// </summary> 
		public int Length { 
			// The setter stores a boxed int, but the getter reads it back through ToString and
			// int.Parse, so a string put in with Add also works; unparsable text gives -1, the
			// unset marker.
			get 
			{ 
				if (ExtendedProperties.Contains("_length")) 
				{ 
					try 
					{ 
						return int.Parse(ExtendedProperties["_length"].ToString()); 
					} 
					catch 
					{ 
						return -1; 
					} 
				} 
				else 
				{ 
					return -1; 
				} 
			} 
			// -1 is never stored: setting it removes the key, and setting it while the key is
			// absent does nothing, so the getter's missing-key branch is what reports unset.
			set 
			{ 
				if (ExtendedProperties.Contains("_length")) 
				{ 
					if (value == -1) 
					{ 
						ExtendedProperties.Remove("_length"); 
					} 
					else 
					{ 
						ExtendedProperties["_length"] = value; 
					} 
				} 
				else 
				{ 
					if (value != -1) 
					{ 
						ExtendedProperties.Add("_length", value); 
					} 
				} 
			} 
		} 

		/// <summary> 
		/// 获取和设置小数位数长度 
		/// 
		/// -1表示没有设置 
		/// </summary> 
		public int Scale
		{
			get
			{
				if (ExtendedProperties.Contains("_scale"))
				{
					try
					{
						return int.Parse(ExtendedProperties["_scale"].ToString());
					}
					catch
					{
						return -1;
					}
				}
				else
				{
					return -1;
				}
			}
			// This follows the same -1 rule as Length: -1 removes the key or leaves it absent.
			set
			{
				if (ExtendedProperties.Contains("_scale"))
				{
					if (value == -1)
					{
						ExtendedProperties.Remove("_scale");
					}
					else
					{
						ExtendedProperties["_scale"] = value;
					}
				}
				else
				{
					if (value != -1)
					{
						ExtendedProperties.Add("_scale", value);
					}
				}
			}
		}

		/// <summary>
		/// For a number column that has a Scale, the result adds Scale and one more to Length, so
		/// Length 10 with Scale 2 gives 13. Without a Scale, or for other types, the result is
		/// Length, which may be -1 when unset.
		/// </summary>
		public int GetMaxLength()
		{
			if (CommonSrv.GetShortType(_DataColumn.DataType) == "number")
			{
				if (Scale == -1)
				{
					return Length;
				}
				else
				{
					return Length + Scale + 1;
				}
			}
			else
			{
				return Length;
			}
		}

		/// <summary> 
		/// 获取和设置选择控件的数据源 
		/// 
		/// 若为空则从BoxDataTable中查找属性 
		/// </summary> 
		public String BoxSource
		{ 
			// A missing key gives an empty string; BoxListItem and BoxData test this for "" to
			// decide whether a lookup table may be built from the fixed items.
			get 
			{ 
				if (ExtendedProperties.Contains("_boxsource")) 
				{ 
					return ExtendedProperties["_boxsource"].ToString(); 
				} 
				else 
				{ 
					return ""; 
				} 
			} 
			set 
			{ 
				if (ExtendedProperties.Contains("_boxsource")) 
				{ 
					ExtendedProperties["_boxsource"] = value; 
				} 
				else 
				{ 
					ExtendedProperties.Add("_boxsource", value); 
				} 
			} 
		}

		/// <summary> 
		/// 获取和设置选择控件显示列名 
		/// </summary> 
		public String BoxText
		{ 
			get 
			{ 
				if (ExtendedProperties.Contains("_boxtext")) 
				{ 
					return ExtendedProperties["_boxtext"].ToString(); 
				} 
				else 
				{ 
					return ""; 
				} 
			} 
			set 
			{ 
				if (ExtendedProperties.Contains("_boxtext")) 
				{ 
					ExtendedProperties["_boxtext"] = value; 
				} 
				else 
				{ 
					ExtendedProperties.Add("_boxtext", value);
				} 
			} 
		} 

		/// <summary> 
		/// 获取和设置选择控件数据值列名 
		/// </summary> 
		public String BoxValue
		{ 
			get 
			{ 
				if (ExtendedProperties.Contains("_boxvalue")) 
				{ 
					return ExtendedProperties["_boxvalue"].ToString(); 
				} 
				else 
				{ 
					return ""; 
				} 
			} 
			set 
			{ 
				if (ExtendedProperties.Contains("_boxvalue")) 
				{ 
					ExtendedProperties["_boxvalue"] = value; 
				} 
				else 
				{ 
					ExtendedProperties.Add("_boxvalue", value); 
				} 
			} 
		} 

		/// <summary> 
		/// 获取和设置选择控件默认查询SQL语句中的Where条件 
		/// </summary> 
		public String BoxWhere
		{
			get
			{
				if (ExtendedProperties.Contains("_boxwhere"))
				{
					return ExtendedProperties["_boxwhere"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxwhere"))
				{
					ExtendedProperties["_boxwhere"] = value;
				}
				else
				{
					ExtendedProperties.Add("_boxwhere", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置选择控件需要依赖的列  
		/// 
		/// 列名之间使用 | 分割 
		/// 
		/// 当依赖的列变化时则需要重新检索选择控件的数据源进行绑定 
		/// 
		/// 未指定主键列的依赖列变化时但指定了主键列的依赖则不会重新检索 
		/// </summary> 
		public String BoxContextWhere
		{
			get
			{
				if (ExtendedProperties.Contains("_boxcontextwhere"))
				{
					return ExtendedProperties["_boxcontextwhere"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxcontextwhere"))
				{
					ExtendedProperties["_boxcontextwhere"] = value;
				}
				else
				{
					ExtendedProperties.Add("_boxcontextwhere", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置选择控件标题  
		/// </summary> 
		public String BoxTitle
		{
			get
			{
				if (ExtendedProperties.Contains("_boxtitle"))
				{
					return ExtendedProperties["_boxtitle"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxtitle"))
				{
					ExtendedProperties["_boxtitle"] = value;
				}
				else
				{
					ExtendedProperties.Add("_boxtitle", value);
				}

			}
		}

		/// <summary> 
		/// 获取和设置选择控件高度 
		/// </summary> 
		public int BoxHeight
		{
			// A missing key or unparsable text gives 0; the setter stores the int itself, and
			// BoxWidth and BoxPageRows follow the same pattern.
			get
			{
				if (ExtendedProperties.Contains("_boxheight"))
				{
					try
					{
						return int.Parse(ExtendedProperties["_boxheight"].ToString());
					}
					catch
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxheight"))
				{
					ExtendedProperties["_boxheight"] = value;
				}
				else
				{
					ExtendedProperties.Add("_boxheight", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置选择控件宽度 
		/// </summary> 
		public int BoxWidth
		{
			get
			{
				if (ExtendedProperties.Contains("_boxwidth"))
				{
					try
					{
						return int.Parse(ExtendedProperties["_boxwidth"].ToString());
					}
					catch
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxwidth"))
				{
					ExtendedProperties["_boxwidth"] = value;
				}
				else
				{
					ExtendedProperties.Add("_boxwidth", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置选择控件是否允许多行  
		/// </summary> 
		public Boolean BoxMulRows
		{
			// Booleans are stored as "True" or "False" text through ToString and read back with
			// bool.Parse, which ignores case; a missing key or any other text gives false here.
			get
			{
				if (ExtendedProperties.Contains("_boxmulrows"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_boxmulrows"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxmulrows"))
				{
					ExtendedProperties["_boxmulrows"] = value.ToString();
				}
				else
				{
					ExtendedProperties.Add("_boxmulrows", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置选择控件每页显示行数  
		/// </summary> 
		public int BoxPageRows
		{
			get
			{
				if (ExtendedProperties.Contains("_boxpagerows"))
				{
					try
					{
						return int.Parse(ExtendedProperties["_boxpagerows"].ToString());
					}
					catch
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxpagerows"))
				{
					ExtendedProperties["_boxpagerows"] = value;
				}
				else
				{
					ExtendedProperties.Add("_boxpagerows", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置选择控件是否只能选择  
		/// 
		/// 为false则除了选择控件的列不能修改外，其他的  
		/// 被关联的列会到取数据显示控件中进行显示和修改  
		/// </summary> 
		public Boolean BoxOnlySource
		{
			// This defaults to true both when the key is missing and when the stored text is not a
			// boolean.
			get
			{
				if (ExtendedProperties.Contains("_boxonlysource"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_boxonlysource"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxonlysource"))
				{
					ExtendedProperties["_boxonlysource"] = value.ToString();
				}
				else
				{
					ExtendedProperties.Add("_boxonlysource", value.ToString());
				}
			}
		}

		/// <summary>
		/// As with BoxOnlySource, both a missing key and text that is not a boolean give true.
		/// </summary>
		public Boolean BoxMulPop
		{
			get
			{
				if (ExtendedProperties.Contains("_boxmulpop"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_boxmulpop"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_boxmulpop"))
				{
					ExtendedProperties["_boxmulpop"] = value.ToString();
				}
				else
				{
					ExtendedProperties.Add("_boxmulpop", value.ToString());
				}
			}
		}

		/// <summary>
		/// 获取和设置选择控件的固定项
		/// </summary> 
		public String BoxListItem
		{
			get
			{
				if (ExtendedProperties.Contains("_boxlistitem"))
				{
					return ExtendedProperties["_boxlistitem"].ToString();
				}
				else
				{
					return "";
				}
			}
			// The item text is stored first. Then, when no BoxSource is set, the cached BoxData is
			// dropped so the next BoxData read rebuilds the table from the new items; when a
			// BoxSource is set, the cache is kept.
			set
			{
				if (ExtendedProperties.Contains("_boxlistitem"))
				{
					ExtendedProperties["_boxlistitem"] = value;
				}
				else
				{
					ExtendedProperties.Add("_boxlistitem", value);
				}

				if (this.BoxSource == "")
				{
					this.BoxData = null;
				}
			}
		}
        
		/// <summary> 
		/// 获取和设置选择控件的检索数据 
		/// 
		/// 双击选择控件时显示出来的数据集 
		/// </summary> 
		public DataTable BoxData
		{
			// A stored table is kept as XML text, so each read parses it into a new DataTable;
			// changes made to the returned table are lost unless the table is assigned back.
			get
			{
				if (ExtendedProperties.Contains("_boxdata"))
				{
					String boxdata = ExtendedProperties["_boxdata"].ToString();
					// An empty stored string counts as no table at all and gives null.
					if ((boxdata == null) || (boxdata == ""))
					{
						return null;
					}
					DataTable newboxdata = new DataTable();
					new DataTableSrv(newboxdata).ReadXml(boxdata);
					return newboxdata;
				}
				else
				{
					// Without a stored table, one is built only when there is no BoxSource and
					// BoxListItem has text; in every other case the result is null.
					if (this.BoxSource == "" && this.BoxListItem != "")
					{
						// Reading BoxData on this path also points BoxValue and BoxText at the
						// generated columns, overwriting any earlier values.
						this.BoxValue = "value";
						this.BoxText = "text";
						DataTable dt = new DataTable("_boxdatatable");
						DataColumn dc;
						// The value column takes this column's own data type, so each item value
						// must be convertible to that type when the row is filled; the text column
						// defaults to an empty string.
						dc = new DataColumn("value", this._DataColumn.DataType);
						dt.Columns.Add(dc);
						dc = new DataColumn("text", typeof(string));
						dc.DefaultValue = "";
						dt.Columns.Add(dc);

						// Values and Texts are read at the same index, giving one row per item in
						// the order HashItemSrv holds them.
						HashItemSrv hash = new HashItemSrv(this.BoxListItem, true);
						// n is fixed to Values.Length, so Texts must hold at least that many
						// entries.
						for (int n = hash.Values.Length,i=0; i < n; i++)
						{
							DataRow dr = dt.NewRow();
							dr["text"] = hash.Texts[i];
							dr["value"] = hash.Values[i];
							dt.Rows.Add(dr);
						}
						hash = null;

						// Caching here sends later reads down the XML branch, so a change to the
						// column's DataType has no effect on the table until BoxListItem is set
						// again or BoxData is set to null.
						this.BoxData = dt;

						return dt;
					}
					else
					{
						return null;
					}
				}
			}
			// Null removes the key, which lets the getter rebuild the table from BoxListItem. A
			// table is saved through DataTableSrv.WriteXml with XmlWriteMode.WriteSchema, so the
			// text carries the schema as well as the rows.
			set
			{
				if (ExtendedProperties.Contains("_boxdata"))
				{
					if (value == null)
					{
						ExtendedProperties.Remove("_boxdata");
					}
					else
					{
						ExtendedProperties["_boxdata"] = new DataTableSrv(value).WriteXml(XmlWriteMode.WriteSchema);
					}
				}
				else
				{
					if (value != null)
					{
						ExtendedProperties.Add("_boxdata", new DataTableSrv(value).WriteXml(XmlWriteMode.WriteSchema));
					}
				}
			}
		}

		/// <summary> 
		/// 获取和设置选择控件是否只能选择  
		/// 
		/// 为false则除了选择控件的列不能修改外，其他的  
		/// 被关联的列会到取数据显示控件中进行显示和修改  
		/// </summary> 
		public Boolean IsOnlyList
		{
			// This defaults to true both when the key is missing and when the stored text is not a
			// boolean.
			get
			{
				if (ExtendedProperties.Contains("_isonlylist"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isonlylist"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (ExtendedProperties.Contains("_isonlylist"))
				{
					ExtendedProperties["_isonlylist"] = value.ToString();
				}
				else
				{
					ExtendedProperties.Add("_isonlylist", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置当是数据库字段时是否修改 
		/// 
		/// 表示显示列时是否允许修改 
		/// </summary> 
		public Boolean IsUpdate
		{
			get
			{
				if (this.ExtendedProperties.Contains("_isupdate"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isupdate"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isupdate"))
				{
					this.ExtendedProperties["_isupdate"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isupdate", value.ToString());
				}
			}
		}

        public Boolean IsItemChange
        {
            get
            {
                if (this.ExtendedProperties.Contains("_isitemchange"))
                {
                    try
                    {
                        return bool.Parse(ExtendedProperties["_isitemchange"].ToString());
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (this.ExtendedProperties.Contains("_isitemchange"))
                {
                    this.ExtendedProperties["_isitemchange"] = value.ToString();
                }
                else
                {
                    this.ExtendedProperties.Add("_isitemchange", value.ToString());
                }
            }
        }

		/// <summary> 
		/// 获取和设置当是数据库字段时是否可以编辑 
		/// 
		/// 新增或修改单据时IsReturn为false的列不返回值 
		/// </summary> 
		public Boolean IsEdit
		{
			get
			{
				if (this.ExtendedProperties.Contains("_isedit"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isedit"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isedit"))
				{
					this.ExtendedProperties["_isedit"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isedit", value.ToString());
				}
			}
		}


		/// <summary> 
		/// 获取和设置修改整笔业务数据是否允许修改 
		/// </summary> 
		public Boolean IsNewEdit
		{
			get
			{
				if (this.ExtendedProperties.Contains("_isnewedit"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isnewedit"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isnewedit"))
				{
					this.ExtendedProperties["_isnewedit"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isnewedit", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置修改整笔业务数据时是否需要验证 
		/// </summary> 
		public Boolean IsUpdateVerify
		{
			get
			{
				if (this.ExtendedProperties.Contains("_isupdateverify"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isupdateverify"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isupdateverify"))
				{
					this.ExtendedProperties["_isupdateverify"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isupdateverify", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置是否是自动编号 
		/// </summary> 
		public Boolean IsIdentity
		{
			// This defaults to false; like every boolean here, it is stored as "True" or "False"
			// text.
			get
			{
				if (this.ExtendedProperties.Contains("_isidentity"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isidentity"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isidentity"))
				{
					this.ExtendedProperties["_isidentity"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isidentity", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置返回到数据服务器的值 
		/// 
		/// 当是INSERT或UPDATE语句时依照此参数创建SQL语句  
		/// 
		/// 其他情况如SELECT语句创建时如是字段则直接使用此列 
		/// 
		/// 如是非字段则作为SQL字段使用  
		/// </summary> 
		public Boolean IsReturn
		{
			get
			{
				// Unlike IsUpdate and IsEdit, this defaults to false, so a column is left out
				// until it is set explicitly.
				if (this.ExtendedProperties.Contains("_isreturn"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isreturn"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isreturn"))
				{
					this.ExtendedProperties["_isreturn"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isreturn", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置是否作为查询条件传给服务器使用 
		/// </summary> 
		public Boolean IsQuery
		{
			get
			{
				// This defaults to true both when the key is missing and when the stored text is
				// not a boolean.
				if (this.ExtendedProperties.Contains("_isquery"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isquery"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isquery"))
				{
					this.ExtendedProperties["_isquery"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isquery", value.ToString());
				}
			}
		}

        /// <summary>
        /// The two fallbacks differ here: a missing key gives true, but stored text that is not a
        /// boolean gives false.
        /// </summary>
        public Boolean IsNeedQuery
        {
            get
            {
                if (this.ExtendedProperties.Contains("_isneedquery"))
                {
                    try
                    {
                        return bool.Parse(ExtendedProperties["_isneedquery"].ToString());
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            set
            {
                if (this.ExtendedProperties.Contains("_isneedquery"))
                {
                    this.ExtendedProperties["_isneedquery"] = value.ToString();
                }
                else
                {
                    this.ExtendedProperties.Add("_isneedquery", value.ToString());
                }
            }
        }

		/// <summary> 
		/// 获取和设置是否为必输项  
		/// 
		/// 不能设置为null的列  
		/// </summary> 
		public Boolean IsRequired
		{
			get
			{
				if (this.ExtendedProperties.Contains("_isrequired"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isrequired"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isrequired"))
				{
					this.ExtendedProperties["_isrequired"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isrequired", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置是否显示  
		/// </summary> 
		public Boolean IsDisplay
		{
			get
			{
				if (this.ExtendedProperties.Contains("_isdisplay"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_isdisplay"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isdisplay"))
				{
					this.ExtendedProperties["_isdisplay"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isdisplay", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置显示的宽度  
		/// </summary> 
		public int DisplayWidth
		{
			// A missing key gives 100, while unparsable stored text gives 0.
			get
			{
				if (this.ExtendedProperties.Contains("_displaywidth"))
				{
					try
					{
						return int.Parse(ExtendedProperties["_displaywidth"].ToString());
					}
					catch
					{
						return 0;
					}
				}
				else
				{
					return 100;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_displaywidth"))
				{
					this.ExtendedProperties["_displaywidth"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_displaywidth", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置显示的顺序  
		/// </summary> 
		public int DisplayIndex
		{
			get
			{
				// A missing key or unparsable text gives 0, so columns that were never given an
				// index share the same position.
				if (this.ExtendedProperties.Contains("_displayindex"))
				{
					try
					{
						return int.Parse(ExtendedProperties["_displayindex"].ToString());
					}
					catch
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_displayindex"))
				{
					this.ExtendedProperties["_displayindex"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_displayindex", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置是否显示在明细区域的标题区  
		/// </summary> 
		public Boolean IsTitle
		{
			get
			{
				if (this.ExtendedProperties.Contains("_istitle"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_istitle"].ToString());
					}
					catch
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_istitle"))
				{
					this.ExtendedProperties["_istitle"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_istitle", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置显示格式串  
		/// 
		/// 用于格式化显示数据用 
		/// </summary> 
		public String DataFormat
		{
			get
			{
				if (this.ExtendedProperties.Contains("_dataformat"))
				{
					return ExtendedProperties["_dataformat"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_dataformat"))
				{
					this.ExtendedProperties["_dataformat"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_dataformat", value);
				}
			}
		}

		/// <summary>
		/// 获取是否是计算列 
		/// 
		/// 计算列的DataSourceField内容无效 
		/// </summary> 
		public Boolean IsCompute 
		{
			// A column counts as computed when its Expression is non-empty; SourceColumn,
			// SourceExpression and GetColumnExp all branch on this.
			get
			{ 
				if (_DataColumn.Expression == null || _DataColumn.Expression == "") 
				{ 
					return false; 
				} 
				else 
				{ 
					return true; 
				} 
			} 
		}

		/// <summary> 
		/// 获取和设置是否在输入时自动显示相关JOIN列 
		/// 
		/// 当为JOIN的键列时指定此列输入后是否自动显示 
		/// </summary> 
		public Boolean AutoDisplay
		{
			get
			{
				if (this.ExtendedProperties.Contains("_autodisplay"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_autodisplay"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_autodisplay"))
				{
					this.ExtendedProperties["_autodisplay"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_autodisplay", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置是否自动递增 
		/// </summary> 
		public Boolean AutoIncrease
		{
			get
			{
				if (this.ExtendedProperties.Contains("_autoincrease"))
				{
					try
					{
						return bool.Parse(ExtendedProperties["_autoincrease"].ToString());
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_autoincrease"))
				{
					this.ExtendedProperties["_autoincrease"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_autoincrease", value.ToString());
				}
			}
		}

		/// <summary> 
		/// 获取和设置索引标记  
		/// 
		/// 用于列的查询  
		/// </summary> 
		public String IndexTag
		{
			get
			{
				if (this.ExtendedProperties.Contains("_indextag"))
				{
					return ExtendedProperties["_indextag"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_indextag"))
				{
					this.ExtendedProperties["_indextag"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_indextag", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置修剪内容的方式  
		/// </summary> 
		public String TrimMode
		{
			// The mode is kept as text with a default of "0", while TrimIndex below defaults to
			// the number 1.
			get
			{
				if (this.ExtendedProperties.Contains("_trimmode"))
				{
					return ExtendedProperties["_trimmode"].ToString();
				}
				else
				{
					return "0";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_trimmode"))
				{
					this.ExtendedProperties["_trimmode"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_trimmode", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置修剪内容的位置 
		/// </summary> 
		public int TrimIndex
		{
			get
			{
				if (this.ExtendedProperties.Contains("_trimindex"))
				{
					try
					{
						return int.Parse(ExtendedProperties["_trimindex"].ToString());
					}
					catch
					{
						return 1;
					}
				}
				else
				{
					return 1;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_trimindex"))
				{
					this.ExtendedProperties["_trimindex"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_trimindex", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置默认值的获取方式  
		/// </summary> 
		public String DefaultValueMode
		{
			get
			{
				if (this.ExtendedProperties.Contains("_defaultvaluemode"))
				{
					return ExtendedProperties["_defaultvaluemode"].ToString();
				}
				else
				{
					return "0";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_defaultvaluemode"))
				{
					this.ExtendedProperties["_defaultvaluemode"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_defaultvaluemode", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置默认值  
		/// </summary> 
		public String DefaultValue
		{
			get
			{
				if (this.ExtendedProperties.Contains("_defaultvalue"))
				{
					return ExtendedProperties["_defaultvalue"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_defaultvalue"))
				{
					this.ExtendedProperties["_defaultvalue"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_defaultvalue", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置录入时允许的录入方式  
		/// 
		/// 0完全允许  
		/// 
		/// 1不能输入，方向键改为回车  
		/// 
		/// 2日期控件  
		/// 
		/// 3日期时间控件  
		/// 
		/// 4部分台头控件  
		/// 
		/// 5DropDown  
		/// 
		/// 6CheckBox  
		/// 
		/// 7ListBox  
		/// 
		/// 8Image系列控件  
		/// </summary>
		public String FormBox
		{
			// A missing key gives "1", not "0"; the value is kept as free text and is not checked
			// against the codes listed above.
			get
			{
				if (this.ExtendedProperties.Contains("_formbox"))
				{
					return ExtendedProperties["_formbox"].ToString();
				}
				else
				{
					return "1";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_formbox"))
				{
					this.ExtendedProperties["_formbox"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_formbox", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置录入时间列显示的默认值  
		/// </summary> 
		public String FormTime
		{
			// A missing key gives the text "00:00:00"; no time format is checked on the way in.
			get
			{
				if (this.ExtendedProperties.Contains("_formtime"))
				{
					return ExtendedProperties["_formtime"].ToString();
				}
				else
				{
					return "00:00:00";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_formtime"))
				{
					this.ExtendedProperties["_formtime"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_formtime", value);
				}
			}
		}

		/// <summary> 
		/// 获取和设置录入MASK值  
		/// </summary> 
		public String FormRegex
		{
			get
			{
				if (this.ExtendedProperties.Contains("_formregex"))
				{
					return ExtendedProperties["_formregex"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_formregex"))
				{
					this.ExtendedProperties["_formregex"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_formregex", value);
				}
			}
		}

		public String FormSplit
		{
			get
			{
				if (this.ExtendedProperties.Contains("_formsplit"))
				{
					return ExtendedProperties["_formsplit"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_formsplit"))
				{
					this.ExtendedProperties["_formsplit"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_formsplit", value);
				}
			}
		}
        /// <summary>
        /// This uses the same case-insensitive name parse as DbType; a missing key or a name that
        /// does not parse gives ImageSourceType.Resource.
        /// </summary>
        public ImageSourceType ImageSourceType
        {
            get
            {
                if (this.ExtendedProperties.Contains("_imagesourcetype"))
                {
                    String dbtype = ExtendedProperties["_imagesourcetype"].ToString();
                    try
                    {
                        return (ImageSourceType)Enum.Parse(typeof(ImageSourceType), dbtype, true);
                    }
                    catch
                    {
                        return ImageSourceType.Resource;
                    }
                }
                else
                {
                    return ImageSourceType.Resource;
                }
            }
            set
            {
                if (ExtendedProperties.Contains("_imagesourcetype"))
                {
                    ExtendedProperties["_imagesourcetype"] = value.ToString();
                }
                else
                {
                    ExtendedProperties.Add("_imagesourcetype", value.ToString());
                }
            }
        }

		#region xx
		/// <summary> 
		/// 构造列表达式 
		/// </summary> 
		/// <param name='value'>要设置的值</param> 
		/// <param name='isDb'>是否是数据查询的列表达式，为true使用转换函数</param> 
		/// <returns></returns>
		public String GetColumnExp(String columnName, Object value, Boolean isDb)
		{
			// A null or empty name means this column is used. Filters use ColumnName; database
			// queries use SourceExpression whenever SourceColumn is non-empty, which is true for
			// every non-computed column, so only a computed column keeps ColumnName.
			if (columnName == null || columnName == "")
			{
				columnName = this.ColumnName;
				if (isDb && this.SourceColumn != "")
				{
					columnName = this.SourceExpression;
				}
			}

			// GetValue returns null for null or DBNull, and that becomes an IS NULL test, because
			// an equality comparison with NULL matches no row in SQL.
			String str = GetValue(value, isDb);

			if (str == null)
			{
				return columnName + " IS NULL ";
			}
			else
			{
				// For example, a string column Name with the value O'Brien gives "Name =
				// 'O''Brien'".
				return columnName + " = " + str;
			}
		}
		/// <summary>
		/// Passing "" makes the other overload choose the column name itself.
		/// </summary>
		public String GetColumnExp(Object value, Boolean isDb)
		{
			return GetColumnExp("", value, isDb);
		}


		/// <summary>
		/// Pads or cuts the text of a value to a fixed layout taken from Length and Scale; when
		/// both are unset the text is returned unchanged. value must not be null.
		/// </summary>
		public String GetFormatValue(String value)
		{
			int mylen = this.Length;
			int mydec = this.Scale;
			if (mylen == -1 && mydec == -1)
			{
				return value;
			}
			else
			{
				switch (CommonSrv.GetShortType(this._DataColumn.DataType))
				{
					case "string":
						{
							if (mylen == -1)
							{
								return value;
							}
							else
							{
								// Strings are left-aligned and padded with spaces up to Length;
								// longer text is kept whole, not cut.
								return value.PadRight(mylen, ' ');
							}
						}
					case "number":
						{
							// The value is split at its first point. For example, Length 8, Scale
							// 2 and "12.5" pad the integer part "12" on the left to 6 characters
							// and pad "5" on the right with zeros to "50", giving "    12.50".
							int pos = value.IndexOf(".");
							String IntVal, DecVal;
							if (pos == -1)
							{
								IntVal = value;
							    DecVal = "";
							}
							else
							{
								IntVal = value.Substring(0, pos);
								DecVal = value.Substring(pos + 1);
							}

							if (mylen != -1)
							{
								// The integer width is Length minus Scale; PadLeft leaves text
								// that is already that wide unchanged.
								IntVal = IntVal.PadLeft((mylen - mydec), ' ');
							}
							if (mydec != -1)
							{
								DecVal = DecVal.PadRight(mydec, '0');
							}
							// With no decimal digits and no Scale, the point is dropped, so "12"
							// stays "12" rather than becoming "12.".
							if (DecVal == "")
							{
								return IntVal;
							}
							else
							{
								return IntVal + "." + DecVal;
							}
						}
					case "datetime":
						{
							// Dates are only cut to Length characters, never padded.
							if (mylen == -1 || value.Length <= mylen)
							{
								return value;
							}
							return value.Substring(0, mylen);
						}
				}
			}
			// Any other short type is returned unchanged.
			return value;
		}

		/// <summary>
		/// Builds a literal for the column's short type and returns null for null or DBNull, so
		/// that callers can emit IS NULL instead.
		/// </summary>
		public String GetValue(Object value, Boolean isDb)
		{
			if (value is System.DBNull || value == null)
			{
				return null;
			}
			else
			{
				switch (CommonSrv.GetShortType(DataColumn.DataType))
				{
					case "string":
						{
							// Single quotes inside the text are doubled before it is wrapped in
							// quotes, so O'Brien becomes 'O''Brien'.
							return "'" + value.ToString().Replace("'", "''") + "'";
						}
					case "number":
						{
							// Invariant culture keeps the point as the decimal separator whatever
							// the thread culture is, so 1234.5 stays "1234.5" rather than
							// "1234,5".
							String number = Convert.ToString(value, CultureInfo.InvariantCulture);
							// Only string input is checked: it must parse as a Float-style decimal
							// in invariant culture, or a FormatException is thrown; other objects
							// are used as converted.
							if (value is String)
							{
								Decimal parsed;
								if (!Decimal.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
								{
									throw new FormatException("Value is not a valid number: " + number);
								}
							}
							return number;
						}
					case "datetime":
						{
							// Database queries get quoted text. Otherwise the value is wrapped in
							// # marks, the date literal form used in DataColumn expressions and
							// DataTable.Select filters. In both cases the text comes from ToString
							// under the current culture.
							if (isDb)
							{
								return "'" + value.ToString().Replace("'", "''") + "'";
							}
							else
							{
								return "#" + value.ToString() + "#";
							}
						}
					default:
						{
							// Any other short type is inserted as its ToString text with no
							// quoting.
							return value.ToString();
						}
				}
			}
		}

		#endregion
	} 
} 
