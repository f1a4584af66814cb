// Stand-in support: loads a stand-in's seed data, once, from stubs/App_Data/<name>.xml into an
// in-memory DataSet (every column a string) that the stand-in's operations read and change.
using System.Collections.Generic;
using System.Data;
using System.Web.Hosting;

namespace Stubs
{
    public static class StubData
    {
        private static readonly Dictionary<string, DataSet> sets = new Dictionary<string, DataSet>();

        public static DataSet Load(string name)
        {
            lock (sets)
            {
                DataSet ds;
                if (!sets.TryGetValue(name, out ds))
                {
                    ds = new DataSet(name);
                    ds.ReadXml(HostingEnvironment.MapPath("~/App_Data/" + name + ".xml"), XmlReadMode.InferSchema);
                    ds.AcceptChanges();
                    sets[name] = ds;
                }
                return ds;
            }
        }

        /// <summary>A column's text, or "" where the row's table has no such column.</summary>
        public static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }
    }
}
