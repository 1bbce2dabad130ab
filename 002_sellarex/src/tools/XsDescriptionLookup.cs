/*
 * Reads a table from an XML file with its inline schema and looks up values by key through a view
 * sorted on BorderLocator, so the sort must be set before any Find call.
 */
using System.Data;

namespace sellarex.tools
{
    internal class XsDescriptionLookup
    {
        private DataView view;

        internal XsDescriptionLookup(string basePath, string tableName)
        {
            DataSet data = new DataSet();
            data.ReadXml(basePath + ".MDDXS.xsd", XmlReadMode.ReadSchema);
            view = data.Tables[tableName].DefaultView;
            //sort by field locator
            view.Sort = "BorderLocator";
        }

        //find single string value
        internal string FindString(string key)
        {
            string result = "";
            // Find matches the key against the sort column and returns -1 when no row has it.
            int index = view.Find(key);
            if (index == -1)
            {
                return result;
            }
            result = view[index][".MDDXS"].ToString();
            return result;
        }

        internal int FindInt(string key)
        {
            int index = view.Find(key);
            if (index == -1)
            {
                return -1;
            }
            // The unboxing cast requires the stored value to be an int.
            return (int)view[index][".MDDXB"];
        }
    }
}
