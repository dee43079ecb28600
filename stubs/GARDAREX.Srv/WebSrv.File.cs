// Stand-in for the product's server: WebSrv.asmx file operations (chunked upload/download, Excel upload), not the real server.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Services;
using ExcelDataReader;
using GARDAREX.Win.Web;

namespace GARDAREX.Srv
{
    public partial class WebSrv
    {
        static bool SafeId(string id)
        {
            return !string.IsNullOrEmpty(id) && Regex.IsMatch(id, "^[A-Za-z0-9_-]+$");
        }

        string FileDir(string id) { return Path.Combine(_S.FilesDir, id); }

        /// <summary>The stored bytes of a file id (files/{id}/{name}), null if none.</summary>
        public string FileLocate(string id, string name)
        {
            if (!SafeId(id) || !Directory.Exists(FileDir(id))) return null;
            if (!string.IsNullOrEmpty(name) && File.Exists(Path.Combine(FileDir(id), Path.GetFileName(name)))) return Path.Combine(FileDir(id), Path.GetFileName(name));
            return Directory.GetFiles(FileDir(id)).FirstOrDefault();
        }

        /// <summary>
        /// Chunked upload. First call (file_sta 1): file_id, file_name, file_souce (the owning item, or the
        /// file id itself), file_size; a mail attachment waiting under its local path is given the file id.
        /// Then blocks (file_sta 2, the last 0) with file_pos and file_data. Answers 1 for the next block,
        /// 0 when the file is complete.
        /// </summary>
        [WebMethod]
        public int UploadFile(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string id = c.Str("file_id"), name = Path.GetFileName(c.Str("file_name"));
                if (!SafeId(id)) throw new Exception("文件号无效：" + id);
                DataTable res = _S["aop_res"];
                if (c.Str("file_sta") == "1")
                {
                    string source = c.Str("file_souce");
                    var rows = Store.Rows(res).Where(f => Store.S(f, "res_id") == id).ToList();
                    if (rows.Count == 0)
                    {
                        DataRow waiting = Store.Rows(res).FirstOrDefault(f => Store.S(f, "res_item") == source && Store.S(f, "res_name") == name && Store.S(f, "res_path") == "*3*");
                        if (waiting != null)
                        {
                            waiting["res_id"] = id;
                            waiting["res_path"] = "";
                            rows.Add(waiting);
                        }
                        else
                        {
                            DataRow f = res.NewRow();
                            f["res_org"] = c.Org; f["res_id"] = id; f["res_item"] = source == "" ? id : source; f["res_name"] = name; f["res_firstdate"] = DateTime.Now;
                            res.Rows.Add(f);
                            rows.Add(f);
                        }
                    }
                    foreach (DataRow f in rows)
                    {
                        Store.Put(f, "res_size", c.Arg("file_size"));
                        f["res_pos"] = 0;
                        f["res_createtime"] = c.Str("file_createtime");
                        f["res_lasttime"] = c.Str("file_lasttime");
                        f["res_lastdate"] = DateTime.Now;
                    }
                    if (Directory.Exists(FileDir(id))) Directory.Delete(FileDir(id), true);
                    Directory.CreateDirectory(FileDir(id));
                    File.WriteAllBytes(Path.Combine(FileDir(id), name), new byte[0]);
                    return 1;
                }

                string path = FileLocate(id, name);
                if (path == null) throw new Exception("文件未开始上传：" + id);
                byte[] data = c.Arg("file_data") as byte[] ?? new byte[0];
                using (var fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    fs.Position = c.Long("file_pos");
                    fs.Write(data, 0, data.Length);
                }
                if (c.Str("file_sta") != "0") return 1;
                long size = new FileInfo(path).Length;
                foreach (DataRow f in Store.Rows(res).Where(f => Store.S(f, "res_id") == id))
                {
                    f["res_size"] = (int)size;
                    f["res_pos"] = (int)size;
                    f["res_lastdate"] = DateTime.Now;
                }
                Console.WriteLine("{0:HH:mm:ss} 上传完成 {1} ({2} 字节)", DateTime.Now, name, size);
                return 0;
            });
        }

        /// <summary>Chunked download: file_id, file_pos, file_len → file_data and file_size; 1 more blocks follow, 0 last block.</summary>
        [WebMethod]
        public int DownloadFile(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string id = c.Str("file_id");
                if (!Store.Rows(_S["aop_res"]).Any(f => Store.S(f, "res_id") == id && Store.S(f, "res_org") == c.Org)) throw new Exception("文件不存在：" + id);
                string path = FileLocate(id, null);
                if (path == null) throw new Exception("文件尚未上传完成：" + id);
                long pos = c.Long("file_pos"), len = c.Long("file_len");
                if (len <= 0) len = 10240;
                byte[] data;
                long size;
                using (var fs = File.OpenRead(path))
                {
                    size = fs.Length;
                    pos = Math.Min(Math.Max(pos, 0), size);
                    data = new byte[Math.Min(len, size - pos)];
                    fs.Position = pos;
                    int read = 0;
                    while (read < data.Length) read += fs.Read(data, read, data.Length - read);
                }
                c.Values("file_data", data, "file_size", size);
                return pos + data.Length >= size ? 0 : 1;
            });
        }

        /// <summary>An Excel (or CSV) file read into a DataSet: the first sheet, its first row as column names.</summary>
        [WebMethod]
        public int UploadTempFile(ref Msg msg)
        {
            return Run(msg, c =>
            {
                byte[] data = c.Arg("file_data") as byte[];
                if (data == null || data.Length == 0) throw new Exception("文件为空");
                string name = c.Str("file_name");
                var t = new DataTable(Path.GetFileNameWithoutExtension(name) == "" ? "Sheet1" : Path.GetFileNameWithoutExtension(name));
                using (var ms = new MemoryStream(data))
                using (IExcelDataReader reader = name.ToLower().EndsWith(".csv") ? ExcelReaderFactory.CreateCsvReader(ms) : ExcelReaderFactory.CreateReader(ms))
                {
                    t.TableName = reader.Name ?? t.TableName;
                    bool header = true;
                    while (reader.Read())
                    {
                        if (header)
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string col = Convert.ToString(reader.GetValue(i)).Trim();
                                if (col == "") col = "Column" + (i + 1);
                                while (t.Columns.Contains(col)) col += "_";
                                t.Columns.Add(col, typeof(string));
                            }
                            header = false;
                            continue;
                        }
                        var row = t.NewRow();
                        bool any = false;
                        for (int i = 0; i < reader.FieldCount && i < t.Columns.Count; i++)
                        {
                            object v = reader.GetValue(i);
                            string s = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                            row[i] = s;
                            if (!string.IsNullOrEmpty(s)) any = true;
                        }
                        if (any || c.Bool("excel_fill")) t.Rows.Add(row);
                    }
                }
                t.AcceptChanges();
                c.Msg.DataSet = Store.Set(t);
                return 1;
            });
        }

        [WebMethod]
        public int FileDelete(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string id = c.Str("file_id");
                var rows = Store.Rows(_S["aop_res"]).Where(f => Store.S(f, "res_id") == id && Store.S(f, "res_org") == c.Org).ToList();
                if (rows.Count == 0) throw new Exception("文件不存在：" + id);
                foreach (DataRow f in rows) f.Delete();
                // the items that held it count their remaining attachments
                foreach (DataRow item in rows.Select(f => Item(Store.S(f, "res_item"))).Where(i => i != null)) item["item_atta"] = ResOf(Store.S(item, "item_id")).Count();
                if (SafeId(id) && Directory.Exists(FileDir(id))) Directory.Delete(FileDir(id), true);
                return 1;
            });
        }
    }
}
