/*
 * Two plain enumerations, CommandTextVer and DataBindType, with no behaviour attached.
 */
namespace GARDAREX.Common
{
	#region 数据结构定义

    public enum CommandTextVer
    {
		Original,
		Default,
		Current,
		Actual
	}

    public enum DataBindType
    {
		Value,
		Text,
		Description,
		DisplayValue
	}
	#endregion
}
