using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Management;

namespace GARDAREX.Common
{
    /// <summary>
    /// Where an image comes from. Members carry no explicit values, so Resource is 0, File is 1 and
    /// Stream is 2, and an unassigned field of this type reads as Resource. Inserting a member
    /// ahead of another renumbers every later one, which changes any value already stored or passed
    /// as an integer.
    /// </summary>
    public enum ImageSourceType
    {
        /// <summary>
        /// 虚拟资源库
        /// </summary>
        Resource,
        /// <summary>
        /// 物理文件
        /// </summary>
        File,
        /// <summary>
        /// 内存流
        /// </summary>
        Stream
    }
    /// <summary>
    /// 系统言语版本
    /// [简体中文 | 繁体中文 | 英文]
    /// [zh-cn   | zh-hk/zh-tw | end ]
    /// </summary>
    public enum LanguageType
    {
        /// <summary>
        /// 简体中文
        /// </summary>
        GB = 1,
        /// <summary>
        /// 繁体字
        /// </summary>
        B5 = 2,
        /// <summary>
        /// 英文
        /// </summary>
        EN = 3
    }
    /// <summary>
    /// LOG事件类型
    /// </summary>
    public enum LogEventType
    { 
        /// <summary>
        /// 信息
        /// </summary>
        Information = 0,
        /// <summary>
        /// 重要信息
        /// </summary>
        Keynotes  =1,
        /// <summary>
        /// 警告
        /// </summary>
        Warning = 2,
        /// <summary>
        /// 错误
        /// </summary>
        Error = 3,
        /// <summary>
        /// 除错
        /// </summary>
        Debug = 4 
    }
    /// <summary>
    /// 页面箱体基本类型
    /// </summary>
    public enum PageBoxStyle
    {
        /// <summary>
        /// 简单的
        /// </summary>
        Simple=0,
        /// <summary>
        /// 通用的
        /// </summary>
        General=1,
        /// <summary>
        /// 完整的
        /// </summary>
        Full=2
    }
    /// <summary>
    /// 权限申请对象
    /// </summary>
    public enum RightType
    { 
        /// <summary>
        /// 无操作
        /// </summary>
        None=0,
        /// <summary>
        /// 新增
        /// </summary>
        New=1,
        /// <summary>
        /// 编辑
        /// </summary>
        Edit=2,
        /// <summary>
        /// 变更
        /// </summary>
        Move=3,
        /// <summary>
        /// 分享
        /// </summary>
        Share=4,
        /// <summary>
        /// 删除
        /// </summary>
        Delete=5,
        /// <summary>
        /// 审核
        /// </summary>
        Audit=6,
        /// <summary>
        /// 管理
        /// </summary>
        admin=7
    }
    /// <summary>
    /// SQL 语句属性结构体
    /// </summary>
    public struct SqlAttrib
    {
        /// <summary>
        /// SQL语句类型
        /// </summary>
        public StatementType SqlType;
        /// <summary>
        /// 欲搜索内容清单
        /// </summary>
        public string Select;
        /// <summary>
        /// 储存欲储存的表格
        /// </summary>
        public string Into;
        /// <summary>
        /// 来源表格
        /// </summary>
        public string From;
        /// <summary>
        /// 查询条件
        /// </summary>
        public string Where;
        /// <summary>
        /// 查询分组条件
        /// </summary>
        public string Group;
        /// <summary>
        /// 查询组合条件
        /// </summary>
        public string Having;
        /// <summary>
        /// 排序条件
        /// </summary>
        public string Order;
        /// <summary>
        /// 指定欲更新的表格
        /// </summary>
        public string Update;
        /// <summary>
        /// 设定欲更新的值
        /// </summary>
        public string Set;
        /// <summary>
        /// 欲Insert的表格
        /// </summary>
        public string Insert;
        /// <summary>
        /// 欲储存的值
        /// </summary>
        public string Values;
        /// <summary>
        /// 搜索欲删除的内容
        /// </summary>
        public string Delete;
    }
    /// <summary>
    /// 系统专用关键词
    /// </summary>
    public enum SqlKey
    { 
        /// <summary>
        /// 查询
        /// </summary>
        SELECT=0,
        /// <summary>
        /// 储存
        /// </summary>
        INTO=1,
        /// <summary>
        /// 来源
        /// </summary>
        FROM=2,
        /// <summary>
        /// 条件
        /// </summary>
        WHERE=3,
        /// <summary>
        /// 分组
        /// </summary> 
        GROUP=4,
        /// <summary>
        /// 组合条件
        /// </summary>
        HAVING=5,
        /// <summary>
        /// 排序
        /// </summary>
        ORDER=6,
        /// <summary>
        /// 更新
        /// </summary>
        UPDATE=7,
        /// <summary>
        ///设置
        /// </summary>
        SET=8,
        /// <summary>
        /// 插入
        /// </summary>
        INSERT=9,
        /// <summary>
        /// 储存值
        /// </summary>
        VALUES=10,
        /// <summary>
        /// 删除
        /// </summary>
        DELETE=11
    }
    /// <summary>
    /// 数据库类型枚举
    /// </summary>
    public enum DbProvider
    {
        /// <summary>
        /// MS OLE DB
        /// </summary>
        OleDb,
        /// <summary>
        /// MS Sql Server
        /// </summary>
        OleDbSql,
        /// <summary>
        /// MS Oracle
        /// </summary>
        OleDbOracle,
        /// <summary>
        /// MS DB2
        /// </summary>
        OleDbDB2,
        /// <summary>
        /// Sybase ASE
        /// </summary>
        OleDbSybaseASE,
        /// <summary>
        /// Sybase ASA
        /// </summary>
        OleDbSybaseASA,
        /// <summary>
        /// MS Access
        /// </summary>
        OleDbAccess,
        /// <summary>
        /// MS Excel
        /// </summary>
        OleDbExcel,
        /// <summary>
        /// MySQL
        /// </summary>
        OleDbMySQL,
        /// <summary>
        /// MS Sql Server (System.Data.SqlClient)
        /// </summary>
        SqlClient
    }
    /// <summary>
    /// 系统字符集
    /// </summary>
    public enum TagType
    {
        /// <summary>
        /// 非系统标签
        /// </summary>
        None,
        /// <summary>
        /// [#GARDAREX.Net.WDB.Common.DBExp#]
        /// </summary>
        DbExp,
        /// <summary>
        /// [#GARDAREX.Net.CSharp.Common.Csharp#]
        /// </summary>
        Csharp,
        /// <summary>
        /// [#GARDAREX.Net.ASP.Common.WDB.OleDb#]
        /// </summary>
        OleDb,
        /// <summary>
        /// [#GARDAREX.Net.ASP.Common.WDB.MS.Sql#]
        /// </summary>
        OleDbSql,
        /// <summary>
        /// [#GARDAREX.Net.ASP.Common.WDB.MS.Oracle#]
        /// </summary>
        OleDbOracle,
        /// <summary>
        /// A tag naming the DB2 provider. Tag values are implicit: None 0, DbExp 1, Csharp 2, OleDb
        /// 3, OleDbSql 4, OleDbOracle 5, OleDbDB2 6. They do not line up with DbProvider, where
        /// OleDb is 0, OleDbSql 1, OleDbOracle 2 and OleDbDB2 3. Casting one enum to the other by
        /// integer therefore lands on the wrong member; for example, TagType.OleDbSql (4) cast to
        /// DbProvider gives OleDbSybaseASE. Convert by member name instead, and that only works for
        /// the four names both enums share.
        /// </summary>
        OleDbDB2,
        /// <summary>
        /// 数值
        /// </summary>
        Number
    }
    /// <summary>
    /// 事务处理模式
    /// </summary>
    public enum TransactionType
    {
        /// <summary>
        /// 不处理
        /// </summary>
        None,
        /// <summary>
        /// 自动
        /// </summary>
        OwnTran,
        /// <summary>
        /// 外部
        /// </summary>
        ExtTran,
        /// <summary>
        /// 无
        /// </summary>
        ExtDis
    }
    /// <summary>
    /// 数据编辑模式
    /// </summary>
    public enum UpdateWay
    {
        /// <summary>
        /// No update. As the first member with no explicit value it is 0, so it is also what a new
        /// UpdateWay field holds until set. The later members follow as Key 1, Update 2, Defind 3
        /// and InsertValue 4. Add new members at the end so stored numbers keep their meaning.
        /// </summary>
        None,
        /// <summary>
        /// 自动
        /// </summary>
        Key,
        /// <summary>
        /// 计划
        /// </summary>
        Update,
        /// <summary>
        /// 定义
        /// </summary>
        Defind,
        /// <summary>
        /// 计划
        /// </summary>
        InsertValue
    }      
}
