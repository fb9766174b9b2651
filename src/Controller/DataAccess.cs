using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Lucene.Net.Analysis.Cn.Smart;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;

namespace EvnoRel.Controller
{
    /// <summary>
    /// 数据访问: the types (类别), texts and notices, kept in one DataSet written as XML in the data
    /// folder, beside the full-text index and the system log.
    /// </summary>
    public class DataAccess
    {
        private const LuceneVersion Version = LuceneVersion.LUCENE_48;

        /// <summary>
        /// Loads the data file of the folder, or makes both when missing.
        /// </summary>
        public DataAccess(string folder)
        {
            Folder = folder;
            Data = new DataSet("EvnoRel");
            Types = AddTable("Type", "ParentId", typeof(int), "Name", typeof(string), "Pwd", typeof(string));
            Texts = AddTable("Text", "TypeId", typeof(int), "Title", typeof(string), "Content", typeof(string), "AddTime", typeof(DateTime));
            Notices = AddTable("Notice", "Time", typeof(DateTime), "Content", typeof(string), "Shown", typeof(bool));
            // Both relations cascade: deleting a type deletes its sub-types and their texts.
            Data.Relations.Add("SubTypes", Types.Columns["Id"], Types.Columns["ParentId"]);
            Data.Relations.Add("TypeTexts", Types.Columns["Id"], Texts.Columns["TypeId"]);
            System.IO.Directory.CreateDirectory(folder);
            if (File.Exists(DataFile))
                Data.ReadXml(DataFile, XmlReadMode.IgnoreSchema);
            else
                Save();
        }

        public string Folder { get; private set; }
        public string DataFile { get { return Path.Combine(Folder, "data.xml"); } }
        public string LogFile { get { return Path.Combine(Folder, "sys.log"); } }
        public DataSet Data { get; private set; }
        public DataTable Types { get; private set; }
        public DataTable Texts { get; private set; }
        public DataTable Notices { get; private set; }

        private DataTable AddTable(string name, params object[] columns)
        {
            DataTable table = Data.Tables.Add(name);
            DataColumn id = table.Columns.Add("Id", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = 1;
            table.PrimaryKey = new[] { id };
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return table;
        }

        /// <summary>
        /// Adds a row of the values that follow its Id, and saves.
        /// </summary>
        public DataRow Add(DataTable table, params object[] values)
        {
            object[] row = new object[values.Length + 1];
            values.CopyTo(row, 1);
            DataRow added = table.Rows.Add(row);
            Save();
            return added;
        }

        /// <summary>
        /// Accepts every change, deletions included, and writes the data file.
        /// </summary>
        public void Save()
        {
            Data.AcceptChanges();
            Data.WriteXml(DataFile);
        }

        /// <summary>
        /// 系统日志: appends a timed line to the log file.
        /// </summary>
        public void Log(string message)
        {
            File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine);
        }

        /// <summary>
        /// 数据备份: copies the data file into the folder under a time-stamped name.
        /// </summary>
        public string Backup(string folder)
        {
            System.IO.Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "data_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml");
            File.Copy(DataFile, file, true);
            Log("数据备份: " + file);
            return file;
        }

        /// <summary>
        /// 建立索引: indexes every text's title and content anew; returns how many it indexed.
        /// </summary>
        public int BuildIndex()
        {
            using (FSDirectory directory = FSDirectory.Open(Path.Combine(Folder, "Index")))
            using (IndexWriter writer = new IndexWriter(directory, new IndexWriterConfig(Version, new SmartChineseAnalyzer(Version)) { OpenMode = OpenMode.CREATE }))
            {
                foreach (DataRow text in Texts.Rows)
                {
                    writer.AddDocument(new Document
                    {
                        new StringField("Id", text["Id"].ToString(), Field.Store.YES),
                        new TextField("Title", (string)text["Title"], Field.Store.NO),
                        new TextField("Content", (string)text["Content"], Field.Store.NO)
                    });
                }
                writer.Commit();
            }
            Log("建立索引: " + Texts.Rows.Count + " 条文本");
            return Texts.Rows.Count;
        }

        /// <summary>
        /// 搜索: the texts whose title or content hold the keyword; null when no index exists.
        /// </summary>
        public List<DataRow> Search(string keyword)
        {
            using (FSDirectory directory = FSDirectory.Open(Path.Combine(Folder, "Index")))
            {
                if (!DirectoryReader.IndexExists(directory))
                    return null;
                using (DirectoryReader reader = DirectoryReader.Open(directory))
                {
                    IndexSearcher searcher = new IndexSearcher(reader);
                    MultiFieldQueryParser parser = new MultiFieldQueryParser(Version, new[] { "Title", "Content" }, new SmartChineseAnalyzer(Version));
                    TopDocs found = searcher.Search(parser.Parse(QueryParserBase.Escape(keyword)), 1000);
                    // A text deleted since the index was built is no longer found in the table.
                    return found.ScoreDocs.Select(d => Texts.Rows.Find(int.Parse(searcher.Doc(d.Doc).Get("Id"))))
                        .Where(text => text != null).ToList();
                }
            }
        }
    }
}
