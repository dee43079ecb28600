/*
 * CommandVerrsion and DataCommand hold a data command's text versions, command type, update way
 * and parameter list. They keep these either in private fields or, when built with a
 * PropertyCollection and a key, as string entries in that collection named "_" + key + a lowercase
 * suffix, so several commands can share one collection under different keys. In collection mode
 * every read parses the stored string back and falls back to a default when an entry is missing or
 * will not parse. Every write updates an entry if it is present and adds it otherwise. DataCommand
 * builds its CommandText with the same collection and key, so both objects work on one set of
 * entries, and DataParameter is a plain holder whose members DataCommand flattens into per-index
 * entries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace GARDAREX.Common
{
    /// <summary>
    /// 命令版本。
    /// </summary>
    public class CommandVerrsion
    {
        /// <summary>
        /// True only when built with a PropertyCollection; every getter and setter then goes to the
        /// collection, and the four string fields below are not read.
        /// </summary>
        private bool _isProperty;
        private PropertyCollection _propertyCollection;
        /// <summary>
        /// Prefix of every entry name: with key "select" the original text is stored under
        /// "_selectoriginal".
        /// </summary>
        private string _key;

        /// <summary>
        /// Field-mode storage, where the empty string means not set and makes a getter fall through
        /// to the previous version.
        /// </summary>
        private string _original;
        private string _default;
        private string _current;
        private string _actual;

        /// <summary>
        /// 命令版本。
        /// </summary>
        public string this[CommandTextVer commandTextVer]
        {
            // Routes the selector to the matching property so the same fallback chain applies; an
            // enum value not listed reads Original.
            get 
            {
                switch (commandTextVer)
                {
                    case CommandTextVer.Original:
                        return this.Original;
                    case CommandTextVer.Default:
                        return this.Default;
                    case CommandTextVer.Current:
                        return this.Current;
                    case CommandTextVer.Actual:
                        return this.Actual;
                    default:
                        return this.Original;
                }
            }
            // An enum value not listed writes Original, mirroring the getter.
            set
            {
                switch (commandTextVer)
                {
                    case CommandTextVer.Original:
                        this.Original = value;
                        break;
                    case CommandTextVer.Default:
                        this.Default = value;
                        break;
                    case CommandTextVer.Current:
                        this.Current = value;
                        break;
                    case CommandTextVer.Actual:
                        this.Actual = value;
                        break;
                    default:
                        this.Original = value;
                        break;
                }
            }
        }

        /// <summary>
        /// 最原始版。
        /// </summary>
        public string Original
        {
            get 
            {
                // Original ends the fallback chain: a missing entry reads as the empty string, not
                // null.
                if (_isProperty)
                {
                    // With key "update" the four versions live under "_updateoriginal",
                    // "_updatedefault", "_updatecurrent" and "_updateactual".
                    if (!_propertyCollection.Contains("_" + _key + "original"))
                    {
                        return "";
                    }
                    return _propertyCollection["_" + _key + "original"].ToString();
                }
                if (_original != "")
                {
                    return _original;
                }
                return "";
            }
            set 
            {
                if (_isProperty)
                {
                    // Contains is checked first because the collection's Add throws when the name
                    // is already present.
                    if (_propertyCollection.Contains("_" + _key + "original"))
                    {
                        _propertyCollection["_" + _key + "original"] = value;
                    }
                    else
                    {
                        _propertyCollection.Add("_" + _key + "original", value);
                    }
                    return;
                }
                _original = value;
            }
        }

        /// <summary>
        /// 默认版。
        /// </summary>
        public string Default
        {
            get
            {
                // Default falls back to Original when unset; in collection mode a stored empty
                // string is returned as is, while in field mode an empty string counts as unset.
                if (_isProperty)
                {
                    if (!_propertyCollection.Contains("_" + _key + "default"))
                    {
                        return this.Original;
                    }
                    return _propertyCollection["_" + _key + "default"].ToString();
                }
                // Example: with only Original set to "SELECT * FROM t", Default returns that same
                // text.
                if (_default != "")
                {
                    return _default;
                }
                return this.Original;
            }
            set
            {
                if (_isProperty)
                {
                    if (_propertyCollection.Contains("_" + _key + "default"))
                    {
                        _propertyCollection["_" + _key + "default"] = value;
                    }
                    else
                    {
                        _propertyCollection.Add("_" + _key + "default", value);
                    }
                    return;
                }
                _default = value;
            }
        }

        /// <summary>
        /// 当前版。
        /// </summary>
        public string Current
        {
            get
            {
                if (_isProperty)
                {
                    // Current falls back to Default, which in turn falls back to Original.
                    if (!_propertyCollection.Contains("_" + _key + "current"))
                    {
                        return this.Default;
                    }
                    return _propertyCollection["_" + _key + "current"].ToString();
                }
                if (_current != "")
                {
                    return _current;
                }
                return this.Default;
            }
            set
            {
                if (_isProperty)
                {
                    if (_propertyCollection.Contains("_" + _key + "current"))
                    {
                        _propertyCollection["_" + _key + "current"] = value;
                    }
                    else
                    {
                        _propertyCollection.Add("_" + _key + "current", value);
                    }
                    return;
                }
                _current = value;
            }
        }

        /// <summary>
        /// 实际版。
        /// </summary>
        public string Actual
        {
            get
            {
                if (_isProperty)
                {
                    // The chain is Actual, Current, Default, Original, and the first one set wins;
                    // example: Original "A" and Current "B" set with Actual unset reads "B".
                    if (!_propertyCollection.Contains("_" + _key + "actual"))
                    {
                        return this.Current;
                    }
                    return _propertyCollection["_" + _key + "actual"].ToString();
                }
                if (_actual != "")
                {
                    return _actual;
                }
                return this.Current;
            }
            // Writing one version never touches the others; in field mode assigning the empty
            // string makes this version fall back again.
            set
            {
                if (_isProperty)
                {
                    if (_propertyCollection.Contains("_" + _key + "actual"))
                    {
                        _propertyCollection["_" + _key + "actual"] = value;
                    }
                    else
                    {
                        _propertyCollection.Add("_" + _key + "actual", value);
                    }
                    return;
                }
                _actual = value;
            }
        }

        /// <summary>
        /// 构造。
        /// </summary>
        public CommandVerrsion()
        {
            // Field mode: all four versions start empty, so every getter yields "" until some
            // version is set.
            _isProperty = false;
            _propertyCollection = null;
            _key = null;

            _original = "";
            _default = "";
            _current = "";
            _actual = "";
        }

        /// <summary>
        /// 构造。
        /// </summary>
        public CommandVerrsion(PropertyCollection propertyCollection, string key)
        {
            // The collection is kept by reference and written into directly, so any other holder
            // of the same collection and key sees the same versions.
            _isProperty = true;
            _propertyCollection = propertyCollection;
            _key = key;

            _original = "";
            _default = "";
            _current = "";
            _actual = "";
        }
    }

    /// <summary>
    /// SQL参数。
    /// </summary>
    public class DataParameter
    {
        /// <summary>
        /// 参数名称。
        /// </summary>
        public string ParameterName;
        /// <summary>
        /// 参数表达式。
        /// </summary>
        public string ParameterText;
        /// <summary>
        /// column的名称。
        /// </summary>
        public string SourceColumn;
        /// <summary>
        /// column的版本。
        /// </summary>
        public DataRowVersion SourceVersion;
        /// <summary>
        /// column的类型。
        /// </summary>
        public DbType DbType;
        /// <summary>
        /// column的值。
        /// </summary>
        public Object Value;
        /// <summary>
        /// 参数的更新方向。
        /// </summary>
        public ParameterDirection Direction;

        /// <summary>
        /// 构造。
        /// </summary>
        public DataParameter()
        {
            // Value stays null; the other members get the same defaults the collection-mode reader
            // uses for missing entries.
            ParameterName = "";
            ParameterText = "";
            SourceColumn = "";
            SourceVersion = DataRowVersion.Current;
            DbType = DbType.String;
            Direction = ParameterDirection.Input;
        }
    }

    /// <summary>
    /// 数据命令。
    /// </summary>
    public class DataCommand
    {
        private bool _isProperty;
        private PropertyCollection _propertyCollection;
        private string _key;

        private CommandType _commandType;
        private UpdateWay _updateWay;
        /// <summary>
        /// The parameter list in field mode; in collection mode the getter overwrites it with a
        /// freshly built array on every read.
        /// </summary>
        private DataParameter[] _dataParameters;

        /// <summary>
        /// 命令。
        /// </summary>
        public CommandVerrsion CommandText;

        /// <summary>
        /// SQL参数集合。
        /// </summary>
        public DataParameter[] DataParameters
        {
            get
            {
                // Rebuilds the array from entries named "_" + key + index + suffix, e.g.
                // "_update0parametername"; each read returns new DataParameter objects, so editing
                // an element stores nothing until the whole array is assigned back.
                if (_isProperty)
                {
                    int len = 0;
                    // The count entry decides how many indices are read; a missing or unparsable
                    // count gives an empty array rather than null.
                    if (_propertyCollection.Contains("_" + _key + "parameters"))
                    {
                        try
                        {
                            len = int.Parse(_propertyCollection["_" + _key + "parameters"].ToString());
                        }
                        catch
                        {
                            len = 0;
                        }
                    }
                    else
                    {
                        len = 0;
                    }

                    // Length equals the stored count, and every slot gets a new DataParameter.
                    _dataParameters = new DataParameter[len];

                    for (int i = 0; i < len; i++)
                    {
                        _dataParameters[i] = new DataParameter();

                        // Any missing per-index entry gets the same default the DataParameter
                        // constructor sets.
                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "parametername"))
                        {
                            _dataParameters[i].ParameterName = _propertyCollection["_" + _key + i.ToString() + "parametername"].ToString();
                        }
                        else
                        {
                            _dataParameters[i].ParameterName = "";
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "parametertext"))
                        {
                            _dataParameters[i].ParameterText = _propertyCollection["_" + _key + i.ToString() + "parametertext"].ToString();
                        }
                        else
                        {
                            _dataParameters[i].ParameterText = "";
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "sourcecolumn"))
                        {
                            _dataParameters[i].SourceColumn = _propertyCollection["_" + _key + i.ToString() + "sourcecolumn"].ToString();
                        }
                        else
                        {
                            _dataParameters[i].SourceColumn = "";
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "sourceversion"))
                        {
                            string str = _propertyCollection["_" + _key + i.ToString() + "sourceversion"].ToString();
                            try
                            {
                                // Enum names are parsed case-insensitively, matching the ToString
                                // form the setter stores; an unparsable name falls back to
                                // Current.
                                _dataParameters[i].SourceVersion = (DataRowVersion)Enum.Parse(typeof(DataRowVersion), str, true);
                            }
                            catch
                            {
                                _dataParameters[i].SourceVersion = DataRowVersion.Current;
                            }
                        }
                        else
                        {
                            _dataParameters[i].SourceVersion = DataRowVersion.Current;
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "dbtype"))
                        {
                            string str = _propertyCollection["_" + _key + i.ToString() + "dbtype"].ToString();
                            try
                            {
                                _dataParameters[i].DbType = (DbType)Enum.Parse(typeof(DbType), str, true);
                            }
                            catch
                            {
                                _dataParameters[i].DbType = DbType.String;
                            }
                        }
                        else
                        {
                            _dataParameters[i].DbType = DbType.String;
                        }


                        // The value is restored only when both its text and its type name exist;
                        // CommonSrv.GetValue is given the type name and the text, and any
                        // exception leaves Value null.
                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "value") && _propertyCollection.Contains("_" + _key + i.ToString() + "valuetype"))
                        {
                            string strValue = _propertyCollection["_" + _key + i.ToString() + "value"].ToString();
                            string strValueType = _propertyCollection["_" + _key + i.ToString() + "valuetype"].ToString();
                            try
                            {
                                _dataParameters[i].Value = CommonSrv.GetValue(strValueType, strValue);
                            }
                            catch
                            {
                                _dataParameters[i].Value = null;
                            }
                        }
                        else
                        {
                            _dataParameters[i].Value = null;
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "direction"))
                        {
                            string str = _propertyCollection["_" + _key + i.ToString() + "direction"].ToString();
                            try
                            {
                                // An unparsable direction falls back to Input, as does a missing
                                // one.
                                _dataParameters[i].Direction = (ParameterDirection)Enum.Parse(typeof(ParameterDirection), str, true);
                            }
                            catch
                            {
                                _dataParameters[i].Direction = ParameterDirection.Input;
                            }
                        }
                        else
                        {
                            _dataParameters[i].Direction = ParameterDirection.Input;
                        }
                    }
                    // The rebuilt array is also kept in the field before it is returned.
                    return _dataParameters;
                }
                else
                {
                    // Field mode returns the stored array itself, which is null until the setter
                    // has been called.
                    return _dataParameters;
                }
            }
            set
            {
                if (_isProperty)
                {
                    // A null array is stored as count 0, so a later read yields an empty array.
                    int len = (value == null ? 0 : value.Length);
                    if (_propertyCollection.Contains("_" + _key + "parameters"))
                    {
                        // The count is stored as an int; the getter reads it back through ToString
                        // and int.Parse.
                        _propertyCollection["_" + _key + "parameters"] = len;
                    }
                    else
                    {
                        _propertyCollection.Add("_" + _key + "parameters", len);
                    }

                    // Entries for indices at or beyond the new count are left in place; the getter
                    // does not read them because it stops at the stored count.
                    for (int i = 0; i < len; i++)
                    {
                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "parametername"))
                        {
                            _propertyCollection["_" + _key + i.ToString() + "parametername"] = value[i].ParameterName;
                        }
                        else
                        {
                            _propertyCollection.Add("_" + _key + i.ToString() + "parametername", value[i].ParameterName);
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "parametertext"))
                        {
                            _propertyCollection["_" + _key + i.ToString() + "parametertext"] = value[i].ParameterText;
                        }
                        else
                        {
                            _propertyCollection.Add("_" + _key + i.ToString() + "parametertext", value[i].ParameterText);
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "sourcecolumn"))
                        {
                            _propertyCollection["_" + _key + i.ToString() + "sourcecolumn"] = value[i].SourceColumn;
                        }
                        else
                        {
                            _propertyCollection.Add("_" + _key + i.ToString() + "sourcecolumn", value[i].SourceColumn);
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "sourceversion"))
                        {
                            // Enums are saved by name, e.g. DbType.Int32 as "Int32", so the getter
                            // can parse them back.
                            _propertyCollection["_" + _key + i.ToString() + "sourceversion"] = value[i].SourceVersion.ToString();
                        }
                        else
                        {
                            _propertyCollection.Add("_" + _key + i.ToString() + "sourceversion", value[i].SourceVersion.ToString());
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "dbtype"))
                        {
                            _propertyCollection["_" + _key + i.ToString() + "dbtype"] = value[i].DbType.ToString();
                        }
                        else
                        {
                            _propertyCollection.Add("_" + _key + i.ToString() + "dbtype", value[i].DbType.ToString());
                        }

                        // A null Value removes both value entries, which the getter turns back
                        // into null.
                        if (value[i].Value == null)
                        {
                            if (_propertyCollection.Contains("_" + _key + i.ToString() + "value"))
                            {
                                _propertyCollection.Remove("_" + _key + i.ToString() + "value");
                            }

                            if (_propertyCollection.Contains("_" + _key + i.ToString() + "valuetype"))
                            {
                                _propertyCollection.Remove("_" + _key + i.ToString() + "valuetype");
                            }
                        }
                        else
                        {
                            if (_propertyCollection.Contains("_" + _key + i.ToString() + "value"))
                            {
                                // Values are saved as text plus the runtime type name: an int 5
                                // becomes "5" with type "System.Int32".
                                _propertyCollection["_" + _key + i.ToString() + "value"] = value[i].Value.ToString();
                            }
                            else
                            {
                                _propertyCollection.Add("_" + _key + i.ToString() + "value", value[i].Value.ToString());
                            }

                            if (_propertyCollection.Contains("_" + _key + i.ToString() + "valuetype"))
                            {
                                _propertyCollection["_" + _key + i.ToString() + "valuetype"] = value[i].Value.GetType().ToString();
                            }
                            else
                            {
                                _propertyCollection.Add("_" + _key + i.ToString() + "valuetype", value[i].Value.GetType().ToString());
                            }
                        }

                        if (_propertyCollection.Contains("_" + _key + i.ToString() + "direction"))
                        {
                            _propertyCollection["_" + _key + i.ToString() + "direction"] = value[i].Direction.ToString();
                        }
                        else
                        {
                            _propertyCollection.Add("_" + _key + i.ToString() + "direction", value[i].Direction.ToString());
                        }
                    }

                    // Keeping the array here does not affect collection-mode reads, which always
                    // rebuild from the entries.
                    _dataParameters = value;
                }
                else
                {
                    _dataParameters = value;
                }
            }
        }

        /// <summary>
        /// 命令类型。
        /// </summary>
        public CommandType CommandType
        {
            get 
            {
                // A missing or unparsable command type reads as Text, the same value field mode
                // starts with.
                if (_isProperty)
                {
                    if (!_propertyCollection.Contains("_" + _key + "commandtype"))
                    {
                        return System.Data.CommandType.Text;
                    }
                    // The text is parsed case-insensitively, so "storedprocedure" also reads as
                    // StoredProcedure.
                    string str = _propertyCollection["_" + _key + "commandtype"].ToString();
                    CommandType ct;
                    try
                    {
                        ct = (CommandType)Enum.Parse(typeof(CommandType), str, true);
                    }
                    catch
                    {
                        ct = System.Data.CommandType.Text;
                    }
                    return ct;
                }
                else
                {
                    return _commandType;
                }
            }
            set 
            {
                if (_isProperty)
                {
                    if (_propertyCollection.Contains("_" + _key + "commandtype"))
                    {
                        // Stored by enum name, e.g. "StoredProcedure".
                        _propertyCollection["_" + _key + "commandtype"] = value.ToString();
                    }
                    else
                    {
                        _propertyCollection.Add("_" + _key + "commandtype", value.ToString());
                    }
                }
                else
                {
                    _commandType = value;
                }
            }
        }

        /// <summary>
        /// 命令的更新方式。
        /// </summary>
        public UpdateWay UpdateWay
        {
            get
            { 
                if (_isProperty)
                {
                    // A missing entry reads InsertValue when the key is exactly "insert" and Key
                    // for any other key.
                    if (!_propertyCollection.Contains("_" + _key + "updateway"))
                    {
                        return _key == "insert" ? UpdateWay.InsertValue : UpdateWay.Key;
                    }

                    string str = _propertyCollection["_" + _key + "updateway"].ToString();

                    try
                    {
                        return (UpdateWay)Enum.Parse(typeof(UpdateWay), str, true);
                    }
                    catch
                    {
                        // An unparsable entry reads InsertValue for key "insert" and Update for
                        // any other key.
                        return _key == "insert" ? UpdateWay.InsertValue : UpdateWay.Update;
                    }
                }
                else
                {
                    return _updateWay;
                }
            }
            set
            {
                if (_isProperty)
                {
                    // Stored by enum name and read back case-insensitively by the getter.
                    if (_propertyCollection.Contains("_" + _key + "updateway"))
                    {
                        _propertyCollection["_" + _key + "updateway"] = value.ToString();
                    }
                    else
                    {
                        _propertyCollection.Add("_" + _key + "updateway", value.ToString());
                    }
                }
                else
                {
                    _updateWay = value;
                }                
            }
        }

        /// <summary>
        /// 构造。
        /// </summary>
        public DataCommand()
        {
            // Field mode starts as a Text command with update way Update and a null parameter
            // array.
            _isProperty = false;
            _propertyCollection = null;
            _key = null;

            _commandType = System.Data.CommandType.Text;
            _updateWay = UpdateWay.Update;

            CommandText = new CommandVerrsion();
        }

        /// <summary>
        /// 构造。
        /// </summary>
        public DataCommand(PropertyCollection propertyCollection, string key)
        {
            // The backing fields are not set here; every read goes to the collection, so defaults
            // come from the getters' fallbacks.
            _isProperty = true;
            _propertyCollection = propertyCollection;
            _key = key;

            // CommandText shares the collection and key, so its version entries sit beside this
            // command's own entries.
            CommandText = new CommandVerrsion(propertyCollection, key);
        }
    }
}
